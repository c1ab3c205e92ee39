using Android.App;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
	/// <summary>
	/// A navigation item with no screen: starting it runs the restore of past purchases. A null view
	/// model makes it do nothing.
	/// </summary>
	public class ActionIntent : INavIntent
	{
		private RestorePurchasesViewModel viewModel;

		public ActionIntent(Activity context, RestorePurchasesViewModel viewModel)
		{
			this.viewModel = viewModel;
		}

		public void Start()
		{
			if (this.viewModel != null)
			{
				this.viewModel.Start();
			}
		}
	}
}
