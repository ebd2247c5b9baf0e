-- Tenken2015.sdf の定義と初期マスタ。ビルドが sqlite3 でこのファイルから data/Tenken2015.sdf を作る。
-- ID はすべて自動採番（SQL CE の IDENTITY）。
CREATE TABLE M_点検表 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 点検表名称 NVARCHAR(100), 連携コード NVARCHAR(20));
CREATE TABLE M_点検表設定 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 点検表ID INT NOT NULL, 点検部位ID INT NOT NULL, 点検項目ID INT NOT NULL, 入力対象 INT);
CREATE TABLE M_点検部位 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 点検表ID INT NOT NULL, 点検部位名称 NVARCHAR(100), 点検部位略称 NVARCHAR(100), 表示順 INT, 項目ネストレベル INT, 項目背景色 INT, 項目文字色 INT, 入力項目 INT, 削除フラグ INT);
CREATE TABLE M_点検項目 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 点検表ID INT, 点検項目名称 NVARCHAR(100), 点検項目略称 NVARCHAR(100), 表示順 INT, 項目ネストレベル INT, 項目背景色 INT, 項目文字色 INT, 入力項目 INT, 選択肢ID INT, 削除フラグ INT);
CREATE TABLE M_選択肢 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 選択肢ID INT, パターン名称 NVARCHAR(50), 表示順 INT, 選択項目名称 NVARCHAR(50), 点数 NUMERIC(18,2));
CREATE TABLE T_点検表ヘッダ (ID INTEGER PRIMARY KEY AUTOINCREMENT, 点検表ID INT NOT NULL, データリンクコード NVARCHAR(50), 管理番号1 NVARCHAR(50), 管理番号2 NVARCHAR(50), 管理番号3 NVARCHAR(50), 住所 NVARCHAR(200), 管理項目1 NVARCHAR(100), 管理項目2 NVARCHAR(100), 管理項目3 NVARCHAR(100), 削除フラグ INT);
CREATE TABLE T_点検表詳細 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 点検表ID INT NOT NULL, 点検表ヘッダID INT NOT NULL, 点検部位ID INT NOT NULL, 点検項目ID INT NOT NULL, 点検結果 NVARCHAR(50), 点検点数 NUMERIC(18,2));
CREATE INDEX IX_T_点検表ヘッダ ON T_点検表ヘッダ (データリンクコード, 点検表ID);
CREATE INDEX IX_T_点検表詳細 ON T_点検表詳細 (点検表ヘッダID);
CREATE INDEX IX_M_選択肢 ON M_選択肢 (選択肢ID, 表示順);

-- 選択肢: 1 損傷程度（e は赤の太字で表示される）、2 判定区分
INSERT INTO M_選択肢 (選択肢ID, パターン名称, 表示順, 選択項目名称, 点数) VALUES
 (1, '損傷程度', 1, 'a', 0), (1, '損傷程度', 2, 'c', 1), (1, '損傷程度', 3, 'e', 3),
 (2, '判定区分', 1, 'Ⅰ', 0), (2, '判定区分', 2, 'Ⅱ', 1), (2, '判定区分', 3, 'Ⅲ', 2), (2, '判定区分', 4, 'Ⅳ', 3);

-- 点検表: 連携コード = 標識形式(路側01/片持02/門型03) + 点検種別(2桁)
INSERT INTO M_点検表 (ID, 点検表名称, 連携コード) VALUES
 (1, '路側式 点検表', '0101'), (2, '片持式 点検表', '0201'), (3, '門型式 点検表', '0301');

-- 点検部位（行）: ネストレベル0が見出し、入力項目=1が入力行
INSERT INTO M_点検部位 (点検表ID, 点検部位名称, 点検部位略称, 表示順, 項目ネストレベル, 項目背景色, 項目文字色, 入力項目, 削除フラグ) VALUES
 (1, '標識板', '標識板', 1, 0, NULL, NULL, 0, 0), (1, '板面', '板面', 2, 1, NULL, NULL, 1, 0), (1, '取付金具', '取付金具', 3, 1, NULL, NULL, 1, 0),
 (1, '支柱', '支柱', 4, 0, NULL, NULL, 0, 0), (1, '支柱本体', '支柱本体', 5, 1, NULL, NULL, 1, 0), (1, '支柱基部', '支柱基部', 6, 1, NULL, NULL, 1, 0),
 (1, '基礎', '基礎', 7, 0, NULL, NULL, 1, 0);
INSERT INTO M_点検部位 (点検表ID, 点検部位名称, 点検部位略称, 表示順, 項目ネストレベル, 項目背景色, 項目文字色, 入力項目, 削除フラグ)
 SELECT k.ID, b.点検部位名称, b.点検部位略称, b.表示順, b.項目ネストレベル, b.項目背景色, b.項目文字色, b.入力項目, b.削除フラグ
 FROM M_点検部位 b, M_点検表 k WHERE b.点検表ID = 1 AND k.ID IN (2, 3) AND b.表示順 <= 6 ORDER BY k.ID, b.表示順;
INSERT INTO M_点検部位 (点検表ID, 点検部位名称, 点検部位略称, 表示順, 項目ネストレベル, 項目背景色, 項目文字色, 入力項目, 削除フラグ) VALUES
 (2, '横梁', '横梁', 7, 1, NULL, NULL, 1, 0), (2, '基礎', '基礎', 8, 0, NULL, NULL, 1, 0),
 (3, '横梁', '横梁', 7, 1, NULL, NULL, 1, 0), (3, '横梁接合部', '横梁接合部', 8, 1, NULL, NULL, 1, 0), (3, '基礎', '基礎', 9, 0, NULL, NULL, 1, 0);

-- 点検項目（列）: 葉の項目が列になる
INSERT INTO M_点検項目 (点検表ID, 点検項目名称, 点検項目略称, 表示順, 項目ネストレベル, 項目背景色, 項目文字色, 入力項目, 選択肢ID, 削除フラグ)
 SELECT k.ID, v.名称, v.名称, v.順, v.レベル, NULL, NULL, v.入力, v.選択肢, 0
 FROM M_点検表 k, (SELECT '損傷の状況' AS 名称, 1 AS 順, 0 AS レベル, 0 AS 入力, NULL AS 選択肢
   UNION ALL SELECT '腐食', 2, 1, 1, 1 UNION ALL SELECT 'き裂', 3, 1, 1, 1
   UNION ALL SELECT 'ゆるみ・脱落', 4, 1, 1, 1 UNION ALL SELECT '変形・欠損', 5, 1, 1, 1
   UNION ALL SELECT '判定', 6, 0, 1, 2) v
 WHERE k.ID IN (1, 2, 3) ORDER BY k.ID, v.順;

-- 表入力可否: 基礎のき裂は入力しない
INSERT INTO M_点検表設定 (点検表ID, 点検部位ID, 点検項目ID, 入力対象)
 SELECT b.点検表ID, b.ID, f.ID, 0 FROM M_点検部位 b JOIN M_点検項目 f ON f.点検表ID = b.点検表ID
 WHERE b.点検部位名称 = '基礎' AND f.点検項目名称 = 'き裂';

-- 点検種別ごとの点検表: 同じ形式の表を写す
CREATE TEMP TABLE 写し (新ID INT, 元ID INT, 名称 NVARCHAR(100), 連携コード NVARCHAR(20));
INSERT INTO 写し VALUES
 (4, 1, '路側式 点検表(臨時)', '0102'), (5, 2, '片持式 点検表(臨時)', '0202'), (6, 3, '門型式 点検表(臨時)', '0302');
INSERT INTO M_点検表 (ID, 点検表名称, 連携コード) SELECT 新ID, 名称, 連携コード FROM 写し;
INSERT INTO M_点検部位 (点検表ID, 点検部位名称, 点検部位略称, 表示順, 項目ネストレベル, 項目背景色, 項目文字色, 入力項目, 削除フラグ)
 SELECT c.新ID, b.点検部位名称, b.点検部位略称, b.表示順, b.項目ネストレベル, b.項目背景色, b.項目文字色, b.入力項目, b.削除フラグ
 FROM M_点検部位 b JOIN 写し c ON b.点検表ID = c.元ID ORDER BY b.ID;
INSERT INTO M_点検項目 (点検表ID, 点検項目名称, 点検項目略称, 表示順, 項目ネストレベル, 項目背景色, 項目文字色, 入力項目, 選択肢ID, 削除フラグ)
 SELECT c.新ID, f.点検項目名称, f.点検項目略称, f.表示順, f.項目ネストレベル, f.項目背景色, f.項目文字色, f.入力項目, f.選択肢ID, f.削除フラグ
 FROM M_点検項目 f JOIN 写し c ON f.点検表ID = c.元ID ORDER BY f.ID;
INSERT INTO M_点検表設定 (点検表ID, 点検部位ID, 点検項目ID, 入力対象)
 SELECT c.新ID, nb.ID, nf.ID, s.入力対象 FROM M_点検表設定 s JOIN 写し c ON s.点検表ID = c.元ID
 JOIN M_点検部位 b ON b.ID = s.点検部位ID JOIN M_点検部位 nb ON nb.点検表ID = c.新ID AND nb.点検部位名称 = b.点検部位名称
 JOIN M_点検項目 f ON f.ID = s.点検項目ID JOIN M_点検項目 nf ON nf.点検表ID = c.新ID AND nf.点検項目名称 = f.点検項目名称;
