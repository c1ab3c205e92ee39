/*
 * Shows a non-cancelable login dialog that takes an email and password, checks them through a
 * LoginViewModel and, when the login succeeds, refreshes the back stack's view models and pops
 * itself through AppRouter. OnCreateView inflates the layout, finds the controls, hooks their
 * handlers and calls AdjustControlsPosition, which OnConfigurationChanged calls again after each
 * rotation. Submit, register and close each lead through AppRouter. The model can come from Create
 * or is built on the first submit. OnDestroy unhooks the handlers that OnCreateView attached.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;
using System;
using System.Text;
using Android.Graphics.Drawables;
using Android.Text;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class LoginDialog: BaseDialogFragment
	{
		private Button btnSubmit;
		private Button btnClose;
		private Button btnRegister;
		private EditText etUsername;
		private EditText etPassword;
        private LinearLayout llItemsContainer;
        private LinearLayout llTopContainer;
        private LinearLayout llBottomContainer;

		private LoginViewModel model;

		public LoginDialog ():base()
		{
			// With RetainInstance off, the fragment is not kept when the activity is recreated, so
			// the views and handlers are rebuilt in OnCreateView.
			RetainInstance = false;
		}

		public LoginDialog(Android.Support.V4.App.FragmentActivity context) : base(context)
		{
			RetainInstance = false;
		}

		public LoginViewModel Model
		{
			get
			{
				return this.model;
			}
			set
			{
				this.model = value;
			}
		}

        /// <summary>
        /// Preferred entry point; the parameterless constructor leaves Model null until
        /// HandleClick makes one.
        /// </summary>
        public static LoginDialog Create(Android.Support.V4.App.FragmentActivity context, LoginViewModel model )
		{
            // The object initializer sets Model after the constructor has run, so HandleClick does
            // not need to build its own model.
            return new LoginDialog(context)
            {
                Model = model
            };
		}

		public override Android.Views.View OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
            // With this off, the back key and touches outside the dialog do not dismiss it; only
            // btnClose or a successful login pops it.
            this.Cancelable = false;
			// This runs before the view is returned, because window features such as NoTitle must
			// be requested before the dialog's content is set.
			SetDialogStyle ();
			var v = inflater.Inflate (Resource.Layout.Login, container, false);
            this.btnSubmit = v.FindViewById<Button>(Resource.Id.btnRegisterSubmit);
			this.btnSubmit.Click += this.HandleClick;
            this.etPassword = v.FindViewById<EditText>(Resource.Id.etPassword);
            this.etPassword.TextChanged += this.OnTextChange;
            this.etUsername = v.FindViewById<EditText>(Resource.Id.etUsername);
            this.etUsername.TextChanged += this.OnTextChange;
            this.btnClose = v.FindViewById<Button>(Resource.Id.btnClose);
            this.btnClose.Click += this.OnCloseDialogClick;
			this.btnRegister = v.FindViewById<Button>(Resource.Id.btnRegister);
			this.btnRegister.Click += this.OnRegisterClick;
			// SetSoftInputMode replaces the whole mode set in SetDialogStyle, so the keyboard
			// starts hidden.
			this.Dialog.Window.SetSoftInputMode (SoftInput.StateHidden);



            // These lookups must come before AdjustControlsPosition, which writes to all three
            // containers.
            this.llItemsContainer = v.FindViewById<LinearLayout>(Resource.Id.llItemsContainer);
            this.llBottomContainer = v.FindViewById<LinearLayout>(Resource.Id.llBottomContainer);
            this.llTopContainer = v.FindViewById<LinearLayout>(Resource.Id.llTopContainer);

            this.AdjustControlsPosition();

			return v;
		}

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            this.AdjustControlsPosition();
        }

        /// <summary>
        /// Does nothing on phones, so the layout file stands. On other devices, landscape puts the
        /// items side by side, moves the side padding to the bottom container and aligns the top
        /// container left. Portrait stacks the items vertically with side padding and centres the
        /// top container. For example, an 11-inch device in portrait gets padding 126 and
        /// close-button margins of 170 (bottom) and 50 (right). Any other non-phone device in
        /// portrait gets 80, 140 and 90. Every value goes through ConvertToPixels.
        /// </summary>
        public void AdjustControlsPosition()
        {
            if (!Activity.IsPhone())
            {
                if (this.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    this.llItemsContainer.Orientation = Orientation.Horizontal;
                    this.llItemsContainer.SetPadding(0, 0, 0, 0);

                    int paddingPixels = this.Activity.ConvertToPixels(50);
                    this.llBottomContainer.SetPadding(paddingPixels, 0, paddingPixels, 0);
                    this.llTopContainer.SetGravity(GravityFlags.Left);

                    // The cast needs btnClose's parent to be a RelativeLayout. The params are
                    // assigned back to the button so that the new margins take effect in layout.
                    RelativeLayout.LayoutParams closeBtnLayout = this.btnClose.LayoutParameters as RelativeLayout.LayoutParams;
                    // In landscape, an 11-inch device gets margins of 100 (bottom) and 50 (right);
                    // other non-phone devices get 30 and 60.
                    int bottomMargin = this.Activity.DeviceType() == DeviceType.Device11Inch ? 100 : 30;
                    int rightMargin = this.Activity.DeviceType() == DeviceType.Device11Inch ? 50 : 60;
                    closeBtnLayout.BottomMargin = this.Activity.ConvertToPixels(bottomMargin);
                    closeBtnLayout.RightMargin = this.Activity.ConvertToPixels(rightMargin);
                    this.btnClose.LayoutParameters = closeBtnLayout;
                }
                else
                {
                    this.llItemsContainer.Orientation = Orientation.Vertical;
                    int paddingValue = this.Activity.DeviceType() == DeviceType.Device11Inch ? 126 : 80;
                    int paddingPixels = this.Activity.ConvertToPixels(paddingValue);
                    this.llItemsContainer.SetPadding(paddingPixels, 0, paddingPixels, 0);
                    this.llBottomContainer.SetPadding(0, 0, 0, 0);
                    this.llTopContainer.SetGravity(GravityFlags.Center);

                    RelativeLayout.LayoutParams closeBtnLayout = this.btnClose.LayoutParameters as RelativeLayout.LayoutParams;
                    int bottomMargin = this.Activity.DeviceType() == DeviceType.Device11Inch ? 170 : 140;
                    int rightMargin = this.Activity.DeviceType() == DeviceType.Device11Inch ? 50 : 90;
                    closeBtnLayout.BottomMargin = this.Activity.ConvertToPixels(bottomMargin);
                    closeBtnLayout.RightMargin = this.Activity.ConvertToPixels(rightMargin);
                    this.btnClose.LayoutParameters = closeBtnLayout;
                }
            }
        }

        public void OnTextChange(object sender, TextChangedEventArgs e)
        {
            return;
        }

		private void OnRegisterClick(object sender, EventArgs e)
		{
            // Opens the registration screen through AppRouter, with this dialog passed as the
            // caller.
            this.AppRouter.GoTo(ViewModelFactory.CreateRegistrationNavItem(), false, this);
		}

        private void OnCloseDialogClick(object sender, EventArgs e)
        {
            // Closes the dialog; this is the only way out other than a successful login, since
            // Cancelable is false.
            this.AppRouter.Pop(this, true);
        }

		/// <summary>
		/// The handler is async void, so the try/catch below is the only place where a LoginAsync
		/// failure is caught; Validate sits outside that try.
		/// </summary>
		private async void HandleClick (object sender, EventArgs e)
		{
			// Clears the cached purchases on every press, even if validation then fails.
			this.Factory.Purchases.ResetCache();

            UserCredential cred = new UserCredential();
            cred.Email = etUsername.Text;
            cred.Password = etPassword.Text;
			// Covers the parameterless constructor path, where Model was never set.
			if (model == null)
			{
				model = ViewModelFactory.LoginViewModel();
			}
			// Validation runs before any login call. When it fails, the joined messages are shown
			// and LoginAsync is never called.
			ValidationResult res = model.Validate(cred);
			if (res.IsValid)
			{
				try
				{
					LoginFinishedEventArgs loginResult = await model.LoginAsync(cred);
					if (loginResult.LoginSucceed)
					{
                        this.Factory.Messages.ShowStatus("Logged In", 2000);
						Activity.InvalidateOptionsMenu();
						// This call is not awaited, so the dialog pops without waiting for the
						// refresh to finish.
						this.AppRouter.RefreshViewModelsInBackstackAsync();
                        this.AppRouter.Pop(this, true);
                    }
                    else
					{
                        string message = string.Empty;
                        // When the login fails with no messages, the general_error string is shown
                        // instead, so the user never sees an empty error.
                        if (loginResult.ErrorMessages.Count > 0)
                        {
                            message = loginResult.ErrorMessages.SafeJoin("\n");
                        }
                        else
                        {
                            message = this.Activity.GetString(Resource.String.general_error);
                        }
                        this.Factory.Messages.ShowError(message, 3000);
					}
				}
				catch (Exception ex)
				{
					// Any exception from LoginAsync is shown as an error for 3000 ms, and the
					// dialog stays open for another try.
					this.Factory.Messages.ShowError(ex.Message, 3000);
				}
			}
			else
			{
				this.Factory.Messages.ShowError(res.Messages.SafeJoin("\n"), 3000);
			}
		}

		private void OnLoginFinished(object sender, LoginFinishedEventArgs e)
		{
			// Only a successful login acts. It refreshes the Layers screen alone, not the whole
			// back stack, before popping.
			if(e.LoginSucceed)
			{
                Activity.InvalidateOptionsMenu();
                this.AppRouter.RefreshViewModelForScreens (Screens.Layers);
                this.AppRouter.Pop(this, true);
			}
		}

		private void SetDialogStyle()
		{
			Dialog.Window.RequestFeature (WindowFeatures.NoTitle);
			Dialog.Window.SetSoftInputMode (SoftInput.AdjustPan | SoftInput.StateVisible);
			SetStyle (StyleNoTitle, Resource.Style.ParamEntry);
			
			// The transparent window background leaves only the inflated layout visible.
			Dialog.Window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));
		}

		public override void OnDismiss(Android.Content.IDialogInterface dialog)
		{
			base.OnDismiss (dialog);
		}

		public override void OnDestroy()
		{
			base.OnDestroy ();
			// Each field is checked for null because OnCreateView may never have run before the
			// fragment is destroyed.
			if (this.btnSubmit != null)
			{
				this.btnSubmit.Click -= this.HandleClick;
			}
			if (this.btnRegister != null)
			{
				this.btnRegister.Click -= this.OnRegisterClick;
			}
			if (this.etUsername != null)
			{
                this.etUsername.TextChanged -= this.OnTextChange;
			}
			if (this.etPassword != null)
			{
                this.etPassword.TextChanged -= this.OnTextChange;
			}
		}
	}
}
