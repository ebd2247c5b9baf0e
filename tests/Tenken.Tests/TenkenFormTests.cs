/*
 * Runs 009's WinForms screens in the test process. Open sets the static run mode and connection
 * settings and then shows frmInspectionTable. The tests call event handlers and read fields by
 * name through Dialogs.Call and Dialogs.Field, while a Dialogs scope handles the forms shown
 * during it and collects the message texts in Seen. Results are checked directly in the database
 * through the Dap classes, in the written xlsx with EPPlus, or in the panel's drawn bitmap. The
 * settings are static, so every test starts with Open and does not inherit another test's link
 * mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Tenken2015.Dapper;
using Tenken2015.Dapper.AccessPricipal;
using Tenken2015.Dapper.Entities;
using Tenken2015.Data;
using Tenken2015.Forms;
using N_System.FormExchange;
using Xunit;

/// <summary>009 as the program runs it: frmInspectionTable on the master DB in the run root's data folder.</summary>
public class TenkenFormTests
{
    /// <summary>Opens the main form in single mode on the master database.</summary>
    static frmInspectionTable Open()
    {
        // These reset what an earlier test may have left behind, for example the Link mode and
        // received data from LinkParcelOpensAndSavesTheRecordsOwnDatabase.
        DT.ExecMode = EnumExecMode.Single;
        DT.EditMode = EnumEditMode.Non;
        DT.ReceivedData = null;
        // DBPath and the connection string are set before SetConnection, which comes last so that
        // it sees them.
        ConnectionManager.DBPath = Const.File_DB;
        ConnectionManager.ConnectionStrings = Setting.GetSetting("ConnectionString");
        DT.DB.SetConnection();
        var frm = new frmInspectionTable();
        frm.Show();
        return frm;
    }

    static void Close(frmInspectionTable frm)
    {
        DT.EditData.CopyTo(DT.MainData);
        frm.Close();
        frm.Dispose();
    }

    /// <summary>Picks the sheet for a new record in the combo, as the user does.</summary>
    static void PickSheet(frmInspectionTable frm, int id)
    {
        var cbo = Dialogs.Field<ComboBox>(frm, "cboTenkenhyo");
        // The combo items are KeyValuePair entries keyed by sheet ID. If the ID is missing,
        // FindIndex gives -1 and the combo is left with no selection.
        cbo.SelectedIndex = cbo.Items.Cast<KeyValuePair<int, string>>().ToList().FindIndex(p => p.Key == id);
    }

    /// <summary>Clicks a matrix cell and picks a choice in the frmInspColumn popup.</summary>
    static void Enter(frmInspectionTable frm, string bui, string field, string value)
    {
        var grid = Dialogs.Field<DataGridView>(frm, "gridMain");
        // The cell is found by the text of its left and top link items in its Tag. Single throws
        // if no cell matches or if several do.
        var cell = grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Single(c =>
            ((CellTagLinkItemData)c.Tag).LeftLinkItem.Text == bui && ((CellTagLinkItemData)c.Tag).TopLinkItem.Text == field);
        using (new Dialogs(f =>
        {
            // Returning false leaves every form other than the popup to other handling.
            if (!(f is frmInspColumn)) return false;
            var lsb = f.Controls.OfType<ListBox>().Single();
            lsb.SelectedValue = value;
            f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            return true;
        }))
            Dialogs.Call(frm, "showfrmInspColumn", cell);
        Assert.Equal(value, cell.Value);
    }

    static int SheetId(string code)
    {
        // Looks up the M_点検表 ID of a sheet by its 連携コード, for example "0201".
        using (var con = ConnectionManager.GetConnection()) return new M_点検表Dap(con).GetBy連携コード(code).ID;
    }

    [Fact]
    public void SingleModeSheetIsFilledSavedAndReadBack()
    {
        using (var dlg = new Dialogs())
        {
            var frm = Open();
            // The steps follow the user: 新規, pick sheet 1, type the number, fill two cells, then
            // 更新, whose success message is checked in Seen.
            Dialogs.Call(frm, "btnAddNew_Click", frm, EventArgs.Empty);
            PickSheet(frm, 1);
            Dialogs.Field<TextBox>(frm, "txtKNum1").Text = "S-0001";
            Enter(frm, "板面", "腐食", "e");
            Enter(frm, "基礎", "判定", "Ⅲ");
            Dialogs.Call(frm, "btnUpdate_Click", frm, EventArgs.Empty);
            Assert.Contains(dlg.Seen, s => s.Contains("保存しました"));
            Close(frm);
        }
        using (var con = ConnectionManager.GetConnection())
        {
            // The record is found again by the 管理番号1 typed into txtKNum1, which shows that the
            // form saved it to the master database.
            var head = new T_点検表ヘッダDap(con).GetAll().Single(h => h.管理番号1 == "S-0001");
            Assert.Equal(1, head.点検表ID);
            var details = new T_点検表詳細Dap(con).GetBy点検表ヘッダID(head.ID);
            Assert.Equal(new[] { "e", "Ⅲ" }, details.Select(d => d.点検結果));
            Assert.Equal(3m, details[0].点検点数);
        }
    }

    /// <summary>
    /// Builds the SetOutSideData call of a link. It carries the record's link code, the TableKind
    /// that selects a sheet by its 連携コード, the header texts and the record's own database file.
    /// </summary>
    static NsExchangeArgs Parcel(string code, string tableKind, string dbFile) =>
        new NsExchangeArgs("SetOutSideData", new Dictionary<string, object> {
            { "DataLinkCode", code }, { "TableKind", tableKind }, { "Address", "さいたま市" }, { "Kanribango", "L-7" },
            { "Kanri1Title", "事務所名" }, { "Kanri1Data", "本部" }, { "Kanri2Title", "路線名" }, { "Kanri2Data", "国道17号" },
            { "Kanri3Title", "工区名" }, { "Kanri3Data", "" }, { "InputMode", 1 }, { "DBFilePath", dbFile } });

    [Fact]
    public void SheetWindowDrawsTheColumnHeadings()
    {
        using (new Dialogs())
        {
            var frm = Open();
            Dialogs.Call(frm, "btnAddNew_Click", frm, EventArgs.Empty);
            PickSheet(frm, 1);
            var top = Dialogs.Field<DrawComponentLibrary.SideLinkPanel>(frm, "sidePnlTop");
            var bmp = Dialogs.Field<Bitmap>(top, "_Bmp");
            // Only the descendant headings are checked. Each must have at least one dark pixel
            // (brightness below 0.5) inside its rectangle.
            foreach (var item in top.Items.Where(i => i.IsDescendant))
            {
                // Shrinking the rectangle by 2 px on each side leaves out the cell borders, so
                // only drawn text can count as dark.
                var r = Rectangle.Inflate(item.RectArea, -2, -2);
                Assert.True(Enumerable.Range(r.Left, r.Width).Any(x => Enumerable.Range(r.Top, r.Height).Any(y =>
                    bmp.GetPixel(x, y).GetBrightness() < 0.5)), item.Text + " is blank");
            }
            Close(frm);
        }
    }

    [Fact]
    public void LinkParcelOpensAndSavesTheRecordsOwnDatabase()
    {
        // The record gets its own copy of the database, so that the save can be told apart from
        // the master.
        var recDb = TenkenDb.NewCopy();
        using (var dlg = new Dialogs())
        {
            var frm = Open();
            frm.SetOutSideData(Parcel("A0000120160401", "0201", recDb));
            // A parcel with a known TableKind switches to Link mode with a new record and loads
            // the sheet whose 連携コード is "0201".
            Assert.Equal(EnumExecMode.Link, DT.ExecMode);
            Assert.Equal(EnumEditMode.AddNew, DT.EditMode);
            Assert.Equal("片持式 点検表", DT.EditData.M_Tenken.点検表名称);
            Enter(frm, "横梁", "き裂", "c");
            Dialogs.Call(frm, "btnUpdate_Click", frm, EventArgs.Empty);
            Close(frm);
        }
        // The header is looked for in the record's copy, which holds it, and in the master
        // database, which must not.
        var id = SheetId("0201");
        using (var con = new System.Data.SqlServerCe.SqlCeConnection("Data Source=" + recDb))
        {
            var head = new T_点検表ヘッダDap(con).GetByリンクデータ("A0000120160401", id).Single();
            Assert.Equal("L-7", head.管理番号1);
            Assert.Equal(new[] { "c" }, new T_点検表詳細Dap(con).GetBy点検表ヘッダID(head.ID).Select(d => d.点検結果));
        }
        using (var con = new System.Data.SqlServerCe.SqlCeConnection("Data Source=" + Const.File_DB))
            Assert.Empty(new T_点検表ヘッダDap(con).GetByリンクデータ("A0000120160401", id));
    }

    [Fact]
    public void UnknownTableKindWarnsAndKeepsThePreviousState()
    {
        using (var dlg = new Dialogs())
        {
            var frm = Open();
            // The list and the header object are captured before the bad parcel, so that the test
            // can show nothing was replaced or written.
            var list = DT.MainList.ToList();
            var header = DT.EditData.T_Header;
            frm.SetOutSideData(Parcel("B0000120160401", "0999", TenkenDb.NewCopy()));
            // The warning names the unknown TableKind, and the mode, the received data, the list
            // and the edit header all stay as they were.
            Assert.Contains(dlg.Seen, s => s.StartsWith("警告") && s.Contains("0999"));
            Assert.Equal(EnumExecMode.Single, DT.ExecMode);
            Assert.Null(DT.ReceivedData);
            Assert.Equal(list, DT.MainList);
            Assert.Same(header, DT.EditData.T_Header);
            Assert.Equal(list.Count, DT.DB.T_HeaderDap.GetAll().Count);
            Close(frm);
        }
    }

    [Fact]
    public void PrintSheetWritesTheSheetToXlsx()
    {
        // A unique temp file name keeps test runs from overwriting each other's workbook.
        var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
        using (new Dialogs())
        {
            var frm = Open();
            Dialogs.Call(frm, "btnAddNew_Click", frm, EventArgs.Empty);
            PickSheet(frm, 3);
            Enter(frm, "横梁接合部", "腐食", "e");
            using (var prn = new Tenken2015.Print.PrintSheet())
                prn.OutExcel(file, Dialogs.Field<DrawComponentLibrary.MainLinkPanel>(frm, "mainLinkPanel1"),
                    Dialogs.Field<DataGridView>(frm, "gridMain"), "さいたま市", "P-1");
            Close(frm);
        }
        using (var xl = new ExcelPackage(new FileInfo(file)))
        {
            var ws = xl.Workbook.Worksheets["点検表"];
            // OutExcel puts its last two arguments in B1 and B2 of the 点検表 sheet.
            Assert.Equal("さいたま市", ws.Cells[1, 2].Text);
            Assert.Equal("P-1", ws.Cells[2, 2].Text);
            // A1:T40 is scanned as text. The headings are trimmed before comparison because
            // heading cells may carry indent spaces.
            var texts = ws.Cells[1, 1, 40, 20].Select(c => c.Text).ToList();
            Assert.Contains("損傷の状況", texts);
            Assert.Contains("横梁接合部", texts.Select(t => t.Trim()));
            Assert.Contains("e", texts);
        }
    }

    /// <summary>Opens frmColumnMaster as Shift+F1 does (password OK), picks the sheet, runs edit, then 更新 and 閉じる.</summary>
    static List<string> EditMaster(int sheet, Action<Form> edit)
    {
        // The password form is confirmed with OK. For frmColumnMaster, the handler picks the
        // sheet, runs edit, then clicks 更新 and 閉じる, and closing the form lets ShowDialog return.
        // Seen then holds the messages shown during the session.
        using (var dlg = new Dialogs(f =>
        {
            if (f is frmPassword)
            {
                f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                return true;
            }
            if (!(f is frmColumnMaster)) return false;
            var cbo = Dialogs.Field<ComboBox>(f, "cboTenkenHyo");
            cbo.SelectedIndex = cbo.Items.Cast<KeyValuePair<int, string>>().ToList().FindIndex(p => p.Key == sheet);
            edit(f);
            Dialogs.Field<Button>(f, "btnUpdate").PerformClick();
            Dialogs.Field<Button>(f, "btnCancel").PerformClick();
            return true;
        }))
        using (var master = new frmColumnMaster())
        {
            master.ShowDialog();
            return dlg.Seen;
        }
    }

    [Fact]
    public void ColumnMasterAddsAnItemThatIsReadBack()
    {
        // Open and Close only set the static connection settings so that the count can be read
        // before the master is edited.
        var frm = Open();
        Close(frm);
        int before;
        using (var con = ConnectionManager.GetConnection()) before = new M_点検項目Dap(con).GetBy点検表ID(4).Count;
        var seen = EditMaster(4, f =>
        {
            // Tab 1 holds the items (gridFieldsF, btnAddF), and tab 0 holds the parts
            // (gridFieldsB, btnAddB).
            Dialogs.Field<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Dialogs.Field<Button>(f, "btnAddF").PerformClick();
        });
        Assert.Contains(seen, s => s.Contains("保存しました"));
        using (var con = ConnectionManager.GetConnection())
        {
            var items = new M_点検項目Dap(con).GetBy点検表ID(4);
            Assert.Equal(before + 1, items.Count);
            // The added item is named 新規 and comes last.
            Assert.Equal("新規", items.Last().点検項目名称);
        }
    }

    /// <summary>Clicks a name cell of the master grid and types a name, as the user does (it is committed when the current cell moves).</summary>
    static void Rename(Form master, string grid, int row, string text)
    {
        var g = Dialogs.Field<DataGridView>(master, grid);
        g.CurrentCell = g[0, row];
        g.BeginEdit(true);
        g.EditingControl.Text = text;
    }

    [Fact]
    public void ColumnMasterSavesRenamedAndAddedPartsAndItemsInTheirOrder()
    {
        Close(Open());
        var seen = EditMaster(5, f =>
        {
            Dialogs.Field<TabControl>(f, "tabControl1").SelectedIndex = 0;
            // Row 1 is renamed, and btnAddB then moves the current cell, which commits the edit.
            Rename(f, "gridFieldsB", 1, "板面X");
            Dialogs.Field<Button>(f, "btnAddB").PerformClick();
            Dialogs.Field<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Rename(f, "gridFieldsF", 1, "腐食X");
            Dialogs.Field<Button>(f, "btnAddF").PerformClick();
        });
        Assert.Contains(seen, s => s.Contains("保存しました"));
        using (var con = ConnectionManager.GetConnection())
        {
            var parts = new M_点検部位Dap(con).GetBy点検表ID(5, true);
            // Renamed rows keep their place and the new row comes last. 表示順 is renumbered 1 to 9
            // in that order, and only the first part has 入力項目 0.
            Assert.Equal(new[] { "標識板", "板面X", "取付金具", "支柱", "支柱本体", "支柱基部", "横梁", "基礎", "新規" }, parts.Select(p => p.点検部位名称));
            Assert.Equal(Enumerable.Range(1, 9), parts.Select(p => p.表示順 ?? 0));
            Assert.Equal(new[] { 0, 1, 1, 0, 1, 1, 1, 1, 1 }, parts.Select(p => p.入力項目 ?? 0));
            Assert.All(parts, p => Assert.Equal(0, p.削除フラグ));
            var items = new M_点検項目Dap(con).GetBy点検表ID(5, true);
            Assert.Equal(new[] { "損傷の状況", "腐食X", "き裂", "ゆるみ・脱落", "変形・欠損", "判定", "新規" }, items.Select(i => i.点検項目名称));
            Assert.Equal(Enumerable.Range(1, 7), items.Select(i => i.表示順 ?? 0));
            Assert.Equal(new[] { 0, 1, 1, 1, 1, 1, 1 }, items.Select(i => i.入力項目 ?? 0));
            // The new item gets 選択肢ID 0, meaning no pattern, while 判定 keeps 2.
            Assert.Equal(new[] { 0, 1, 1, 1, 1, 2, 0 }, items.Select(i => i.選択肢ID ?? 0));
            Assert.All(items, i => Assert.Equal(0, i.削除フラグ));
        }
    }

    [Fact]
    public void ColumnMasterSavesTheChoicePatternPickedInTheList()
    {
        Close(Open());
        // the user opens a 選択肢 cell, picks a pattern in its list and clicks the row's name
        var left = new List<bool>();
        // Setting SelectedValue does not raise SelectionChangeCommitted, so the handler is called
        // by name, the way a user's pick would raise it. Moving to column 0 commits the cell, and
        // left records that this move was not refused.
        Action<DataGridView, int, int> pick = (g, row, pattern) =>
        {
            g.CurrentCell = g[1, row];
            g.BeginEdit(true);
            var cb = (ComboBox)g.EditingControl;
            cb.SelectedValue = pattern;
            Dialogs.Call(cb, "OnSelectionChangeCommitted", EventArgs.Empty);
            g.CurrentCell = g[0, row];
            left.Add(g.CurrentCellAddress == new Point(0, row));
        };
        var shown = new List<object>();
        var seen = EditMaster(4, f =>
        {
            Dialogs.Field<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Dialogs.Field<Button>(f, "btnAddF").PerformClick();
            var g = Dialogs.Field<DataGridView>(f, "gridFieldsF");
            // The new last row gets pattern 1 and row 1 gets pattern 2, which the grid shows as
            // 判定区分.
            pick(g, g.RowCount - 1, 1);
            pick(g, 1, 2);
            shown.Add(g[1, 1].FormattedValue);
        });
        Assert.Contains(seen, s => s.Contains("保存しました"));
        Assert.Equal(new object[] { "判定区分" }, shown);
        Assert.Equal(new[] { true, true }, left);
        using (var con = ConnectionManager.GetConnection())
        {
            var items = new M_点検項目Dap(con).GetBy点検表ID(4);
            // items[1] is the row set to 2, and the added row, which is last, holds 1.
            Assert.Equal(new[] { 2, 1 }, new[] { items[1].選択肢ID ?? 0, items.Last().選択肢ID ?? 0 });
        }
    }

    [Fact]
    public void ColumnMasterDeletesAnItemAfterAMoveAndKeepsTheSheetPickedWhenSaving()
    {
        Close(Open());
        int loaded = 0;
        EditMaster(6, f =>
        {
            // 削除 and 保存 are answered Yes
            using (new Dialogs(d => { d.DialogResult = DialogResult.Yes; return true; }))
            {
                Dialogs.Field<TabControl>(f, "tabControl1").SelectedIndex = 1;
                var g = Dialogs.Field<DataGridView>(f, "gridFieldsF");
                // Row 1 is deleted, and the row then at index 2 is moved up one place. The
                // expected list below therefore shows ゆるみ・脱落 ahead of き裂.
                g.CurrentCell = g[0, 1];
                Dialogs.Field<Button>(f, "btnDelF").PerformClick();
                g.CurrentCell = g[0, 2];
                // EndEdit ends any pending edit, so the up button acts on a committed grid.
                g.EndEdit();
                Dialogs.Field<Button>(f, "btnUpF").PerformClick();
                var cbo = Dialogs.Field<ComboBox>(f, "cboTenkenHyo");
                // Switching to sheet 3 with unsaved changes is answered Yes, so sheet 6 is saved
                // before the switch.
                cbo.SelectedIndex = cbo.Items.Cast<KeyValuePair<int, string>>().ToList().FindIndex(p => p.Key == 3);
            }
            // TenkenhyoID must be 3 after the save, so the sheet picked by the user is kept and
            // not reset to the saved one.
            loaded = Dialogs.Field<ControlColumnMaster>(f, "ctrlField").TenkenhyoID;
        });
        Assert.Equal(3, loaded);
        using (var con = ConnectionManager.GetConnection())
            Assert.Equal(new[] { "損傷の状況", "ゆるみ・脱落", "き裂", "変形・欠損", "判定" }, new M_点検項目Dap(con).GetBy点検表ID(6).Select(i => i.点検項目名称));
    }
}
