using Android.App;
using Android.Views;
using Android.Widget;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// The reader's options menu: the default menu with a bookmark button whose image the reader
	/// sets.
	/// </summary>
	public class PdfViewActionBarMenu : DefaultActionBarMenu
	{
		public PdfViewActionBarMenu(Activity activity) : base(activity)
		{
		}

		public override void Initialize(IMenu menu, IRouter router)
		{
			base.Initialize(menu, router);
			menu.Add(0, Resource.Id.action_bookmark_item, 0, string.Empty).SetActionView(new ImageView(this.Activity));
		}
	}
}
