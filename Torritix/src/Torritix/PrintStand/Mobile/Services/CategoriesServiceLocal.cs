/*
 * Stores categories in a local SQLite database at the given path. Each category's publication ids
 * are kept as rows in a separate CategoryPublication table that links CategoryId to PublicationId.
 * The constructor creates both tables if they are missing, so every read and write depends on it
 * having run. Reading loads all categories, then fills each one's Publications list. Saving
 * replaces the category's link rows and then updates or inserts the category row, depending on
 * whether its Id is already stored. Each operation opens its own connection through a new
 * SQLiteFluent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvoLin.Utilities.Services;
using ValvoLin.Utilities.SQLite;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;

namespace Torritix.PrintStand.Mobile.Services
{
    public class CategoriesServiceLocal : ServiceBase, ICategoriesService
    {
        string dbPath;

        public CategoriesServiceLocal(string dbPath)
        {
            this.dbPath = dbPath;

            var sqliteFluent = new SQLiteFluent(dbPath);

            sqliteFluent.OpenConnection(conn => 
            {
                conn.CreateTable<Category>();
                conn.CreateTable<CategoryPublication>();
            });            
        }

        public System.Collections.Generic.List<Domain.Category> GetCategories()
        {
            List<Category> cats = new List<Category>();
            var sqliteFluent = new SQLiteFluent(dbPath);
            sqliteFluent.OpenConnection(conn => cats = conn.Table<Category>().ToList());

            foreach (Category cat in cats)
            {
                // Each category gets its own connection, and its link rows are reduced to their
                // PublicationId values, so Publications holds ids rather than objects. For
                // example, rows (3,10) and (3,12) give category 3 the list [10, 12].
                sqliteFluent.OpenConnection(conn => cat.Publications = conn.Query<CategoryPublication>("select * from CategoryPublication where CategoryId=?", cat.Id).ConvertAll(new Converter<CategoryPublication, int>(p => p. PublicationId)).ToList());              
            }

            return cats;
        }

        bool CategoryExists(Category category)
        {
            // Returns true when at least one Category row has this Id.
            return new SQLiteFluent(dbPath).OpenConnection(conn =>
            {
                string sql = "select * from Category where Id=?";
                List<Category> result = conn.Query<Category>(sql, category.Id);
                return (result.Count > 0);
            });
        }

        public Domain.Category SaveCategory(Domain.Category category)
        {
            // Existence is checked on a separate connection before the save begins, and the result
            // decides between Update and Insert below.
            bool catInDb = CategoryExists(category);

            return new SQLiteFluent(dbPath).OpenConnection(conn =>
            {                
                // The link rows carry the category's own id, which Insert keeps (the key is not
                // AutoIncrement).
                List<CategoryPublication> newPublications = category.Publications.ConvertAll(new Converter<int, CategoryPublication>(p => new CategoryPublication() { CategoryId = category.Id, PublicationId = p }));                                
                // Old link rows are deleted first so that the stored links end up matching
                // category.Publications exactly; an empty list leaves the category with no links.
                var com = conn.CreateCommand("delete from CategoryPublication where CategoryId=?", category.Id);
                com.ExecuteNonQuery();

                if (catInDb)
                {
                    conn.Update(category);
                }
                else
                {                    
                    // Insert returns the row count, so the category keeps the id it came with.
                    conn.Insert(category);
                }
                
                conn.InsertAll(newPublications);

                return category;
            });
        }

        public System.Threading.Tasks.Task<Domain.Category> SaveCategoryAsync(Domain.Category category)
        {
            return System.Threading.Tasks.Task.Factory.StartNew<Category>(() => SaveCategory(category));
        }

        public System.Threading.Tasks.Task<System.Collections.Generic.List<Domain.Category>> GetCategoriesAsync()
        {            
            return System.Threading.Tasks.Task.Factory.StartNew<List<Category>>(() => GetCategories());
        }      
    }
}
