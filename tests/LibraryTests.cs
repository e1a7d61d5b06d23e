/*
 * Exercises library classes in-process rather than over HTTP: the knowledge-base category and news
 * caches, IP interval parsing and enumeration, the JSON helpers with the key-value converter, and
 * the colour lists. Both cache tests seed HttpRuntime.Cache with an empty dictionary and a lock
 * object before any controller call. They then load entries by id, check that clones are separate
 * objects, and use WaitsForTheLock to show that delete and update wait for the lock. Finally each
 * removes the cache entry to show how delete and update behave when nothing is cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Script.Serialization;
using GARTATRO;
using GARTATRO.Controllers;
using GARTATRO.Enums;
using GARTATRO.Models;
using GARTATRO.Models.API;
using Xunit;

namespace Tests
{
    /// <summary>J41-J45: the library calls of 020 that no page makes yet.</summary>
    public class LibraryTests
    {

        [Fact]
        public void KBCategoriesAreLoadedCachedUpdatedAndDeleted()
        {
            // The controller updates this seeded dictionary in place. The lock entry is the object
            // that WaitsForTheLock later fetches from the cache and locks on.
            CacheController.AddToCache(CacheItem.KBCategory, new Dictionary<int, KBCategory>());
            CacheController.AddToCache(CacheItem.KBCategories_lock, new object());
            // Ids 1 and 2 are loaded one at a time. Category 1 comes back with an Amount of 2, a
            // Dutch name and two team flags, while category 2 has no names at all.
            KBCategoryController.UpdateKBCategory(1);
            KBCategoryController.UpdateKBCategory(2);
            var hardware = KBCategoryController.GetCachedKbCategory(1);
            Assert.Equal(2, hardware.Amount);
            Assert.Equal("Apparatuur", hardware.Names[Language.Dutch]);
            Assert.Equal(new Dictionary<int, bool> { { 10, true }, { 11, false } }, hardware.Teams);
            Assert.Empty(KBCategoryController.GetCachedKbCategory(2).Names);

            // Changing the Dutch name on a clone must leave the cached category unchanged, so the
            // cloned dictionary has to hold copies rather than the cached instances.
            var clone = KBCategoryController.GetClonedCachedKbCategories()[1];
            clone.Names[Language.Dutch] = "changed";
            Assert.Equal("Apparatuur", KBCategoryController.GetCachedKbCategory(1).Names[Language.Dutch]);

            // The delete and the later re-update are each started while this test holds the
            // categories lock, so each must wait for it before it can finish.
            WaitsForTheLock(CacheItem.KBCategories_lock, () => KBCategoryController.DeleteKBCategory(2));
            Assert.Null(KBCategoryController.GetCachedKbCategory(2));
            WaitsForTheLock(CacheItem.KBCategories_lock, () => KBCategoryController.UpdateKBCategory(2));

            // With nothing cached, a delete removes nothing and an update fills the cache afresh.
            HttpRuntime.Cache.Remove(CacheItem.KBCategory.ToString());
            Assert.Empty(KBCategoryController.DeleteKBCategory(1));
            KBCategoryController.UpdateKBCategory(1);
            // Although only id 1 was asked for, keys 1 and 2 both appear, so a refill loads every
            // stored category. Sorting makes the check independent of dictionary order.
            Assert.Equal(new[] { 1, 2 }, KBCategoryController.GetCachedKbCategories().Keys.OrderBy(id => id));
        }

        /// <summary>A change of the cache, run while the lock is held elsewhere, waits for it.</summary>
        private static void WaitsForTheLock(CacheItem lockItem, Action change)
        {
            Task task;
            // This locks the same object the controller locks. The change runs on a pool thread,
            // and the one-second wait must time out, which shows the change is blocked.
            lock (CacheController.GetFromCache(lockItem))
            {
                task = Task.Run(change);
                Assert.False(task.Wait(1000));
            }
            // Leaving the lock block releases the lock, after which the change must finish within
            // ten seconds. If the change threw, Wait rethrows the error as an AggregateException
            // and the test fails.
            Assert.True(task.Wait(10000));
        }

        [Fact]
        public void NewsIsLoadedCachedUpdatedAndDeleted()
        {
            // As in the category test, an empty news dictionary and its lock object must be cached
            // before any controller call.
            CacheController.AddToCache(CacheItem.News, new Dictionary<int, News>());
            CacheController.AddToCache(CacheItem.News_lock, new object());
            NewsController.UpdateNews(2);
            var news = NewsController.GetCachedNewsItem(2);
            Assert.Equal("Onderhoud", news.Descriptions[Language.Dutch]);
            // Item 2 has a Dutch description but no Dutch text, so Texts has no Dutch key at all
            // rather than an empty value.
            Assert.False(news.Texts.ContainsKey(Language.Dutch));
            Assert.True(news.Enabled);
            // The cloned collection must hold a different instance for id 2 from the cached one.
            Assert.NotSame(news, NewsController.GetClonedCachedNews()[2]);
            WaitsForTheLock(CacheItem.News_lock, () => NewsController.DeleteNews(2));
            Assert.Null(NewsController.GetCachedNewsItem(2));
            WaitsForTheLock(CacheItem.News_lock, () => NewsController.UpdateNews(2));

            // With the entry removed, delete returns an empty collection, and a single update for
            // id 2 reloads both ids 1 and 2.
            HttpRuntime.Cache.Remove(CacheItem.News.ToString());
            Assert.Empty(NewsController.DeleteNews(2));
            NewsController.UpdateNews(2);
            Assert.Equal(new[] { 1, 2 }, NewsController.GetCachedNews().Keys.OrderBy(id => id));
        }

        [Fact]
        public void IPIntervalEnumeratesItsAddressesWithoutNetworkAndBroadcast()
        {
            var range = IPInterval.Parse("10.0.0.253 - 10.0.1.2");
            var addresses = new List<string>();
            foreach (string address in range) addresses.Add(address);
            Assert.Equal(new[] { "10.0.0.253", "10.0.0.254", "10.0.1.1", "10.0.1.2" }, addresses);
            // ToString gives back the "start - end" form, with a space on each side of the dash.
            Assert.Equal("10.0.0.253 - 10.0.1.2", range.ToString());
            // A single address parses as an interval, and In must report that the same address
            // lies inside it.
            Assert.True(IPInterval.Parse("192.168.1.7").In(new IPInterval("192.168.1.7", "192.168.1.7").StartIP));
            // Input that cannot be parsed yields null rather than an exception.
            Assert.Null(IPInterval.Parse("not an address"));
        }

        [Fact]
        public void JsonRoundTrips()
        {
            // ToJSON writes compact JSON with no spaces around colons or commas.
            Assert.Equal("{\"TicketID\":5,\"Assetname\":\"PC1\"}", JSONHelper.ToJSON(new AddAssetReturn { TicketID = 5, Assetname = "PC1" }));
            Assert.Equal("{\"Subject\":\"Printer\"}", JSONHelper.ToJSON(new AddNoteReturn { Subject = "Printer" }));
            // Each backslash is doubled and each double quote is escaped, so a\b"c becomes
            // a\\b\"c.
            Assert.Equal("a\\\\b\\\"c", JSONHelper.EscapeValue("a\\b\"c"));

            var converter = new KeyValuePairJsonConverter();
            var serializer = new JavaScriptSerializer();
            // Called directly, Serialize turns the Pair into a field dictionary whose "Value"
            // entry holds red, and Deserialize rebuilds a Pair from that dictionary with its Key
            // set.
            var fields = converter.Serialize(new Pair { Key = "colour", Value = "red" }, serializer);
            Assert.Equal("red", fields["Value"]);
            var back = (Pair)converter.Deserialize(fields, typeof(Pair), serializer);
            Assert.Equal("colour", back.Key);

            // Registered, it serves the serializer's string-to-object dictionaries.
            serializer.RegisterConverters(new[] { converter });
            // The dictionary { colour: red } is written as the plain object {"colour":"red"}, and
            // reading that text back gives red under the colour key.
            Assert.Equal("{\"colour\":\"red\"}", serializer.Serialize(new Dictionary<string, object> { { "colour", "red" } }));
            Assert.Equal("red", serializer.Deserialize<Dictionary<string, object>>("{\"colour\":\"red\"}")["colour"]);
        }

        /// <summary>
        /// A plain type with two fields that the converter round-trips in JsonRoundTrips.
        /// </summary>
        public class Pair
        {
            public string Key;
            public string Value;
        }

        [Fact]
        public void ColoursAreSixDigitHex()
        {
            // All three palettes are checked together. Each entry must be exactly six hex digits
            // in either case, with no leading hash.
            foreach (string colour in LSColors.MetroColors1().Concat(LSColors.MetroColors2()).Concat(LSColors.MetrocolorsUsers()))
            {
                Assert.Matches("^[0-9A-Fa-f]{6}$", colour);
            }
        }
    }
}
