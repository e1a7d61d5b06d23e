using System;
using System.Linq;
using GARTATRO.Controllers;
using GARTATRO.Models;

namespace GARTATRO
{
    /// <summary>What a recommendation news item recommends setting up.</summary>
    public class AssetRecommendation
    {
        public General.AssetRecommendationType RecommendationType;
        public string Subnet;
        public string SiteCode;
    }

    public static partial class General
    {
        public enum NewsType
        {
            News,
            Recommendation
        }

        public enum AssetRecommendationType
        {
            SiteSubnet,
            Credentials,
            MultiDomain
        }

        /// <summary>
        /// A news item as shown to the user. A recommendation's text names its type; for a site
        /// subnet its description holds "subnet;sitecode".
        /// </summary>
        public class NewsItem
        {
            public NewsType ItemType;
            public string Text;
            public string Description;
            public AssetRecommendation AssetRecommendation;
        }

        /// <summary>The enabled news items of the cache.</summary>
        public static NewsItem[] GetNews()
        {
            return NewsController.GetCachedNews().Values.Where(news => news.Enabled).Select(news =>
            {
                var item = new NewsItem { ItemType = (NewsType)news.Type, Text = news.Text, Description = news.Description };
                if (item.ItemType == NewsType.Recommendation)
                {
                    string[] parts = (news.Description ?? "").Split(';');
                    item.AssetRecommendation = new AssetRecommendation
                    {
                        RecommendationType = (AssetRecommendationType)Enum.Parse(typeof(AssetRecommendationType), news.Text, true),
                        Subnet = parts[0],
                        SiteCode = parts.Length > 1 ? parts[1] : ""
                    };
                }
                return item;
            }).ToArray();
        }
    }
}
