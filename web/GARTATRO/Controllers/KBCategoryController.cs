using System;
using System.Collections.Generic;
using System.Data;
using GARTATRO.Enums;
using GARTATRO.Models;

namespace GARTATRO.Controllers
{
    /// <summary>
    /// Reads knowledge-base categories from the database and keeps the cached category dictionary
    /// in step with it.
    /// </summary>
    public class KBCategoryController
    {
        #region GetKBCategories

        /// <summary>
        /// Builds the database query to get all kb categories
        /// </summary>
        /// <returns>Datatable with definitions about the categories. Nested datatable for teams</returns>
        internal static DataTable GetKBCategoriesQuery()
        {
            // The LEFT JOIN keeps categories that have no articles, so COUNT(kbid) gives 0 for
            // them instead of dropping the row.
            var categories = DB.ExecuteDataset(@"SELECT htblknowledgebasecategories.categoryid, htblknowledgebasecategories.sortorder, htblknowledgebasecategories.color, COUNT(htblknowledgebase.kbid) AS amount, htblknowledgebasecategories.name,
                                            htblknowledgebasecategories.useraccess FROM htblknowledgebasecategories 
                                            LEFT JOIN htblknowledgebase ON htblknowledgebasecategories.categoryid = htblknowledgebase.categoryid
                                            GROUP BY htblknowledgebasecategories.categoryid, htblknowledgebasecategories.name, htblknowledgebasecategories.sortorder, htblknowledgebasecategories.color, htblknowledgebasecategories.useraccess
                                            ORDER BY htblknowledgebasecategories.sortorder", true);

            // The nested teams column has to exist before the loop below can fill it per row.
            categories.Columns.Add("teams", typeof(DataTable));

            foreach (DataRow row in categories.Rows)
            {
                // One extra query per category, so loading N categories costs N + 1 round trips.
                // Each row carries its own teams table for GetCategoryFromQuery to read.
                row["teams"] = DB.ExecuteDataset("SELECT teamid, editaccess FROM htblknowledgebasecategoriesteams WHERE categoryid = @p1", true, DB.NewDBParameter("@p1", row["categoryid"]));
            }
            return categories;
        }


        /// <summary>
        /// Builds the database query to get all kb categories names by id
        /// </summary>
        /// <returns>Datatable with name definition about the categories</returns>
        internal static DataTable GetWizardCategoriesLangList(int id)
        {
            return DB.ExecuteDataset(@"SELECT [language] , name
                                FROM htblknowledgebasecategoriesLang
                                WHERE  categoryid = @id
                                ORDER BY [language]", true, DB.NewDBParameter("@id", id));
        }

        /// <summary>
        /// Creates a category object from a DataRow and a DataTable (for translated names)
        /// </summary>
        /// <param name="row">DataRow containing all definitions about a category, with a nested teams table</param>
        /// <param name="categoriesLangs">DataTable with the translated names of the category</param>
        /// <returns>A category</returns>
        internal static KBCategory GetCategoryFromQuery(DataRow row, DataTable categoriesLangs)
        {
            var teams = new Dictionary<int, bool>();
            // A duplicate teamid in htblknowledgebasecategoriesteams makes Add throw. The values
            // are parsed from their text form, so editaccess must read "True" or "False".
            foreach (DataRow team in Utils.FixDbNull<DataTable>(row["teams"]).Rows)
            {
                teams.Add(int.Parse(team["teamid"].ToString()), bool.Parse(team["editaccess"].ToString()));
            }

            Dictionary<Language, string> namesLang = new Dictionary<Language, string>();

            foreach (DataRow categoryLang in categoriesLangs.Rows)
            {
                // Blank or null translations are skipped, so a language with no name has no
                // dictionary entry. A second row for the same language makes Add throw.
                if (categoryLang["name"] != DBNull.Value && !string.IsNullOrWhiteSpace((string)categoryLang["name"]))
                    namesLang.Add((Language)categoryLang["language"], (string)categoryLang["name"]);
            }

            return new KBCategory(Utils.FixDbNull<int>(row["categoryid"]), Utils.FixDbNull<string>(row["name"]), Utils.FixDbNull<int>(row["sortorder"]), Utils.FixDbNull<int>(row["amount"]), Utils.FixDbNull<string>(row["color"]), Utils.FixDbNull<bool>(row["useraccess"]), namesLang, teams);
        }

        /// <summary>
        /// Gets all the kb categories in the database
        /// </summary>
        /// <returns>All of the kb categories found in the database</returns>
        internal static Dictionary<int, KBCategory> GetKBCategoriesFromQuery()
        {
            var categories = new Dictionary<int, KBCategory>();
            var kbCategoriesQuery = GetKBCategoriesQuery();
            foreach (DataRow row in kbCategoriesQuery.Rows)
            {
                // This is another query per category, on top of the teams query.
                var categoriesLang = GetWizardCategoriesLangList((int)row["categoryid"]);
                var category = GetCategoryFromQuery(row, categoriesLang);
                // categoryid is grouped on, so duplicates are not expected. The first occurrence
                // wins and later ones are ignored.
                if (!categories.ContainsKey(category.KBCategoryID))
                {
                    categories.Add(category.KBCategoryID, category);
                }
            }
            return categories;
        }

        /// <summary>
        /// Gets a single kb category from the database
        /// </summary>
        /// <returns>The kb category with the given id, or null if it was not found</returns>
        internal static KBCategory GetKBCategoryFromDB(int catId)
        {
            string query = @"SELECT htblknowledgebasecategories.categoryid, htblknowledgebasecategories.name, htblknowledgebasecategories.sortorder, htblknowledgebasecategories.color, COUNT(htblknowledgebase.kbid) AS amount, htblknowledgebasecategories.useraccess
                                    FROM htblknowledgebasecategories  
                                    LEFT OUTER JOIN htblknowledgebase ON htblknowledgebasecategories.categoryid = htblknowledgebase.categoryid
                                    WHERE htblknowledgebasecategories.categoryid = @id
                                    GROUP BY htblknowledgebasecategories.categoryid, htblknowledgebasecategories.name, htblknowledgebasecategories.sortorder, htblknowledgebasecategories.color, htblknowledgebasecategories.useraccess";

            var kbCategoriesQuery = DB.ExecuteDataset(query, true, DB.NewDBParameter("@id", catId));

            // Anything other than exactly one row, including none, is treated as not found.
            if (kbCategoriesQuery.Rows.Count == 1)
            {
                kbCategoriesQuery.Columns.Add("teams", typeof(DataTable));
                kbCategoriesQuery.Rows[0]["teams"] = DB.ExecuteDataset("SELECT teamid, editaccess FROM htblknowledgebasecategoriesteams WHERE categoryid = @p1",
                                                                       true,
                                                                       DB.NewDBParameter("@p1", kbCategoriesQuery.Rows[0]["categoryid"]));

                var categoriesLang = GetWizardCategoriesLangList(catId);
                return GetCategoryFromQuery(kbCategoriesQuery.Rows[0], categoriesLang);
            }
            else
            {
                return null; //category not found 
            }
        }
        #endregion


        #region KBCategories caching logic
        /// <summary>
        /// Gets all the kb categories from the cache
        /// </summary>
        /// <returns>All of the kb categories found in the cache. This is a deep clone. THIS ONE MUST BE USED FOR WRITE OPERATIONS</returns>
        public static Dictionary<int, KBCategory> GetClonedCachedKbCategories()
        {
            var categories = (Dictionary<int, KBCategory>)CacheController.GetFromCache(CacheItem.KBCategory);
            Dictionary<int, KBCategory> clonedDictionary = new Dictionary<int, KBCategory>();

            if (categories != null)
            {
                // The lock object comes from the cache as well; if it is absent, lock throws on
                // null. Cloning under the lock lets callers change the copy without touching
                // shared cached objects.
                lock (CacheController.GetFromCache(CacheItem.KBCategories_lock))
                {
                    foreach (var item in categories.Values)
                    {
                        clonedDictionary.Add(item.KBCategoryID, item.Clone());
                    }
                }
            }

            return clonedDictionary;
        }

        /// <summary>
        /// Gets all the kb categories from the cache
        /// </summary>
        /// <returns>All of the kb categories found in the cache. THIS ONE MUST *NOT* BE USED FOR WRITE OPERATIONS</returns>
        public static Dictionary<int, KBCategory> GetCachedKbCategories()
        {
            // This returns the shared cached instance itself, so changing it changes what every
            // other request sees. When nothing is cached, a new empty dictionary is returned
            // instead.
            return (Dictionary<int, KBCategory>)CacheController.GetFromCache(CacheItem.KBCategory) ?? new Dictionary<int, KBCategory>();
        }


        /// <summary>
        /// Get cached KB category by ID
        /// </summary>
        /// <param name="categoryID"></param>
        /// <returns>KBCategory obj. THIS ONE MUST *NOT* BE USED FOR WRITE OPERATIONS</returns>
        public static KBCategory GetCachedKbCategory(int categoryID)
        {
            var categories = GetCachedKbCategories();
            if (categories.ContainsKey(categoryID))
                return categories[categoryID];
            else
                return null;
        }

        /// <summary>
        /// Update a kb category in the cache
        /// </summary>
        /// <param name="id">ID of the KB category to update</param>
        /// <returns>A list with the updated kb categories</returns>
        public static Dictionary<int, KBCategory> UpdateKBCategory(int id)
        {
            var categories = (Dictionary<int, KBCategory>)CacheController.GetFromCache(CacheItem.KBCategory);
            // When nothing is cached (expired or never filled), the cache is filled afresh from the
            // database, this category included.
            if (categories == null)
            {
                categories = GetKBCategoriesFromQuery();
                if (CacheController.GetFromCache(CacheItem.KBCategories_lock) == null)
                    CacheController.AddToCache(CacheItem.KBCategories_lock, new object());
                CacheController.AddToCache(CacheItem.KBCategory, categories);
                return categories;
            }

            // This call passes no true flag, unlike the other queries in this class.
            var kbCategoriesQuery = DB.ExecuteDataset(@"SELECT htblknowledgebasecategories.categoryid, htblknowledgebasecategories.sortorder, htblknowledgebasecategories.color, COUNT(htblknowledgebase.kbid) AS amount, htblknowledgebasecategories.name,
                                            htblknowledgebasecategories.useraccess FROM htblknowledgebasecategories 
                                            LEFT JOIN htblknowledgebase ON htblknowledgebasecategories.categoryid = htblknowledgebase.categoryid
                                            WHERE htblknowledgebasecategories.categoryid = @p1
                                            GROUP BY htblknowledgebasecategories.categoryid, htblknowledgebasecategories.name, htblknowledgebasecategories.sortorder, htblknowledgebasecategories.color, htblknowledgebasecategories.useraccess",
                                            DB.NewDBParameter("@p1", id));

            // When the category no longer exists in the database, the cached entry is left as it
            // is. Use DeleteKBCategory to remove it.
            if (kbCategoriesQuery.Rows.Count > 0)
            {
                kbCategoriesQuery.Columns.Add("teams", typeof(DataTable));
                kbCategoriesQuery.Rows[0]["teams"] = DB.ExecuteDataset("SELECT teamid, editaccess FROM htblknowledgebasecategoriesteams WHERE categoryid = @p1",
                                                                       DB.NewDBParameter("@p1", id));

                var catLangs = GetWizardCategoriesLangList(id);
                // The indexer both adds and replaces entries. The lock keeps the change from
                // racing with a clone or another change of the cached dictionary.
                lock (CacheController.GetFromCache(CacheItem.KBCategories_lock))
                {
                    categories[id] = GetCategoryFromQuery(kbCategoriesQuery.Rows[0], catLangs);
                }
            }
            return categories;
        }

        /// <summary>
        /// Removes a kb category from the cache
        /// </summary>
        /// <param name="id">ID of the KB category to remove</param>
        /// <returns>Cleaned list with categories</returns>
        public static Dictionary<int, KBCategory> DeleteKBCategory(int id)
        {
            var categories = (Dictionary<int, KBCategory>)CacheController.GetFromCache(CacheItem.KBCategory);
            // When nothing is cached there is nothing to remove.
            if (categories == null)
                return new Dictionary<int, KBCategory>();
            // The cached dictionary is changed in place under the lock.
            lock (CacheController.GetFromCache(CacheItem.KBCategories_lock))
            {
                if (categories.ContainsKey(id))
                {
                    categories.Remove(id);
                }
            }
            return categories;
        }
        #endregion
    }

}
