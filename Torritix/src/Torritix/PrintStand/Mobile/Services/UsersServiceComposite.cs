/*
 * Wraps a master users service and one or more slave services so that login, auto-login,
 * registration, saving and logout go to the master first and are then mirrored onto the slaves.
 * The constructors hook the master's six failure events, which are re-raised through this object's
 * own events. After a successful master login, auto-login or registration, the master's user is
 * pushed to each slave, either as a stored token through IUserServiceMasterDependend or by
 * repeating the same call. The first slave acts as the local store: it supplies the current token
 * and user, and it is the fallback when the master's auto-login fails.
 */
using System;
using System.Collections.Generic;
using ValvoLin.Utilities;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Logers;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using Torritix.PrintStand.Mobile.Services.Utils;
using Newtonsoft.Json;
using ValvoLin.Utilities.Services;


namespace Torritix.PrintStand.Mobile.Services
{
    public class UsersServiceComposite : CompositeServiceBase<IUsersService>, IUsersAutoLoginEnabled
    {
        public event PrintStandEventHandler OnInvalidLogin;
        public event PrintStandEventHandler OnInvalidRegister;
        public event PrintStandEventHandler OnInvalidAutoLogin;
        public event PrintStandEventHandler OnLoginError;
        public event PrintStandEventHandler OnRegisterError;
        public event PrintStandEventHandler OnAutoLoginError;

        /// <summary>
        /// Used only to read the device id and platform when logout falls back to auto-login.
        /// </summary>
        private IServiceFactory factory;


        public UsersServiceComposite(IServiceFactory factory, IUsersService master)
            : base(master) { this.factory = factory; InitializeHandlers(master); }

        public UsersServiceComposite(IServiceFactory factory, IUsersService master, params IUsersService[] slaves)
            : base(master, slaves) { this.factory = factory; InitializeHandlers(master); }



        /// <summary>
        /// The token comes from the first slave, not the master, so GetUser, AutoLogin and Register
        /// test the locally held login state.
        /// </summary>
        public string AuthorisationToken
        {
            get
            {
                return SlaveServices[0].AuthorisationToken;
            }
        }


        public IUsersService LocalService
        {
            get
            {
                return SlaveServices[0];
            }
        }

        /// <summary>
        /// Only the master's events are forwarded; events raised by slaves do not reach this
        /// composite's subscribers.
        /// </summary>
        private void InitializeHandlers(IUsersService master)
        {
            master.OnInvalidLogin += new PrintStandEventHandler(master_OnInvalidLogin);
            master.OnLoginError += new PrintStandEventHandler(master_OnLoginError);
            master.OnInvalidAutoLogin += new PrintStandEventHandler(master_OnInvalidAutoLogin);
            master.OnInvalidRegister += new PrintStandEventHandler(master_OnInvalidRegister);
            master.OnRegisterError += new PrintStandEventHandler(master_OnRegisterError);
            master.OnAutoLoginError += new PrintStandEventHandler(master_OnAutoLoginError);
        }

        /// <summary>
        /// Each forwarder re-raises with the same messages and status; if nobody has subscribed,
        /// the notification is dropped.
        /// </summary>
        void master_OnAutoLoginError(System.Collections.Generic.List<string> messages, string status)
        {
            if (OnAutoLoginError != null)
                OnAutoLoginError(messages, status);
        }

        void master_OnRegisterError(System.Collections.Generic.List<string> messages, string status)
        {
            if (OnRegisterError != null)
                OnRegisterError(messages, status);
        }

        void master_OnInvalidRegister(System.Collections.Generic.List<string> messages, string status)
        {
            if (OnInvalidRegister != null)
                OnInvalidRegister(messages, status);
        }

        void master_OnInvalidAutoLogin(System.Collections.Generic.List<string> messages, string status)
        {
            if (OnInvalidAutoLogin != null)
                OnInvalidAutoLogin(messages, status);
        }

        void master_OnLoginError(System.Collections.Generic.List<string> messages, string status)
        {
            if (OnLoginError != null)
                OnLoginError(messages, status);
        }

        void master_OnInvalidLogin(System.Collections.Generic.List<string> messages, string status)
        {
            if (OnInvalidLogin != null)
                OnInvalidLogin(messages, status);
        }




        /// <summary>
        /// Returns null while the first slave holds no token; otherwise the user comes from that
        /// slave rather than from the master.
        /// </summary>
        public User GetUser()
        {

            if (AuthorisationToken == null)
                return null;
            return SlaveServices[0].GetUser();
        }


        /// <summary>
        /// Runs the synchronous GetUser on a task started through Task.Factory.StartNew.
        /// </summary>
        public Task<User> GetUserAsync()
        {
            return Task.Factory.StartNew<User>(() =>
            {
                return GetUser();
            });
        }





        /// <summary>
        /// On success the returned token is handed to SyncAuthenticationIfSet, which asks the
        /// master for the user before copying it to the slaves.
        /// </summary>
        public string Login(UserCredential credential, string provider)
        {
            string result = MasterService.Login(credential, provider);
            if (result != null)
            {
                //Successful Login
                SyncAuthenticationIfSet(result, credential, provider, svc => svc.Login(credential, provider));
            }
            else
            {
                // After a failed master login, every slave that still holds a token is logged out
                // with fallback enabled, so slave state does not outlive the rejected login.
                foreach (var s in SlaveServices)
                {
                    if (s.AuthorisationToken != null)
                    {
                        User u = s.GetUser();
                        s.LogoutUser(u, true);
                    }
                }
            }
            return result;
        }


        public string AutoLogin(PhoneIdentification phoneId)
        {
            if (AuthorisationToken != null)
            {
                // The returned user is discarded; the call is made only for its effect on the
                // master before the auto-login attempt.
                MasterService.GetUser();
            }
            string result = MasterService.AutoLogin(phoneId);

            if (result != null)
            {
                //Successful Login
                var token = result;
                // The device id goes into AccessToken with the autologin provider, the same shape
                // that UsersServiceLocal.AutoLogin later queries, so a token stored here can be
                // found offline.
                UserCredential c = new UserCredential() { AccessToken = phoneId.Id };
                this.SyncAuthenticationIfSet(token, c, AuthProviders.autologin.ToString(), svc => svc.AutoLogin(phoneId));
            }
            else
            {
                // When the master returns null, the first slave's auto-login result is returned
                // instead, for example a token stored by an earlier online auto-login.
                result = SlaveServices[0].AutoLogin(phoneId);
            }
            return result;
        }


        public string Register(Domain.User user, Domain.UserCredential credential, string provider)
        {
            if(AuthorisationToken != null)
                GetUser(); // PERFORM GET USER SO THAT IF LOGIN IT REAUTHORIZES
            string result = MasterService.Register(user, credential, provider);
            if (result != null)
            {
                //Successful Register
                SyncAuthenticationIfSet(result, credential, provider, svc => svc.Register(user, credential, provider));
            }

            return result;
        }


        /// <summary>
        /// A null user is ignored. Otherwise, slaves and then the master are logged out with
        /// fallback disabled, so that at most one auto-login is started here, with the device
        /// identity.
        /// </summary>
        public void LogoutUser(User u, bool fallbackToAutoLogin = true)
        {
            if (u != null)
            {
                u.IsLogedIn = false;

                foreach (var s in SlaveServices)
                    s.LogoutUser(u, false);

                this.MasterService.LogoutUser(u, false);

                if (fallbackToAutoLogin)
                {
                    //Autologin with device registration id
                    this.AutoLogin(new PhoneIdentification() { Id = factory.Device.DeviceId, PlatformType = this.factory.Device.PlatformType });
                }
            }
        }

        /// <summary>
        /// The master is saved first and each slave afterwards, whatever SyncMasterWithSlaves says.
        /// A master exception propagates as is, and a slave failure is wrapped and stops the
        /// remaining slaves.
        /// </summary>
        public void SaveUser(Domain.User user)
        {
            MasterService.SaveUser(user);
            foreach (var s in SlaveServices)
            {
                using (var sctx = new ServiceSyncContext(MasterService, s))
                {
                    try
                    {
                        s.SaveUser(user);
                    }
                    catch (Exception ex)
                    {
                        throw new ServiceSyncException(sctx, "Sync Error", ex);
                    }
                }
            }
        }



        /// <summary>
        /// Does nothing unless the master now returns a user and SyncMasterWithSlaves is set.
        /// </summary>
        private void SyncAuthenticationIfSet(string token, UserCredential credential, string provider, Action<IUsersService> independentSync)
        {

            User user = MasterService.GetUser();

            if (user != null && this.SyncMasterWithSlaves)
            {
                foreach (var s in SlaveServices)
                {
                    using (var sctx = new ServiceSyncContext(MasterService, s))
                    {
                        try
                        {
                            // Dependent slaves store the master's token and user directly; any
                            // other slave repeats the original call through the delegate.
                            if (s is IUserServiceMasterDependend)
                            {
                                IUserServiceMasterDependend dependend = (IUserServiceMasterDependend)s;
                                dependend.SaveLoginActionFromMaster(token, user, credential, provider);
                            }
                            else
                            {
                                independentSync(s);
                            }

                        }
                        catch (Exception ex)
                        {
                            // The first slave failure aborts the loop, so later slaves are left
                            // unsynchronised, and the exception carries the master/slave context.
                            throw new ServiceSyncException(sctx, "Sync Error", ex);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// A null user throws even when syncing is off; a non-null user is copied to every slave
        /// only when SyncMasterWithSlaves is set.
        /// </summary>
        private void SyncUserIfSet(User user)
        {
            if (user != null)
            {
                if (this.SyncMasterWithSlaves)
                {
                    foreach (var s in SlaveServices)
                    {
                        using (var sctx = new ServiceSyncContext(MasterService, s))
                        {
                            try
                            {
                                s.SaveUser(user);
                            }
                            catch (Exception ex)
                            {
                                throw new ServiceSyncException(sctx, "Sync Error for User", ex);
                            }
                        }
                    }
                }
            }
            else { throw new InvalidOperationException("User cannot be null"); }
        }


        public LoginLogItem GetLastLoginUser()
        {
            try
            {
                // If the first slave does not implement IUsersAutoLoginEnabled, the cast yields
                // null and the resulting exception is logged like any other. Both cases return
                // null.
                IUsersAutoLoginEnabled localUserService = SlaveServices[0] as IUsersAutoLoginEnabled;
                return localUserService.GetLastLoginUser();
            }
            catch (Exception ex)
            {
                FactoryFacade.Factory.Loger.LogException("USERS_SERVICE_LOCAL", ex, true, null);
            }
            return null;
        }

    }
}
