/*
 * Reopens the issue the user last viewed. A background task reads the stored issue id and page
 * from preferences and builds a view-issue navigation item. If that item's view model is a
 * PdfViewModel, the task moves it to the stored page. Back on the calling thread, the router
 * navigates to the item with the stored context, or a toast says there is no issue to read.
 * Context has to be set before Start's continuation runs, because the continuation reads it.
 */
using System;
using Torritix.PrintStand.Mobile.Domain;
using static Torritix.PrintStand.Mobile.Services.Utils.FactoryFacade;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;

namespace Torritix.PrintStand.Mobile.ViewModels
{
    public class LastViewedIssueViewModel : IViewModel, IScreenlessEnabled
    {
        IServiceFactory factory;
        IRouter router;
        IViewModel viewIssueNavItem;
        /// <summary>
        /// Held weakly so this view model does not keep the navigation context alive. Navigation is
        /// skipped once the target is gone or null.
        /// </summary>
        WeakReference<object> context;

        public LastViewedIssueViewModel(IServiceFactory factory, IRouter router)
        {
            this.factory = factory;
            this.router = router;
        }

        public WeakReference<object> Context 
        { 
            get { return context; }
            set { context = value; }
        }

        public event EventHandler<CompletionEventArgs> OnCompleted;

        public void Start()
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                var issueId = factory.Preferences.LastVisitedIssue;
                var page = factory.Preferences.LastVisitedIssuePage;

                MWNavItem vi = null;
                // An id of zero or less means nothing was stored. vi then stays null, which leads
                // to the toast.
                if (issueId > 0)
                {
                    var issue = factory.Issues.ById(issueId);
                    if (issue != null)
                    {
                        var issueVm = new IssueViewModel(issue, factory, false);
                        vi = ViewModelFactory.CreateViewIssueNavItem(issueVm, true);
                        var vivm = vi.ViewModel as PdfViewModel;
                        if (vivm != null)
                        {
                            vivm.ChangePage(null,page);
                        }
                    }

                }
                // A null result here is what selects the toast branch below, whether the id was
                // missing or the issue was not found.
                return vi;
            }).ContinueOnCurrentThread((rez) =>
            {
                if (rez.Result != null)
                {
                    object ctx = null;
                    if (context.TryGetTarget(out ctx) && ctx != null)
                    {
                        router.GoTo(rez.Result, false, ctx);
                    }
                }
                else
                {
                    factory.Messages.ShowToast(factory.Strings.NO_ISSUE_TO_READ, 1000);
                }
            });
        }

        public void Stop()
        {
            
        }
    }
}
