/*
 * Runs a first-run setup wizard page. On every request it reads the first tsysASServers row into
 * the caller's ref variables, so both branches work from the same server name, domain names and
 * domain flag. On the first GET it fills the form and, while Firstrun is set, registers a client
 * script that reports install details. On postback it encrypts and stores the posted credentials,
 * registers domain, workgroup and IP-range scan targets, adds a license key, saves the user's date
 * format and then clears Firstrun. Each section is guarded by its own flags and try blocks, so a
 * failing section does not stop the ones after it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GARTATRO.Controllers;
using GARTATRO.Enums;

namespace GARTATRO.WS
{
    public static class Wizard
    {
        /// <summary>
        /// ServerName, DNSDomainName, NetbiosName, IsDomain and Currentuser are overwritten from
        /// the database before the branch, so any values the caller passes in are discarded. The
        /// postback branch reads form fields from the raw request rather than from the passed
        /// controls.
        /// </summary>
        public static void Load(object sender, EventArgs e, ref string ServerName, ref string DNSDomainName, ref string NetbiosName, ref bool IsDomain, ref string Currentuser, TextBox IPstart, TextBox IPend, Label lblDomain, CheckBox ScanIP, CheckBox ScanDom)
        {
            Page page = (Page)HttpContext.Current.Handler;
            HttpContext webApplicationContext = HttpContext.Current;

            // The cached license feeds the first-run report. On postback it is replaced only if a
            // license key was posted.
            License license = (License)Controllers.CacheController.GetFromCache(CacheItem.License);

            // The role check comes before any database read, so a user lacking EditConfiguration
            // is redirected before the server row or credentials are touched.
            User.Current().CheckRoleRedirect(Permission.EditConfiguration);

            DataTable myds;

            // The row is read with TOP 1 and no ordering, and Rows[0] is used directly, so an
            // empty tsysASServers table throws here.
            myds = DB.ExecuteDataset("SELECT TOP 1 * FROM tsysASServers");
            ServerName = myds.Rows[0]["Servername"].ToString();
            DNSDomainName = myds.Rows[0]["DNSName"].ToString();
            NetbiosName = myds.Rows[0]["DomainName"].ToString();

            // This is a direct unboxing cast, so a NULL IsDomain value (DBNull) throws an
            // InvalidCastException rather than reading as false.
            IsDomain = (bool)myds.Rows[0]["IsDomain"];
            Currentuser = myds.Rows[0]["Currentuser"].ToString();

            string sIPstart = myds.Rows[0]["startIP"].ToString();
            string sIPend = myds.Rows[0]["endIP"].ToString();

            // The cached IIS version string is lowercased and compared with "iis server". When it
            // matches, the report sends wserver=0; otherwise it sends 1.
            bool iis = (Controllers.CacheController.GetFromCache(CacheItem.IISVersion).ToString().ToLower() == "iis server");
            // Application["IsSqlServer"] must already be set to a bool; a missing entry makes the
            // unboxing throw.
            bool sql = (bool)HttpContext.Current.Application["IsSqlServer"];

            if (!page.IsPostBack)
            {
                DataTable dt = DB.ExecuteDataset("SELECT TOP 1 Firstrun FROM TsysConfig");
                bool firstRun;
                bool.TryParse(dt.Rows[0]["Firstrun"].ToString(), out firstRun);
                // The install details are reported only while Firstrun is set. A value that fails
                // to parse leaves firstRun false, so nothing is sent. Firstrun is cleared at the end of
                // a submit.
                if (firstRun)
                {
                    // Each value is URL-encoded for the query string and then JavaScript-escaped,
                    // because it is placed inside a single-quoted string in the script. For
                    // example, a status of "Valid Trial" becomes "Valid+Trial". Null order fields
                    // become empty strings.
                    string Status = HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(license.Status.ToString()));
                    string Type = HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(license.Edition.ToString()));
                    string Orderref = HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(license.OrderReference ?? ""));
                    string OSV = HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(Environment.OSVersion.ToString()));
                    string dotnetv = HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(General.bwe() ?? ""));
                    var orderedby = HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(license.Orderedby ?? ""));

                    // A JSONP GET with a fixed callback name. Note that wserver and sqlv send 0
                    // when their flags are true and 1 when false.
                    string script = "$.ajax( { type:'Get', dataType: 'jsonp', jsonpCallback: 'callback',url:'" +
                            "https://update.example-vendor.example/updatejson.aspx?" +
                            "state="  + Status +
                            "&type="  + Type +
                            "&orderedby=" + orderedby  +
                            "&orderref="  + Orderref +
                            "&assetstate="  + HttpUtility.JavaScriptStringEncode(User.Current().AssetState) +
                            "&ver=" + HttpUtility.JavaScriptStringEncode(HttpContext.Current.Application["webversion"].ToString()) +
                            "&wserver=" + (iis ? "0" : "1") +
                            "&sqlv=" + (sql ? "0" : "1") +
                            "&OS=" + OSV +
                            "&dnet=" + dotnetv +
                        "&trversion=2" +
                        "&callback=?' })";
                    // The script is registered under the key "script" with script tags added, so
                    // it runs once when the page loads in the browser.
                    page.ClientScript.RegisterStartupScript(page.GetType(), "script", script, true);
                }

                // Only the first GET fills the range boxes from the stored row, so user edits
                // survive postbacks.
                IPstart.Text = sIPstart;
                IPend.Text = sIPend;

                // The label names the DNS domain in bold when the server is in a domain; otherwise
                // it offers workgroup scanning.
                if (IsDomain)
                {
                    lblDomain.Text = "Enable scanning for <strong>" + DNSDomainName + "</strong>? (recommended)";
                }
                else
                {
                    lblDomain.Text = "Enable Workgroup scanning? (recommended)";
                }
                // The radio list must be found directly under the page; if FindControl returns
                // null, setting SelectedValue throws.
                RadioButtonList dateformat = (RadioButtonList)page.FindControl("dateformat");
                // The choice uses the first character of the lowercased native format.
                // "MM/dd/yyyy" gives 'm' and selects "2", "yyyy-MM-dd" gives 'y' and selects "3",
                // and anything else selects "1". An empty format string throws an
                // IndexOutOfRangeException. These codes match the postback switch further down.
                switch (HttpContext.Current.Application["nativeDateFormat"].ToString().ToLower()[0])
                {
                    case 'm':
                        dateformat.SelectedValue = "2";
                        break;
                    case 'y':
                        dateformat.SelectedValue = "3";
                        break;
                    default:
                        dateformat.SelectedValue = "1";
                        break;
                }
                em.aqr("Inno Setup CodeFile: WI", "1");
            }
            else
            {
                // Passwords are encrypted with the Windows-user variant of the application-wide
                // CredentialEncryption. Its hash is written to KeyHash beside each credential, or
                // NULL when the hash is null.
                CredentialEncryption enc = ((CredentialEncryption)webApplicationContext.Application["CredentialEncryption"]).GetWindowsUserCredentialEncryption();
                int? credentialEncryptionHash = ((CredentialEncryption)webApplicationContext.Application["CredentialEncryption"]).credentialEncryptionHash;

                // get Windows credentials
                string winuser = webApplicationContext.Request["WinUsername"] ?? "";
                if (winuser.Split('\\').Length < 2 && !winuser.Contains("@"))
                {
                    winuser = (IsDomain ? DNSDomainName : ".") + "\\" + winuser;
                }
                string winpass = "";
                // An empty or missing password is stored as an empty string and is not encrypted.
                if ((webApplicationContext.Request["WinPass"] ?? "") != "")
                {
                    winpass = enc.Encrypt(webApplicationContext.Request["WinPass"]);
                }
                // A checked HTML checkbox posts "on", and an unchecked one posts nothing. When
                // skipped, a fixed local account name is stored with whatever password was posted.
                bool winskip = (webApplicationContext.Request["chkWinskip"] == "on");

                // get SNMP credentials
                string snmppass = enc.Encrypt(webApplicationContext.Request["SNMPcom"]);

                // get SSH Credentials
                string sshUser = webApplicationContext.Request["SSHUsername"];
                string sshPass = "";
                // The SSH password is encrypted only when present; otherwise an empty string is
                // stored with the username.
                if (webApplicationContext.Request["SSHPass"] != "" && webApplicationContext.Request["SSHPass"] != null)
                {
                    sshPass = enc.Encrypt(webApplicationContext.Request["SSHPass"]);
                }

                // get VMware Credentials
                string vSphereUser = webApplicationContext.Request["VMwareUsername"];
                string vSpherePass = "";
                if (webApplicationContext.Request["VMwarePass"] != "" && webApplicationContext.Request["VMwarePass"] != null)
                {
                    vSpherePass = enc.Encrypt(webApplicationContext.Request["VMwarePass"]);
                }

                // get scannned domains and IP
                bool scandom = webApplicationContext.Request["ScanDom"] != null && webApplicationContext.Request["ScanDom"] == "on";
                // Each scan option is true only for the posted value "on", so a missing field
                // means the target is not registered.
                bool scanip = webApplicationContext.Request["ScanIP"] != null && webApplicationContext.Request["ScanIP"] == "on";
                string ipstart = webApplicationContext.Request["IPstart"];
                string ipend = webApplicationContext.Request["IPend"];

                // get Licence key
                string licensekey = webApplicationContext.Request["license"];

                // get Download warranty data

                bool warranty = true;

                // Windows and SNMP share one try block. If the Windows update throws, the SNMP
                // update is skipped, and the exception is swallowed silently.
                try
                {
                    // save windows creds
                    DB.ExecuteDataset("UPDATE TsysCredentials SET Username=@q2, Password=@q3, KeyHash = @hash WHERE GlobalKey=1 AND Credtype = 1",
                        DB.NewDBParameter("@q2", winskip ? @".\lansweeperuser" : winuser),
                        DB.NewDBParameter("@q3", winpass),
                        DB.NewDBParameter("@hash", credentialEncryptionHash == null ? DBNull.Value : (object)credentialEncryptionHash)
                    );

                    // save snmp creds
                    if (snmppass != null)
                    {
                        // The SNMP row (Credtype 2) is updated only when Encrypt returned a
                        // non-null value, and only its password and key hash change.
                        DB.ExecuteDataset("UPDATE TsysCredentials SET Password=@q3, KeyHash = @hash WHERE GlobalKey=1 AND Credtype=2 ",
                            DB.NewDBParameter("@q3", snmppass),
                            DB.NewDBParameter("@hash", credentialEncryptionHash == null ? DBNull.Value : (object)credentialEncryptionHash)
                        );
                    }

                }
                catch
                {

                }

                // save ssh creds

                if (!string.IsNullOrEmpty(sshUser))
                {
                    // The SSH row (CredType 3) is written only when a username was posted, so
                    // leaving it blank keeps the stored SSH credentials.
                    try
                    {
                        DB.ExecuteDataset("UPDATE TsysCredentials SET Username=@q2, Password=@q3, KeyHash = @hash WHERE GlobalKey = 1 AND CredType = 3",
                        DB.NewDBParameter("@q2", sshUser),
                        DB.NewDBParameter("@q3", sshPass),
                        DB.NewDBParameter("@hash", credentialEncryptionHash == null ? DBNull.Value : (object)credentialEncryptionHash)

                        );
                    }
                    catch
                    {
                    }
                }

                // save vsphere creds

                if (!string.IsNullOrEmpty(vSphereUser))
                {
                    // The VMware row (CredType 4) follows the same rule: a blank username leaves
                    // the stored credentials untouched.
                    try
                    {
                        DB.ExecuteDataset("UPDATE TsysCredentials SET Username=@q2, Password=@q3, KeyHash = @hash WHERE GlobalKey = 1 AND CredType = 4",
                        DB.NewDBParameter("@q2", vSphereUser),
                        DB.NewDBParameter("@q3", vSpherePass),
                        DB.NewDBParameter("@hash", credentialEncryptionHash == null ? DBNull.Value : (object)credentialEncryptionHash)

                        );
                    }
                    catch
                    {
                    }
                }


                // save scheduled domain(s)
                if (scandom)
                {
                    // A user-scan schedule is added only when none exists for this server, the
                    // ADSI form of the DNS name and the NetBIOS name. This keeps repeated submits
                    // from adding duplicates.
                    if (IsDomain)
                    {
                        if (DB.ExecuteDataset("SELECT Enabled FROM tsysUserSchedule WHERE Servername = @p1 AND Scantarget = @p2 AND Netbiosdomain = @p3",
                            DB.NewDBParameter("@p1", ServerName),
                            DB.NewDBParameter("@p2", General.ConvertDNSToADSI(DNSDomainName)),
                            DB.NewDBParameter("@p3", NetbiosName)
                        ).Rows.Count == 0)
                        {
                            // The new schedule is enabled on all seven days with ScanNow set.
                            DB.ExecuteDataset("INSERT INTO tsysUserSchedule(Servername,Scantarget,Netbiosdomain,Enabled,ScanNow, Day1, Day2, Day3, Day4, Day5, Day6, Day7) VALUES(@server,@target,@netbios,1,1,1,1,1,1,1,1,1)",
                                DB.NewDBParameter("@server", ServerName),
                                DB.NewDBParameter("@target", General.ConvertDNSToADSI(DNSDomainName)),
                                DB.NewDBParameter("@netbios", NetbiosName)
                            );

                            // The notification is sent only when a schedule row was actually
                            // inserted.
                            UpdateController.Update(UpdateItem.DomainUserScanning);
                        }
                    }
                }

                // register domain(s)
                if (scandom)
                {
                    if (IsDomain)
                    {
                        try
                        {
                            // If the domain insert throws, the AsDomains update is skipped and the
                            // error is ignored. Active scanning is still switched on below,
                            // outside the try.
                            DB.ExecuteDataset("INSERT INTO tsysASDomains(Servername,Domainname,Netbiosname) VALUES(@q1,@q2,@q3)",
                                DB.NewDBParameter("@q1", ServerName),
                                DB.NewDBParameter("@q2", DNSDomainName),
                                DB.NewDBParameter("@q3", NetbiosName)
                            );
                            UpdateController.Update(UpdateItem.AsDomains);
                        }
                        catch
                        {
                        }

                        DB.ExecuteNonQuery("UPDATE tsysASServers SET activescanning=1 WHERE Servername=@p1", DB.NewDBParameter("@p1", ServerName));
                    }
                }

                // register workgroup(s)
                if ((scandom) && (!IsDomain))
                {
                    try
                    {
                        // In a workgroup, NetbiosName is stored as the workgroup name.
                        DB.ExecuteDataset("INSERT INTO tsysASWorkgroups(Servername, Workgroup) VALUES(@q1,@q2)",
                            DB.NewDBParameter("@q1", ServerName),
                            DB.NewDBParameter("@q2", NetbiosName)
                        );
                        DB.ExecuteNonQuery("UPDATE tsysASServers SET workgroupscanning=1 WHERE Servername=@p1",
                            DB.NewDBParameter("@p1", ServerName)
                        );
                    }
                    catch
                    {
                    }
                    // This runs after the try, so workgroupscanning is set and AsWorkgroups is
                    // signalled even when the insert threw.
                    DB.ExecuteNonQuery("UPDATE tsysASServers SET workgroupscanning=1 WHERE Servername=@p1",
                        DB.NewDBParameter("@p1", ServerName)
                    );

                    UpdateController.Update(UpdateItem.AsWorkgroups);
                }


                // register ip range and scan right away
                if (scanip)
                {
                    try
                    {
                        // The posted range is saved on the server row with all seven daily flags
                        // on, even when the bounds are empty.
                        DB.ExecuteDataset("UPDATE tsysASServers SET StartIP=@q2, EndIP=@q3, Day1rep=1, Day2rep=1, Day3rep=1, Day4rep=1, Day5rep=1, Day6rep=1, Day7rep=1 WHERE Servername=@q1",
                            DB.NewDBParameter("@q1", ServerName),
                            DB.NewDBParameter("@q2", ipstart),
                            DB.NewDBParameter("@q3", ipend)
                        );
                    }
                    catch
                    {
                    }
                    // A scan-range row is added only when both bounds are non-empty. It is enabled
                    // every day at a fixed noon time, with ScanNow and SavePingedIP set.
                    if ((ipstart != "") && (ipend != ""))
                    {
                        try
                        {
                            int LastId = 0;
                            // ExecuteInsert returns the new row's id through LastId, and the
                            // credential mapping for the new IP range is keyed by that id. If the
                            // insert throws, neither the mapping nor the IpScanRanges update
                            // happens.
                            DB.ExecuteInsert("INSERT INTO tsysIPScanRanges(Servername,Ipstart,Ipend,Enabled,Day1,Day2,Day3,Day4,Day5,Day6,Day7,Day1time,Day2time,Day3time,Day4time,Day5time,Day6time,Day7time,ScanNow,SavePingedIP) \n                                                VALUES(@q1,@q2,@q3,1,1,1,1,1,1,1,1,'1900-01-01 12:00:00.000','1900-01-01 12:00:00.000','1900-01-01 12:00:00.000','1900-01-01 12:00:00.000','1900-01-01 12:00:00.000','1900-01-01 12:00:00.000','1900-01-01 12:00:00.000',1,1)",
                                out LastId,
                                DB.NewDBParameter("@q1", ServerName),
                                DB.NewDBParameter("@q2", ipstart),
                                DB.NewDBParameter("@q3", ipend)
                            );

                            Controllers.CredentialMappingsController.UpdateMapping(CredentialMappingType.IPRange, LastId.ToString());
                            UpdateController.Update(UpdateItem.IpScanRanges);
                        }
                        catch
                        {
                        }
                    }
                    // IPscannow is set whenever IP scanning was chosen, whether or not a range row
                    // was added.
                    DB.ExecuteDataset("UPDATE tsysASServers SET IPscannow=1 WHERE Servername=@q1",
                        DB.NewDBParameter("@q1", ServerName)
                    );

                }


                // save Licence key
                if (!string.IsNullOrWhiteSpace(licensekey))
                {
                    try
                    {
                        // Constructing a License from the key can throw. The error is logged to
                        // file and the wizard carries on without the license.
                        license = new License(licensekey);
                        LicenseController.AddLicense(license);
                    }
                    catch (Exception ex)
                    {
                        ErrorLogging.LogToFile(ex);
                    }
                }


                // Scan warranty data
                DB.ExecuteDataset("UPDATE TsysConfig SET updatecheck=1");
                // Because warranty is always true at this point, warranty scanning is enabled on
                // every submit. IPscannow is set again here even when IP scanning was not chosen.
                DB.ExecuteDataset("UPDATE tsysASServers SET IPscannow=1, enableWarrantyScanning=@war WHERE Servername=@q1",
                    DB.NewDBParameter("@q1", ServerName),
                    DB.NewDBParameter("@war", warranty)
                );



                // set date format
                string formatvalue = webApplicationContext.Request["dateformat"];

                // The radio codes map to format patterns, using the same codes chosen on GET. Any
                // other value, including null, is stored unchanged.
                switch (formatvalue)
                {
                    case "1":
                        formatvalue = "dd/MM/yyyy";
                        break;
                    case "2":
                        formatvalue = "MM/dd/yyyy";
                        break;
                    case "3":
                        formatvalue = "yyyy-MM-dd";
                        break;
                }

                // The new format is applied to the current user object, its tsysWebUsers row (by
                // PageID), the session and the cached web-user dictionary keyed by session id, so
                // all copies agree.
                WebUser webuser = User.Current();
                webuser.DateFormat = formatvalue;
                DB.ExecuteNonQuery("UPDATE tsysWebUsers SET DateFormat=@format WHERE PageID=@pid",
                    DB.NewDBParameter("@format", formatvalue),
                    DB.NewDBParameter("@pid", webuser.PageID)
                );
                webApplicationContext.Session["Webuser"] = webuser;
                ((Dictionary<string, WebUser>)Controllers.CacheController.GetFromCache(CacheItem.WebUsers))[webApplicationContext.Session.SessionID] = webuser;

                DB.ExecuteDataset("UPDATE TsysConfig SET Firstrun=0");

                // The session's update-check entry is cleared, and LastUpdateCheck is moved ten
                // days into the past (SQL Server getdate()-10). Together with updatecheck=1 set
                // earlier, this marks the last check as old.
                User.Current().SessionObjects["updatecheck"] = "";
                DB.ExecuteDataset("UPDATE tsysconfig SET LastUpdateCheck=getdate()-10");

                // A single notification for config, credentials and servers is sent only after all
                // of the writes above.
                UpdateController.Update(UpdateItem.TsysConfig, UpdateItem.TsysCredentials, UpdateItem.AsServers);
            }
        }


    }
}
