using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MEMO2014Client;
using MemoLibrary_OBLELOR.Util;
using Xunit;

namespace Client.Tests
{
    /// <summary>The start of MEMO2014Client: licence check, login, construction select.</summary>
    public class StartTests : ClientTest
    {
        public StartTests()
        {
            // the master DB beside the programs (here run/test), from the one the build made
            if (!File.Exists(Const.MasterDBFilePath)) File.Copy(Path.Combine(BinDir, Const.FILE_NAME_DB), Const.MasterDBFilePath);
        }

        [Fact]
        public void BrowserEditionRefusesWithoutTheDongleAndEndsWhenTheDialogCloses()
        {
            SysKind("ブラウザ版");
            bool? retried = null;
            Act = f =>
            {
                if (!(f is frmドングル認証)) return false;
                // no stick here: retrying leaves the dialog open
                Find<Button>(f, "btnRetry").PerformClick();
                retried = f.DialogResult == DialogResult.OK;
                return false;
            };
            try
            {
                typeof(frmログイン).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                // Main's log file appender stays for the process: take it back
                log4net.LogManager.GetRepository().ResetConfiguration();
                File.Delete(Path.Combine(Const.LogPath, "MEMO2014Client.log"));
            }
            // only the licence dialog: the start ended before the login
            Assert.Equal(new[] { "ドングル認証:" }, Seen);
            Assert.False(retried);
        }

        [Fact]
        public void FirstUserIsRegisteredThenOnlyARegisteredUserLogsIn()
        {
            // a user DB with nobody in it yet
            File.Delete(Const.UserDBFilePath);
            UserManager.UserCount();
            new M_ユーザーDap().Execute("DELETE FROM M_ユーザー");
            Act = f =>
            {
                if (!(f is frmユーザー登録)) return false;
                // nobody registered yet: the login opens the user form to register the first one
                f.BeginInvoke((Action)(() =>
                {
                    Find<Control>(f, "txt会社名").Text = "道路標識株式会社";
                    Find<Control>(f, "txt名前").Text = "山田太郎";
                    Find<Control>(f, "txt連絡先").Text = "03-1234-5678";
                    Find<Control>(f, "txtアドレス").Text = "yamada@example.com";
                    Find<ComboBox>(f, "cbo支部").SelectedIndex = 1;
                    Find<Button>(f, "btnSave").PerformClick();
                    // a save that fails leaves the form open: close it, so the test fails instead of waiting
                    if (f.Visible) f.DialogResult = DialogResult.Cancel;
                }));
                return true;
            };
            using (var login = new frmログイン())
            {
                login.Show();
                Pump(() => Seen.Any(x => x.EndsWith(":保存しました。")));
                Pump(() => !Application.OpenForms.Cast<Form>().Any(f => f.Modal));
                Find<TextBox>(login, "txt会社名").Text = "道路標識株式会社";
                Find<TextBox>(login, "txt名前").Text = "鈴木";
                Find<Button>(login, "btnLogin").PerformClick();
                Assert.False(UserManager.IsLogin);
                Find<TextBox>(login, "txt名前").Text = "山田太郎";
                Find<Button>(login, "btnLogin").PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            Assert.Equal(1m, UserManager.UserCount());
            Assert.True(UserManager.IsLogin);
            Assert.Equal("山田太郎", UserManager.User.名前);
            Assert.Contains(Seen, s => s.Contains("該当するデータがありません"));
        }

        [Fact]
        public void NewConstructionIsACopyOfTheMasterAndBecomesTheDatabase()
        {
            var name = "工事" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var form = new frm工事選択())
            {
                form.Show();
                Find<TextBox>(form, "txt工事名").Text = name;
                Find<Button>(form, "btnNew").PerformClick();
                Find<Button>(form, "btnSelect").PerformClick();
                Assert.True(form.IsSelected);
            }
            var db = Path.Combine(Const.ConstructionRootPath, name, Const.FILE_NAME_DB);
            Assert.Equal(File.ReadAllBytes(Const.MasterDBFilePath), File.ReadAllBytes(db));
            Assert.Equal(db, Const.ConstructionDBFilePath);
            Assert.Equal(db, typeof(ConnectionManager).GetProperty("DBPath").GetValue(null));
            // the chosen database is the one the data layer now writes to, not the master
            var master = File.ReadAllBytes(Const.MasterDBFilePath);
            new M_ユーザーDap().Insert(new M_ユーザー { コード = 99, 名前 = "工事の人", 所属 = "x", 権限区分 = 1, パスワード = "" });
            Assert.NotNull(new M_ユーザーDap().GetByKey(99m));
            Assert.Equal(master, File.ReadAllBytes(Const.MasterDBFilePath));
        }
    }
}
