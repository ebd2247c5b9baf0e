/*
 * Runs frm台帳's send, search, approval, print, delete, merge and download jobs against the
 * MemoStore that Serve returns. Results are checked in the local database through the Dap classes
 * and on the server through the store itself. Site tests build records with Sendable and send them
 * from a ledger opened by OpenLedger. Head-office tests call HeadOffice, which disposes every open
 * ledger, logs in with 3 and runs Program's private SetAdminUser before showing a new ledger.
 * Dialogs are answered by assigning Act, and PastData scripts the search, pick and import chain.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MEMO2014Client;
using N_System.FormManager;
using MemoLibrary_OBLELOR.Util;
using MemoService;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The jobs of frm台帳 that talk to the web service (its stand-in runs in-process): a site user sends and
    /// takes head-office updates; the head office searches, views, approves, prints, deletes, merges,
    /// downloads and takes the sign master.
    /// </summary>
    public class SendTests : ClientTest
    {
        /// <summary>
        /// Read once at construction, so Dispose deletes the folder that was the construction path
        /// when the test began.
        /// </summary>
        readonly string _site = Const.ConstructionPath;
        /// <summary>
        /// Tests query it directly (Search, GetOne, Approve, Marge, MargeList) to see what reached
        /// the server.
        /// </summary>
        readonly MemoStore _store;

        public SendTests()
        {
            _store = Serve();
            // Copies the shipped database into place only when no master exists, so an existing
            // master is left as it is.
            if (!File.Exists(Const.MasterDBFilePath)) File.Copy(Path.Combine(BinDir, Const.FILE_NAME_DB), Const.MasterDBFilePath);
        }

        public override void Dispose()
        {
            base.Dispose();
            // The existence check keeps Dispose from throwing in tests that never created the site
            // folder.
            if (Directory.Exists(_site)) Directory.Delete(_site, true);
        }

        /// <summary>A record ready to send (未提出) with a photo, an attachment, its Tenken2015.sdf and a log file.</summary>
        internal static T_標識台帳 Sendable(string 住所)
        {
            var rec = Record(住所);
            // 2 is the 未提出 state. A plain Record stays at 1 and is not sent, as the draft in
            // SendSelectedAndAllTakeOnlyUnsubmittedRecords shows.
            rec.状態フラグ = 2;
            new T_標識台帳Dap().Update(rec);
            // The photo and attachment rows carry the same file names as the files written below.
            new T_写真Dap().Insert(new T_写真 { コード = rec.コード, 写真区分 = 1, 連番 = 1, ファイル名 = "正面.jpg" });
            new T_添付資料Dap().Insert(new T_添付資料 { コード = rec.コード, 連番 = 1, ファイル名 = "図面.pdf" });
            // One folder per kind at ConstructionPath/<kind>/11/<code>, the same layout ServerFile
            // reads on the server side.
            foreach (var kind in new[] { Setting.PhotoFilePath, Setting.AttachFilePath, Setting.DataFilePath })
                Directory.CreateDirectory(Path.Combine(Const.ConstructionPath, kind, "11", rec.コード));
            // A real 4×4 JPEG rather than arbitrary bytes; the attachment and sdf get one byte
            // each, since only their presence is checked.
            using (var photo = new System.Drawing.Bitmap(4, 4))
                photo.Save(Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, "11", rec.コード, "正面.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            File.WriteAllBytes(Path.Combine(Const.ConstructionPath, Setting.AttachFilePath, "11", rec.コード, "図面.pdf"), new byte[] { 2 });
            File.WriteAllBytes(Path.Combine(Const.ConstructionPath, Setting.DataFilePath, "11", rec.コード, "Tenken2015.sdf"), new byte[] { 3 });
            // A successful send is expected to remove this log, and a failed one to keep it.
            Directory.CreateDirectory(Const.LogPath);
            File.WriteAllText(Path.Combine(Const.LogPath, "送信.log"), "ログ");
            return rec;
        }

        /// <summary>A head-office user logs in and opens the ledger on a fresh master copy, as Program does.</summary>
        frm台帳 HeadOffice()
        {
            // ToList comes first because disposing forms changes Application.OpenForms, which
            // cannot be enumerated while it changes.
            foreach (var f in Application.OpenForms.OfType<frm台帳>().ToList()) f.Dispose();
            Login(3);
            // SetAdminUser is private and static, so it is found on Program by reflection and
            // invoked with no target and no arguments.
            typeof(frm台帳).Assembly.GetType("MEMO2014Client.Program").GetMethod("SetAdminUser", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            var main = new frm台帳();
            main.Show();
            Pump(() => main.Visible);
            return main;
        }

        /// <summary>
        /// Server copy of a record's file, e.g. ServerFile("photo", rec, "正面.jpg") is
        /// ServiceDir/files/photo/11/&lt;code&gt;/正面.jpg.
        /// </summary>
        string ServerFile(string kind, T_標識台帳 rec, string name) => Path.Combine(ServiceDir, "files", kind, "11", rec.コード, name);

        /// <summary>
        /// Menu items are private fields of frm台帳, so they are read by name through reflection.
        /// </summary>
        static ToolStripMenuItem Menu(frm台帳 f, string name) => (ToolStripMenuItem)typeof(frm台帳).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        /// <summary>Answers the file dialog with a path in the temp folder (as ReportTests does).</summary>
        bool SaveAs(Form f)
        {
            // The same dialog answer as ReportTests' Choose, but the file is always
            // ServiceDir/drm.xlsx; forms without a file dialog return false.
            var fd = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as FileDialog;
            if (fd == null) return false;
            typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fd, true);
            typeof(FileDialog).GetField("fileNames", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fd, new[] { Path.Combine(ServiceDir, "drm.xlsx") });
            f.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>過去データ取込: search (approved only), click the first row (its map popup), check every row, take them.</summary>
        void PastData(frm台帳 main)
        {
            Act = f =>
            {
                // frm検索 is confirmed with btnSet and no conditions.
                if (f is frm検索) return Later(f, () => Click(f, "btnSet_Click"));
                if (f is frm取込一覧) return Later(f, () =>
                {
                    // Clicks column 1 of row 0, then checks all rows and imports them.
                    f.GetType().GetMethod("gvList_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, new DataGridViewCellEventArgs(1, 0) });
                    Click(f, "btnAllChk_Click");
                    Click(f, "btnImport_Click");
                });
                // the download closes itself when done
                return f is frm台帳ダウンロード;
            };
            // the item's click, as the (closed) menu would raise it
            typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Menu(main, "tsmiPastData"), new object[] { EventArgs.Empty });
        }

        /// <summary>Runs the action once the dialog has shown: the search dialogs' Load pumps messages and resets IsCancel.</summary>
        /// <summary>The site user sends one record.</summary>
        T_標識台帳 SentRecord(string 住所)
        {
            // Returns the object as built before the send; callers that need the sent state read
            // it again, as ResentRecordShowsItsHistoryAndIsMergedByHeadOffice does with GetByKey.
            var rec = Sendable(住所);
            Click(OpenLedger(), "tsmiSendOne_Click");
            return rec;
        }

        [Fact]
        public void SiteSendsAndHeadOfficeFindsViewsApprovesAndDownloads()
        {
            var rec = Sendable("さいたま市");
            var site = OpenLedger();
            Click(site, "tsmiSendOne_Click");
            // The send moves the local state from 2 to 3.
            Assert.Equal(3m, new T_標識台帳Dap().GetByKey(rec.コード).状態フラグ);
            // The photo, the attachment and the sdf each reached the server's file tree.
            Assert.True(File.Exists(ServerFile("photo", rec, "正面.jpg")) && File.Exists(ServerFile("attach", rec, "図面.pdf")) && File.Exists(ServerFile("data", rec, "Tenken2015.sdf")));
            // The logs are cleared after a successful send.
            Assert.Empty(Directory.GetFiles(Const.LogPath, "*.log"));

            var office = HeadOffice();
            // found by the first server search and shown with its photo and attachment
            Assert.Equal("さいたま市", Field(office, "txtAddress"));
            Assert.True(File.Exists(Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, "11", rec.コード, "正面.jpg")));
            Assert.True(File.Exists(Path.Combine(Const.ConstructionPath, Setting.AttachFilePath, "11", rec.コード, "図面.pdf")));

            // 検索 (frm検索_本部 with no condition) searches the server again
            Act = f => f is frm検索_本部 && Later(f, () => Click(f, "btnSet_Click"));
            Click(office, "tsmiSeach_Click");
            Assert.Contains(Seen, t => t.StartsWith("検索"));
            Assert.Equal("さいたま市", Field(office, "txtAddress"));

            Click(office, "tsmiApprovalOne_Click");
            // Approval is checked on the server, where the one stored record moves to 5.
            Assert.Equal(5m, _store.Search("").Single().状態フラグ);

            PastData(office);
            // The null-conditional lets a missing local record fail the equality instead of
            // throwing.
            Assert.Equal(7m, new T_標識台帳Dap().GetByKey(rec.コード)?.状態フラグ);
            Assert.True(File.Exists(Path.Combine(Const.ConstructionPath, Setting.DataFilePath, "11", rec.コード, "Tenken2015.sdf")));
        }

        [Fact]
        public void SendSelectedAndAllTakeOnlyUnsubmittedRecords()
        {
            var a = Sendable("川口市");
            var b = Sendable("川越市");
            var draft = Record("所沢市");
            var site = OpenLedger();
            // Only b's row is selected, so the selected send must leave a unsent.
            foreach (DataGridViewRow r in Find<DataGridView>(FormManager.GetForm<frm一覧>(), "gvList").Rows)
                r.Selected = (r.Tag as T_標識台帳)?.コード == b.コード;
            Click(site, "tsmiSendSelect_Click");
            Assert.Equal(new[] { b.コード }, _store.Search("").Select(t => t.コード));

            Click(site, "tsmiSendAll_Click");
            // Both sides are sorted, so the store's return order does not matter.
            Assert.Equal(new[] { a.コード, b.コード }.OrderBy(c => c), _store.Search("").Select(t => t.コード).OrderBy(c => c));
            // The draft, at 1, was never sent.
            Assert.Equal(1m, new T_標識台帳Dap().GetByKey(draft.コード).状態フラグ);
            // nothing left to send
            Click(site, "tsmiSendAll_Click");
            // A third send-all, with no record at 2 left, shows message I038.
            Assert.Contains(Seen, s => s.Contains(MessageManager.GetMsg("I038")));
        }

        [Fact]
        public void FailedSendKeepsTheRecordUnsubmittedAndTheLogs()
        {
            var rec = Sendable("狭山市");
            var site = OpenLedger();
            // Rewrites the settings from ShippedSettings with the service address replaced, so the
            // send cannot reach the service.
            File.WriteAllText(Const.SystemSettingFilePath, ShippedSettings.Replace("http://127.0.0.1:8080", "http://127.0.0.1:1"));
            Click(site, "tsmiSendOne_Click");
            // The state stays 2, the log files remain and an error message is seen.
            Assert.Equal(2m, new T_標識台帳Dap().GetByKey(rec.コード).状態フラグ);
            Assert.NotEmpty(Directory.GetFiles(Const.LogPath, "*.log"));
            Assert.Contains(Seen, s => s.StartsWith("エラー:"));
        }

        [Fact]
        public void HeadOfficeStartsWithAnEmptyListWhenTheServiceCannotBeReached()
        {
            File.WriteAllText(Const.SystemSettingFilePath, ShippedSettings.Replace("http://127.0.0.1:8080", "http://127.0.0.1:1"));
            var office = HeadOffice();
            // The ledger still opens, with the communication message shown but no error box.
            Assert.True(office.Visible);
            Assert.Contains(Seen, s => s.Contains("通信できませんでした。"));
            Assert.DoesNotContain(Seen, s => s.StartsWith("エラー:"));
        }

        [Fact]
        public void HeadOfficePrintMarksPrintedAndDeleteRemovesFromServer()
        {
            var rec = SentRecord("越谷市");
            var office = HeadOffice();
            Act = SaveAs;
            Click(office, "tsmiShowPrint_Click");
            // Printing records a print date on the server copy.
            Assert.NotNull(_store.Search("").Single().印刷日);

            // Act answers no form.
            Act = f => false;
            Click(office, "btnDelete_Click");
            // Deleting removes the record from the server and its row from the list.
            Assert.Null(_store.GetOne(rec.コード, false));
            Assert.Empty(Find<DataGridView>(FormManager.GetForm<frm一覧>(), "gvList").Rows.Cast<DataGridViewRow>().Where(r => (r.Tag as T_標識台帳)?.コード == rec.コード));
        }

        [Fact]
        public void HeadOfficeDrmListHoldsEachRecordsRegistrationNumber()
        {
            var codes = new[] { Sendable("川口市").コード, Sendable("川越市").コード };
            Click(OpenLedger(), "tsmiSendAll_Click");
            var office = HeadOffice();
            Act = SaveAs;
            Click(office, "tsmiListPrintDrm_Click");
            var ws = new OfficeOpenXml.ExcelPackage(new FileInfo(Path.Combine(ServiceDir, "drm.xlsx"))).Workbook.Worksheets[1];
            // AE3 and AE4 each hold one record's first eight code characters, compared in any
            // order.
            Assert.Equal(codes.Select(c => c.Substring(0, 8)).OrderBy(c => c), new[] { ws.Cells["AE3"].Text, ws.Cells["AE4"].Text }.OrderBy(c => c));
        }

        [Fact]
        public void ResentRecordShowsItsHistoryAndIsMergedByHeadOffice()
        {
            var rec = SentRecord("春日部市");
            rec = new T_標識台帳Dap().GetByKey(rec.コード);
            rec.住所 = "草加市";
            // Changing the address and setting the state back to 2 makes the record sendable
            // again, so the server gets a second version.
            rec.状態フラグ = 2;
            new T_標識台帳Dap().Update(rec);
            Click(OpenLedger(), "tsmiSendOne_Click");

            var office = HeadOffice();
            int? versions = null;
            Act = f =>
            {
                if (!(f is frm標識履歴)) return false;
                // Captures how many versions the history dialog holds, then closes it with Cancel.
                versions = ((frm標識履歴)f).HskList.Count;
                f.DialogResult = DialogResult.Cancel;
                return true;
            };
            // Raises the content click of column 4, row 0 of the history grid.
            office.GetType().GetMethod("gridHskHistory_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(office, new object[] { null, new DataGridViewCellEventArgs(4, 0) });
            Assert.Equal(1, versions);

            // マージ: keep the first version's values where they differ
            Act = f =>
            {
                if (!(f is frmマージ)) return false;
                // Posted, so the header click and OK run from the merge form's message loop after
                // the handler returns.
                f.BeginInvoke((Action)(() =>
                {
                    f.GetType().GetMethod("gvMarge_ColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(f, new object[] { null, new DataGridViewCellMouseEventArgs(2, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                    Click(f, "btnOK_Click");
                }));
                return true;
            };
            Click(office, "tsmiDownMarge_Click");
            var merged = _store.Search("").Single();
            // The merge kept the first version's address, set the state to 4 and left nothing to
            // merge.
            Assert.Equal("春日部市", merged.住所);
            Assert.Equal(4m, merged.状態フラグ);
            Assert.Empty(_store.MargeList());
        }

        [Fact]
        public void PastDataBringsBackALocallyDeletedRecord()
        {
            var rec = SentRecord("吉川市");
            _store.Approve(new[] { rec.コード });
            // The record is deleted virtually here, and it is looked up with GetByCode after
            // PastData has brought it back at 7.
            new T_標識台帳Dap().DeleteVirtual(rec.コード);
            PastData(OpenLedger());
            Assert.Equal(7m, new T_標識台帳Dap().GetByCode(rec.コード)?.状態フラグ);
        }

        [Fact]
        public void SiteUserTakesHeadOfficeUpdateAndSeesItsMessage()
        {
            var rec = SentRecord("上尾市");
            var hsk = _store.GetOne(rec.コード, false).HSK;
            hsk.不備 = true;
            hsk.メモ = "写真が足りません";
            // 更新日 is set to now, along with 不備 and the memo, before Marge stores the head-office
            // change.
            hsk.更新日 = DateTime.Now;
            _store.Marge(hsk);

            var site = OpenLedger();
            Click(site, "tsmiDownMarge_Click");
            // Taking the update moves the local record to 7.
            Assert.Equal(7m, new T_標識台帳Dap().GetByKey(rec.コード).状態フラグ);
            // Moving to the record shows frm本部メッセージ with the head-office memo.
            Call(site, "MoveFirst");
            var message = FormManager.GetForm<frm本部メッセージ>();
            Assert.True(message.Visible);
            Assert.Equal("写真が足りません", Field(message, "txtMsg"));
        }

        [Fact]
        public void HeadOfficeTakesTheSignMasterFromServer()
        {
            // The sign goes straight into the service's database file, so only the menu can bring
            // it into the local master.
            using (var con = new SqlCeConnection(string.Format(Setting.ConnectionString, Path.Combine(ServiceDir, Const.FILE_NAME_DB))))
            {
                con.Open();
                new M_標識Dap(con).Insert(new M_標識 { 標識コード = "999-T", 標識種別コード = 100, 名称 = "試験標識" });
            }
            var office = HeadOffice();
            Click(office, "tsmiMstHsk_Click");
            Assert.Equal("試験標識", new M_標識Dap().GetByKey("999-T").名称);
        }
    }

    /// <summary>The service stand-in started as the README starts it: its own process, in a culture that is not ja-JP.</summary>
    public class ServiceProcessTests : ClientTest
    {
        [Fact]
        public void SiteSendLandsInTheServiceInItsOwnProcess()
        {
            // Serve(true) starts the service in its own process, and the returned store still
            // reads what that process received.
            var store = Serve(true);
            var rec = SendTests.Sendable("さいたま市");
            Click(OpenLedger(), "tsmiSendOne_Click");
            Assert.Equal("さいたま市", store.GetOne(rec.コード, false)?.HSK.住所);
        }
    }
}
