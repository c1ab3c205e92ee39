/*
 * Builds and shows the confirm dialog used when an issue needs an update before it can be viewed.
 * Its message and button labels come from string resources through the IRouterActivity. Confirming
 * deletes the issue's contents and then navigates with false. Cancelling navigates with true. Both
 * paths go through the activity's AppRouter.
 */
using System;
using System.Text;
using Torritix.Printstand.Mobile.LannoZa;
using Torritix.PrintStand.Mobile.ViewModels;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.Printstand.Mobile.LannoZa
{
    public static class UIDialogs
    {
		public static ConfirmDialog CreateUpdateNeededDialog(this IRouterActivity routerActivity, IssueViewModel issueVm)
		{
			var dialog = ConfirmDialog.Create(routerActivity.GetContext());
			dialog.Message = routerActivity.GetString(Resource.String.IssueNotDownloadedInfo);
			dialog.OkButtonText = routerActivity.GetString (Resource.String.OK);
			dialog.CancelButtonText = routerActivity.GetString (Resource.String.CancelLabel);

			dialog.ConfirmAction = () => {
				// The contents are deleted before the navigation item is created and followed.
				issueVm.DeleteIssueContents();
				var navItem = ViewModelFactory.CreateViewIssueNavItem(issueVm, false);
				routerActivity.AppRouter.GoTo(navItem, false, routerActivity);
			};

			dialog.CancelAction = () => {
				var navItem = ViewModelFactory.CreateViewIssueNavItem(issueVm, true);
				routerActivity.AppRouter.GoTo(navItem, false, routerActivity);
			};

			return dialog;
		}

		/// <summary>
		/// This works because BaseActionBarActivity converts to IRouterActivity; the dialog is not
		/// displayed until Start is called.
		/// </summary>
		public static void ShowUpdateNeededDialog(this BaseActionBarActivity context, IssueViewModel issueVm)
		{
			var dialog = CreateUpdateNeededDialog(context, issueVm);
			dialog.Start();
		} 
    }
}
