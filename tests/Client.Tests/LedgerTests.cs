/*
 * Drives the ledger window frm台帳 through its own event handlers, then checks both what the window
 * shows and what the Dao classes read back from the database. Each test seeds rows with Record,
 * opens the window with OpenLedger, and presses buttons either with PerformClick on tool strip
 * items or with Click and a handler name. Message boxes and dialogs are answered by the function
 * put in Act, which is handed each form shown and returns true when it has dealt with it; Answer
 * builds such a function from message prefixes. Seen holds the messages shown, and the tests
 * search it by prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MEMO2014.Dapper.Dao;
using MEMO2014Client;
using MemoLibrary_OBLELOR.Util;
using Xunit;

namespace Client.Tests
{
    /// <summary>The jobs of the ledger window frm台帳, through its own handlers.</summary>
    public class LedgerTests : ClientTest
    {
        /// <summary>Answers the message boxes whose text starts with a key; others get MessageAnswer.</summary>
        void Answer(Dictionary<string, DialogResult> answers) => Act = f =>
        {
            // The text comes from the private field msgbox_text when the form has one, else from
            // the single Label of a frmAnsMessage; for any other form it stays null, so no key
            // matches and the form is left to MessageAnswer.
            var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string
                ?? (f as frmAnsMessage)?.Controls.OfType<Label>().Single().Text;
            // FirstOrDefault over a dictionary yields a default pair with a null key when nothing
            // matches, which is what the next line tests for; if two keys both prefix the text,
            // the first in enumeration order wins.
            var a = answers.FirstOrDefault(x => text != null && text.StartsWith(x.Key));
            if (a.Key == null) return false;
            f.DialogResult = a.Value;
            return true;
        };

        /// <summary>
        /// Reads whatever the named control displays, so the assertions check the screen rather
        /// than the record object.
        /// </summary>
        static string Text(frm台帳 main, string name) => Find<Control>(main, name).Text;

        /// <summary>Clicks a tool strip button as the user does.</summary>
        static void Tool(frm台帳 main, string name) =>
            new[] { "toolStrip1", "toolStrip2" }.SelectMany(t => Find<ToolStrip>(main, t).Items.Find(name, false)).Single().PerformClick();

        /// <summary>
        /// Three records, with the window opening on the first; the expected trace is Next to 二丁目,
        /// Last to 三丁目, Previous to 二丁目, First to 一丁目, and a final Previous that stays on 一丁目
        /// because there is no record before it.
        /// </summary>
        [Fact]
        public void FirstPreviousNextLastMoveThroughTheRecords()
        {
            Record("一丁目"); Record("二丁目"); Record("三丁目");
            var main = OpenLedger();
            Assert.Equal("一丁目", Text(main, "txtAddress"));
            // The Select is lazy: the clicks happen only when ToArray enumerates it, in array
            // order, and enumerating it a second time would click every button again.
            var moves = new[] { "btnNext", "btnLast", "btnPrevious", "btnFirst", "btnPrevious" }
                .Select(b => { Tool(main, b); return Text(main, "txtAddress"); });
            Assert.Equal(new[] { "二丁目", "三丁目", "二丁目", "一丁目", "一丁目" }, moves.ToArray());
            // The counter reads "1 / 3" because the last Previous left the window on the first of
            // three records.
            Assert.Equal("1 / 3", Find<ToolStrip>(main, "toolStrip2").Items["lblCount"].Text);
        }

        /// <summary>
        /// The new-record question decides the content: Yes copies the current record, No starts
        /// blank.
        /// </summary>
        [Fact]
        public void NewRecordIsACopyOfTheCurrentOrBlank()
        {
            Record("一丁目");
            var main = OpenLedger();
            Answer(new Dictionary<string, DialogResult> { { "新しい標識", DialogResult.Yes } });
            Click(main, "btnNew_Click");
            // the copy keeps the sign but not its place
            Assert.Equal("106-A", Text(main, "txtHskCode"));
            Assert.Equal("", Text(main, "txtAddress"));
            Click(main, "btnSave_Click");
            // Saving the copy gives two records with the same sign code, the original and the new
            // one.
            Assert.Equal(new[] { "106-A", "106-A" }, new T_標識台帳Dap().GetList("").Select(x => x.標識コード));
            Answer(new Dictionary<string, DialogResult> { { "新しい標識", DialogResult.No } });
            Click(main, "btnNew_Click");
            Assert.Equal("", Text(main, "txtHskCode"));
        }

        /// <summary>A construction-history row: kind (M_コード 7000) and date.</summary>
        static void SekouRow(frm台帳 main, int row, decimal kind, string date)
        {
            // Cells are set directly, without the editing control, so the value lands as typed;
            // column 0 is the kind, column 1 the date.
            var grid = Find<DataGridView>(main, "gridSekou");
            grid.Rows[row].Cells[0].Value = kind;
            grid.Rows[row].Cells[1].Value = date;
        }

        /// <summary>
        /// The record starts empty apart from the address, so the save check finds the sign number
        /// and the photos missing.
        /// </summary>
        [Fact]
        public void SaveAsksForMissingInputsThenWritesTheRecordAndItsRowsInOneTransaction()
        {
            var main = OpenLedger();
            Find<Control>(main, "txtAddress").Text = "川越市";
            SekouRow(main, 0, 1, "2016/04/01");
            // Answering No to the list of errors stops the save, so nothing is written.
            Answer(new Dictionary<string, DialogResult> { { "次の項目に誤り", DialogResult.No } });
            Click(main, "btnSave_Click");
            Assert.Contains(Seen, x => x.Contains("[標識番号]") && x.Contains("[写真(施工前, 近景, 遠景, 状況図)]"));
            Assert.Empty(new T_標識台帳Dap().GetList(""));
            // saved as 入力中 (state 1) with its history row
            Answer(new Dictionary<string, DialogResult> { { "次の項目に誤り", DialogResult.Yes } });
            Click(main, "btnSave_Click");
            var rec = new T_標識台帳Dap().GetList("").Single();
            Assert.Equal(new object[] { "川越市", 1m }, new object[] { rec.住所, rec.状態フラグ });
            Assert.Equal(1m, new T_施工履歴Dap().GetListByコード(rec.コード).Single().施工履歴区分);
            Assert.Contains("情報:保存しました。", Seen);
            // a child row that cannot be written takes the record's change back with it
            new T_標識台帳Dap().Execute("DROP TABLE T_施工履歴");
            Find<Control>(main, "txtAddress").Text = "所沢市";
            Click(main, "btnSave_Click");
            Assert.Contains(Seen, x => x.StartsWith("エラー:"));
            Assert.Equal("川越市", new T_標識台帳Dap().GetByCode(rec.コード).住所);
        }

        /// <summary>
        /// Cancel reloads the shown record, so the typed 変更 gives way to the stored 一丁目.
        /// </summary>
        [Fact]
        public void CancelThrowsTheEditsAway()
        {
            Record("一丁目");
            var main = OpenLedger();
            Find<Control>(main, "txtAddress").Text = "変更";
            Click(main, "btnCancel_Click");
            Assert.Equal("一丁目", Text(main, "txtAddress"));
            // a new record being typed is dropped for the first record, without asking to save it
            Answer(new Dictionary<string, DialogResult> { { "新しい標識", DialogResult.No } });
            Click(main, "btnNew_Click");
            Find<Control>(main, "txtAddress").Text = "新しい場所";
            Click(main, "btnCancel_Click");
            Assert.Equal("一丁目", Text(main, "txtAddress"));
            // No "データが変更" question appears, and the record count stays at one, so the blank record
            // was neither saved nor offered for saving.
            Assert.DoesNotContain(Seen, x => x.Contains("データが変更"));
            Assert.Single(new T_標識台帳Dap().GetList(""));
        }

        /// <summary>
        /// MessageAnswer answers the delete confirmation: No leaves all three records in place.
        /// </summary>
        [Fact]
        public void DeleteMarksTheRecordDeletedAndShowsTheNext()
        {
            var first = Record("一丁目"); Record("二丁目"); Record("三丁目");
            var main = OpenLedger();
            MessageAnswer = DialogResult.No;
            Click(main, "btnDelete_Click");
            Assert.Equal(3, new T_標識台帳Dap().GetList("").Count());
            MessageAnswer = DialogResult.Yes;
            Click(main, "btnDelete_Click");
            Assert.Equal("二丁目", Text(main, "txtAddress"));
            // virtual: the row stays, flagged
            Assert.Equal(2, new T_標識台帳Dap().GetList("").Count());
            Assert.True(new T_標識台帳Dap().GetByKey(first.コード).削除フラグ);
        }

        [Fact]
        public void ConstructionHistoryRowsAreAddedAndRemoved()
        {
            var rec = Record("一丁目");
            var main = OpenLedger();
            var grid = Find<DataGridView>(main, "gridSekou");
            SekouRow(main, 0, 1, "2016/04/01");
            // After the add there are two data rows plus the grid's new-row line, hence a RowCount
            // of 3.
            Click(main, "mnuAddGRow_Click");
            SekouRow(main, 1, 3, "2017/05/01");
            Assert.Equal(3, grid.RowCount);
            // The current cell picks which row the delete removes; after removing row 0, the
            // kind-3 row moves up to index 0 and has its date changed before the save.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Click(main, "mnuDeleteGRow_Click");
            grid.Rows[0].Cells[1].Value = "2024/04/01";
            Click(main, "btnSave_Click");
            // Only the kind-3 row is written, so the deleted kind-1 row never reached the
            // database.
            Assert.Equal(new[] { 3m }, new T_施工履歴Dap().GetListByコード(rec.コード).Select(x => x.施工履歴区分));
        }

        [Fact]
        public void ConstructionHistoryDatesAreSavedAsTyped()
        {
            var rec = Record("一丁目");
            var main = OpenLedger();
            // a western date, and one in the form the grid shows dates in
            SekouRow(main, 0, 1, "2024/04/01");
            Click(main, "mnuAddGRow_Click");
            // The era form resolves to a western date: 令和 7 is 2025, so 令和 7/1/20 is stored as
            // 2025-01-20.
            SekouRow(main, 1, 3, "令和 7/1/20");
            Click(main, "btnSave_Click");
            Assert.Equal(new[] { new DateTime(2024, 4, 1), new DateTime(2025, 1, 20) },
                new T_施工履歴Dap().GetListByコード(rec.コード).Select(x => x.日付).OrderBy(x => x));
            // a western date typed as the user types it over a date the grid holds (the rows shown again)
            Click(main, "btnCancel_Click");
            var grid = Find<DataGridView>(main, "gridSekou");
            grid.CurrentCell = grid.Rows[0].Cells[1];
            // Typing goes through the editing control, as a user's keystrokes do, not through the
            // cell's Value.
            grid.BeginEdit(true);
            grid.EditingControl.Text = "2023/03/03";
            grid.EndEdit();
            Click(main, "btnSave_Click");
            // The expected dates show that the 2025-01-20 row was the one at index 0 and was
            // replaced, while 2024-04-01 kept its value.
            Assert.Equal(new[] { new DateTime(2023, 3, 3), new DateTime(2024, 4, 1) },
                new T_施工履歴Dap().GetListByコード(rec.コード).Select(x => x.日付).OrderBy(x => x));
        }

        [Fact]
        public void ConstructionHistoryKindPickedInTheListIsSavedAsItsCode()
        {
            var rec = Record("一丁目");
            var main = OpenLedger();
            var grid = Find<DataGridView>(main, "gridSekou");
            // the user opens the kind cell, picks a kind in its list and leaves the cell
            Action<decimal> pick = kind =>
            {
                // Setting SelectedValue on the combo box editor, then calling EndEdit, commits the
                // kind as a user's pick from the list would.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.BeginEdit(true);
                ((ComboBox)grid.EditingControl).SelectedValue = kind;
                grid.EndEdit();
            };
            pick(3);
            grid.Rows[0].Cells[1].Value = "2024/04/01";
            Click(main, "btnSave_Click");
            Assert.Equal(new[] { 3m }, new T_施工履歴Dap().GetListByコード(rec.コード).Select(x => x.施工履歴区分));
            // a kind picked over the kind a saved row holds
            pick(4);
            Click(main, "btnSave_Click");
            Assert.Equal(new[] { 4m }, new T_施工履歴Dap().GetListByコード(rec.コード).Select(x => x.施工履歴区分));
        }

        [Fact]
        public void AttachmentsAreDroppedOpenedAndSavedWithTheRecord()
        {
            var rec = Record("一丁目");
            var main = OpenLedger();
            var doc = Path.Combine(Const.ConstructionPath, "配置図.pdf");
            File.WriteAllText(doc, "%PDF");
            // The same file is dropped twice, to show how a name clash is handled.
            var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { doc, doc }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            main.GetType().GetMethod("gridTenpu_DragEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, drop });
            // DragEnter accepts a file drop by setting the effect to All; the handlers are invoked
            // by reflection with a null sender.
            Assert.Equal(DragDropEffects.All, drop.Effect);
            main.GetType().GetMethod("gridTenpu_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, drop });
            var grid = Find<DataGridView>(main, "gridTenpu");
            // The second copy is renamed with a " (2)" suffix before the extension; the empty last
            // entry is the grid's new-row line.
            Assert.Equal(new[] { "配置図.pdf", "配置図 (2).pdf", "" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)));
            Click(main, "btnSave_Click");
            Assert.Equal(new[] { "配置図.pdf", "配置図 (2).pdf" }, new T_添付資料Dap().GetListByコード(rec.コード).Select(x => x.ファイル名));
            // opening a file that is there asks nothing; a missing one says so
            var open = main.GetType().GetMethod("gridTenpu_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Column 2 of row 0 is the open link for the first attachment; a file that exists
            // opens without any 情報 message.
            open.Invoke(main, new object[] { null, new DataGridViewCellEventArgs(2, 0) });
            // The save message is excluded because Seen already holds "情報:保存しました。" from the save
            // above.
            Assert.DoesNotContain(Seen, x => x.StartsWith("情報:") && !x.Contains("保存しました"));
            // The file is removed from the record's attachment folder, where the save placed it,
            // and not from the source folder.
            File.Delete(Path.Combine(main.AttachFilePath, "配置図.pdf"));
            open.Invoke(main, new object[] { null, new DataGridViewCellEventArgs(2, 0) });
            Assert.Contains(Seen, x => x.StartsWith("情報:") && !x.Contains("保存しました"));
            // added from the file dialog
            var doc2 = Path.Combine(Const.ConstructionPath, "構造図.xlsx");
            File.WriteAllText(doc2, "x");
            Act = f =>
            {
                if (f.GetType().Name != "DialogForm") return false;
                IEnumerable<Control> all(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
                // the folder first: Mono's dialog starts in the folder it last used, maybe gone by now
                var name = all(f).OfType<ComboBox>().Single(c => c.Text == "");
                var ok = all(f).OfType<Button>().Single(c => c.Text == "Open");
                name.Text = Const.ConstructionPath; ok.PerformClick();
                name.Text = "構造図.xlsx"; ok.PerformClick();
                return true;
            };
            Click(main, "mnuAddGRow_TP_Click");
            // Row 2 is the new attachment because the two dropped files occupy rows 0 and 1, and
            // the file is copied into the record's folder.
            Assert.Equal("構造図.xlsx", grid.Rows[2].Cells[0].Value);
            Assert.True(File.Exists(Path.Combine(main.AttachFilePath, "構造図.xlsx")));
        }

        [Fact]
        public void DeletedAttachmentKeepsItsFileOnCancelAndLosesItOnSave()
        {
            var rec = Record("一丁目");
            // The attachment row is inserted straight through the Dao before the window opens, so
            // the window loads it as a saved row.
            new T_添付資料Dap().Insert(new MEMO2014.Dapper.Entities.T_添付資料 { コード = rec.コード, 連番 = 1, ファイル名 = "配置図.pdf" });
            var main = OpenLedger();
            // CreateDirectory makes sure the record's folder exists before the file is written
            // there.
            var doc = Path.Combine(Directory.CreateDirectory(main.AttachFilePath).FullName, "配置図.pdf");
            File.WriteAllText(doc, "%PDF");
            var grid = Find<DataGridView>(main, "gridTenpu");
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Click(main, "mnuDeleteGRow_TP_Click");
            // Cancel drops the pending delete, so the file stays; only a save carries the delete
            // through to disk and database.
            Click(main, "btnCancel_Click");
            Assert.True(File.Exists(doc));
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Click(main, "mnuDeleteGRow_TP_Click");
            Click(main, "btnSave_Click");
            Assert.False(File.Exists(doc));
            Assert.Empty(new T_添付資料Dap().GetListByコード(rec.コード));
        }

        [Fact]
        public void CopyAndPasteCarryARecordOntoAnother()
        {
            Record("一丁目"); var second = Record("二丁目");
            var main = OpenLedger();
            // The history row is typed into the first record before the copy, so the copy carries
            // it.
            SekouRow(main, 0, 1, "2016/04/01");
            Click(main, "mnuCopy_Click");
            // Cancel discards the unsaved edit on the first record, so moving on asks nothing,
            // while the copy already taken keeps it.
            Click(main, "btnCancel_Click");
            Click(main, "btnNext_Click");
            // Paste fills the second record with the first record's address and rows; it is
            // written only by the save that follows.
            Click(main, "mnuPaste_Click");
            Assert.Equal("一丁目", Text(main, "txtAddress"));
            Click(main, "btnSave_Click");
            Assert.Equal("一丁目", new T_標識台帳Dap().GetByKey(second.コード).住所);
            Assert.Single(new T_施工履歴Dap().GetListByコード(second.コード));
        }
    }
}
