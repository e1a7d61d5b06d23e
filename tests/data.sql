-- The rows the tests read, added to the shipped schema of the test site's database.
INSERT INTO tsysadmins(Domain, AdminName) VALUES ('CORP', 'admin');
-- Three Windows computers (two in CORP, one of them without OS data) and a printer.
INSERT INTO tblAssets(AssetID, AssetName, Domain, Assettype, IPAddress) VALUES (1, 'PC1', 'CORP', -1, '10.0.0.1'), (2, 'PC2', 'CORP', -1, '10.0.0.2'), (3, 'PC3', 'LAB', -1, '10.0.0.3'), (4, 'PRN1', 'CORP', 6, '10.0.0.9');
INSERT INTO tblAssetCustom(AssetID, State, Manufacturer, Model) VALUES (1, 1, 'Dell', 'Optiplex'), (2, 1, 'Dell', 'Latitude'), (3, 1, 'HP', 'Elite'), (4, 1, 'HP', 'LaserJet');
INSERT INTO tblOperatingsystem VALUES (1, 10, 'Windows 10'), (3, 11, 'Windows 11');
INSERT INTO tblADComputers VALUES (1, 'CN=PC1,OU=Sales,OU=EU,DC=corp,DC=local'), (2, 'CN=PC2,OU=EU,DC=corp,DC=local');
-- A recommendation to set up credentials, read into the news cache at the start.
INSERT INTO htblnews(newsid, type, text, enabled, description, sort) VALUES (1, 1, 'Credentials', 1, '', 1);
-- Knowledge-base categories and news with their translations (0 English, 1 Dutch).
INSERT INTO htblknowledgebasecategories VALUES (1, 'Hardware', 2, 'FF0000', 1), (2, 'Software', 1, '00FF00', 0);
INSERT INTO htblknowledgebase VALUES (1, 1), (2, 1), (3, 2);
INSERT INTO htblknowledgebasecategoriesteams VALUES (1, 10, 1), (1, 11, 0);
INSERT INTO htblknowledgebasecategoriesLang VALUES (1, 0, 'Hardware'), (1, 1, 'Apparatuur'), (2, 1, '');
INSERT INTO htblnews(newsid, type, text, enabled, description, sort) VALUES (2, 0, 'Maintenance tonight', 1, 'Maintenance', 2);
INSERT INTO htblnewsLang VALUES (2, 0, 'Maintenance', 'Maintenance tonight'), (2, 1, 'Onderhoud', NULL);
