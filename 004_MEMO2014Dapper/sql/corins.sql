-- corins.sdf beside MEMO2014.Dapper.dll (ConnectionManager.GetHtyConnection): the 発注者 master.
CREATE TABLE M_発注者 (コード NVARCHAR NOT NULL, 大分類 NVARCHAR, 中分類 NVARCHAR, 小分類 NVARCHAR, 細分類 NVARCHAR, 表示名称 NVARCHAR, PRIMARY KEY (コード));
INSERT INTO M_発注者 (コード,大分類,中分類,小分類,細分類,表示名称) VALUES
('1010000000','国','国土交通省','関東地方整備局',NULL,NULL),
('1010100000','国','国土交通省','関東地方整備局','東京国道事務所',NULL),
('2011000000','都道府県','埼玉県','県土整備部',NULL,'埼玉県 県土整備部'),
('2013000000','都道府県','東京都','建設局',NULL,'東京都 建設局'),
('3011000000','市区町村','さいたま市','建設局',NULL,NULL),
('4010000000','高速道路会社','東日本高速道路',NULL,NULL,'東日本高速道路');
