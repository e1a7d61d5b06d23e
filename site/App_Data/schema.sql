-- The console's database (SQL Compact; here SQLite through the stand-in of stubs/). The start
-- command creates App_Data/console.db from this script when the file is absent.
CREATE TABLE tsysconfig (SchemaVersion nvarchar(10), Firstrun bit, updatecheck bit, LastUpdateCheck datetime, licensekey nvarchar(4000), datefrom datetime, dateto datetime, AgentsTrialMode int);
INSERT INTO tsysconfig VALUES ('1', 1, 0, NULL, '', NULL, NULL, 0);
CREATE TABLE tsysWebUsers (PageID INTEGER PRIMARY KEY, Username nvarchar(150), DateFormat nvarchar(50), IsAgent bit);
CREATE TABLE tsysadmins (ID INTEGER PRIMARY KEY, Domain nvarchar(150), AdminName nvarchar(150));
CREATE TABLE tsysDBObjects (DBObjname nvarchar(150) PRIMARY KEY, query nvarchar(4000));
CREATE TABLE tsysASServers (Servername nvarchar(150) PRIMARY KEY, DNSName nvarchar(150), DomainName nvarchar(150), IsDomain bit, Currentuser nvarchar(150), StartIP nvarchar(50), EndIP nvarchar(50), Version nvarchar(50),
  activescanning bit DEFAULT 0, workgroupscanning bit DEFAULT 0, IPscannow bit DEFAULT 0, enableWarrantyScanning bit DEFAULT 0, Day1rep bit, Day2rep bit, Day3rep bit, Day4rep bit, Day5rep bit, Day6rep bit, Day7rep bit);
INSERT INTO tsysASServers (Servername, DNSName, DomainName, IsDomain, Currentuser, StartIP, EndIP, Version) VALUES ('SCANSRV01', 'corp.local', 'CORP', 1, 'CORP\svc-scan', '192.168.1.1', '192.168.1.254', '5.0.0.1');
CREATE TABLE TsysCredentials (CredID INTEGER PRIMARY KEY, CredName nvarchar(150), Username nvarchar(150), Password nvarchar(4000), KeyHash int, GlobalKey bit, CredType int);
INSERT INTO TsysCredentials (CredName, Username, Password, GlobalKey, CredType) VALUES ('Global Windows credentials', '', '', 1, 1), ('Global SNMP community', '', '', 1, 2), ('Global SSH credentials', '', '', 1, 3), ('Global VMware credentials', '', '', 1, 4);
CREATE TABLE tsysUserSchedule (Servername nvarchar(150), Scantarget nvarchar(300), Netbiosdomain nvarchar(150), Enabled bit, ScanNow bit, Day1 bit, Day2 bit, Day3 bit, Day4 bit, Day5 bit, Day6 bit, Day7 bit);
CREATE TABLE tsysASDomains (Servername nvarchar(150), Domainname nvarchar(150), Netbiosname nvarchar(150), PRIMARY KEY (Servername, Domainname));
CREATE TABLE tsysASWorkgroups (Servername nvarchar(150), Workgroup nvarchar(150), PRIMARY KEY (Servername, Workgroup));
CREATE TABLE tsysIPScanRanges (IprangeID INTEGER PRIMARY KEY, Servername nvarchar(150), Ipstart nvarchar(50), Ipend nvarchar(50), Enabled bit, Day1 bit, Day2 bit, Day3 bit, Day4 bit, Day5 bit, Day6 bit, Day7 bit,
  Day1time datetime, Day2time datetime, Day3time datetime, Day4time datetime, Day5time datetime, Day6time datetime, Day7time datetime, ScanNow bit, SavePingedIP bit);
CREATE TABLE tsysCredentialMappings (MappingType int, MappingID nvarchar(50), CredID int);
CREATE TABLE tsysUpdateNotifications (Item nvarchar(50), Created datetime);
CREATE TABLE htblagentlicenses (licenseid INTEGER PRIMARY KEY, [key] nvarchar(4000));
CREATE TABLE htblknowledgebasecategories (categoryid INTEGER PRIMARY KEY, name nvarchar(150), sortorder int, color nvarchar(20), useraccess bit);
CREATE TABLE htblknowledgebase (kbid INTEGER PRIMARY KEY, categoryid int);
CREATE TABLE htblknowledgebasecategoriesteams (categoryid int, teamid int, editaccess bit);
CREATE TABLE htblknowledgebasecategoriesLang (categoryid int, [language] int, name nvarchar(150));
CREATE TABLE htblnews (newsid INTEGER PRIMARY KEY, type int, text nvarchar(4000), enabled bit, description nvarchar(4000), sort int);
CREATE TABLE htblnewsLang (newsid int, [language] int, description nvarchar(4000), text nvarchar(4000));
CREATE TABLE tsysAssetTypes (AssetType int PRIMARY KEY, AssetTypename nvarchar(150), AssetTypeIcon10 nvarchar(150));
INSERT INTO tsysAssetTypes VALUES (-1, 'Windows', 'windows.png'), (1, 'Linux', 'linux.png'), (6, 'Printer', 'printer.png');
CREATE TABLE tblAssets (AssetID INTEGER PRIMARY KEY, AssetName nvarchar(150), Domain nvarchar(150), Assettype int, IPAddress nvarchar(50), Username nvarchar(150), Lastseen datetime);
CREATE TABLE tblAssetCustom (AssetID int PRIMARY KEY, State int, Manufacturer nvarchar(150), Model nvarchar(150), Serialnumber nvarchar(150), Location nvarchar(150));
CREATE TABLE tblOperatingsystem (AssetID int PRIMARY KEY, OSID int, Caption nvarchar(150));
CREATE TABLE tblADComputers (AssetID int PRIMARY KEY, OU nvarchar(500));
CREATE TABLE tsysReportPages (HomepageQuery nvarchar(150) PRIMARY KEY, Homepagetitle nvarchar(150));
INSERT INTO tsysReportPages VALUES ('web50repwindowsnoos', 'Windows assets without operating system data'), ('web50repnodomain', 'Assets without a domain');
CREATE TABLE tsysWebWidgets (WidgetID INTEGER PRIMARY KEY, WidgetName nvarchar(150), WidgetUrl nvarchar(300));
INSERT INTO tsysWebWidgets (WidgetName, WidgetUrl) VALUES ('Asset overview', 'Widgets/AssetOverview.aspx'), ('Domain overview', 'Widgets/DomainOverview.aspx'), ('Manufacturer overview', 'Widgets/ManufacturerOverview.aspx'),
  ('OU overview', 'Widgets/CompOUOverview.aspx'), ('New ticket', 'Widgets/NewTicket.aspx'), ('Note', 'Widgets/note.aspx'), ('Agent tracker', 'Widgets/AgentTracker.aspx');
CREATE TABLE tsysWebTabControls (TabControlID INTEGER PRIMARY KEY, TabID int, WidgetID int, Sortorder int);
INSERT INTO tsysWebTabControls (TabID, WidgetID, Sortorder) VALUES (1, 1, 1), (1, 2, 2), (1, 3, 3), (1, 4, 4), (1, 6, 5);
CREATE TABLE tsysWidgetSettings (TabControlID int, Name nvarchar(50), Value nvarchar(4000), PRIMARY KEY (TabControlID, Name));
INSERT INTO tsysDBObjects VALUES ('web50manufactureroverview', 'SELECT tblAssetCustom.Manufacturer AS Vendor, COUNT(tblAssets.AssetID) AS Total FROM tblAssets INNER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID WHERE tblAssetCustom.State = 1 GROUP BY tblAssetCustom.Manufacturer ORDER BY Total DESC, Vendor');
INSERT INTO tsysDBObjects VALUES ('web50getdomains', 'SELECT tblAssets.Domain AS domain, COUNT(tblAssets.AssetID) AS total FROM tblAssets INNER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID WHERE tblAssets.Assettype = -1 AND tblAssetCustom.State = 1 GROUP BY tblAssets.Domain ORDER BY tblAssets.Domain');
INSERT INTO tsysDBObjects VALUES ('web50GetOUsbydomain', 'SELECT tblAssets.Domain AS domain, tblADComputers.OU AS ou, COUNT(tblAssets.AssetID) AS total FROM tblAssets INNER JOIN tblADComputers ON tblAssets.AssetID = tblADComputers.AssetID WHERE tblAssets.Domain = @domain GROUP BY tblAssets.Domain, tblADComputers.OU ORDER BY tblADComputers.OU');
INSERT INTO tsysDBObjects VALUES ('web50assetoverview', 'SELECT tsysAssetTypes.AssetType, tsysAssetTypes.AssetTypename, tsysAssetTypes.AssetTypeIcon10 AS Assettypeicon10, COUNT(tblAssets.AssetID) AS Total FROM tblAssets INNER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID INNER JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType WHERE tblAssetCustom.State = 1 GROUP BY tsysAssetTypes.AssetType, tsysAssetTypes.AssetTypename, tsysAssetTypes.AssetTypeIcon10 ORDER BY tsysAssetTypes.AssetTypename');
INSERT INTO tsysDBObjects VALUES ('web50GetReportpages', 'SELECT HomepageQuery, Homepagetitle FROM tsysReportPages ORDER BY Homepagetitle');
INSERT INTO tsysDBObjects VALUES ('web50repwindowsnoos', 'SELECT tblAssets.AssetID, tblAssets.AssetName FROM tblAssets LEFT OUTER JOIN tblOperatingsystem ON tblAssets.AssetID = tblOperatingsystem.AssetID WHERE tblAssets.Assettype = -1 AND tblOperatingsystem.OSID IS NULL');
INSERT INTO tsysDBObjects VALUES ('web50repnodomain', 'SELECT tblAssets.AssetID, tblAssets.AssetName FROM tblAssets WHERE tblAssets.Domain IS NULL OR tblAssets.Domain = ''''');
INSERT INTO tsysReportPages VALUES ('web50manufactureroverview', 'Assets by manufacturer');
INSERT INTO tsysWebWidgets (WidgetName, WidgetUrl) VALUES ('Scan status', 'Widgets/ScanStatus.aspx'), ('Tasks', 'Widgets/Tasks.aspx'), ('Dashboard', 'Widgets/DashBoard.aspx'), ('Helpdesk report', 'Widgets/HelpdeskReport.aspx'),
  ('Follow ups', 'Widgets/FollowUp.aspx'), ('Chart', 'Widgets/chart.aspx'), ('RSS', 'Widgets/rss.aspx'), ('Bookmarks', 'Widgets/bookmarks.aspx');
INSERT INTO tsysWebTabControls (TabID, WidgetID, Sortorder) VALUES (2, 8, 1), (2, 9, 2), (2, 10, 3), (2, 11, 4), (2, 12, 5), (2, 13, 6), (2, 14, 7), (2, 15, 8);
CREATE TABLE tsysUserWidgetConfig (PageID int, Widget nvarchar(50), Config nvarchar(4000), PRIMARY KEY (PageID, Widget));
CREATE TABLE htbltickets (ticketid INTEGER PRIMARY KEY, subject nvarchar(300), agentid int, closed bit DEFAULT 0, duedate datetime, followup bit DEFAULT 0, followupdate datetime);
CREATE TABLE TscanEngines (servername nvarchar(150), cpuinqueue int, cpuInprocess int, IPInqueue int, IPInprocess int);
INSERT INTO TscanEngines VALUES ('SCANSRV01', 3, 1, 12, 2);
CREATE TABLE tsysDiskSpace (Drive nvarchar(10), Used int, Free int, Total int);
INSERT INTO tsysDiskSpace VALUES ('C:', 20, 80, 100);
CREATE TABLE TassetSites (sitecode nvarchar(50), sitename nvarchar(150));
CREATE TABLE TassetCustom (siteid nvarchar(50), subnetbe nvarchar(50), subnetstart nvarchar(50), subnetend nvarchar(50));
CREATE TABLE TsnmpCredentials (CredID int);
CREATE TABLE TsnmpCredentialsWin (CredID int);
CREATE TABLE TsnmpCredentialsSSH (CredID int);
INSERT INTO tsysDBObjects VALUES ('fileserver_overview_space', 'SELECT Drive, Used, Free, Total FROM tsysDiskSpace ORDER BY Drive');
INSERT INTO tsysDBObjects VALUES ('scan_list_discovery_settings', 'SELECT Servername, Domainname AS Target FROM tsysASDomains UNION ALL SELECT Servername, Workgroup FROM tsysASWorkgroups');
