/*
 * Keeps users and their login tokens in a SQLite database so that login and auto-login can succeed
 * offline against credentials recorded earlier. Token records are inserted only through
 * SaveLoginActionFromMaster or SaveRegiserActionFromMaster, which a composite calls after its
 * master succeeds. Login and AutoLogin then look up that record by provider and credential and
 * adopt its token. The active token is held in AuthorisationToken, and the loaded user is cached
 * in currentUser, which each login attempt and each logout clears. Login, logout and unsuccessful
 * auto-logins reset the purchases cache through the factory.
 */
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using ValvoLin.Utilities.Logers;
using ValvoLin.Utilities.SQLite;
using System.Threading.Tasks;
using ValvoLin.Utilities.Services;
using Newtonsoft.Json;
namespace Torritix.PrintStand.Mobile.Services
{
    public class UsersServiceLocal : ServiceBase, IUserServiceMasterDependend, IUsersAutoLoginEnabled
    {

        public event PrintStandEventHandler OnInvalidLogin;
        public event PrintStandEventHandler OnInvalidRegister;
        public event PrintStandEventHandler OnInvalidAutoLogin;
        public event PrintStandEventHandler OnLoginError;
        public event PrintStandEventHandler OnRegisterError;
        public event PrintStandEventHandler OnAutoLoginError;


        private IServiceFactory factory;
        private string dbPath;
        /// <summary>
        /// Shared SQLite wrapper for this service; UpdateLastLoginTime opens its own instance on
        /// the same path instead.
        /// </summary>
        private readonly SQLiteFluent db;
        /// <summary>
        /// Lazily filled by GetUser and set directly when the master's login is saved; it is
        /// cleared to null whenever the token changes through Login, AutoLogin or logout.
        /// </summary>
        private User currentUser;


        /// <summary>
        /// Creating the service ensures that the User and LoginLogItem tables exist before any
        /// query runs.
        /// </summary>
        public UsersServiceLocal(IServiceFactory factory, string dbPath)
        {
            this.factory = factory;
            this.dbPath = dbPath;
            db = new SQLiteFluent(dbPath);
            db.OpenConnection(conn =>
            {
                conn.CreateTable<User>();
                conn.CreateTable<LoginLogItem>();
                
            });
        }


        public IUsersService LocalService
        {
            get
            {
                return this;
            }
        }

        public string AuthorisationToken { get; protected set; }


        /// <summary>
        /// Without a token the result is null. Otherwise the LoginLogItem is looked up by the token
        /// as key, then the User by that record's UserId, and the result is cached until the next
        /// login or logout.
        /// </summary>
        public User GetUser()
        {
            if (AuthorisationToken == null)
                return null;
            try
            {
                if (currentUser == null)
                {
                    var tokenRecord = db.Get<LoginLogItem>(AuthorisationToken);
                    currentUser = db.Get<User>(tokenRecord.UserId);
                }
                return currentUser;
            }
            catch (Exception ex)
            {
                factory.Loger.LogException("GET_USER", ex, true, new Dictionary<string, string>() { { "token", AuthorisationToken } });
                // The failure is logged together with the token and then rethrown to the caller.
                throw ex;
            }
        }




        private bool Exists(string userId)
        {
            return db.OpenConnection<bool>(conn =>
                {
                    var list = conn.Query<User>("select * from User where Id = ?", userId);
                    return list.Count != 0;
                });
        }

        /// <summary>
        /// Upsert by Id: Exists queries for a row with the same Id and picks Update or Insert
        /// accordingly.
        /// </summary>
        public void SaveUser(User user)
        {
            bool exists = Exists(user.Id);
            if (exists)
            {
                db.OpenConnection(conn =>
                {
                    return conn.Update(user);
                });
            }
            else
            {
                db.OpenConnection(conn =>
                {
                    return conn.Insert(user);
                });
            }
        }

        public void DeleteUser(User user)
        {
            db.OpenConnection<int>(conn =>
            {
                return conn.Delete(user);
            });
        }





        /// <summary>
        /// A missing record gives a token of null and raises OnInvalidLogin. Exceptions clear the
        /// token and raise OnLoginError, or are rethrown when nobody listens. The purchases cache
        /// is reset in every case.
        /// </summary>
        public string Login(UserCredential credential, string provider)
        {
            try
            {
                try
                {
                    LoginLogItem localTokenItem = GetTokenFromDatabase(credential, provider);
                    AuthorisationToken = localTokenItem.Token;
                    currentUser = null;

                    if (AuthorisationToken != null)
                    {

                        UpdateLastLoginTime(localTokenItem);
                    }
                    else
                    {
                        if (OnInvalidLogin != null)
                            OnInvalidLogin(new List<string>() { "Invalid Username or Password" }, "not-valid");
                    }

                    return AuthorisationToken;

                }
                catch (Exception ex)
                {
                    AuthorisationToken = null;
                    if (OnLoginError != null)
                        OnLoginError(new List<string>() { ex.Message }, "error");
                    else
                        throw ex;
                }
            }
            finally
            {
                UpdateServicesCache();
            }
            // Reached only when an exception was reported through OnLoginError instead of being
            // thrown.
            return null;
        }

        /// <summary>
        /// The credential is rebuilt exactly as the composite stores it, with the device id as
        /// AccessToken and the autologin provider, so the lookup matches a record saved during an
        /// earlier online auto-login.
        /// </summary>
        public string AutoLogin(PhoneIdentification phoneId)
        {
            try
            {
                UserCredential credential = new UserCredential() { AccessToken = phoneId.Id };
                string provider = AuthProviders.autologin.ToString();
                LoginLogItem localTokenItem = GetTokenFromDatabase(credential, provider);
                AuthorisationToken = localTokenItem.Token;
                currentUser = null;

                if (AuthorisationToken != null)
                {
                    UpdateLastLoginTime(localTokenItem);
                    // A successful auto-login returns here, before the purchases cache reset
                    // further down.
                    return AuthorisationToken;
                }
                else
                {
                    if (OnInvalidAutoLogin != null)
                        OnInvalidAutoLogin(new List<string>() { "Autologin cannot be done offline for the first time" }, "not-valid");
                }

            }
            catch (Exception ex)
            {
                if (OnAutoLoginError != null)
                    OnAutoLoginError(new List<string>() { ex.Message }, "error");
                else
                    throw ex;
            }
            // Reached after an invalid auto-login, or after an error reported through
            // OnAutoLoginError.
            UpdateServicesCache();
            return null;
        }


        private void UpdateServicesCache()
        {
            factory.Purchases.ResetCache();
        }

        public string Register(Domain.User user, Domain.UserCredential credential, string provider)
        {
            throw new NotSupportedException("Registration is not supported on Local Storage");
        }


        public Task<User> GetUserAsync()
        {
            return Task.Factory.StartNew<User>(() =>
            {
                return GetUser();
            });
        }


        /// <summary>
        /// The user becomes the cached current user and is upserted with the provider. A single
        /// token record then replaces any earlier ones, copying the credential fields so that later
        /// offline lookups by email and password or by access token can find it.
        /// </summary>
        public void SaveRegiserActionFromMaster(string token, User user, UserCredential credentials, string provider)
        {
            currentUser = user;
            user.Provider = provider;
            this.SaveUser(user);

            LoginLogItem item = new LoginLogItem()
            {
                AccessToken = credentials.AccessToken,
                Email = credentials.Email,
                IsRememberCredential = false,
                LastLoginTime = DateTime.Now,
                Password = credentials.Password,
                Provider = provider,
                Token = token,
                UserId = user.Id
            };
            this.SaveUserAuthorisationTokenRecord(item);
            // The token is set last, after the records are written, so GetUser can resolve it
            // against the new LoginLogItem.
            AuthorisationToken = token;

        }




        public void SaveLoginActionFromMaster(string token, User user, UserCredential credentials, string provider)
        {
            SaveRegiserActionFromMaster(token, user, credentials, provider);
        }


        /// <summary>
        /// Stamps the matched record with the current time, which GetLastLoginUser relies on for
        /// its ordering.
        /// </summary>
        private void UpdateLastLoginTime(LoginLogItem tokenRecord)
        {
            tokenRecord.LastLoginTime = DateTime.Now;
            var db = new SQLiteFluent(dbPath);
            db.OpenConnection(conn =>
            {
                conn.Update(tokenRecord);
            });
        }

        /// <summary>
        /// Deleting first keeps at most one token record per user on this path. For example, a
        /// second login by the same user replaces the first token.
        /// </summary>
        private void SaveUserAuthorisationTokenRecord(LoginLogItem tokenRecord)
        {
            DeleteTokenRecordsForUser(tokenRecord.UserId);
            db.Insert(tokenRecord);
        }

        private void DeleteTokenRecordsForUser(string UserId)
        {
            db.OpenConnection<int>(conn =>
            {
                return conn.Execute("delete from LoginLogItem where UserId = ?", UserId);
            });
        }






        /// <summary>
        /// The provider string must match an AuthProviders name, otherwise Enum.Parse throws.
        /// Facebook and autologin match on provider plus AccessToken, and torritix matches on
        /// provider, Email and Password.
        /// </summary>
        private LoginLogItem GetTokenFromDatabase(UserCredential credential, string providerString)
        {
            AuthProviders provider = (AuthProviders)Enum.Parse(typeof(AuthProviders), providerString);

            string sql = null;
            object[] args = null;
            switch (provider)
            {
                case AuthProviders.facebook:
                    sql = "select * from LoginLogItem where Provider = ? and AccessToken = ?";
                    args = new object[] { provider.ToString(), credential.AccessToken };
                    break;
                case AuthProviders.torritix:
                    sql = "select * from LoginLogItem where Provider = ? and Email = ? and Password = ?";
                    args = new object[] { provider.ToString(), credential.Email, credential.Password };
                    break;
                case AuthProviders.autologin:
                    sql = "select * from LoginLogItem where Provider = ? and AccessToken = ?";
                    args = new object[] { provider.ToString(), credential.AccessToken };
                    break;
                default:
                    throw new NotSupportedException("This authorisation type is not yet supported");
            }

            var list = db.Query<LoginLogItem>(sql, args);
            var record = list.FirstOrDefault();
            // No match yields a new, unfilled LoginLogItem instead of null, so callers can read
            // its Token directly and treat null as an invalid login.
            if (record == null)
                return new LoginLogItem();
            else
                return record;
        }





        /// <summary>
        /// Removes the user's token records, clears the token and cached user, and saves the user
        /// as logged out. It then resets the purchases cache and attempts an auto-login with the
        /// device id.
        /// </summary>
        public void LogoutUser(User u, bool fallbackToAutoLogin = true)
        {
            DeleteTokenRecordsForUser(u.Id);
            AuthorisationToken = null;

            u.IsLogedIn = false;
            this.SaveUser(u);
            currentUser = null;
            UpdateServicesCache();

            //Autologin with device registration id
            this.AutoLogin(new PhoneIdentification() { Id = this.factory.Device.DeviceId, PlatformType = this.factory.Device.PlatformType });
        }


        /// <summary>
        /// Returns the record with the most recent LastLoginTime, or null when the table is empty.
        /// </summary>
        public LoginLogItem GetLastLoginUser()
        {
            var list = db.Query<LoginLogItem>("select * from LoginLogItem order by LastLoginTime desc limit 1");
            return list.FirstOrDefault();
        }
    }
}
