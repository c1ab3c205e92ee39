/*
 * Registration dialog that collects gender, age range, name, email and password into the current
 * RegistrationViewModel. Gender buttons and grid clicks write to the model at once, while text
 * fields are copied in only at submit time. After validation, the dialog either shows the messages
 * in a toast or starts an async registration. A non-empty result closes all modals. On tablets the
 * layout is rearranged for orientation at creation and on each configuration change, and dismissal
 * disposes the model and unhooks every handler.
 */
using System;
using Android.Views;
using Uri = Android.Net.Uri;
using Android.OS;
using Environment = System.Environment;
using Android.Support.V4.App;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Torritix.PrintStand.Mobile.ViewModels;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class RegisterDialog : BaseDialogFragment
	{
		private PaintCodeButton btnFemale;
		private Button btnSubmit;
		private PaintCodeButton btnMale;
		private ActionBarButtons btnBack;
		private GridView gvAgeRange;
		private LinearLayout llItemsContainer;
		private LinearLayout llTopContainer;
		private LinearLayout llBottomContainer;
		private LinearLayout llSubmitButtonContainer;
		/// <summary>
		/// The field starts at 0, so the first grid click also clears the cell at position 0 before
		/// selecting the new one.
		/// </summary>
		private int previousItem;

		private AgeRangeAdapter ageRangeAdapter;

		public RegisterDialog() : base() { }

		public RegisterDialog(FragmentActivity context) : base(context) { }

		/// <summary>
		/// The model is read from the router's current entry each time, and it is null when that
		/// entry holds some other view-model type.
		/// </summary>
		private RegistrationViewModel Model {
			get {
				return AppRouter.Current.ViewModel as  RegistrationViewModel;
			}
		}

		public static new RegisterDialog Create (FragmentActivity context)
		{
			return new RegisterDialog (context);
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Window features must be requested before content is added, so styling comes before
			// inflation.
			SetDialogStyle ();

			View view = inflater.Inflate (Resource.Layout.RegisterDialog, container, false);

			gvAgeRange = view.FindViewById<GridView>(Resource.Id.gvAgeRange);
			ageRangeAdapter = new AgeRangeAdapter(Activity);
			gvAgeRange.Adapter = ageRangeAdapter;
			gvAgeRange.ItemClick += OnGridItemClick;

			btnSubmit = view.FindViewById<Button>(Resource.Id.btnSubmit);
			btnSubmit.Click += OnSubmitButtonClick;

			btnMale = view.FindViewById<PaintCodeButton>(Resource.Id.btnMale);
			btnMale.Click += OnMaleButtonClick;

			btnFemale = view.FindViewById<PaintCodeButton>(Resource.Id.btnFemale);
			btnFemale.Click += OnFemaleButtonClick;

			btnBack = view.FindViewById<ActionBarButtons>(Resource.Id.btnBack);
			btnBack.Click += OnBackClick;

			llItemsContainer = view.FindViewById<LinearLayout>(Resource.Id.llItemsContainer);
			llBottomContainer = view.FindViewById<LinearLayout>(Resource.Id.llBottomContainer);
			llTopContainer = view.FindViewById<LinearLayout>(Resource.Id.llTopContainer);
			llSubmitButtonContainer = view.FindViewById<LinearLayout>(Resource.Id.llSubmitButtonContainer);

			AdjustControlsPosition ();

			// LinkHandlers runs only after every view and handler is wired.
			Model.LinkHandlers ();

			return view;		
		}

		void OnBackClick (object sender, EventArgs e)
		{
			AppRouter.Pop (this, false);
		}

		void OnFemaleButtonClick (object sender, EventArgs e)
		{
			Model.User.Gender = Genders.Female;
			btnMale.IsPressed = false;
			btnFemale.IsPressed = true;
		}

		void OnMaleButtonClick (object sender, EventArgs e)
		{
			Model.User.Gender = Genders.Male;
			btnMale.IsPressed = true;
			btnFemale.IsPressed = false;
		}

		private void OnGridItemClick (object sender, AdapterView.ItemClickEventArgs e) {
			// unselect previous item, first.
			if (previousItem >= 0) {
				SelectItem (previousItem, false);
			}
			// select new one.
			SelectItem (e.Position, true);
			previousItem = e.Position;
		}

		/// <summary>
		/// GetChildAt counts visible children only, so the position is offset by the first visible
		/// position and cells that are off screen are skipped.
		/// </summary>
		private void SelectItem (int position, bool isSelected) {
			var ageRangeItem = gvAgeRange.GetChildAt (position - gvAgeRange.FirstVisiblePosition) as AgeRangeButton;
			if (ageRangeItem != null) {
				ageRangeItem.IsSelected = isSelected;
			}

			if (isSelected) {
				// Only selection writes the age range; deselecting leaves the model as the newly
				// selected cell sets it.
				Model.User.AgeRange = ageRangeAdapter [position];
			}
		}

		void OnSubmitButtonClick (object sender, EventArgs e)
		{
			// Text fields are copied into the model here, so Validate sees what is on screen at
			// submit time.
			FillUserData ();

			ValidationResult result = Model.Validate ();
			if (result.IsValid) {
				// The continuation runs on the calling thread. An empty or null result leaves the
				// dialog open, while any other value pops every modal.
				Model.RegisterAsync ().ContinueOnCurrentThread (res => {
					if(!string.IsNullOrEmpty(res.Result))
					{
						AppRouter.PopAllModals(this, false);
					}
				});
			} else {
				// The validation messages are joined one per line into a single long toast.
				string message = result.Messages.SafeJoin (Environment.NewLine);
				Toast.MakeText (Activity, message, ToastLength.Long).Show ();
			}
		}

		private void FillUserData ()
		{
			Model.User.FirstName = View.FindViewById<EditText> (Resource.Id.txtFirstName).Text;
			Model.User.LastName = View.FindViewById<EditText> (Resource.Id.txtLastName).Text;
			Model.User.Email = View.FindViewById<EditText> (Resource.Id.txtEmail).Text;
			Model.Password = View.FindViewById<EditText> (Resource.Id.txtPassword).Text;
			Model.PasswordAgain = View.FindViewById<EditText> (Resource.Id.txtPasswordAgain).Text;
		}

		private void SetDialogStyle ()
		{
			Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
			Dialog.Window.SetSoftInputMode(SoftInput.AdjustNothing);
			SetStyle (StyleNoTitle, Resource.Style.Theme_Dialog_NoActionBar_FullScreen);
			Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
		}

		public override void OnDismiss (IDialogInterface dialog)
		{
			// The model is disposed after the base dismiss. Every handler attached in OnCreateView
			// is detached, so the views no longer call back into this fragment.
			base.OnDismiss (dialog);
			if (Model != null) {
				Model.Dispose ();
			}

			gvAgeRange.ItemClick -= OnGridItemClick;
			btnSubmit.Click -= OnSubmitButtonClick;
			btnMale.Click -= OnMaleButtonClick;
			btnFemale.Click -= OnFemaleButtonClick;
			btnBack.Click -= OnBackClick;
		}
			
		public override void OnConfigurationChanged (Configuration newConfig)
		{
			base.OnConfigurationChanged (newConfig);

			// Padding and margins are recomputed because orientation may have changed.
			AdjustControlsPosition ();
		}
			
		public void AdjustControlsPosition ()
		{
			// Phones keep the layout from XML. Tablets in landscape put the items side by side
			// with 50dp between the top and bottom containers and 26dp at the sides. The submit
			// button sits 70dp from the bottom on 11-inch devices and 40dp on others.
			if (!Activity.IsPhone ()) {
				if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape) {
					llItemsContainer.Orientation = Android.Widget.Orientation.Horizontal;

					var leftRightPadding = Activity.ConvertToPixels (50);
					var topBottomPadding = Activity.ConvertToPixels (26);

					llTopContainer.SetPadding (0, 0, leftRightPadding, 0);
					llBottomContainer.SetPadding (leftRightPadding, 0, 0, 0);
					llItemsContainer.SetPadding (topBottomPadding, 0, topBottomPadding, 0);

					var submitButtonBottomMargin = Activity.DeviceType () == DeviceType.Device11Inch ? 70 : 40;
					var layoutParams = llSubmitButtonContainer.LayoutParameters as RelativeLayout.LayoutParams;
					layoutParams.BottomMargin = Activity.ConvertToPixels (submitButtonBottomMargin);
					// The right margin equals the container's side padding, so the submit button
					// lines up with the items' right edge.
					layoutParams.RightMargin = topBottomPadding;
					llSubmitButtonContainer.LayoutParameters = layoutParams;
				} else {
					llItemsContainer.Orientation = Android.Widget.Orientation.Vertical;
					llTopContainer.SetPadding (0, 0, 0, 0);
					llBottomContainer.SetPadding (0, 0, 0, 0);

					// In portrait the items stack vertically with side padding of 140dp on 11-inch
					// devices or 80dp otherwise. The submit button sits 255dp or 120dp from the
					// bottom.
					var leftRightPadding = Activity.DeviceType() == DeviceType.Device11Inch ? 140 : 80;
					var leftRightPaddingPixels = Activity.ConvertToPixels (leftRightPadding);
					llItemsContainer.SetPadding (leftRightPaddingPixels, 0, leftRightPaddingPixels, 0);

					var submitButtonBottomMargin = Activity.DeviceType () == DeviceType.Device11Inch ? 255 : 120;
					var layoutParams = llSubmitButtonContainer.LayoutParameters as RelativeLayout.LayoutParams;
					layoutParams.BottomMargin = Activity.ConvertToPixels (submitButtonBottomMargin);
					layoutParams.RightMargin = leftRightPaddingPixels;
					llSubmitButtonContainer.LayoutParameters = layoutParams;
				}
			}
		}
	}
}
