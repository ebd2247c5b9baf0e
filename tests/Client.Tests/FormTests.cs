/*
 * Drives the ledger window and the forms it opens (inspection input, photo manager and its
 * pickers, the 埼玉 and 東京 sub-ledgers, and the writer panel), then checks the rows the save leaves
 * through the DAO classes. Each test sets the system kind, creates records and opens the ledger.
 * It then sets Act to fill in and close whichever dialog the next step shows, and calls the
 * private handler that opens it. Last, it saves or cancels through btnSave_Click or
 * btnCancel_Click. Bound and All find a control by its bound field ID anywhere in a form's control
 * tree. Invoke reaches private event handlers by name.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MEMO2014Client;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using N_System.FormManager;
using Xunit;

namespace Client.Tests
{
    /// <summary>The inspection, photo, sub-ledger and writer forms, opened from frm台帳 under the system kind each belongs to.</summary>
    public class FormTests : ClientTest
    {
        /// <summary>The control bound to a field.</summary>
        static ICommonControl Bound(Control f, string field, string sub = "") =>
            All(f).OfType<ICommonControl>().Single(c => c.CommonProperty.FieldID == field && (sub == "" || c.CommonProperty.SubFieldID == sub));

        /// <summary>
        /// Walks depth-first, yielding each control before its children, so controls nested in
        /// panels or tabs are found too; Bound relies on this and then uses Single, which throws
        /// when no control or more than one carries the field.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Finds an instance method by name alone, public or private; an overloaded name throws an
        /// ambiguity error, and an unknown one gives null and fails on Invoke. For a void handler
        /// the result is null.
        /// </summary>
        static object Invoke(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

        /// <summary>
        /// One inspection passes through a save, a reopen that reads it back, and a row delete that
        /// removes all of its values.
        /// </summary>
        [Fact]
        public void InspectionValuesAreSavedWithTheRecordAndShownAgain()
        {
            SysKind("埼玉");
            var rec = Record("さいたま市浦和区");
            var day = new DateTime(2024, 5, 1);
            // The history row gives the ledger's gridFuzoku a first row; clicking its column 3 in
            // row 0 below opens frm点検入力 for it.
            new T_点検履歴Dap().Insert(new T_点検履歴 { コード = rec.コード, 点検履歴区分 = 1, 日付 = day });
            var main = OpenLedger();
            // The hook answers only frm点検入力 and returns false for any other form, so other dialogs
            // are left to their default handling.
            Act = f =>
            {
                if (!(f is frm点検入力)) return false;
                Bound(f, "H_1", "1").FieldValue = "a";
                var mark = (Control)Bound(f, "S_2", "3");
                // OnClick is protected on Control, so it is called through reflection; the click
                // sets the S_2 mark of part 3, which reads back as "○" later.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mark, new object[] { EventArgs.Empty });
                Bound(f, "測定位置A1").FieldValue = "4.5";
                // button1 closes the dialog with its values; nothing reaches the database until
                // btnSave_Click.
                Find<Button>(f, "button1").PerformClick();
                return true;
            };
            Invoke(main, "gridFuzoku_CellContentClick", null, new DataGridViewCellEventArgs(3, 0));
            Click(main, "btnSave_Click");

            var part = new T_点検記録Dap().GetAll().Where(t => t.コード == rec.コード).ToList();
            // The save writes 16 T_点検記録 rows for the code, and parts 1 and 3 each appear once; the
            // letter "a" typed into H_1 is stored as 1.
            Assert.Equal(16, part.Count);
            Assert.Equal(1m, part.Single(t => t.点検部位区分 == 1).H_1);
            Assert.Equal(1m, part.Single(t => t.点検部位区分 == 3).S_2);
            // The measurement is kept as the text typed, "4.5", in its own table.
            Assert.Equal("4.5", new T_点検記録測定Dap().GetAll().Single(t => t.コード == rec.コード).測定位置A1);

            // opened again after the save: the marks are read back from the database
            FormManager.GetForm<frm点検入力>().Dispose();
            // The values are read inside the hook because the dialog is handled there, and they
            // are compared after it closes.
            string h = null, s = null;
            Act = f =>
            {
                if (!(f is frm点検入力)) return false;
                h = (string)Bound(f, "H_1", "1").FieldValue;
                s = (string)Bound(f, "S_2", "3").FieldValue;
                Find<Button>(f, "btnClose").PerformClick();
                return true;
            };
            Invoke(main, "gridFuzoku_CellContentClick", null, new DataGridViewCellEventArgs(3, 0));
            // Stored 1 is shown again as "a", and the stored S_2 mark as "○".
            Assert.Equal(new[] { "a", "○" }, new[] { h, s });

            // edited again, then its row deleted: the save leaves none of its values
            FormManager.GetForm<frm点検入力>().Dispose();
            // This pass changes H_1 to "e" before the row is deleted, so the delete has to drop
            // edited values as well as the stored ones.
            Act = f =>
            {
                if (!(f is frm点検入力)) return false;
                Bound(f, "H_1", "1").FieldValue = "e";
                Find<Button>(f, "button1").PerformClick();
                return true;
            };
            Invoke(main, "gridFuzoku_CellContentClick", null, new DataGridViewCellEventArgs(3, 0));
            var grid = Find<DataGridView>(main, "gridFuzoku");
            // The delete handler acts on the current cell's row, so row 0 is selected first.
            grid.CurrentCell = grid[0, 0];
            Invoke(main, "mnuDeleteGFRow_Click", null, EventArgs.Empty);
            Click(main, "btnSave_Click");
            // Both the part rows and the measurement row saved in the first pass are gone after
            // the delete and save.
            Assert.Empty(new T_点検記録Dap().GetAll().Where(t => t.コード == rec.コード));
            Assert.Empty(new T_点検記録測定Dap().GetAll().Where(t => t.コード == rec.コード));
        }

        /// <summary>
        /// Two records are edited in turn to show that values are not carried over from one record
        /// to the next.
        /// </summary>
        [Fact]
        public void InspectionInputShowsAndSavesEachSignsOwnValues()
        {
            SysKind("埼玉");
            var recs = new[] { Record("一丁目"), Record("二丁目") };
            foreach (var r in recs) new T_点検履歴Dap().Insert(new T_点検履歴 { コード = r.コード, 点検履歴区分 = 1, 日付 = new DateTime(2024, 5, 1) });
            var main = OpenLedger();
            // Records what H_1 shows each time the dialog opens, before the hook overwrites it.
            var shown = new System.Collections.Generic.List<object>();
            Act = f =>
            {
                if (!(f is frm点検入力)) return false;
                shown.Add(Bound(f, "H_1", "1").FieldValue);
                // The first record gets "a" and the second "e".
                Bound(f, "H_1", "1").FieldValue = shown.Count == 1 ? "a" : "e";
                Find<Button>(f, "button1").PerformClick();
                return true;
            };
            foreach (var r in recs)
            {
                Invoke(main, "gridFuzoku_CellContentClick", null, new DataGridViewCellEventArgs(3, 0));
                Click(main, "btnSave_Click");
                // Moves the ledger to the next record, so the next loop pass opens the second
                // record's inspection.
                Click(main, "btnNext_Click");
            }
            // Both dialogs opened blank, so the "a" saved for the first record did not show on the
            // second.
            Assert.Equal(new object[] { "", "" }, shown);
            // The letters map to stored numbers: "a" gives 1 and "e" gives 3.
            Assert.Equal(new decimal?[] { 1, 3 }, recs.Select(r => new T_点検記録Dap().GetAll().Single(t => t.コード == r.コード && t.点検部位区分 == 1).H_1));
        }

        /// <summary>A photo dropped onto the photo form, its category picked in frm写真区分 (Act); where it is kept.</summary>
        static string Drop(frm写真管理 photo, string name)
        {
            // A 2100×700 JPEG is written under the construction folder as the file being dropped.
            var file = Path.Combine(Const.ConstructionPath, name);
            using (var bmp = new System.Drawing.Bitmap(2100, 700)) bmp.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            var data = new DataObject(DataFormats.FileDrop, new[] { file });
            // Calls the form's DragDrop handler directly with a file-drop payload; the frm写真区分
            // picker it shows is answered by Act.
            Invoke(photo, "frm写真管理_DragDrop", photo, new DragEventArgs(data, 0, -1, -1, DragDropEffects.Copy, DragDropEffects.Copy));
            // The returned path is where the photo form keeps its copy, not the dropped source.
            return Path.Combine(photo.PhotoPath, name);
        }

        /// <summary>The kinds the photo pane lists for the system.</summary>
        static System.Collections.Generic.List<ComboboxItemDto> Kinds(frm写真管理 photo) =>
            (System.Collections.Generic.List<ComboboxItemDto>)typeof(frm写真管理).GetField("_dtos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(photo);

        /// <summary>
        /// Runs once for a system whose map picture is 状況図 and once for one whose map picture is
        /// 付図.
        /// </summary>
        [Theory]
        [InlineData("標識", "状況図"), InlineData("埼玉", "付図")]
        public void EachPhotoKindButTheMapPictureKeepsContentCommentAndNumber(string sys, string map)
        {
            SysKind(sys);
            var rec = Record("川越市");
            // Saved before the ledger opens, so the form reads the record with 設置区分 already set.
            rec.設置区分 = 2;
            new T_標識台帳Dap().Update(rec);
            var main = OpenLedger();
            var photo = FormManager.GetForm<frm写真管理>();
            var kinds = Kinds(photo);
            // The hook reads kind when the picker appears, so each loop pass sets it before its
            // drop.
            decimal kind = 0;
            Act = f =>
            {
                if (!(f is frm写真区分 pick)) return false;
                // PhotoState is the category the photo is filed under, and Naiyou its content
                // text.
                pick.PhotoState = kind;
                pick.Naiyou = "正面";
                f.DialogResult = DialogResult.OK;
                return true;
            };
            foreach (var k in kinds)
            {
                kind = k.Id;
                Drop(photo, kind + ".jpg");
                // The comment is typed after each drop, and the check below expects it on every
                // kind's row except the map picture's.
                Find<TextBox>(photo, "txtComment").Text = "コメント";
            }
            Click(main, "btnSave_Click");
            // the kind whose rows the save makes again from the map file is the map picture's (状況図, 付図 in 埼玉/東京)
            var rows = new T_写真Dap().GetAll().Where(t => t.コード == rec.コード).ToList();
            // Each kind has exactly one row. The map kind's row is "//0", with empty content and
            // comment and 連番 0, because the save makes it again from the map file. Every other
            // kind's row is "正面/コメント/0".
            Assert.Equal(kinds.Select(k => k.Name == map ? "//0" : "正面/コメント/0"),
                kinds.Select(k => rows.Where(r => r.写真区分 == k.Id).Select(r => r.内容 + "/" + r.コメント + "/" + r.連番).Single()));
        }

        [Theory]
        [InlineData("標識", "状況図"), InlineData("全標協", "状況図"), InlineData("埼玉", "付図"), InlineData("東京", "付図")]
        public void MapPictureIsSavedUnderTheKindThePhotoListNamesForIt(string sys, string map)
        {
            // No photo is dropped here; only the map picture is handed over, so the single row
            // found below is the map's.
            SysKind(sys);
            var rec = Record("川越市");
            var main = OpenLedger();
            var photo = FormManager.GetForm<frm写真管理>();
            // the picture 地図入力 hands over
            using (var img = new System.Drawing.Bitmap(8, 8)) photo.SetMapImage(img);
            Click(main, "btnSave_Click");
            var kinds = Kinds(photo);
            var row = new T_写真Dap().GetAll().Single(t => t.コード == rec.コード);
            // The row's 写真区分 must be the id that the photo form's own kind list names as the map
            // picture for this system.
            Assert.Equal(map, kinds.Single(k => k.Id == row.写真区分).Name);
        }

        [Fact]
        public void MapPictureThatCannotBeWrittenLeavesTheSavedOneInPlace()
        {
            // The first map picture is saved normally, and then a second one is made to fail.
            SysKind("標識");
            var rec = Record("川越市");
            var main = OpenLedger();
            var photo = FormManager.GetForm<frm写真管理>();
            using (var img = new System.Drawing.Bitmap(8, 8)) photo.SetMapImage(img);
            Click(main, "btnSave_Click");
            // The file name under which the first map picture was saved.
            var saved = new T_写真Dap().GetAll().Single(t => t.コード == rec.コード).ファイル名;
            // a folder holds the name the next map picture is written under
            Directory.CreateDirectory(Check.MakeCopyFileName(Path.Combine(photo.PhotoPath, saved), 2));
            using (var img = new System.Drawing.Bitmap(8, 8)) photo.SetMapImage(img);
            // The failure is reported in a message whose text contains エラーが発生しました.
            Assert.Contains(Seen, t => t.Contains("エラーが発生しました"));
            Click(main, "btnSave_Click");
            // After the failed write, the save keeps the earlier row and its file.
            Assert.Equal(saved, new T_写真Dap().GetAll().Single(t => t.コード == rec.コード).ファイル名);
            Assert.True(File.Exists(Path.Combine(photo.PhotoPath, saved)));
        }

        /// <summary>
        /// The second value is the category the picker returns; it is 2 for the first three kinds
        /// and 10 for 埼玉 and 東京.
        /// </summary>
        [Theory]
        [InlineData("標識", 2), InlineData("全標協", 2), InlineData("N_System", 2), InlineData("埼玉", 10), InlineData("東京", 10)]
        public void PhotoAddedIsKeptOnSaveAndRemovedOnCancel(string kind, int category)
        {
            SysKind(kind);
            var rec = Record("さいたま市浦和区");
            rec.設置区分 = 1; // 新設: the photo sections of 埼玉/東京 change with it
            new T_標識台帳Dap().Update(rec);
            var main = OpenLedger();
            var photo = FormManager.GetForm<frm写真管理>();
            Act = f =>
            {
                if (!(f is frm写真区分)) return false;
                ((frm写真区分)f).PhotoState = category;
                f.DialogResult = DialogResult.OK;
                return true;
            };
            // The copy exists in the photo folder as soon as it is dropped, before any save.
            var dropped = Drop(photo, "取消.jpg");
            Assert.True(File.Exists(dropped));
            // Cancelling removes a copy that was never saved.
            Click(main, "btnCancel_Click");
            Assert.False(File.Exists(dropped));

            // The stored copy replaces spaces with underscores, so "保存 1.jpg" is kept as
            // "保存_1.jpg".
            var kept = Drop(photo, "保存 1.jpg").Replace(' ', '_');
            Click(main, "btnSave_Click");
            var row = new T_写真Dap().GetAll().Single(t => t.コード == rec.コード);
            // The row records the underscored name and the category the picker returned.
            Assert.Equal(new object[] { "保存_1.jpg", (decimal)category }, new object[] { row.ファイル名, row.写真区分 });
            // The 2100-pixel-wide source is stored resized to Setting.ResizePx wide.
            using (var img = System.Drawing.Image.FromFile(kept)) Assert.Equal(Setting.ResizePx, img.Width);
        }

        /// <summary>
        /// No SysKind call, so this test runs under the base class's default kind.
        /// </summary>
        [Fact]
        public void PhotoPickedFromAFolderListIsSavedWithItsCategory()
        {
            var rec = Record("川越市");
            var main = OpenLedger();
            // Ticking chkPhoto shows the photo manager.
            Find<CheckBox>(main, "chkPhoto").Checked = true;
            var photo = FormManager.GetForm<frm写真管理>();
            Assert.True(photo.Visible);
            var folder = Directory.CreateDirectory(Path.Combine(Const.ConstructionPath, "撮影")).FullName;
            using (var bmp = new System.Drawing.Bitmap(640, 480)) bmp.Save(Path.Combine(folder, "現況.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);

            // 一覧から追加 on the photo manager's tool bar opens the picker
            ((ToolStripItem)photo.GetType().GetField("mnuAddList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(photo)).PerformClick();
            // The picker is found among the open forms; Single fails if it did not open or opened
            // twice.
            var pick = Application.OpenForms.OfType<frm写真選択>().Single();
            pick.ViewFolder(folder);
            // Only the first listed file is checked for adding.
            Find<ListView>(pick, "lvPhoto").Items[0].Checked = true;
            var cbo = Find<ComboBox>(pick, "cboState");
            // The category is chosen by item id 2, which the saved row must carry.
            cbo.SelectedItem = cbo.Items.OfType<ComboboxItemDto>().Single(d => d.Id == 2);
            Find<Button>(pick, "btnAdd").PerformClick();
            Click(main, "btnSave_Click");

            var row = new T_写真Dap().GetAll().Single(t => t.コード == rec.コード);
            // The row keeps the source file name unchanged, and the file is copied into the photo
            // folder.
            Assert.Equal(new object[] { "現況.jpg", 2m }, new object[] { row.ファイル名, row.写真区分 });
            Assert.True(File.Exists(Path.Combine(photo.PhotoPath, "現況.jpg")));
        }

        /// <summary>
        /// Fields bound on frm埼玉台帳 are saved with the ledger, and a cancel shows the stored values
        /// again.
        /// </summary>
        [Fact]
        public void SaitamaSubLedgerFieldsAreSavedAndReadBack()
        {
            SysKind("埼玉");
            var rec = Record("さいたま市浦和区");
            var main = OpenLedger();
            // The sub-ledger is the form instance FormManager keeps open beside the ledger.
            var sub = FormManager.GetForm<frm埼玉台帳>();
            Bound(sub, "道路標識ID番号").FieldValue = "ID-0001";
            Bound(sub, "点検者").FieldValue = "点検太郎";
            // Code fields take decimals, and text fields take strings.
            Bound(sub, "支柱形式").FieldValue = 2m;
            Bound(sub, "張紙防止塗装の有無").FieldValue = 1m;
            Click(main, "btnSave_Click");

            var row = new T_埼玉台帳Dap().GetAll().Single(t => t.コード == rec.コード);
            Assert.Equal(new object[] { "ID-0001", "点検太郎", 2m, 1m }, new object[] { row.道路標識ID番号, row.点検者, row.支柱形式, row.張紙防止塗装の有無 });
            // a change not saved: the view is read back from the database
            Bound(sub, "点検者").FieldValue = "別人";
            // Cancel re-reads the sub-ledger, so "別人" is replaced by the stored "点検太郎".
            Click(main, "btnCancel_Click");
            Assert.Equal(new object[] { "ID-0001", "点検太郎", 2m }, new[] { "道路標識ID番号", "点検者", "支柱形式" }.Select(n => Bound(sub, n).FieldValue));
        }

        /// <summary>
        /// Fields bound on frm東京台帳 and its inspection grid are saved, and a cancel shows them
        /// again.
        /// </summary>
        [Fact]
        public void TokyoSubLedgerFieldsAndInspectionsAreSavedAndReadBack()
        {
            SysKind("東京");
            var rec = Record("千代田区");
            var main = OpenLedger();
            var sub = FormManager.GetForm<frm東京台帳>();
            Bound(sub, "事務所コード").FieldValue = 2m;
            Bound(sub, "工区コード").FieldValue = 3m;
            Bound(sub, "添架").FieldValue = "信号柱";
            // Row 0 of gridTenken becomes one T_東京点検調査 row: 区分, 日付 and 標識板 come from the three
            // cells.
            var grid = Find<DataGridView>(sub, "gridTenken");
            grid.Rows[0].Cells["colKubun"].Value = "定期点検";
            grid.Rows[0].Cells["colDate"].Value = new DateTime(2024, 6, 1);
            grid.Rows[0].Cells["colHyoshiki"].Value = "B";
            Click(main, "btnSave_Click");

            var row = new T_東京台帳Dap().GetAll().Single(t => t.コード == rec.コード);
            Assert.Equal(new object[] { 2m, 3m, "信号柱" }, new object[] { row.事務所コード, row.工区コード, row.添架 });
            var check = new T_東京点検調査Dap().GetAll().Single(t => t.コード == rec.コード);
            Assert.Equal(new object[] { "定期点検", new DateTime(2024, 6, 1), "B" }, new object[] { check.区分, check.日付, check.標識板 });
            Bound(sub, "添架").FieldValue = "照明柱";
            Click(main, "btnCancel_Click");
            Assert.Equal(new object[] { 2m, 3m, "信号柱" }, new[] { "事務所コード", "工区コード", "添架" }.Select(n => Bound(sub, n).FieldValue));
            // After the cancel, the grid still shows the stored 標識板 value.
            Assert.Equal("B", grid.Rows[0].Cells["colHyoshiki"].Value);
        }

        [Fact]
        public void TokyoRouteIsShownAgainAfterMovingAwayAndBack()
        {
            SysKind("東京");
            // A second record is created so that btnNext has a record to move to.
            var rec = Record("千代田区"); Record("港区");
            var main = OpenLedger();
            var sub = FormManager.GetForm<frm東京台帳>();
            Bound(sub, "事務所コード").FieldValue = 1m;
            // The route code is set after the office code, and both are saved.
            Bound(sub, "路線コード").FieldValue = 1m;
            Click(main, "btnSave_Click");
            Assert.Equal(1m, new T_東京台帳Dap().GetAll().Single(t => t.コード == rec.コード).路線コード);
            Click(main, "btnNext_Click");
            Click(main, "btnPrevious_Click");
            // After leaving the record and returning, the route combo shows the name for the
            // stored route 1 rather than an empty selection.
            Assert.Equal("環状一号線", Find<ComboBox>(sub, "cmbRosen").Text);
        }

        /// <summary>
        /// The writer fields live on the main ledger record, but they are entered in frm記入者情報.
        /// </summary>
        [Fact]
        public void WriterEnteredInThePanelIsSavedWithTheRecord()
        {
            var rec = Record("川越市");
            var main = OpenLedger();
            Act = f =>
            {
                if (!(f is frm記入者情報)) return false;
                Bound(f, "記入日").FieldValue = new DateTime(2024, 7, 1);
                Bound(f, "記入者").FieldValue = "記入花子";
                Bound(f, "会社名").FieldValue = "テスト建設";
                Bound(f, "連絡先TEL").FieldValue = "048-123-4567";
                Bound(f, "アドレス").FieldValue = "HANAKO@EXAMPLE.JP";
                Find<Button>(f, "button1").PerformClick();
                return true;
            };
            // btnKinyusha_Click shows frm記入者情報, which the hook fills and closes with button1.
            Click(main, "btnKinyusha_Click");
            Click(main, "btnSave_Click");

            var row = new T_標識台帳Dap().GetAll().Single(t => t.コード == rec.コード);
            // Only the date part of 記入日 is compared, so a stored time of day does not matter.
            Assert.Equal(new object[] { new DateTime(2024, 7, 1), "記入花子", "テスト建設", "048-123-4567", "HANAKO@EXAMPLE.JP" },
                new object[] { row.記入日.Value.Date, row.記入者, row.会社名, row.連絡先TEL, row.アドレス });
            // with the writer filled in, the save no longer names it as missing
            Assert.DoesNotContain(Seen, t => t.Contains("[記入者情報]"));
        }
    }
}
