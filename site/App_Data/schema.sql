-- The console's database (SQL Compact; here SQLite through the stand-in of stubs/). The start
-- command creates App_Data/console.db from this script when the file is absent.
CREATE TABLE tsysconfig (SchemaVersion nvarchar(10), Firstrun bit, updatecheck bit, LastUpdateCheck datetime, licensekey nvarchar(4000), datefrom datetime, dateto datetime, AgentsTrialMode int);
INSERT INTO tsysconfig VALUES ('1', 1, 0, NULL, '', NULL, NULL, 0);
CREATE TABLE tsysWebUsers (PageID INTEGER PRIMARY KEY, Username nvarchar(150), DateFormat nvarchar(50), IsAgent bit);
CREATE TABLE tsysadmins (ID INTEGER PRIMARY KEY, Domain nvarchar(150), AdminName nvarchar(150));
CREATE TABLE tsysDBObjects (DBObjname nvarchar(150) PRIMARY KEY, query nvarchar(4000));
CREATE TABLE tblAssets (AssetID INTEGER PRIMARY KEY, AssetName nvarchar(150));
