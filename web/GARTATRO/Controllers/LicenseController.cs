/*
 * Validates, stores, edits and deletes license keys, and keeps a license marker in the registry.
 * Agent keys live in htblagentlicenses, and the main license is sent to a remote license server
 * for activation. The request handlers read input from the current HttpContext and answer by
 * writing a JsReturnObject as JSON, with Error and Emsg set when something throws. Duplicate
 * checks go through GetAgentLicenses, which also deletes rows that repeat an earlier key. After
 * each agent-key write, FillLicenseWithDbData is called on the License object held in the cache,
 * so that object stays in step with the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using GARTATRO.Enums;
using GARTATRO.Exceptions;
using GARTATRO.Helpers;
using GARTATRO.Models;
using Newtonsoft.Json;

namespace GARTATRO.Controllers
{
    public static class LicenseController
    {
        /// <summary>
        /// Retrieves an agent license value by id.
        /// </summary>
        /// <param name="licenseId"></param>
        /// <returns>License value if exists, else empty string.</returns>
        public static string GetAgentLicenseKeyById(string licenseId)
        {
            var value = string.Empty;
            GetAgentLicenses().TryGetValue(licenseId, out value);
            return value;
        }

        /// <summary>
        /// Checks if a license already exists
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <returns>returns a list of matching license keys and their ids.</returns>
        internal static Dictionary<string, string> SearchAgentLicense(string licenseKey)
        {
            // Result maps license id to key for every stored key equal to the given one, so an
            // empty result means the key is free.
            var results = new Dictionary<string, string>();
            var keys = GetAgentLicenses();

            foreach (var key in keys)
            {
                // Stored values were trimmed by GetAgentLicenses, and the input is trimmed here
                // with case ignored, so " ABC " matches a stored "abc". A null licenseKey throws
                // on Trim.
                if (string.Equals(key.Value, licenseKey.Trim(), StringComparison.InvariantCultureIgnoreCase))
                {
                    results.Add(key.Key, key.Value);
                }
            }

            return results;
        }

        /// <summary>
        /// Checks if a license already exists while editing
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <param name="licenseId"></param>
        /// <returns></returns>
        internal static Dictionary<string, string> SearchAgentLicense(string licenseKey, int licenseId)
        {
            var results = new Dictionary<string, string>();
            var keys = GetAgentLicenses();

            foreach (var key in keys)
            {
                // The license being edited is left out, so saving id 7 with its own key "abc" as
                // "ABC" finds no conflict, while another id holding "abc" would.
                if (key.Key == licenseId.ToString())
                {
                } //skip the same id as we want to change
                else
                {
                    if (string.Equals(key.Value, licenseKey.Trim(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        results.Add(key.Key, key.Value);
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Gets all agent licenses from the database
        /// </summary>
        internal static Dictionary<string, string> GetAgentLicenses()
        {
            // The comparer ignores case for the ids used as dictionary keys only. ContainsValue
            // below uses default string equality, so two stored keys that differ only in case are
            // both kept.
            var licenses = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            var invalidIds = new List<string>();
            var keys = DB.ExecuteDataset("SELECT [key], [licenseId] FROM htblagentlicenses");

            foreach (DataRow row in keys.Rows)
            {
                // Column names are read in lower case even though the query selects [licenseId].
                // DataRow lookup by name falls back to a case-insensitive match.
                var id = row["licenseid"].ToString().Trim();
                var key = row["key"].ToString().Trim();

                // Rows are handled in query order: the first row with a given key is kept, and
                // each later row with the same key is queued for deletion. This also means
                // duplicates are removed from the database as a side effect of reading.
                if (licenses.ContainsValue(key))
                {
                    invalidIds.Add(id);
                    continue;
                }

                // An id repeated in the result set keeps its first key.
                if (!licenses.ContainsKey(id))
                    licenses.Add(id, key);
            }

            // Remove added invalid key ids
            foreach (var invalidId in invalidIds)
            {
                var sqlQuery = "DELETE FROM htblagentlicenses WHERE [licenseid]=@p1";
                // Deletes run after the loop, so the rows being read are not changed while the
                // loop walks them.
                DB.ExecuteNonQuery(sqlQuery,  DB.NewDBParameter("@p1", invalidId));
            }

            return licenses;
        }

        /// <summary>
        /// Adds the new Ralvorix license to the database
        /// </summary>
        public static void AddLicense(License license)
        {
            // The JSON answer is written through HttpContext.Current rather than through a Page
            // handler, so this works for any handler type.
            var response = HttpContext.Current;
            var JsReturnObject = new WS.Exclude.JsReturnObject();
            try
            {
                // Only these three statuses are refused. Any other status goes on to be saved and
                // activated.
                if (license.Status == LicenseStatus.InvalidKey)
                    throw new CustomException("This is an invalid Key.\nTo continue, contact <a href='mailto:sales@vendor.example'>sales@vendor.example</a>.");

                if (license.Status == LicenseStatus.Banned)
                    throw new CustomException("This is a blocked Key.\nTo continue, contact <a href='mailto:sales@vendor.example'>sales@vendor.example</a>.");

                if (license.Status == LicenseStatus.ExpiredKey)
                    throw new CustomException("This is an expired Key.\nTo continue, contact <a href='mailto:sales@vendor.example'>sales@vendor.example</a>.");


                // The key is saved locally before activation. ActivateLicense logs and swallows
                // its own network errors, so an unreachable server does not turn this into an
                // error response.
                GARTATRO.CF.LicenseSaveKey.AddKey(license);
                ActivateLicense(license);
                CurrentUser.LogMsg(2, "Added new license key. (Your Ralvorix license).", User.Current());
            }
            catch (Exception ex)
            {
                // The type check is exact: a CustomException carries a message meant for the user
                // and is not logged, while any other exception, subclasses of CustomException
                // included, goes to the log file. In both cases the message is returned in Emsg.
                if (ex.GetType() != typeof(CustomException))
                    ErrorLogging.LogToFile(ex, "");
                JsReturnObject.Error = true;
                JsReturnObject.Emsg = ex.Message;
            }

            response.Response.Write(JsReturnObject.GetJson());
        }

        public static void AddAgentLicense(string licenseKey)
        {
            var page = (Page)HttpContext.Current.Handler;
            var JsReturnObject = new WS.Exclude.JsReturnObject();
            // The License instance comes straight from the cache, so a missing cache entry makes
            // TestAgentLicense throw inside the try and come back as an error response.
            var license = (License)CacheController.GetFromCache(CacheItem.License);
            try
            {
                // The returned pair holds the status in Key and, in Value, the data stored in the
                // session below once the key is accepted.
                var tester = license.TestAgentLicense(licenseKey);
                if (tester.Key == LicenseStatus.InvalidKey)
                {
                    throw new CustomException("Invalid key.");
                }
                if (tester.Key == LicenseStatus.Banned)
                {
                    throw new CustomException("Blocked key.");
                }
                if (tester.Key == LicenseStatus.ExpiredKey)
                {
                    throw new CustomException("Expired key.");
                }

                // The duplicate check runs only after the key passes the status test.
                if (SearchAgentLicense(licenseKey).Count > 0)
                {
                    throw new CustomException("This key is already in use.");
                }

                var sqlQuery = "INSERT INTO htblagentlicenses ([key]) VALUES(@p1)";
                // ExecuteInsert hands back the id of the new row, which the client receives as the
                // single cell of an added row.
                DB.ExecuteInsert(sqlQuery, out int newId, DB.NewDBParameter("@p1", licenseKey));

                var newRow = new[] { newId.ToString() };
                HttpContext.Current.Session["gogo"] = tester.Value;
                CurrentUser.LogMsg(2, "Added new license key. (Agent license).", User.Current());
                // Runs only after the insert succeeded, so a refused key leaves the cached license
                // untouched.
                license.FillLicenseWithDbData();
                JsReturnObject.AddedRows.Add(newRow);
            }
            catch (Exception ex)
            {
                if (ex.GetType() != typeof(CustomException))
                {
                    ErrorLogging.LogToFile(ex, "");
                }

                JsReturnObject.Error = true;
                JsReturnObject.Emsg = ex.Message;
            }

            page.Response.Write(JsReturnObject.GetJson());
        }

        /// <summary>
        /// Deletes an agent license
        /// </summary>
        internal static void DeleteAgentLicense()
        {
            var page = (Page)HttpContext.Current.Handler;
            var JsReturnObject = new WS.Exclude.JsReturnObject();
            var license = (License)CacheController.GetFromCache(CacheItem.License);
            try
            {
                // A missing or non-numeric id makes int.Parse throw, and that exception is logged
                // and returned as the error message.
                var id = int.Parse(HttpContext.Current.Request["id"]);
                var sqlDeleteQuery = "DELETE FROM htblagentlicenses WHERE licenseid=@p1";
                DB.ExecuteNonQuery(sqlDeleteQuery, DB.NewDBParameter("@p1", id));
                license.FillLicenseWithDbData();
                // Success is signalled by one added row holding "ok" rather than by the id.
                JsReturnObject.AddedRows.Add(new[] { "ok" });
            }
            catch (Exception ex)
            {
                if (ex.GetType() != typeof(CustomException))
                {
                    ErrorLogging.LogToFile(ex, "");
                }

                JsReturnObject.Error = true;
                JsReturnObject.Emsg = ex.Message;
            }

            page.Response.Write(JsReturnObject.GetJson());
        }

        /// <summary>
        /// Edits a license and updates it
        /// </summary>
        internal static void EditAgentLicense()
        {
            var page = (Page)HttpContext.Current.Handler;
            var returnObject = new WS.Exclude.JsReturnObject();
            var response = HttpContext.Current;

            var license = (License)CacheController.GetFromCache(CacheItem.License);

            try
            {
                var id = int.Parse(response.Request["id"]);
                var newLicense = response.Request["licensekey"];

                // The duplicate check runs before the key is tested, unlike in AddAgentLicense,
                // and it skips the license being edited.
                if (SearchAgentLicense(newLicense, id).Count > 0)
                {
                    throw new CustomException("This key is already in use.");
                }

                var tester = license.TestAgentLicense(newLicense);

                if (tester.Key == LicenseStatus.InvalidKey)
                {
                    // These are plain Exceptions, not CustomExceptions, so an invalid, blocked or
                    // expired key is also written to the error log, unlike in AddAgentLicense.
                    throw new Exception("Invalid key.");
                }

                if (tester.Key == LicenseStatus.Banned)
                {
                    throw new Exception("Blocked key.");
                }

                if (tester.Key == LicenseStatus.ExpiredKey)
                {
                    throw new Exception("Expired key.");
                }

                var sqlQuery = "UPDATE htblagentlicenses SET [key]=@p1 WHERE licenseid=@p2";
                DB.ExecuteNonQuery(sqlQuery, DB.NewDBParameter("@p1", newLicense), DB.NewDBParameter("@p2", id));
                var newRow = new[] { id.ToString() };
                // The cached license is refilled before the log message and the session write, and
                // all of these run only after the update succeeded.
                license.FillLicenseWithDbData();
                CurrentUser.LogMsg(2, "Edited agent license key.", User.Current());
                response.Session["gogo"] = tester.Value;
                returnObject.AddedRows.Add(newRow);
            }
            catch (Exception ex)
            {
                if (ex.GetType() != typeof(CustomException))
                {
                    ErrorLogging.LogToFile(ex, "");
                }

                returnObject.Error = true;
                returnObject.Emsg = ex.Message;
            }

            page.Response.Write(returnObject.GetJson());
        }

        /// <summary>
        /// Tests if the Ralvorix license is filled in
        /// </summary>
        /// <returns></returns>
        public static bool IsLicenseFilledIn()
        {
            var license = (License)CacheController.GetFromCache(CacheItem.License);
            // Any edition other than Unlicensed counts as filled in. If nothing is cached under
            // CacheItem.License, this throws.
            return (license.Edition != LicenseType.Unlicensed);
        }

        public static bool IsAutoGenRegFilledIn()
        {
            // Reads the same 32-bit LocalMachine value that SetAutoGenRegistry writes. Empty or
            // whitespace counts as not set.
            var versionNumber = RegistryController.Read32BitStringFromRegistry(Microsoft.Win32.RegistryHive.LocalMachine, @"SOFTWARE\ralvorix", "versionv60");
            return !string.IsNullOrWhiteSpace(versionNumber);
        }

        public static void SetAutoGenRegistry(License license)
        {
            RegistryController.Write32BitStringToRegistry(Microsoft.Win32.RegistryHive.LocalMachine, @"SOFTWARE\ralvorix", "versionv60", license.Hash);
        }

        public static WS.Exclude.JsReturnObject IsValidLicense(License license)
        {
            var JsReturnObject = new WS.Exclude.JsReturnObject();
            JsReturnObject.Error = false;
            // Each check is a separate if, but a license has one status, so at most one message is
            // set. Every other status leaves Error false.
            if (license.Status == LicenseStatus.InvalidKey)
            {
                JsReturnObject.Error = true;
                JsReturnObject.Emsg = "This is an invalid Key.\nTo continue, contact <a href='mailto:sales@vendor.example'>sales@vendor.example</a>.";
            }

            if (license.Status == LicenseStatus.ExpiredKey)
            {
                JsReturnObject.Error = true;
                JsReturnObject.Emsg = "This is an expired Key.\nTo continue, contact <a href='mailto:sales@vendor.example'>sales@vendor.example</a>.";
            }

            if (license.Status == LicenseStatus.Banned)
            {
                JsReturnObject.Error = true;
                JsReturnObject.Emsg = "This is a blocked Key.\nTo continue, contact <a href='mailto:sales@vendor.example'>sales@vendor.example</a>.";
            }
            return JsReturnObject;
        }

        public static string GetActivationUrl(License license)
        {
            // The server base address comes from the LicenseServer app setting and is used without
            // a separator, so the setting has to end with a slash.
            string apiURL = System.Configuration.ConfigurationManager.AppSettings["LicenseServer"] + "ls-instances/activationurl?Subscription-Key=YOUR_SUBSCRIPTION_KEY";
            try
            {
                var response = Utils.HttpGet(apiURL);
                var activationUrlResponse = JsonConvert.DeserializeObject<GetActivationUrlResponseDto>(response);
                var baseUrl = activationUrlResponse.baseURL;
                if (!String.IsNullOrWhiteSpace(baseUrl))
                {
                    // The email and the expiry date are URL-encoded, so the slashes in the
                    // formatted date are sent as %2f. The edition goes as its integer enum value.
                    var urlWithParams = $"{baseUrl}?email={HttpUtility.UrlEncode(license.Orderedby)}&type={(int)license.Edition}&expiration={HttpUtility.UrlEncode(license.Validto.ToString("dd/MM/yyyy"))}";

                    return urlWithParams;
                }
            }
            catch (Exception exc)
            {
                ErrorLogging.LogToFile(exc, "Ralvorix API call unsuccessful : activationurl");
            }

            // Returns null both when the server gives an empty baseURL and when the call or the
            // JSON parsing fails.
            return null;
        }

        public static void ActivateLicense(License license)
        {
            string apiURL = System.Configuration.ConfigurationManager.AppSettings["LicenseServer"] + "ls-instances/activate?Subscription-Key=YOUR_SUBSCRIPTION_KEY";
            //install id from the uninstall registry key
            string installId = RegistryController.Read32BitStringFromRegistry(Microsoft.Win32.RegistryHive.LocalMachine,
                @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Ralvorix_is1", "Inno Setup CodeFile: AssetState");
            // The install id read above goes into the body alongside the license key. If the
            // registry value is absent, it is sent as whatever the registry read returns.
            var activatePayload = new SubmitLicenseRequestDto { key = license.Key, installid = installId };
            var body = JsonConvert.SerializeObject(activatePayload);
            try
            {
                // The response is ignored. Only a thrown exception is noticed, and it is logged,
                // not rethrown.
                Utils.HttpPost(apiURL, body);
            }
            catch (Exception exc)
            {
                ErrorLogging.LogToFile(exc, "Ralvorix API call unsuccessful : activate");
            }
        }

        public static bool IsAutoGenRegMatching(string licenseHash)
        {
            var regHash = RegistryController.Read32BitStringFromRegistry(Microsoft.Win32.RegistryHive.LocalMachine, @"SOFTWARE\ralvorix", "versionv60");

            // Plain Equals is an ordinal, case-sensitive comparison with the hash written by
            // SetAutoGenRegistry.
            return regHash.Equals(licenseHash);
        }

        public static Boolean IsTrialPeriod()
        {
            // The scalar is cast straight to int, and only the value 1 means trial mode.
            return (int)DB.ExecuteScalar( "SELECT AgentsTrialMode FROM tsysconfig") == 1;
        }
    }
}
