/*
 * Tests utility classes that work from the program's configuration and files: messages, settings,
 * saved search conditions, user login and the dongle check. Each instance makes a temporary folder
 * and removes it in Dispose. NewDb copies the template database into that folder and points the
 * static ConnectionManager at the copy. Some tests write to shared places given by Const, such as
 * the settings file and the master and user databases, and leave those changes behind.
 */
using System;
using System.IO;
using System.Linq;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Library.Tests
{
    public class UtilTests : IDisposable
    {
        /// <summary>
        /// Const.AppPath is the program folder, and BinDir is the "bin" folder next to it that
        /// holds the database template.
        /// </summary>
        static readonly string BinDir = Path.Combine(Const.AppPath, "..", "bin");
        readonly string _dir = Path.Combine(Path.GetTempPath(), "memolib-" + Guid.NewGuid().ToString("N"));

        public UtilTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>A database made from the shipped schema, as the data of the tests.</summary>
        string NewDb()
        {
            // Each call makes a new GUID-named file, so repeated calls never overwrite an earlier
            // copy.
            var db = Path.Combine(_dir, Guid.NewGuid().ToString("N") + ".sdf");
            File.Copy(Path.Combine(BinDir, Const.FILE_NAME_DB), db);
            ConnectionManager.ConnectionStrings = Setting.ConnectionString;
            ConnectionManager.DBPath = db;
            return db;
        }

        [Fact]
        public void MessageIsTheConfiguredTextWithItsParameter()
        {
            // Message E000 puts its parameter on a new line after the configured text. The message
            // is looked up here by its string code.
            Assert.Equal("エラーが発生しました。\nディスクが一杯です", MessageManager.GetMsg("E000", "ディスクが一杯です"));
            // The expected text is built with Replace, which turns "{0}取り込みました。" into
            // "3件取り込みました。". This shows the enum code fills {0}.
            Assert.Equal("{0}取り込みました。".Replace("{0}", "3件"), MessageManager.GetMsg(MessageManager.Code.I023, "3件"));
        }

        [Fact]
        public void SettingReadsTheFilesAndKeepsUploadDate()
        {
            Assert.StartsWith("http://127.0.0.1:", Setting.GetSetting("ServiceUrl"));
            Assert.Equal(Systems.標識, Setting.SysKind);
            // An unknown key gives an empty string rather than null or an exception.
            Assert.Equal("", Setting.GetSetting("NoSuchKey"));

            Setting.CnsUploadDate = "2024/05/06 07:08:09";
            Setting.CnsIsUploadAll = true;
            // kept in the file, so a new run reads it back
            var saved = JObject.Parse(File.ReadAllText(Const.ParticularSettingFilePath));
            Assert.Equal("2024/05/06 07:08:09", (string)saved["CnsUploadDate"]);
            Assert.Equal("2024/05/06 07:08:09", Setting.CnsUploadDate);
            Assert.True(Setting.CnsIsUploadAll);
        }

        [Fact]
        public void SavedSearchConditionFindsOnlyMatchingRows()
        {
            NewDb();
            var dao = new T_標識台帳Dap();
            var day = new DateTime(2016, 4, 1);
            // Two rows are in prefecture 13 with 東京都 in the address, and one is in 11. Only the
            // Tokyo pair should match the saved condition.
            foreach (var r in new[] { ("A0001", "東京都千代田区", 13m), ("A0002", "さいたま市浦和区", 11m), ("A0003", "東京都港区", 13m) })
                dao.Insert(new T_標識台帳 { コード = r.Item1, 住所 = r.Item2, 都道府県 = r.Item3, 作成日 = day, 更新日 = day, 状態フラグ = 1 });

            // MainSearch is static, so old values are cleared before the two conditions are set.
            SearchConditions.MainSearch.ClearFieldValues();
            SearchConditions.MainSearch.SetFieldValue("住所", FieldCondition.Single, "東京都");
            SearchConditions.MainSearch.SetFieldValue("都道府県", FieldCondition.Single, 13m);
            SearchConditions.MainSearch.履歴フラグ.Value_Single = 6;
            SearchConditions.MainSearch.年度開始月 = 4;
            SearchConditions.Save();
            // Save followed by Load replaces MainSearch with what was stored. That is why the
            // result is read again into loaded.
            SearchConditions.Load();

            var loaded = SearchConditions.MainSearch;
            Assert.Equal(4, loaded.年度開始月);
            // After loading, the 履歴フラグ property and its Items entry must be the same object, or
            // edits through one would not reach the other.
            Assert.Same(loaded.Items["履歴フラグ"], loaded.履歴フラグ);
            // GetWhereText turns the conditions into the text that GetList takes. With 住所 "東京都"
            // and 都道府県 13, A0001 and A0003 match and A0002 does not.
            var codes = dao.GetList(loaded.GetWhereText()).Select(t => t.コード).OrderBy(c => c);
            Assert.Equal(new[] { "A0001", "A0003" }, codes);
        }

        [Fact]
        public void LoginFindsOnlyRegisteredUsers()
        {
            // the user database is copied from the master beside the program on first use
            File.Copy(Path.Combine(BinDir, Const.FILE_NAME_DB), Const.MasterDBFilePath, true);
            // Deleting the user database makes UserCount create it again from the master copied
            // above.
            if (File.Exists(Const.UserDBFilePath)) File.Delete(Const.UserDBFilePath);
            // The count is taken after that creation, so the check does not depend on how many
            // users the master holds.
            var count = UserManager.UserCount();
            new M_ユーザーDap().Insert(new M_ユーザー { コード = new M_ユーザーDap().GetNewCode(), 名前 = "山田", 所属 = "株式会社テスト", 権限区分 = 3 });
            Assert.Equal(count + 1, UserManager.UserCount());

            Assert.True(UserManager.Login("株式会社テスト", "山田"));
            // The test expects a login by a user with 権限区分 3 to make IsHonbuUser true.
            Assert.True(UserManager.IsHonbuUser);
            Assert.False(UserManager.Login("株式会社テスト", "田中"));
            // A failed login clears IsLogin even though the login just before it succeeded.
            Assert.False(UserManager.IsLogin);
        }

        [Fact]
        public void DongleCheckRefusesWithoutDongle()
        {
            // With no dongle present, both the first check and the retry return false.
            Assert.False(DongleVerifier.Authentication());
            Assert.False(DongleVerifier.RetryAuthentication());
        }
    }
}
