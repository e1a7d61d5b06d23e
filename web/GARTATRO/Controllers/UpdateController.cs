namespace GARTATRO.Controllers
{
    /// <summary>The tables whose change the scanning service is told of.</summary>
    public enum UpdateItem
    {
        TsysConfig,
        TsysCredentials,
        AsServers,
        AsDomains,
        AsWorkgroups,
        DomainUserScanning,
        IpScanRanges
    }

    public static class UpdateController
    {
        /// <summary>Tells the scanning service that these tables changed, so that it reloads them.</summary>
        public static void Update(params UpdateItem[] items)
        {
            foreach (UpdateItem item in items)
            {
                DB.ExecuteNonQuery("INSERT INTO tsysUpdateNotifications(Item, Created) VALUES(@p1, GETDATE())", DB.NewDBParameter("@p1", item.ToString()));
            }
        }
    }
}
