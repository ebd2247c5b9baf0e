/*
 * Drives frm台帳's report and import handlers through Click and checks the workbooks they write by
 * reading them back with EPPlus. Choose installs an Act handler that answers folder and file
 * dialogs with paths in a per-test folder under the temp path. Tests that meet an extra form save
 * that handler and wrap it, handling their own form first and passing every other form on. Kind
 * rewrites the system-info file to pick the system kind before the ledger opens, and Dispose
 * writes back the text read at construction. The last test runs Tenken2015 as a separate mono
 * process and reads the files it has open from /proc.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using N_System.FormManager;
using MEMO2014Client;
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using Xunit;

namespace Client.Tests
{
    /// <summary>Reports and imports of frm台帳's menus, and the hand-off to Tenken2015.</summary>
    public class ReportTests : ClientTest
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test keeps its own snapshot of the
        /// system-info file for Dispose to restore.
        /// </summary>
        readonly string _sys = File.ReadAllText(Const.SystemInfoFilePath);
        /// <summary>
        /// The GUID in "N" format (32 hex digits, no hyphens) keeps each test's output folder apart
        /// from other tests and from earlier runs.
        /// </summary>
        readonly string _out = Path.Combine(Path.GetTempPath(), "ReportTests-" + Guid.NewGuid().ToString("N"));
        public ReportTests() { Directory.CreateDirectory(_out); }

        public override void Dispose()
        {
            // Restored before base.Dispose, so the original kind is back even if the base cleanup
            // throws; the output folder is then removed with everything in it.
            File.WriteAllText(Const.SystemInfoFilePath, _sys);
            base.Dispose();
            Directory.Delete(_out, true);
        }

        /// <summary>
        /// Replaces the whole file with a one-key JSON object, e.g. Kind("埼玉") writes { "SysKind":
        /// "埼玉" }; every test that uses it calls it before Record and OpenLedger.
        /// </summary>
        void Kind(string kind) => File.WriteAllText(Const.SystemInfoFilePath, "{ \"SysKind\": \"" + kind + "\" }");

        /// <summary>Answers the file and folder dialogs (Forms under Mono) with a path in the output folder.</summary>
        void Choose(params string[] names) => Act = f =>
        {
            // Reads the form's private owner field, which holds the dialog object; a form without
            // that field gives null and falls through to return false, leaving it to other
            // handlers.
            var dlg = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
            // Folder dialogs always get the output folder itself and ignore the names, so Choose()
            // with no names answers the per-record prints that only ask for a folder.
            if (dlg is FolderBrowserDialog fb) fb.SelectedPath = _out;
            else if (dlg is FileDialog fd)
            {
                // closing the form otherwise counts as Cancel
                typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fd, true);
                // Each name is joined to the output folder, e.g. "list.xlsx" becomes
                // <output>/list.xlsx; with no names a file dialog gets an empty selection.
                typeof(FileDialog).GetField("fileNames", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fd, names.Select(n => Path.Combine(_out, n)).ToArray());
            }
            else return false;
            // Setting DialogResult on a modal form closes it with OK; returning true tells the
            // caller the form was answered.
            f.DialogResult = DialogResult.OK;
            return true;
        };

        /// <summary>
        /// EPPlus's worksheet index starts at 1 here, so index 1 is the first sheet.
        /// </summary>
        static ExcelWorksheet Sheet(string path) => new ExcelPackage(new FileInfo(path)).Workbook.Worksheets[1];

        /// <summary>Selects the list's rows of the given records.</summary>
        static void Select(params string[] codes)
        {
            // Every row is set, so rows selected earlier are cleared; a row whose Tag is not a
            // T_標識台帳 compares as null and ends up unselected.
            foreach (DataGridViewRow r in Find<DataGridView>(FormManager.GetForm<frm一覧>(), "gvList").Rows)
                r.Selected = codes.Contains((r.Tag as T_標識台帳)?.コード);
        }

        /// <summary>
        /// Joins the text of every cell the sheet holds with "|", so Assert.Contains finds a value
        /// in any cell without knowing its address.
        /// </summary>
        static string Text(string path) => string.Join("|", Sheet(path).Cells.Select(c => c.Text));

        [Fact]
        public void ListAndDrmReportsHoldTheRecords()
        {
            // Two records with different addresses let each report be checked for the right one.
            var a = Record("さいたま市浦和区");
            var b = Record("川越市");
            var main = OpenLedger();
            Choose("list.xlsx");
            Click(main, "tsmiListPrint_Click");
            // DRM一覧 is made from the head office's list columns (全標協番号 …)
            Assert.False(((ToolStripMenuItem)typeof(frm台帳).GetField("tsmiListPrintDrm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Available);
            Choose("drm.xlsx");
            // The DRM report goes to drm.xlsx, and the check below expects a's address in it.
            Click(main, "tsmiShowPrint_Click");
            Select(b.コード);
            // Per-record prints only ask for a folder. Each file is found by the first eight
            // characters of its record's code, e.g. a code starting "12345678" gives a name ending
            // "12345678.xlsx".
            Choose();
            Click(main, "tsmiListSelectPrint_Click");
            // Single proves the selected print wrote exactly one file for b. Deleting it means the
            // all-print below must write it again, which the b check then shows.
            var selected = Directory.GetFiles(_out, "*" + b.コード.Substring(0, 8) + ".xlsx").Single();
            File.Delete(selected);
            // Act still holds the folder-only answer from Choose(), so the all-print writes one
            // file per record into the same folder.
            Click(main, "tsmiListAllPrint_Click");

            Assert.Contains("さいたま市浦和区", Text(Path.Combine(_out, "list.xlsx")));
            Assert.Contains("川越市", Text(Path.Combine(_out, "list.xlsx")));
            Assert.Contains("さいたま市浦和区", Text(Path.Combine(_out, "drm.xlsx")));
            Assert.Contains("川越市", Text(Directory.GetFiles(_out, "*" + b.コード.Substring(0, 8) + ".xlsx").Single()));
            Assert.Contains("さいたま市浦和区", Text(Directory.GetFiles(_out, "*" + a.コード.Substring(0, 8) + ".xlsx").Single()));
        }

        [Fact]
        public void ListPrintHandsTheWrittenReportToTheDesktopsOpener()
        {
            Record("川越市");
            var main = OpenLedger();
            Choose("list.xlsx");
            // Opener.Run wraps the click and must return the exact path of the written list, not
            // just any file.
            Assert.Equal(Path.Combine(_out, "list.xlsx"), Opener.Run(_out, () => Click(main, "tsmiListPrint_Click")));
            // no message box: only the file dialog was seen
            Assert.All(Seen, s => Assert.EndsWith(":", s));
        }

        [Fact]
        public void SaitamaInspectionSheets()
        {
            Kind("埼玉");
            var a = Record("さいたま市浦和区");
            // The inspection row shares a's code. Its ID, S-001, names the per-record sheet the
            // all-print writes, which is checked as S-001.xlsx.
            new T_埼玉台帳Dap().Insert(new T_埼玉台帳 { コード = a.コード, 道路標識ID番号 = "S-001", 点検者 = "点検太郎" });
            var main = OpenLedger();
            Choose("tenken.xlsx");
            Click(main, "tsmiShowTenkenPrint_Click");
            Choose();
            Click(main, "tsmiListAllTenkenPrint_Click");
            Choose("S-001_台帳.xlsx");
            var choose = Act;
            // Chains handlers: frmエクセル出力 gets rdo台帳 and its output click, and every other form,
            // here the save dialog, goes to the saved Choose answer for S-001_台帳.xlsx.
            Act = f =>
            {
                if (!(f is frmエクセル出力)) return choose(f);
                Find<RadioButton>(f, "rdo台帳").Checked = true;
                // Posted with BeginInvoke, so the output click runs from the form's own message
                // loop after this handler has returned true.
                f.BeginInvoke((Action)(() => Click(f, "btnOutput_Click")));
                return true;
            };
            Click(main, "btnPrint_Click");
            Assert.Contains("点検太郎", Text(Path.Combine(_out, "tenken.xlsx")));
            Assert.Contains("点検太郎", Text(Path.Combine(_out, "S-001.xlsx")));
            // The exact name with Single shows the 台帳 output was written once, under the name the
            // save dialog got.
            Assert.Contains("さいたま市浦和区", Text(Directory.GetFiles(_out, "S-001_台帳.xlsx").Single()));
        }

        [Fact]
        public void Hsk13_2Sheets()
        {
            Kind("全標協");
            var a = Record("さいたま市浦和区");
            var main = OpenLedger();
            Choose("hsk.xlsx");
            Click(main, "tsmiShowHskPrint_Click");
            Select(a.コード);
            Choose();
            Click(main, "tsmiListSelectHskPrint_Click");
            // The selected HSK print names its file with the full code rather than eight
            // characters. Deleting it lets the all-print prove it writes the file again.
            File.Delete(Path.Combine(_out, a.コード + ".xlsx"));
            Click(main, "tsmiListAllHskPrint_Click");
            Assert.Contains("さいたま市浦和区", Text(Path.Combine(_out, "hsk.xlsx")));
            Assert.Contains("さいたま市浦和区", Text(Path.Combine(_out, a.コード + ".xlsx")));
        }

        [Theory]
        [InlineData("btnNew_Click"), InlineData("btnOld_Click"), InlineData("btnOldHsk_Click"), InlineData("btnZenhyo_Click")]
        public void TokyoPrintsTheSelectedRecordsInTheChosenForm(string button)
        {
            Kind("東京");
            var a = Record("新宿区");
            // Gives the record a T_東京台帳 row keyed by its code, alongside the 東京 kind.
            new T_東京台帳Dap().Insert(new T_東京台帳 { コード = a.コード, 事務所コード = 1, 工区コード = 1 });
            var main = OpenLedger();
            Select(a.コード);
            Choose();
            var choose = Act;
            // frm帳票様式選択 is answered with the theory's button, one run per form style; the folder
            // dialog that follows falls through to Choose().
            Act = f =>
            {
                if (!(f is frm帳票様式選択)) return choose(f);
                Click(f, button);
                return true;
            };
            Click(main, "btnPrint_Click");
            // Whatever style was chosen, exactly one workbook lands in the output folder, and it
            // holds the record's address.
            Assert.Contains("新宿区", Text(Directory.GetFiles(_out, "*.xlsx").Single()));
        }

        [Fact]
        public void DrmImportAddsANewRecordAndUpdatesTheShownOne()
        {
            var a = Record("さいたま市浦和区");
            var main = OpenLedger();
            var file = Path.Combine(_out, "drm.xlsx");
            Choose("drm.xlsx");
            Click(main, "tsmiShowPrint_Click");
            // Disposing the package after Save releases the file, so the import reads the edited
            // workbook.
            using (var p = new ExcelPackage(new FileInfo(file)))
            {
                // The assertions below bear out that the import takes the address from cell L10 of
                // the second sheet.
                p.Workbook.Worksheets[2].Cells["L10"].Value = "川口市";
                p.Save();
            }
            // The new-record import turns the edited sheet into a second record instead of
            // changing a.
            Click(main, "tsmiDrmNewHsk_Click");
            // Counts records whose 削除フラグ is false or null.
            Assert.Equal(2, new T_標識台帳Dap().GetList("").Count(t => t.削除フラグ != true));
            // OrderBy on t != "川口市" sorts false before true, so 川口市 comes first whatever order the
            // grid holds, giving { 川口市, さいたま市浦和区 }.
            Assert.Equal(new[] { "川口市", "さいたま市浦和区" }, Find<DataGridView>(FormManager.GetForm<frm一覧>(), "gvList").Rows
                .Cast<DataGridViewRow>().Select(r => ((T_標識台帳)r.Tag).住所).OrderBy(t => t != "川口市"));

            // The update import works on the ledger's current record, so the ledger is moved back
            // to a first.
            main.MoveRec(a.コード);
            var choose = Act;
            Act = f =>
            {
                if (!(f is frmマージ)) return choose(f);
                // Raises a left click on the header of column index 2 (row -1 is the header row),
                // then OK; the assertion below expects a's address to become 川口市.
                f.GetType().GetMethod("gvMarge_ColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(f, new object[] { null, new DataGridViewCellMouseEventArgs(2, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                Click(f, "btnOK_Click");
                return true;
            };
            Click(main, "tsmiDrmUpdateHsk_Click");
            Assert.Equal("川口市", new T_標識台帳Dap().GetByCode(a.コード).住所);
        }

        [Fact]
        public void SaitamaImportAddsTheInspection()
        {
            Kind("埼玉");
            var a = Record("さいたま市浦和区");
            new T_埼玉台帳Dap().Insert(new T_埼玉台帳 { コード = a.コード, 道路標識ID番号 = "S-001", 点検者 = "点検太郎" });
            var main = OpenLedger();
            var file = Path.Combine(_out, "tenken.xlsx");
            Choose("tenken.xlsx");
            Click(main, "tsmiShowTenkenPrint_Click");
            // B4 of the first sheet is set to S-999 before the import reads the file.
            using (var p = new ExcelPackage(new FileInfo(file)))
            {
                p.Workbook.Worksheets[1].Cells["B4"].Value = "S-999";
                p.Save();
            }
            Click(main, "tsmiTenkenImport_Click");
            // Two rows in the list mean the import added a record, and the ledger's current record
            // carries the edited ID.
            Assert.Equal(2, Find<DataGridView>(FormManager.GetForm<frm一覧>(), "gvList").Rows.Count);
            Assert.Equal("S-999", new T_埼玉台帳Dap().GetByKey(main.MainRec.コード).道路標識ID番号);
        }

        [Fact]
        public void Hsk13_2ImportAddsARecord()
        {
            Kind("全標協");
            Record("さいたま市浦和区");
            var main = OpenLedger();
            Choose("hsk.xlsx");
            Click(main, "tsmiShowHskPrint_Click");
            // Importing the unedited sheet adds a second record with the same address, so the list
            // shows the address twice.
            Click(main, "tsmiHskDocImport_Click");
            Assert.Equal(new[] { "さいたま市浦和区", "さいたま市浦和区" }, Find<DataGridView>(FormManager.GetForm<frm一覧>(), "gvList").Rows
                .Cast<DataGridViewRow>().Select(r => ((T_標識台帳)r.Tag).住所));
        }

        [Fact]
        public void InspectionHandOffOpensTheRecordsSheetInTenken2015()
        {
            var a = Record("さいたま市浦和区");
            a.設置方法1 = 2;
            // Stored before Tenken2015 starts and before the ledger opens, so gridFuzoku has a
            // first row for the record.
            new T_標識台帳Dap().Update(a);
            new T_点検履歴Dap().Insert(new T_点検履歴 { コード = a.コード, 点検履歴区分 = 1, 日付 = new DateTime(2016, 5, 10) });
            // UseShellExecute false runs mono directly, so tenken.Id is the pid whose /proc fd
            // folder is read; the exe path is quoted in case it holds spaces.
            var tenken = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(BinDir, "Tenken2015.exe") + "\"") { UseShellExecute = false });
            try
            {
                var main = OpenLedger();
                // Tenken2015 is up (its master open) before the parcel: SendParcel waits for its pipe without a timeout
                for (int i = 0; i < 300 && !OpenFiles(tenken.Id).Contains(Const.MasterTenkenDBFilePath); i++) System.Threading.Thread.Sleep(100);
                var grid = Find<DataGridView>(main, "gridFuzoku");
                // The current cell is set before the content click of column 3, row 0 is raised,
                // as a user's click would leave it.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                main.GetType().GetMethod("gridFuzoku_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { grid, new DataGridViewCellEventArgs(3, 0) });
                // Tenken2015 has opened the sheet in the record's own copy of the master
                var sdf = Path.Combine(Const.ConstructionPath, Setting.DataFilePath, "11", a.コード, "Tenken2015.sdf");
                // GetFullPath because ls -l shows the absolute target of each open file.
                Assert.Contains(Path.GetFullPath(sdf), OpenFiles(tenken.Id));
                // No message box or dialog was seen during the hand-off.
                Assert.Empty(Seen);
            }
            finally
            {
                // Kill runs in finally, so the process never outlives the test, pass or fail; the
                // wait is capped at 10 seconds.
                tenken.Kill();
                tenken.WaitForExit(10000);
            }
        }

        /// <summary>The files a process has open (ls -l of its /proc fd folder).</summary>
        static string OpenFiles(int pid)
        {
            // ls -l shows each descriptor as a link "n -> target", so Contains on the whole text
            // finds an open path. ReadToEnd returns when ls closes its output. This works only
            // where /proc exists.
            using (var ls = Process.Start(new ProcessStartInfo("ls", "-l /proc/" + pid + "/fd") { UseShellExecute = false, RedirectStandardOutput = true }))
                return ls.StandardOutput.ReadToEnd();
        }
    }
}
