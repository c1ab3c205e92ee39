using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// Tells the reader something, with a title (hidden when empty) and an OK button that closes it.
	/// </summary>
	public class AlertMessage : BaseDialogFragment
	{
		public AlertMessage() : base()
		{
		}

		public AlertMessage(FragmentActivity context) : base(context)
		{
		}

		public string Title { get; set; }

		public string Message { get; set; }

		public static AlertMessage Create(FragmentActivity context, string title, string message)
		{
			return new AlertMessage(context) {
				Title = title,
				Message = message
			};
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.alert_dialog, container, false);

			var title = view.FindViewById<TextView>(Resource.Id.tv_title);
			title.Text = this.Title;
			title.Visibility = (!string.IsNullOrEmpty(this.Title)).ToViewState();

			view.FindViewById<TextView>(Resource.Id.tv_message_text).Text = this.Message;

			var okButton = view.FindViewById<Button>(Resource.Id.bt_ok);
			okButton.Text = this.Activity.GetString(Resource.String.ok);
			okButton.Click += (sender, e) => this.Dismiss();

			return view;
		}
	}
}
