using System;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Asks the reader to confirm: a message, an optional footer, an OK button and, when its text is
	/// set, a cancel button. Either button closes the dialog and then runs its action.
	/// </summary>
	public class ConfirmDialog : BaseDialogFragment
	{
		public ConfirmDialog() : base()
		{
		}

		public ConfirmDialog(FragmentActivity context) : base(context)
		{
		}

		public string Message { get; set; }

		public string FooterText { get; set; }

		public string OkButtonText { get; set; }

		public string CancelButtonText { get; set; }

		public Action ConfirmAction { get; set; }

		public Action CancelAction { get; set; }

		public static ConfirmDialog Create(FragmentActivity context)
		{
			return new ConfirmDialog(context);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.confirm_dialog, container, false);

			view.FindViewById<TextView>(Resource.Id.tv_message_text).Text = this.Message;

			var footer = view.FindViewById<TextView>(Resource.Id.tv_footer_text);
			footer.Text = this.FooterText;
			footer.Visibility = (!string.IsNullOrEmpty(this.FooterText)).ToViewState();

			var okButton = view.FindViewById<Button>(Resource.Id.bt_ok);
			okButton.Text = this.OkButtonText;
			okButton.Click += (sender, e) => {
				this.Dismiss();
				if (this.ConfirmAction != null)
				{
					this.ConfirmAction();
				}
			};

			var cancelButton = view.FindViewById<Button>(Resource.Id.bt_cancel);
			cancelButton.Text = this.CancelButtonText;
			cancelButton.Visibility = (this.CancelButtonText != null).ToViewState();
			cancelButton.Click += (sender, e) => {
				this.Dismiss();
				if (this.CancelAction != null)
				{
					this.CancelAction();
				}
			};

			return view;
		}
	}
}
