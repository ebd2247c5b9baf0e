/*
 * Drives the dialogs that frm台帳 and the login form open, through their own handlers, and checks
 * what they leave in the ledger's list, the local database or the user table. Before the click
 * that opens a modal dialog, each test arms the base class's Act hook, directly or through On<T>,
 * so that the steps run inside that dialog and it is closed afterwards. The results are then read
 * from frm台帳's private _MainList by reflection. Server tests fill the store through Serve with
 * SendData records built by OnServer. Dispose removes the construction folder, so one test's site
 * files never reach the next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MEMO2014.DTO;
using MEMO2014Client;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using MemoService;
using N_System.FormManager;
using Xunit;

namespace Client.Tests
{
    /// <summary>The dialogs frm台帳 opens: search, highway names, users, head-office message, past-data download.</summary>
    public class DialogTests : ClientTest
    {
        /// <summary>
        /// The path is taken once per test instance; Dispose deletes this folder and everything
        /// under it.
        /// </summary>
        readonly string _site = Const.ConstructionPath;

        public override void Dispose()
        {
            base.Dispose();
            // Directory.Delete throws on a folder that does not exist, so tests that never created
            // the folder are let through by this check.
            if (Directory.Exists(_site)) Directory.Delete(_site, true);
        }

        /// <summary>Starts the service stand-in on a free port, points the settings at it and puts the records in its store.</summary>
        MemoStore Serve(params SendData[] records)
        {
            var store = base.Serve();
            // Each record is imported under its own HSK.状態フラグ, so the server searches see the
            // state that OnServer gave it.
            foreach (var r in records) store.Import(r, false, r.HSK.状態フラグ);
            // DBPath is set after the imports so that the client's DAOs work on the construction
            // database. The past-data test resets it the same way after its own Import.
            ConnectionManager.DBPath = Const.ConstructionDBFilePath;
            return store;
        }

        /// <summary>A record as the service holds it, in state 状態フラグ.</summary>
        static SendData OnServer(string 住所, decimal 状態フラグ) => new SendData
        {
            HSK = new T_標識台帳 { コード = T_標識台帳Dap.MakeNewCode(), 都道府県 = 11, 住所 = 住所, 更新日 = DateTime.Today, 状態フラグ = 状態フラグ },
            PHOTO = new List<ST_写真>(), FILE = new List<ST_添付資料>(), SEKOU_HIS = new List<T_施工履歴>(), TNKEN_HIS = new List<T_点検履歴>(),
            HIGHWAY_NO = new List<T_高速道路番号>(), DATA = new List<ST_DATA>(),
        };

        /// <summary>
        /// Reads frm台帳's private _MainList by reflection, which holds the rows the ledger lists
        /// after a search or a download.
        /// </summary>
        static List<T_標識台帳> List(frm台帳 f) =>
            (List<T_標識台帳>)typeof(frm台帳).GetField("_MainList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        /// <summary>Runs the steps on the dialog of type T once it has loaded and shown (a Load handler may pump messages), then closes it if it stays open.</summary>
        void On<T>(Action<T> steps) where T : Form => Act = f =>
        {
            // A form of another type is not claimed and gets false, the same answer the past-data
            // test's Act gives for forms it leaves alone.
            if (!(f is T)) return false;
            // Setting DialogResult on a modal form closes it. A dialog that the steps left open
            // therefore returns Cancel instead of blocking the ShowDialog that opened it.
            Later(f, () => { steps((T)f); if (f.Visible && f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel; });
            return true;
        };

        /// <summary>
        /// The named control must implement ICommonControl, or the cast throws.
        /// </summary>
        static void Set(Control f, string name, object value) => ((ICommonControl)Find<Control>(f, name)).FieldValue = value;

        [Fact]
        public void LocalSearchNarrowsTheList()
        {
            Record("さいたま市浦和区");
            Record("川越市");
            var main = OpenLedger();
            // Armed before the menu click below, which opens frm検索 modally. Of the two local rows,
            // only 川越市 contains 川越.
            On<frm検索>(f => { Set(f, "txtAddress", "川越"); Click(f, "btnSet_Click"); });
            Click(main, "tsmiSeach_Click");
            Assert.Equal(new[] { "川越市" }, List(main).Select(r => r.住所));
        }

        [Fact]
        public void LocalSearchPicksASignAgainAndLocksTheStateOfPastData()
        {
            Login();
            using (var f = new frm検索())
            {
                f.Show();
                ((ICommonControl)Find<Control>(f, "cboHskSyubetsu1")).FieldValue = 100m;
                var names = new List<string>();
                // Each time the picker opens, it selects the item at index names.Count: the first
                // click picks item 0 and the second picks item 1. The assertions thus check that
                // the second pick replaces the first name.
                On<frm標識選択>(p =>
                {
                    var list = Find<ListView>(p, "lvHsk");
                    list.Items[names.Count].Selected = true;
                    names.Add(((M_標識)list.SelectedItems[0].Tag).名称);
                    Find<Button>(p, "btnOK").PerformClick();
                });
                Find<Button>(f, "btnHskNum").PerformClick();
                Assert.Equal(names[0], Find<Control>(f, "txtHskName1").Text);
                Find<Button>(f, "btnHskNum").PerformClick();
                Assert.Equal(names[1], Find<Control>(f, "txtHskName1").Text);
                // the states a site user searches: neither 4, 5 nor 7
                var states = Find<ComboBox>(f, "cboJoutai").Items.Cast<ComboboxItemDto>().Select(i => i.Id).ToList();
                Assert.Contains(3m, states);
                Assert.Empty(states.Intersect(new[] { 4m, 5m, 7m }));
            }
            // past data (DownloadPastData) searches state 5 only
            var sc = new SearchConditions();
            sc.SetFieldValue("状態フラグ", FieldCondition.Single, 5);
            // With 状態フラグ fixed to 5 by the condition passed in, the state box is disabled, so the
            // past-data search cannot be widened to other states.
            using (var f = new frm検索 { SearchCondition = sc })
                Assert.False(Find<Control>(f, "cboJoutai").Enabled);
        }

        [Fact]
        public void HighwayNameIsRegisteredAndKeptOnSave()
        {
            var rec = Record("久喜市");
            var main = OpenLedger();
            // Entering 0201 in the first cell and saving makes the ledger show E4(東北自動車道).
            // btnSave_Click then writes the code to T_高速道路番号 for the record.
            On<frm高速道路登録>(f =>
            {
                Find<DataGridView>(f, "grdHighwayNo")[0, 0].Value = "0201";
                Find<Button>(f, "btnSave").PerformClick();
            });
            Click(main, "btnHighwayName_Click");
            Assert.Equal("E4(東北自動車道)", Find<Control>(main, "txtHighwayName").Text);
            Click(main, "btnSave_Click");
            Assert.Equal(new[] { "0201" }, new T_高速道路番号Dap().GetListByコード(rec.コード).Select(h => h.高速道路路線コード));
            // shown again with the record
            Call(main, "MoveFirst");
            Assert.Equal("E4(東北自動車道)", Find<Control>(main, "txtHighwayName").Text);
        }

        [Fact]
        public void HeadOfficeConditionsSelectTheRowsOnTheServer()
        {
            var wanted = OnServer("川越市", 3);
            Serve(wanted, OnServer("川越市", 5), OnServer("所沢市", 3));
            // The master database is copied from the build folder only when it is absent, so a
            // copy left by an earlier test is reused.
            if (!File.Exists(Const.MasterDBFilePath)) File.Copy(Path.Combine(BinDir, Const.FILE_NAME_DB), Const.MasterDBFilePath);
            Login(3);
            // Calls the private static Program.SetAdminUser with no arguments before the ledger is
            // created. The ledger opened next then lists all three server rows.
            typeof(frm台帳).Assembly.GetType("MEMO2014Client.Program").GetMethod("SetAdminUser", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            var office = new frm台帳();
            office.Show();
            Pump(() => office.Visible);
            Assert.Equal(3, List(office).Count);

            // With 川越 and only 未承認 checked, just the state-3 川越市 record is left: the state-5 川越市
            // record and the 所沢市 one drop out.
            On<frm検索_本部>(f =>
            {
                Set(f, "txtAddress", "川越");
                Find<CheckBox>(f, "chkMishonin").Checked = true;
                Click(f, "btnSet_Click");
            });
            Click(office, "tsmiSeach_Click");
            Assert.Equal(new[] { wanted.HSK.コード }, List(office).Select(r => r.コード));
        }

        [Fact]
        public void HeadOfficeConditionsAskBeforeApprovedSearchAndShowAgain()
        {
            Login(3);
            using (var f = new frm検索_本部())
            {
                f.Show();
                Set(f, "txtAddress", "川越");
                Find<CheckBox>(f, "chkShonin").Checked = true;
                Find<CheckBox>(f, "chkHistory").Checked = true;
                // Answering No to the Q050 question keeps the dialog open with IsCancel set.
                // Answering Yes lets it go on. The question is thus shown once per click, two
                // times in all.
                MessageAnswer = DialogResult.No;
                Click(f, "btnSet_Click");
                Assert.True(f.IsCancel && f.Visible);
                MessageAnswer = DialogResult.Yes;
                Click(f, "btnSet_Click");
                Assert.False(f.IsCancel);
                Assert.Equal(2, Seen.Count(t => t.EndsWith(MessageManager.GetMsg("Q050"))));
            }
            // A new instance shows the conditions last set (the address and both checked boxes)
            // and keeps the other two boxes clear.
            using (var f = new frm検索_本部())
            {
                f.Show();
                Assert.Equal("川越", Field(f, "txtAddress"));
                Assert.True(Find<CheckBox>(f, "chkShonin").Checked && Find<CheckBox>(f, "chkHistory").Checked);
                Assert.False(Find<CheckBox>(f, "chkMishonin").Checked || Find<CheckBox>(f, "chkIchijiHozon").Checked);
            }
        }

        [Fact]
        public void PastDataTakesTheCheckedRecordAndTakesItAgainWhenChanged()
        {
            var wanted = OnServer("戸田市", 5);
            wanted.T_HSK = new T_東京台帳 { コード = wanted.HSK.コード, 添架 = "歩道橋" };
            var store = Serve(wanted, OnServer("蕨市", 5));
            var main = OpenLedger();
            // One Act serves the three forms the menu opens in turn. The search is confirmed as it
            // stands, only the checked 戸田市 record is imported, and the download form is claimed
            // but left to close itself.
            Act = f =>
            {
                if (f is frm検索) Later(f, () => Click(f, "btnSet_Click"));
                else if (f is frm取込一覧) Later(f, () => { ((frm取込一覧)f).CheckToList(wanted.HSK.コード); Click(f, "btnImport_Click"); });
                // the download closes itself when done
                else return f is frm台帳ダウンロード;
                return true;
            };
            // tsmiPastData is private, so its menu item is fetched by reflection and clicked,
            // which runs the whole chain of dialogs.
            var menu = (ToolStripMenuItem)typeof(frm台帳).GetField("tsmiPastData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            menu.PerformClick();
            // Only the imported record appears locally, and it has state 7 rather than the
            // server's 5.
            Assert.Equal(new[] { "戸田市" }, new T_標識台帳Dap().GetAll().Where(r => r.状態フラグ == 7).Select(r => r.住所));

            // changed on the server (a Tokyo sub-ledger row with it): taken again, replacing the local copy
            wanted.HSK.住所 = "戸田市新曽";
            store.Import(wanted, false, 5);
            // Reset after the Import, as Serve does, before the second download.
            ConnectionManager.DBPath = Const.ConstructionDBFilePath;
            menu.PerformClick();
            Assert.Equal("戸田市新曽", new T_標識台帳Dap().GetByKey(wanted.HSK.コード).住所);
        }

        static List<M_ユーザー> Users()
        {
            // The user table is read between BeginEditUserDB and EndEditUserDB; the finally block
            // ends the edit even when the read throws.
            UserManager.BeginEditUserDB();
            try { return new M_ユーザーDap().GetAll().ToList(); }
            finally { UserManager.EndEditUserDB(); }
        }

        static void Fill(Form f, string name, string tel)
        {
            Find<Control>(f, "txt会社名").Text = "テスト建設";
            Find<Control>(f, "txt名前").Text = name;
            Find<Control>(f, "txt連絡先").Text = tel;
            Find<Control>(f, "txtアドレス").Text = "a@example.com";
            Find<ComboBox>(f, "cbo支部").SelectedIndex = 1;
            // Every Fill ends with Save, so each call writes one user.
            Find<Button>(f, "btnSave").PerformClick();
        }

        [Fact]
        public void UserIsAddedEditedDeletedAndPicked()
        {
            var main = OpenLedger();
            // A random four-character hex suffix keeps the names unique, so the Single lookups
            // below cannot meet a user of the same name from another run.
            string sato = "佐藤" + Guid.NewGuid().ToString("N").Substring(0, 4), tanaka = "田中" + Guid.NewGuid().ToString("N").Substring(0, 4);
            On<frmユーザー登録>(f =>
            {
                Find<Button>(f, "btnNew").PerformClick();
                Fill(f, sato, "03-1111-2222");
                // This second Fill saves the same user without btnNew, so it edits that user. The
                // table then holds one sato row, carrying the later number.
                Fill(f, sato, "048-123-4567");
                Find<Button>(f, "btnNew").PerformClick();
                Fill(f, tanaka, "03-1111-3333");
                // Delete removes the user saved last, tanaka, who must then be absent.
                Find<Button>(f, "btnDelete").PerformClick();
            });
            Click(main, "tsmiUser_Click");
            Assert.Equal("048-123-4567", Users().Single(u => u.名前 == sato).連絡先TEL);
            Assert.DoesNotContain(Users(), u => u.名前 == tanaka);

            // picked at the login by a double click
            UserManager.Login("", "");
            On<frmユーザー登録>(f =>
            {
                var grid = Find<DataGridView>(f, "gridUser");
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["名前"].Value == sato);
                row.Selected = true;
                // The private double-click handler is invoked directly with column 1 and the row's
                // index, as a double click would. The login form's btnUser then shows the picked
                // name.
                f.GetType().GetMethod("gridUser_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(1, row.Index) });
            });
            using (var login = new frmログイン())
            {
                login.Show();
                Click(login, "btnUser_Click");
                Assert.Equal(sato, Find<TextBox>(login, "txt名前").Text);
            }
        }

        [Fact]
        public void HeadOfficeMessageShowsOnlyWithTheFlaggedRecord()
        {
            var flagged = Record("鴻巣市");
            // 不備 and メモ are set on the stored row before the ledger opens, so the ledger reads
            // them.
            flagged.不備 = true;
            flagged.メモ = "写真が足りません";
            new T_標識台帳Dap().Update(flagged);
            Record("加須市");
            var main = OpenLedger();
            var message = FormManager.GetForm<frm本部メッセージ>();
            // Walks the list with MoveNext: frm本部メッセージ is visible on the flagged record only, and
            // there it shows that record's メモ.
            foreach (var rec in List(main))
            {
                Assert.Equal(rec.住所 == "鴻巣市", message.Visible);
                if (message.Visible) Assert.Equal("写真が足りません", Field(message, "txtMsg"));
                Call(main, "MoveNext");
            }
        }
    }
}
