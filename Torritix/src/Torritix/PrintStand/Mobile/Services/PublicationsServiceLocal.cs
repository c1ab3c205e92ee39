/*
 * An SQLite publication store that attaches payment models to each publication it reads. It keeps
 * the full publication list from ForApp in a field. Save, Delete and DeleteById clear that cached
 * list, then rewrite or remove the publication's payment models and their settings through an
 * OpenConnection callback. Each async method only runs its synchronous counterpart through
 * Task.Factory.StartNew. Remote is always null and Local is the instance itself.
 */
using System;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;
using ValvoLin.Utilities.SQLite;
using ValvoLin.Utilities.Services;
using System.Threading.Tasks;
using System.Linq;

namespace  Torritix.PrintStand.Mobile.Services
{


    public partial class PublicationsServiceLocal : ServiceBase,IPublicationsServiceEditEnabled
    {
        private IServiceFactory factory;
        private SQLiteFluent db;
        /// <summary>
        /// Null means the list has to be reloaded from the database. ForApp fills it and every
        /// write method clears it.
        /// </summary>
        private List<Publication> pubsForApp = null;

        public PublicationsServiceLocal(string dbPath)
        {
            db= new SQLiteFluent (dbPath);
            db.CreateTable<Publication,ItemPaymentModel,PaymentModelSettings,Product> ();
        }
        public IPublicationsService Remote
        {
            get { return null; 
            }
        }

        public IPublicationsServiceEditEnabled Local
        {
            get { 
                return this;
            }
        }

        /// <summary>
        /// Searches the publications.
        /// </summary>
        /// <returns>The publications.</returns>
        /// <param name="criteria">Criteria.</param>
        public List<Publication> SearchPublications(SearchCriteria criteria)
        {
            // The search string is matched as a substring of Title. A null SearchString becomes
            // '%%', which matches every publication with a non-null Title.
            var result= db.Query<Publication> ("select * from Publication where Title like '%{0}%'",("" + criteria.SearchString).Replace ("'", "''"));
            // Payment models are fetched in one call for all results, then shared out by matching
            // ItemId to the publication Id.
            var paymentModels= PaymentModelHelpers.GetPaymentModels (result, db);

            result.ForEach (p => p.PaymentModels = paymentModels
                            .Where (pm => pm.ItemId == p.Id)
                            .ToList ());
            return result;
        }

        public Task<List<Publication>> ForAppAsync(string applicationIdentifier, bool forceRemote = false)
        {
            return Task.Factory.StartNew (() => ForApp (applicationIdentifier, forceRemote));
        }
        /// <summary>
        /// applicationIdentifier is not used, so every publication is returned. forceRemote only
        /// forces a reload from the database, and callers receive the cached list object itself.
        /// </summary>
        public List<Publication> ForApp (string applicationIdentifier,bool forceRemote = false,bool skipSync = false)
        {
            if (forceRemote || pubsForApp == null)
            {
                var result = db.Query<Publication> ("select * from Publication");
                var paymentModels= PaymentModelHelpers.GetPaymentModels(result,db);
                result.ForEach(pub=> pub.PaymentModels=paymentModels.Where(pm=>pm.ItemId==pub.Id).ToList());
                pubsForApp = result;
            }
            return pubsForApp;

        }
        public Publication ById (object id)
        {
            try
            {
                var title= db.Get<Publication> (id);
                title.PaymentModels = PaymentModelHelpers.GetPaymentModels (title, db);
                return title;
            }
            catch(System.InvalidOperationException ex)
            {
                // Empty-sequence messages from Get are turned into
                // IdentifierDoesNotExistsException and other InvalidOperationExceptions into
                // DataStoreException. A DataStoreException from Get is also reported as a missing
                // id.
                if (ex.Message.Equals ("The source sequence is empty") || ex.Message.Equals ("Sequence contains no elements"))
                {
                    throw new IdentifierDoesNotExistsException ("Id does not exists", ex);
                }
                else
                {
                    throw new DataStoreException ("Error", ex);
                }
            }
            catch(DataStoreException ex)
            {
                throw new IdentifierDoesNotExistsException ("Id does not exists", ex);

            }
        }


        public List<Publication> GetPublicationsByCategory (int categoryId, PublicationFilterTypes filter)
        {
            // The filter enum's name is matched as a substring of PaymentFilter. categoryId is
            // written into the SQL without quotes.
            List<Publication> result= db.Query<Publication> (@"select Publication.* from CategoryPublication
						  join Publication on CategoryPublication.PublicationId = Publication.Id
						where CategoryId = {0} and  PaymentFilter like '%{1}%'",categoryId,filter.ToString());
            // Payment models are loaded one publication at a time inside a single OpenConnection
            // call.
            db.OpenConnection (conn =>
                               {
                result.ForEach(p=>p.PaymentModels=PaymentModelHelpers.GetPaymentModels(p,db));
                               });
            return result;


        }
        public Task<Publication> GetByIdAsync (int id)
        {
            return Task.Factory.StartNew (() => ById (id));
        }
        public Task<List<Publication>> GetPublicationsByCategoryAsync (int categoryId,
                                                                       PublicationFilterTypes filter)
        {
            return Task.Factory.StartNew (() => GetPublicationsByCategory (categoryId, filter));
        }


        public Task<List<Publication>> SearchPublicationsAsync (SearchCriteria criteria)
        {
            return Task.Factory.StartNew (() => SearchPublications (criteria));
        }

        #region IPublicationsServiceEditEnabled implementation
        /// <summary>
        /// Checks the cached list when one exists. Because Save clears the cache first, a check
        /// made from Save always goes to the database.
        /// </summary>
        private bool Exsists(Publication pub)
        {
            if (pubsForApp != null)
            {
                return pubsForApp.Any (p => p.Id == pub.Id);
            }
            return db.Count<Publication> ("where Id={0}", pub.Id) > 0;
        }
        private bool Exsists(int id)
        {
            return db.Count<Publication> ("where Id={0}", id) > 0;
        }
        public Publication Save (Publication item)
        {
            ClearCache ();
            var pubExists = Exsists(item);
            return db.OpenConnection (conn => {
                // Payment models are rewritten before the publication row is updated or inserted.
                // The update-or-insert choice uses the existence check made before the connection
                // opened.
                SavePublicationPaymentModels (conn, item); 
                if (pubExists)
                {
                    conn.Update (item);
                }
                else
                {
                    conn.Insert (item);
                }
                return item;
            });


        }

        private void ClearCache()
        {
            pubsForApp = null;
        }
        public void Delete (Publication item)
        {
            ClearCache ();
            db.Delete (item);
            // The publication row is deleted first, and its payment models are then removed
            // through a separate OpenConnection call.
            db.OpenConnection (conn => 
                               DeletePublicationPaymentModels (conn, item.Id));





        }

        public void DeleteById (object id)
        {
            ClearCache ();
            // A missing id makes ById throw IdentifierDoesNotExistsException, so nothing is
            // deleted.
            var item = ById (id);
            db.OpenConnection (conn => 
                               {
                conn.Delete (item);
                DeletePublicationPaymentModels (conn, item.Id);
                               });

        }
        private void DeletePublicationPaymentModels(SQLiteConnection conn, int publicationId)
        {
            // Only payment models tied to this publication as a 'Title' item are removed here.
            conn.Execute (string.Format ("delete from ItemPaymentModel where ItemId={0} and ItemType='Title'", publicationId));
            try
            {
                conn.Execute (string.Format ("delete from ItemPaymentModel where PublicationId={0}", publicationId));
            }
            catch
            {
                //PublicationId no longer being used in the database for Payment Models this error is for backwards compat
            }
        }
        private void SavePublicationPaymentModels(SQLiteConnection conn,Publication pub)
        {
            // Payment models are replaced rather than updated: the old ones are deleted, then each
            // one is re-tagged with this publication's Id and a 'Title' type.
            DeletePublicationPaymentModels (conn, pub.Id);
            pub.PaymentModels.ForEach (p => {
                p.ItemId=pub.Id;
                p.ItemType=ProductItemType.Title.ToString ();});
            conn.InsertAll (pub.PaymentModels);
            // The ids of paymentmodels will have changed need to delete and insert new ids.
            var settingsList = pub.PaymentModels.ConvertAll<PaymentModelSettings> (p => {
                if (p.Settings != null)
                    p.Settings.PaymentModelId = p.Id;
                return p.Settings;
            });
            // Payment models without settings are dropped here, so only existing settings are
            // deleted and inserted again.
            settingsList = settingsList.FindAll (p => p != null);
            // For payment model ids 7 and 9 the delete runs with in ('7','9').
            var ids = settingsList.ConvertAll<string> (p => "'"+p.PaymentModelId+"'");
            conn.Execute (string.Format ("delete from PaymentModelSettings where PaymentModelId in ({0})", string.Join (",", ids)));
            conn.InsertAll (settingsList);

        }

        #endregion
    }
}
