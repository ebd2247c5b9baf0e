/*
 * Runs the DAO classes against a fresh copy of the built memo2014.sdf in a temporary folder. The
 * constructor copies the database, points the static ConnectionManager at it and switches the
 * thread culture to ja-JP with the Japanese era calendar. Dispose restores the culture and deletes
 * the folder. xUnit makes a new instance for every test, so each test starts from an unchanged
 * copy. The tests cover transactional saves and rollback, virtual delete and search, master
 * lookups, lookups by each table's key, login lookup, and the update script applied to several
 * construction databases.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using Xunit;

namespace Data.Tests
{
    /// <summary>
    /// 004 の DAO を、ビルドが shipped schema から作った memo2014.sdf の写し（一時フォルダ）に対して動かす。
    /// </summary>
    public class DataTests : IDisposable
    {
        /// <summary>
        /// The tests read their fixtures from the build's bin folder beside the test output folder.
        /// </summary>
        static readonly string TestDir = Path.GetDirectoryName(typeof(DataTests).Assembly.Location);
        static readonly string BinDir = Path.Combine(TestDir, "..", "bin");
        /// <summary>
        /// A Guid in the name keeps each instance's folder apart.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "memo2014-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the culture from
        /// before the switch.
        /// </summary>
        readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;

        public DataTests()
        {
            Directory.CreateDirectory(_dir);
            var db = Path.Combine(_dir, "memo2014.sdf");
            File.Copy(Path.Combine(BinDir, "memo2014.sdf"), db);
            ConnectionManager.ConnectionStrings = "Data Source={0};Password=;Persist Security Info=False;";
            // The DAO classes open this copy, so the database in bin is never written.
            ConnectionManager.DBPath = db;
            // The program runs with the Japanese era calendar (003 Program.Main).
            var ci = new CultureInfo("ja-JP");
            // With this calendar as the default, the date parameters below show whether dates
            // still match the stored values.
            ci.DateTimeFormat.Calendar = new JapaneseCalendar();
            Thread.CurrentThread.CurrentCulture = ci;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _culture;
            // Deletes recursively, which also removes the kojdata databases made by
            // MasterUpdateRunsScriptOnEveryDatabase.
            Directory.Delete(_dir, true);
        }

        static T_標識台帳 NewRecord(string code, DateTime day)
        {
            // The six-decimal latitude is checked after reading back, to show the value keeps its
            // precision.
            return new T_標識台帳 { コード = code, 記入日 = day, 作成日 = day, 更新日 = day, 状態フラグ = 1, 都道府県 = 13, 緯度 = 35.681236m, 住所 = "東京都千代田区" };
        }

        [Fact]
        public void SavesRecordWithChildrenInOneTransaction()
        {
            var code = T_標識台帳Dap.MakeNewCode();
            var day = new DateTime(2016, 4, 1, 10, 20, 30);
            // Every DAO is built on the same trn, so all five inserts commit together when the
            // lambda returns.
            TransactionManager.Transaction(trn =>
            {
                new T_標識台帳Dap(trn).Insert(NewRecord(code, day));
                new T_写真Dap(trn).Insert(new[] { new T_写真 { コード = code, 写真区分 = 1, 連番 = 1, ファイル名 = "a.jpg" }, new T_写真 { コード = code, 写真区分 = 3, 連番 = 1, ファイル名 = "b.jpg" } });
                new T_施工履歴Dap(trn).Insert(new T_施工履歴 { コード = code, 施工履歴区分 = 1, 日付 = day, 内容 = "新設" });
                new T_点検履歴Dap(trn).Insert(new T_点検履歴 { コード = code, 点検履歴区分 = 1, 日付 = day.Date, 内容 = "異常なし" });
                new T_添付資料Dap(trn).Insert(new T_添付資料 { コード = code, 連番 = 1, ファイル名 = "図面.pdf" });
            });

            var rec = new T_標識台帳Dap().GetByCode(code);
            Assert.Equal(day, rec.記入日);
            Assert.Equal(35.681236m, rec.緯度);
            Assert.False(rec.削除フラグ);
            // Sorted before comparing because the list's order is not part of the check.
            Assert.Equal(new[] { "a.jpg", "b.jpg" }, new T_写真Dap().GetListByコード(code).Select(p => p.ファイル名).OrderBy(n => n));
            // Dates are keys of the history tables: a date parameter must match the stored one.
            Assert.Equal("新設", new T_施工履歴Dap().GetByKey(code, 1, day).内容);
            // Each lookup uses the same value that was inserted: the full timestamp for 施工履歴 and
            // the date only for 点検履歴.
            Assert.Equal("異常なし", new T_点検履歴Dap().GetByKey(code, 1, day.Date).内容);
            Assert.Equal("図面.pdf", new T_添付資料Dap().GetListByコード(code).Single().ファイル名);
        }

        [Fact]
        public void ThrowingTransactionRollsBack()
        {
            var code = T_標識台帳Dap.MakeNewCode();
            // The exception passes out of Transaction unchanged, and neither insert made before it
            // is kept.
            Assert.Throws<InvalidOperationException>(() => TransactionManager.Transaction(trn =>
            {
                new T_標識台帳Dap(trn).Insert(NewRecord(code, DateTime.Today));
                new T_写真Dap(trn).Insert(new T_写真 { コード = code, 写真区分 = 1, 連番 = 1 });
                throw new InvalidOperationException();
            }));
            Assert.Null(new T_標識台帳Dap().GetByKey(code));
            Assert.Empty(new T_写真Dap().GetListByコード(code));
        }

        [Fact]
        public void VirtualDeleteHidesRecordFromSearch()
        {
            var dap = new T_標識台帳Dap();
            string kept = T_標識台帳Dap.MakeNewCode(), gone = T_標識台帳Dap.MakeNewCode();
            dap.Insert(NewRecord(kept, new DateTime(2016, 4, 10)));
            dap.Insert(NewRecord(gone, new DateTime(2016, 4, 12)));
            // The record is only marked deleted: it no longer shows in searches, but
            // GetListForReuse still returns it.
            dap.DeleteVirtual(gone);

            Assert.Null(dap.GetByCode(gone));
            // An empty condition lists every record that is not deleted.
            Assert.Equal(new[] { kept }, dap.GetList("").Select(r => r.コード));
            // The date condition as 007's search builder writes it for SQL Server.
            Assert.Equal(new[] { kept }, dap.GetList("([記入日] BETWEEN CONVERT(DATETIME, '2016-04-01', 102) AND CONVERT(DATETIME, '2016-04-30', 102))").Select(r => r.コード));
            // The range from the 11th to the 30th covers only gone's date, the 12th, and gone is
            // deleted, so nothing is found.
            Assert.Empty(dap.GetList("([記入日] BETWEEN CONVERT(DATETIME, '2016-04-11', 102) AND CONVERT(DATETIME, '2016-04-30', 102))"));
            Assert.Equal(gone, dap.GetListForReuse().Single().コード);
        }

        [Fact]
        public void ReadsMasters()
        {
            var prefs = new M_都道府県Dap().GetAll().ToList();
            Assert.Equal(47, prefs.Count);
            Assert.Equal("東京都", new M_都道府県Dap().GetByKey(13).都道府県名称);
            Assert.Contains(new M_コードDap().GetByコード区分(4000), c => c.コード == 3 && c.名称 == "提出済");
            // The combo boxes of the forms are filled through Q_マスタDap.
            var combo = new Q_マスタDap().GetComboData("M_コード", "コード区分=1000", "名称", "コード", false);
            // Code class 1000 gives three names in this order.
            Assert.Equal(new[] { "新設", "更新", "修正" }, combo.Select(d => (string)d.name));
            // M_発注者 comes from corins.sdf beside MEMO2014.Dapper.dll.
            var corins = Path.Combine(TestDir, "corins.sdf");
            // The file is copied only when it is not already present, so later runs reuse it.
            if (!File.Exists(corins)) File.Copy(Path.Combine(BinDir, "corins.sdf"), corins);
            Assert.Equal("国土交通省", new M_発注者Dap().GetByKey("1010000000").中分類);
        }

        [Fact]
        public void RowsAreUpdatedDeletedAndFetchedByTheTablesId()
        {
            // T_版数管理 by 版管理コード: the other version of the same record is left alone
            var hansu = new T_版数管理Dap();
            Guid first = Guid.NewGuid(), second = Guid.NewGuid();
            // Two versions of the same コード "A" differ only by their Guid key.
            hansu.Insert(new[] { new T_版数管理 { 版管理コード = first, コード = "A", 版数 = 1 }, new T_版数管理 { 版管理コード = second, コード = "A", 版数 = 2 } });
            var row = hansu.GetByKey(first);
            row.確認フラグ = 1;
            Assert.Equal(1, hansu.Update(row));
            Assert.Equal(1, hansu.Delete(hansu.GetByKey(second)));
            // Only version 1 remains, with its flag set, so the result is "1/1".
            Assert.Equal("1/1", string.Join(",", hansu.GetListByコード("A").Select(t => t.版数 + "/" + t.確認フラグ)));
            // M_関係 by its identity ID, M_支部組合 by 支部組合ID
            var relation = new M_関係Dap();
            relation.Insert(new M_関係 { 区分 = 99, 主コード = 1, 従コード = 2 });
            // ID is assigned by the database, so it is read back through 区分 99 before the lookup
            // by key.
            Assert.Equal(2m, relation.GetByKey(relation.GetAll().Single(t => t.区分 == 99).ID).従コード);
            var branch = Guid.NewGuid();
            new M_支部組合Dap().Insert(new M_支部組合 { 支部組合ID = branch, 支部コード = "300", 都道府県コード = 11 });
            Assert.Equal("300", new M_支部組合Dap().GetByKey(branch).支部コード);
        }

        [Fact]
        public void FindsUserForLogin()
        {
            var dap = new M_ユーザーDap();
            dap.Insert(new M_ユーザー { コード = 1, 名前 = "山田太郎", 所属 = "サンプル建設", 権限区分 = 1 });
            Assert.Equal(1m, dap.GetForLogin("サンプル建設", "山田太郎").権限区分);
            // A name that is not registered under that 所属 returns null rather than throwing.
            Assert.Null(dap.GetForLogin("サンプル建設", "本部管理者"));
        }

        [Fact]
        public void MasterUpdateRunsScriptOnEveryDatabase()
        {
            // Two construction folders, A and B, each get their own copy of the database.
            var koj = Path.Combine(_dir, "kojdata");
            foreach (var name in new[] { "A", "B" })
            {
                Directory.CreateDirectory(Path.Combine(koj, name));
                File.Copy(Path.Combine(BinDir, "memo2014.sdf"), Path.Combine(koj, name, "memo2014.sdf"));
            }
            var script = Path.Combine(TestDir, "update.sqlce");
            // Besides the INSERT, the script holds a "//" line, a blank line and a line that is
            // not SQL, written in Shift_JIS; the check below expects the INSERT to land anyway.
            File.WriteAllLines(script, new[] { "// 追加", "INSERT INTO M_上下種別 (上下種別コード,上下種別名称) VALUES (9,'不明')", "", "not sql" }, Encoding.GetEncoding("shift_jis"));
            try
            {
                MasterUpdate.DbUpdate(koj);
            }
            finally
            {
                // The script is removed even when DbUpdate throws.
                File.Delete(script);
            }
            foreach (var name in new[] { "A", "B" })
            {
                // Switching DBPath reads each copy in turn, so both databases must have the new
                // row.
                ConnectionManager.DBPath = Path.Combine(koj, name, "memo2014.sdf");
                Assert.Equal("不明", new M_上下種別Dap().GetByKey(9).上下種別名称);
            }
        }
    }
}
