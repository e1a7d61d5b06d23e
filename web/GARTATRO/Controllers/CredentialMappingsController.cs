namespace GARTATRO.Controllers
{
    /// <summary>What a credential mapping points at.</summary>
    public enum CredentialMappingType
    {
        IPRange
    }

    public static class CredentialMappingsController
    {
        /// <summary>Maps the global credentials to the target (an IP range by its id).</summary>
        public static void UpdateMapping(CredentialMappingType type, string id)
        {
            DB.ExecuteNonQuery("DELETE FROM tsysCredentialMappings WHERE MappingType = @p1 AND MappingID = @p2", DB.NewDBParameter("@p1", (int)type), DB.NewDBParameter("@p2", id));
            DB.ExecuteNonQuery("INSERT INTO tsysCredentialMappings(MappingType, MappingID, CredID) SELECT @p1, @p2, CredID FROM TsysCredentials WHERE GlobalKey = 1",
                DB.NewDBParameter("@p1", (int)type), DB.NewDBParameter("@p2", id));
        }
    }
}
