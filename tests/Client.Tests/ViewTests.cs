/*
 * Opens frm台帳 and checks the forms it shows: the list that follows the ledger, the memo pane, and
 * the member-company and sign maintenance dialogs. HeadOffice fills the in-process store, points
 * ConnectionManager.DBPath at the construction database and opens the ledger with 3. Dialog steps
 * are posted with BeginInvoke from Act and their results caught in locals, and the assertions run
 * after Click returns.
 */
using System;
using System.ComponentModel;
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
using MemoLibrary_OBLELOR.Util;
using MemoService;
using N_System.FormManager;
using Xunit;

namespace Client.Tests
{
    /// <summary>The views and dialogs frm台帳 opens from its check boxes and menus.</summary>
    public class ViewTests : ClientTest
    {
        /// <summary>A head-office user opens the ledger on the service stand-in (in-process) holding the records.</summary>
        frm台帳 HeadOffice(params T_標識台帳[] onServer)
        {
            var store = Serve();
            // Each record is wrapped in a SendData and put on the server before the ledger opens.
            foreach (var r in onServer) store.Import(new SendData { HSK = r }, false, 3);
            // Set after Serve and before the ledger opens.
            ConnectionManager.DBPath = Const.ConstructionDBFilePath;
            return OpenLedger(3);
        }

        [Fact]
        public void ListShowsTheSearchResultAndARowClickMovesTheLedger()
        {
            var codes = new[] { Record("さいたま市浦和区"), Record("川越市"), Record("熊谷市") }.Select(r => r.コード).ToList();
            var main = OpenLedger();
            // Checking chkList shows frm一覧 with the search result.
            Find<CheckBox>(main, "chkList").Checked = true;

            var list = FormManager.GetForm<frm一覧>();
            var grid = Find<DataGridView>(list, "gvList");
            Assert.True(list.Visible);
            // Both sides are sorted, so the grid's order does not matter.
            Assert.Equal(codes.OrderBy(c => c), grid.Rows.Cast<DataGridViewRow>().Select(r => ((T_標識台帳)r.Tag).コード).OrderBy(c => c));
            var row = grid.Rows[2];
            // A click on column 1 of row 2 moves the ledger to the third row's record and makes it
            // the list's only selected code.
            typeof(frm一覧).GetMethod("gvList_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { grid, new DataGridViewCellEventArgs(1, 2) });
            Assert.Equal(((T_標識台帳)row.Tag).コード, main.MainRec.コード);
            Assert.Equal(((T_標識台帳)row.Tag).住所, Field(main, "txtAddress"));
            Assert.Equal(new[] { main.MainRec.コード }, list.GetSelectedCodes());
        }

        [Fact]
        public void HeadOfficeMemoPaneIsSavedWithTheRecord()
        {
            var rec = Record("川越市");
            var main = HeadOffice(rec);
            Click(main, "tsmiMemo_Click");
            var memo = FormManager.GetForm<frmメモ>();
            Assert.True(memo.Visible);
            Find<TextBox>(memo, "txtメモ").Text = "写真を撮り直してください";
            Find<CheckBox>(memo, "chk不備").Checked = true;
            // Saving the ledger also saves the memo pane's text and 不備, and clears the pane's
            // IsEdited.
            Click(main, "btnSave_Click");

            var saved = new T_標識台帳Dap().GetByCode(rec.コード);
            Assert.Equal("写真を撮り直してください", saved.メモ);
            Assert.True(saved.不備);
            Assert.False(memo.IsEdited);
        }

        [Fact]
        public void HeadOfficeAddsAndDeletesMemberCompanies()
        {
            var main = HeadOffice(Record("川越市"));
            bool added = false;
            Act = f =>
            {
                if (!(f is frm正会員登録)) return false;
                f.BeginInvoke((Action)(() =>
                {
                    // The name is padded with spaces, and CheackIsSeikaiin finding the bare name
                    // shows it was stored trimmed.
                    Find<TextBox>(f, "txt名称").Text = " 道路標識株式会社 ";
                    Find<Button>(f, "btnAdd").PerformClick();
                    added = frm正会員登録.CheackIsSeikaiin("道路標識株式会社");
                    // the same name again is refused
                    Find<TextBox>(f, "txt名称").Text = "道路標識株式会社";
                    Find<Button>(f, "btnAdd").PerformClick();
                    Find<TextBox>(f, "txt名称").Text = "標識工業";
                    Find<Button>(f, "btnAdd").PerformClick();
                    var lst = Find<ListBox>(f, "lst正会員");
                    // Selects the entry by name, so the test does not depend on the list's order.
                    lst.SelectedIndex = lst.Items.Cast<M_正会員>().ToList().FindIndex(t => t.名称 == "道路標識株式会社");
                    Find<Button>(f, "btnDelete").PerformClick();
                    f.Close();
                }));
                return true;
            };
            Click(main, "tsmiSeikaiin_Click");

            Assert.True(added);
            // Only 標識工業 remains: the repeated name was not added and the first one was deleted.
            Assert.Equal(new[] { "標識工業" }, new M_正会員Dap().GetAll().Select(t => t.名称));
            Assert.False(frm正会員登録.CheackIsSeikaiin("道路標識株式会社"));
            // A blank name is never a member.
            Assert.False(frm正会員登録.CheackIsSeikaiin(" "));
        }

        [Fact]
        public void HeadOfficeAddsAndEditsSignsThatTheServersMasterKeeps()
        {
            var main = HeadOffice(Record("川越市"));
            // The first sign supplies an existing code to rename and a 標識種別コード for the new row.
            var first = new M_標識Dap().GetAll().First();
            string added = null, edited = null;
            int count = 0;
            Act = f =>
            {
                if (!(f is frmマスタメンテナンス標識)) return false;
                f.BeginInvoke((Action)(() =>
                {
                    var grid = Find<DataGridView>(f, "gvHsk");
                    var list = (BindingList<M_標識>)grid.DataSource;
                    list.Add(new M_標識 { 標識コード = "999-Z", 標識種別コード = first.標識種別コード, 名称 = "試験標識", DRM提出対象 = true });
                    // Renames the existing sign through its grid cell before saving.
                    grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["col標識コード"].Value == first.標識コード).Cells["col名称"].Value = "名称変更";
                    Find<Button>(f, "btnSave").PerformClick();
                    // a second new row with a code already there is refused
                    list.Add(new M_標識 { 標識コード = "999-Z", 標識種別コード = first.標識種別コード });
                    Find<Button>(f, "btnSave").PerformClick();
                    var dap = new M_標識Dap();
                    added = dap.GetByKey("999-Z").名称;
                    edited = dap.GetByKey(first.標識コード).名称;
                    // A count of 1 shows the second 999-Z row was not saved.
                    count = dap.GetAll().Count(t => t.標識コード == "999-Z");
                    f.Close();
                }));
                return true;
            };
            Click(main, "tsmiMstHsk_Click");

            // All three values caught inside the dialog are compared in one assertion.
            Assert.Equal(new object[] { "試験標識", "名称変更", 1 }, new object[] { added, edited, count });
            // the saves went to the service too, so the master the menu takes back keeps them
            Assert.Equal("試験標識", new M_標識Dap().GetByKey("999-Z").名称);
            Assert.Equal("名称変更", new M_標識Dap().GetByKey(first.標識コード).名称);
        }
    }
}
