namespace GARTATRO.Enums
{
    /// <summary>
    /// The keys of the application cache.
    /// </summary>
    public enum CacheItem
    {
        License,
        IISVersion,
        WebUsers,
        KBCategory,
        KBCategories_lock,
        News,
        News_lock
    }
}
