using System;
using System.Data;

namespace GARTATRO.CF
{
    public static class Credentialsactions
    {
        /// <summary>The stored credentials to select from, with their type codes.</summary>
        public static DataTable SelectLoad(object sender, EventArgs e)
        {
            return DB.ExecuteDataset("SELECT CredID, CredName, Username, CredType FROM TsysCredentials ORDER BY CredName", true);
        }
    }
}
