/*
 * Restores past in-app purchases. Start checks reachability and either shows a no-connection
 * message or calls RestorePurchases. RestorePurchases subscribes to the purchase service's restore
 * events, shows a restoring message, hands over the optional purchase manager and runs the restore
 * on a background task. Either event handler dismisses the message, then reports to OnCompleted
 * subscribers or shows the outcome itself. It then detaches both handlers, so each restore reacts
 * to one outcome.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;
using static Torritix.PrintStand.Mobile.Services.Utils.FactoryFacade;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.ViewModels
{
    public class RestorePurchasesViewModel : IViewModel, IScreenlessEnabled
    {
        IServiceFactory factory;
        IInAppPurchaseManager purchaseManager;
        
        public RestorePurchasesViewModel(IServiceFactory factory, IInAppPurchaseManager purchaseManager = null)
        {
            this.purchaseManager = purchaseManager;
            this.factory = factory;
        }

        public IServiceFactory Factory
        {
            get { return factory; }
            set { factory = value; }
        }
        public IInAppPurchaseManager PurchaseManager
        {
            get { return purchaseManager; }
            set { purchaseManager = value; }
        }



        public event EventHandler<CompletionEventArgs> OnCompleted;
        public void Start()
        {
            if (factory.Reachability.IsServiceReachable)
                RestorePurchases();
            else
                factory.Messages.ShowMessage(Factory.Strings.NO_INTERNET_CONNECTION);
        }

        public void Stop()
        {
            
        }

        public void RestorePurchases()
        {
            // Handlers are attached before the restore starts so that an early result still
            // reaches them. Each call subscribes again, and RemoveEventHandlers detaches both once
            // either event fires.
            factory.Purchases.OnRestoreError += OnRestoreError;
            factory.Purchases.OnRestoreComplete += OnRestoreCompleted;
            
            factory.Messages.ShowMessage(factory.Strings.RESTORING_PURCHASES);
            // The manager may be null when none was passed to the constructor or set through
            // PurchaseManager.
            factory.Purchases.SetInAppPurchaseManager(purchaseManager);
            
            Task.Factory.StartNew(() =>
            {
                factory.Purchases.RestorePastPurchases();
            });
        }

        void OnRestoreCompleted(List<string> messages, string status)
        {
            Factory.Messages.Dismiss();
            if (OnCompleted != null)
            {
                // The empty task only provides a continuation on the current thread. There,
                // subscribers are notified and a 1.5 second toast is shown.
                Task.Factory.StartNew(() =>
                {
                }).ContinueOnCurrentThread((rez) =>
                {
                    OnCompleted(this, new CompletionEventArgs(CompletionStatus.Succeed, null));
                    Factory.Messages.ShowToast(Factory.Strings.RESTORE_COMPLETED_WITH_SUCCESS, 1500);
                });
            }
            else
            {
                // With no subscribers, only a one-second success toast is shown.
                Factory.Messages.ShowToast(Factory.Strings.RESTORE_COMPLETED_WITH_SUCCESS, 1000);
            }
            RemoveEventHandlers();
        }

        void OnRestoreError(List<string> messages, string status)
        {
            Factory.Messages.Dismiss();
            if (OnCompleted != null)
            {
                // Subscribers receive the restore's messages along with Error. Without
                // subscribers, the messages are joined by newlines and shown for three seconds.
                OnCompleted(this, new CompletionEventArgs(CompletionStatus.Error, messages));
            }
            else
            {
                Factory.Messages.Dismiss();
                Factory.Messages.ShowError(messages.SafeJoin(Environment.NewLine), 3000);
            }
            RemoveEventHandlers();
        }

        void RemoveEventHandlers()
        {
            factory.Purchases.OnRestoreError -= OnRestoreError;
            factory.Purchases.OnRestoreComplete -= OnRestoreCompleted;
        }
    }
}
