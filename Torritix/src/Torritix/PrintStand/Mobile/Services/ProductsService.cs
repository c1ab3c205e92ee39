/*
 * Three product sources share the IProductsService shape: a REST client that asks the services
 * endpoint for products, an SQLite store that saves, queries and sometimes builds products, and a
 * wrapper that answers from an injected local store and refreshes it from an injected remote one.
 * The wrapper's ForApp and ForPublication return the local rows at once. When the sync log marks
 * the data as stale, they fetch remote data, write it through Local.SaveAll and raise a
 * repository-changed event carrying the new list under "items". ByValue and ProductForPaymentModel
 * on the wrapper read only the local store.
 */
using System;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.Services;
using Torritix.PrintStand.Mobile.Services.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvoLin.Utilities.SQLite;

namespace Torritix.PrintStand.Mobile.Services
{

    public partial class ProductsService : ServiceBase,IProductsService
    {
        private IServiceFactory factory;
        private TorritixConfiguration config;
        public ProductsService (IServiceFactory parent)
        {
            factory = parent;
            config = factory.Configuration.GetConfig ();
        }
        #region IProductsService implementation
        /// <summary>
        /// Both flags are ignored here. The result depends only on the configured application
        /// identifier and the session cookie.
        /// </summary>
        public List<Product> ForApp(bool forceRemote = false,bool skipSync = false)
        {
            var request = new RestRequest (Method.GET);
            request.Service = this;
            // Only this method checks for a missing token. The other calls add the cookie even
            // when the token is null.
            if(factory.Users.AuthorisationToken!=null)
            {
                request.AddParameter ("fenvovel.sid",factory.Users.AuthorisationToken, ParameterType.Cookie);
            }
            // For an ApplicationIdentifier of "abc" the resource becomes "/svc/products/app/abc",
            // which is resolved against config.ServicesUrl.
            request.Resource = string.Format ("/svc/products/app/{0}", config.ApplicationIdentifier);
            return PrintStandReponse<List<Product>>.ExecuteRest (request, config.ServicesUrl);
        }
        public List<Product> ForPublication (Publication title)
        {
            var request = new RestRequest (Method.GET);
            request.Service = this;
            request.AddParameter ("fenvovel.sid",factory.Users.AuthorisationToken, ParameterType.Cookie);
            request.Resource = string.Format ("/svc/products/app/{0}/title/{1}", config.ApplicationIdentifier,title.Id);
            return PrintStandReponse<List<Product>>.ExecuteRest (request, config.ServicesUrl);
        }
        public Product ByValue (string productId)
        {
            var request = new RestRequest (Method.GET);
            request.Service = this;
            request.AddParameter ("fenvovel.sid",factory.Users.AuthorisationToken, ParameterType.Cookie);
            // The lookup is keyed by the product value alone, with no application identifier in
            // the path.
            request.Resource = string.Format ("/svc/products/value/{0}", productId);
            return PrintStandReponse<Product>.ExecuteRest (request, config.ServicesUrl);
        }
        public List<Product> ForIssue (Issue issue)
        {
            var request = new RestRequest (Method.GET);
            request.Service = this;
            request.AddParameter ("fenvovel.sid",factory.Users.AuthorisationToken, ParameterType.Cookie);
            request.Resource = string.Format ("/svc/products/app/{0}/issue/{1}", config.ApplicationIdentifier, issue.Id);
            return PrintStandReponse<List<Product>>.ExecuteRest (request, config.ServicesUrl);
        }
        public Product ProductForPaymentModel (ItemPaymentModel model)
        {
            var request = new RestRequest (Method.GET);
            request.Service = this;
            request.AddParameter ("fenvovel.sid",factory.Users.AuthorisationToken, ParameterType.Cookie);
            // The product is chosen by payment model and the configured platform, not by
            // application.
            request.Resource = string.Format ("/svc/products/model/{0}/platform/{1}", model.Id,config.Platform);
            return PrintStandReponse<Product>.ExecuteRest (request, config.ServicesUrl);
        }
        #endregion
        public bool IsOnline {
            get  { return true; }
        }
        
    }
    public partial class ProductsServiceLocal : ServiceBase,IProductsServiceEditable
    {
        private IServiceFactory factory;
        private TorritixConfiguration config;
        private SQLiteFluent db;

        public ProductsServiceLocal(IServiceFactory parent)
        {
            factory = parent;
            config = factory.Configuration.GetConfig ();
            // Every instance opens the database at the factory's path and sets up the Product and
            // Issue tables before any query runs.
            db= new SQLiteFluent (factory.DatabasePath);
            db.CreateTable<Product,Issue> ();

        }
        #region IProductsServiceEditable implementation
        public void Save (Product product)
        {
            SanitizedProduct (product);
            db.Insert (product);
        }

        /// <summary>
        /// Works as a replace: rows that share an Id with any incoming product are deleted, then
        /// the whole list is inserted, so saving the same products again does not duplicate them.
        /// For Ids "a" and "o'b" the delete runs with in ('a','o''b'). An empty list runs neither
        /// statement.
        /// </summary>
        public void SaveAll (List<Product> products)
        {
            List<string> prods = new List<string>();
            products.ForEach(p=> {
                SanitizedProduct (p);
                prods.Add("'"+Escape(p.Id)+"'");
            });
            if(prods.Count>0)
            {
                db.NoQuery ("delete from Product where Id in ({0})",prods.SafeJoin(",")); 
            }
            if(products.Count>0)
            {
                db.InsertAll (products); 
            }
        }
        /// <summary>
        /// Changes the product in place and returns the same instance. Only Android values are
        /// lowercased, and a null Value on an Android product would throw here.
        /// </summary>
        private Product SanitizedProduct(Product product)
        {
            if (product.PlatformType == PlatformType.Android)
                product.Value = product.Value.ToLower ();
            return product;
        }
        /// <summary>
        /// A null value turns into an empty string through the concatenation. Each single quote is
        /// doubled so that the value can sit inside a quoted SQL literal.
        /// </summary>
        private static string Escape(object value)
        {
            return ("" + value).Replace ("'", "''");
        }
        #endregion
        #region IProductsService implementation
        public Product ByValue(string value)
        {
            // Both sides are upper-cased, so the match ignores case. This is also why lowercasing
            // Android values on save does not hide them from this lookup.
            var prod= db.QueryFirstOrDefault<Product>("select * from Product where UPPER(Value)='{0}'",Escape(value.ToUpper())); 
            if(prod==null)
            {
                // If no stored product matches, an Issue whose ProductId matches is used to build
                // a product on the fly.
                var isseu = db.QueryFirstOrDefault<Issue> ("select * from Issue where UPPER(ProductId)='{0}'", Escape(value.ToUpper ())); 
                if (isseu != null)
                {
                    // The built product is returned but never inserted, so later queries by app or
                    // by issue will not list it.
                    var product=new Product ();
                    product.AppId = config.ApplicationIdentifier;
                    product.IsPublished = true;
                    product.ItemId = isseu.Id.ToString ();
                    product.ItemType = ProductItemType.Issue;
                    product.PlatformType = config.Platform;
                    product.Value = isseu.ProductId;
                    
                    return SanitizedProduct (product);
                        
                }
            }
            return prod;
        }

        /// <summary>
        /// Returns every stored product for the configured app. forceRemote and skipSync have no
        /// effect on the local store.
        /// </summary>
        public List<Product> ForApp(bool forceRemote = false,bool skipSync = false)
        {
            var result = db.Query<Product> ("select * from Product where AppId='{0}'",Escape(config.ApplicationIdentifier));
            return result;
        }

        public List<Product> ForPublication(Publication title)
        {
            // ItemType is compared as the literal string 'Title', so the enum must be stored by
            // name for rows to match.
            var result = db.Query<Product> ("select * from Product where ItemId='{0}' and ItemType='Title'",title.Id.ToString());
            return result;        }

        public Product ProductForPaymentModel (ItemPaymentModel model)
        {
            // Loads every product and filters in memory by payment model id and the configured
            // platform. When nothing matches it throws rather than returning null.
            var sql=@"select * from Product";
            var data = db.Query<Product> (sql);
            var res = data.FirstOrDefault (item => item.PaymentModelId == model.Id && item.PlatformType == config.Platform);
            if(res!=null) return res;
            throw new ProductNotFoundException ("Cannot Find the Specified Product", config.ApplicationIdentifier);
        }
        #endregion
        #region IProductsService implementation
        public List<Product> ForIssue (Issue issue)
        {
            return db.Query<Product> ("select * from Product where ItemId='{0}' and ItemType='Issue'",issue.Id.ToString());
        }
        #endregion
        #region IProductsServiceEditable implementation
        public void Delete (Product product)
        {
            db.NoQuery ("delete from Product where Id='{0}'",Escape(product.Id));
        }
        #endregion        
    }
    public partial class ProductsServiceWithLocalCache : ServiceBaseWithSyncCheck ,IProductsService
    {
        private IServiceFactory factory;
        public ProductsServiceWithLocalCache (IServiceFactory parent,IProductsService remote, IProductsServiceEditable local)
        {
            factory = parent;
            // The sync log that IsRefreshNeeded and SaveSyncLog use is kept in the same database
            // file as the product data.
            SetSyncDb (factory.DatabasePath);
            Remote = remote;
            Local = local;
        }
        public IProductsService Remote { get; private set; }
        public IProductsServiceEditable Local { get; private set; }

        #region IProductsService implementation
        /// <summary>
        /// The local snapshot is read first. With forceRemote it is replaced by the result of a
        /// blocking Sync. Otherwise, if the sync log is older than the 5.0 threshold, a background
        /// refresh starts and the stale snapshot is still returned. skipSync is ignored.
        /// </summary>
        public List<Product> ForApp(bool forceRemote = false,bool skipSync = false)
        {
            string syncToken = "ProductsForApp";
            var result=Local.ForApp ();
            // A null remote result skips SaveAll, so the local rows stay as they were.
            Func<List<Product>> uiq = () => 
            {
                var res = Remote.ForApp () ;
                if(res != null) Local.SaveAll(res);
                return res;
            };
            if (forceRemote)
            {
                result = this.Sync (syncToken,uiq);
            }
            else if (IsRefreshNeeded (syncToken, 5.0))
            {
                // The continuation runs on the calling thread. A failure is only logged, while
                // success notifies listeners with the fresh list.
                this.SyncTask (syncToken,uiq).ContinueOnCurrentThread (rez => {
                    if (rez.IsFaulted) {
                        factory.Loger.LogException("FOR_APP_REMOTE",rez.Exception);
                    }
                    else {
                        var dict=new Dictionary<string, object> ();
                        dict.Add ("items", rez.Result);
                        NotifyRepositoryDataChanged (this, new RepositoryChangedEventArgs (dict));
                    }
                });
            }
            return result;
        }

        #endregion

        #region IProductsService implementation
        public Product ByValue (string productId)
        {
            return Local.ByValue (productId);
        }
        #endregion

        #region IProductsService implementation
        public List<Product> ForPublication (Publication title)
        {
            // Each publication gets its own sync entry with a threshold of 360.0, far longer than
            // the one ForApp uses.
            var syncToken = "ProductsForPub" + title.ItemId;
            var result=Local.ForPublication (title);
            if (IsRefreshNeeded (syncToken,360.0))
            {
                Task.Factory.StartNew (()=> Remote.ForPublication(title))
                    .ContinueWith(res =>
                    {
                        // If the fetch failed, rethrowing ends this continuation, so the save, the
                        // sync-log update and the notification are all skipped.
                        if (res.IsFaulted)  // check the thread result, trow an exception if faulted
                            throw res.Exception;
                        Local.SaveAll (res.Result);
                        // The sync time is written only after the save succeeds, so a failed save
                        // leaves this publication marked for another refresh.
                        SaveSyncLog (syncToken,DateTime.Now);
                        var dict=new Dictionary<string, object> ();
                        dict.Add ("items", res.Result);
                        NotifyRepositoryDataChanged (this, new RepositoryChangedEventArgs (dict));
                    });
            }

            return result;
        }

        #endregion

        #region IProductsService implementation
        public Product ProductForPaymentModel (ItemPaymentModel model)
        {
            return Local.ProductForPaymentModel(model);
        }
        #endregion
        public bool IsOnline {
            get  { return true; }
        }
    }
}
