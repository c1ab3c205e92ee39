/*
 * Logs out the current user on a background task. On the calling thread it then tells OnCompleted
 * subscribers Succeed or Error and logs any failure. Finally it shows an error or a success status
 * for two seconds.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;

namespace Torritix.PrintStand.Mobile.ViewModels
{
    public class LogoutViewModel : IViewModel, IScreenlessEnabled
    {
        IServiceFactory factory;

        public LogoutViewModel(IServiceFactory factory)
        {
            this.factory = factory;
        }

        public event EventHandler<CompletionEventArgs> OnCompleted;
        
        public void Start()
        {
            Task.Factory.StartNew(()=> {
                factory.Users.LogoutUser(factory.Users.GetUser(), true);
            }).ContinueOnCurrentThread((res) =>
            {
                if (OnCompleted != null)
                {
                    // A faulted task yields Error with the exception message as the list's only
                    // entry. Otherwise the list is empty.
                    var status = res.IsFaulted ? CompletionStatus.Error : CompletionStatus.Succeed;
                    var list = new List<string>();
                    if (res.IsFaulted)
                        list.Add(res.Exception.Message);
                    
                    if (OnCompleted != null)
                        OnCompleted(this,new CompletionEventArgs(status, list));
                }

                // Logging and the on-screen message run after subscribers are notified, and they
                // run whether or not any subscriber is attached.
                if (res.IsFaulted)
                {
                    factory.Loger.LogExceptionAsync("LOGOUT_ERROR", res.Exception);
                    factory.Messages.ShowError(factory.Strings.ERROR_ON_LOGOUT, 2000);
                }
                else
                {
                    factory.Messages.ShowStatus(factory.Strings.SUCCESSFUL_LOGOUT, 2000);
                }
            });          
        }

        public void Stop()
        {
            
        }
    }
}
