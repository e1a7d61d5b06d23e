using System;
using System.Collections.Generic;
using System.Data;
using GARTATRO.Enums;
using GARTATRO.Models;

namespace GARTATRO.Controllers
{
    /// <summary>
    /// Reads news items with their translations from the database and keeps the cached news
    /// dictionary in step with it.
    /// </summary>
    public class NewsController
    {
        #region GetNews

        /// <summary>
        /// Builds the database query to get all news items
        /// </summary>
        /// <returns>Datatable with news </returns>
        internal static DataTable GetNewsQuery()
        {
            // The ordering by sort is lost once the items go into a dictionary keyed by newsid.
            return DB.ExecuteDataset(@"SELECT htblnews.newsid, htblnews.type, htblnews.text, htblnews.enabled, htblnews.description
                                                FROM htblnews 
                                                ORDER BY sort", true);
        }


        /// <summary>
        /// Builds the database query to get a news item by id
        /// </summary>
        /// <returns>Datatable with name definition about the news</returns>
        internal static DataTable GetWizardNewsLangList(int id)
        {
            return DB.ExecuteDataset(@"SELECT [language] , description, text
                                FROM htblnewsLang
                                WHERE  newsid = @id
                                ORDER BY [language]", true, DB.NewDBParameter("@id", id));
        }

        /// <summary>
        /// Creates a news from a DataRow
        /// </summary>
        /// <param name="row">DataRow containing all definitions about a news</param>
        /// <returns>A news</returns>
        internal static News GetNewsFromQuery(DataRow row, DataTable newsLangs)
        {
            Dictionary<Language, string> descsLang = new Dictionary<Language, string>();
            Dictionary<Language, string> textsLang = new Dictionary<Language, string>();

            foreach (DataRow newsLang in newsLangs.Rows)
            {
                // Descriptions and texts are filtered separately, so a language can have one
                // without the other. A duplicate language row makes Add throw.
                if (newsLang["description"] != DBNull.Value && !string.IsNullOrWhiteSpace((string)newsLang["description"]))
                    descsLang.Add((Language)newsLang["language"], (string)newsLang["description"]);
                if (newsLang["text"] != DBNull.Value && !string.IsNullOrWhiteSpace((string)newsLang["text"]))
                    textsLang.Add((Language)newsLang["language"], (string)newsLang["text"]);
            }

            return new News(Utils.FixDbNull<int>(row["newsid"]), Utils.FixDbNull<int>(row["type"]), Utils.FixDbNull<string>(row["text"]), Utils.FixDbNull<string>(row["description"]), Utils.FixDbNull<bool>(row["enabled"]), descsLang, textsLang);
        }

        /// <summary>
        /// Gets all the news in the database
        /// </summary>
        /// <returns>All of the news found in the database</returns>
        internal static Dictionary<int, News> GetNewsFromQuery()
        {
            Dictionary<int, News> newsDict;
            News news;

            var newsQuery = GetNewsQuery();

            newsDict = new Dictionary<int, News>();

            foreach (DataRow row in newsQuery.Rows)
            {
                // One translation query runs per news item.
                var newsLang = GetWizardNewsLangList((int)row["newsid"]);
                news = GetNewsFromQuery(row, newsLang);

                if (!newsDict.ContainsKey(news.NewsID))
                {
                    newsDict.Add(news.NewsID, news);
                }
            }

            return newsDict;
        }
        #endregion

        #region News caching logic
        /// <summary>
        /// Gets all the news items from the cache
        /// </summary>
        /// <returns>All of the news items found in the cache. This is a deep clone. THIS ONE MUST BE USED FOR WRITE OPERATIONS</returns>
        public static Dictionary<int, News> GetClonedCachedNews()
        {
            var news = (Dictionary<int, News>)CacheController.GetFromCache(CacheItem.News);
            Dictionary<int, News> clonedDictionary = new Dictionary<int, News>();

            if (news != null)
            {
                // The lock object is read from the cache; if it is absent, lock throws on null.
                // Callers may then change the clones freely.
                lock (CacheController.GetFromCache(CacheItem.News_lock))
                {
                    foreach (var item in news.Values)
                    {
                        clonedDictionary.Add(item.NewsID, item.Clone());
                    }
                }
            }

            return clonedDictionary;
        }

        /// <summary>
        /// Gets all the news items from the cache
        /// </summary>
        /// <returns>All of the news items found in the cache. THIS ONE MUST *NOT* BE USED FOR WRITE OPERATIONS</returns>
        public static Dictionary<int, News> GetCachedNews()
        {
            // This is the shared cached instance, so it is for reads only. When nothing is cached,
            // a new empty dictionary is returned.
            return (Dictionary<int, News>)CacheController.GetFromCache(CacheItem.News) ?? new Dictionary<int, News>();
        }


        /// <summary>
        /// Get cached news item by ID
        /// </summary>
        /// <param name="newsID"></param>
        /// <returns>News obj. THIS ONE MUST *NOT* BE USED FOR WRITE OPERATIONS</returns>
        public static News GetCachedNewsItem(int newsID)
        {
            var news = GetCachedNews();
            if (news.ContainsKey(newsID))
                return news[newsID];
            else
                return null;
        }

        /// <summary>
        /// Update a news item in the cache
        /// </summary>
        /// <param name="id">ID of the news to update</param>
        /// <returns>A list with the updated news</returns>
        public static Dictionary<int, News> UpdateNews(int id)
        {
            var news = (Dictionary<int, News>)CacheController.GetFromCache(CacheItem.News);
            // When nothing is cached (expired or never filled), the cache is filled afresh from the
            // database, this news item included.
            if (news == null)
            {
                news = GetNewsFromQuery();
                if (CacheController.GetFromCache(CacheItem.News_lock) == null)
                    CacheController.AddToCache(CacheItem.News_lock, new object());
                CacheController.AddToCache(CacheItem.News, news);
                return news;
            }

            var newsQuery = DB.ExecuteDataset(@"SELECT htblnews.newsid, htblnews.type, htblnews.text, htblnews.enabled, htblnews.description
                                                FROM htblnews WHERE newsid = @p1",
                                                    true,
                                                    DB.NewDBParameter("@p1", id));

            // A news item missing from the database keeps its stale cache entry.
            if (newsQuery.Rows.Count > 0)
            {
                var newsLangs = GetWizardNewsLangList(id);

                // Unlike UpdateKBCategory, this branches explicitly, but the result is the same as
                // indexer assignment. The lock keeps the change from racing with a clone.
                lock (CacheController.GetFromCache(CacheItem.News_lock))
                {
                    if (news.ContainsKey(id))
                    {
                        news[id] = GetNewsFromQuery(newsQuery.Rows[0], newsLangs);
                    }
                    else
                    {
                        news.Add(id, GetNewsFromQuery(newsQuery.Rows[0], newsLangs));
                    }
                }
            }

            return news;
        }

        /// <summary>
        /// Removes a news item from the cache
        /// </summary>
        /// <param name="id">ID of the news to remove</param>
        /// <returns>Cleaned list with new items</returns>
        public static Dictionary<int, News> DeleteNews(int id)
        {
            var news = (Dictionary<int, News>)CacheController.GetFromCache(CacheItem.News);
            // When nothing is cached there is nothing to remove.
            if (news == null)
                return new Dictionary<int, News>();
            // The cached dictionary is changed in place under the News_lock.
            lock (CacheController.GetFromCache(CacheItem.News_lock))
            {
                if (news.ContainsKey(id))
                {
                    news.Remove(id);
                }
            }
            return news;
        }
        #endregion


    }
}
