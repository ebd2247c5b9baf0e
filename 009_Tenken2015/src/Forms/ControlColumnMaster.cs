/*
 * Connects a DataGridView, its seven buttons and its header labels to an editable list of
 * LinkPanelItem objects for one inspection sheet, either its parts or its inspection items
 * depending on the isBui flag. ViewData loads the records for a sheet ID into _Items, tags each
 * grid row with its item, draws the rows and keeps a snapshot for CheckEdited. Button handlers and
 * grid events change the items (nest level, order, add, insert, delete, colours and cell edits).
 * They then pass the whole list to LinkPanelCom.SetItemsForLeftPanel and redraw the affected rows
 * through UpdateViewGridRow. Save writes the list back, inserting new records, batching updates
 * and deleting hidden records that no detail row uses. The _IsSettingByRow and _IsViewingRow flags
 * keep cell writes made while redrawing from being read back as user edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrawComponentLibrary;
using Tenken2015.Data;

using Tenken2015.Dapper.Entities;
using Tenken2015.Dapper;
using Tenken2015.Util;
using Check = MemoLibrary_OBLELOR.Util.Check;
using MessageManager = MemoLibrary_OBLELOR.Util.MessageManager;
using System.Linq;

namespace Tenken2015.Forms
{
    public class ControlColumnMaster
    {
        /// <summary>
        /// Grid column indexes for each field. The constructor overwrites them, and Sentakusi is -1
        /// when the grid has no choice column.
        /// </summary>
        public class ColumnConst
        {
            public int Naiyou = 0;
            public int Sentakusi = 1;
            public int BackColor = 2;
            public int TextColor = 3;
            public int Bold = 4;
            public int ForInput = 5;
            public int Deleted = 6;
        }

        /// <summary>
        /// Chooses part mode or item mode. It drives the column layout, which table ViewData reads
        /// and which table Save writes.
        /// </summary>
        protected Boolean _IsBui;
        public int TenkenhyoID { get { return _TenkenhyoID; } }
        protected ColumnConst Cols = new ColumnConst();
        /// <summary>
        /// Stays -1 until ViewData or Save assigns a sheet ID.
        /// </summary>
        protected int _TenkenhyoID = -1;
        protected Button _btnLeft;
        protected Button _btnRight;
        protected Button _btnAdd;
        protected Button _btnIns;
        protected Button _btnDel;
        protected Button _btnUp;
        protected Button _btnDown;
        protected DataGridView _grid;
        protected Label _lblNaiyou;
        protected Label _lblSentaku;
        protected Label _lblBackColor;
        protected Label _lblTextColor;
        protected Label _lblBold;
        protected Label _lblInput;
        protected Label _lblDel;
        protected List<M_点検部位> M_Bui;
        protected List<M_点検項目> M_Field;
        /// <summary>
        /// Holds one item per grid row, plus deleted items that already have a stored record (Data
        /// not null), so that Save can still delete or flag them.
        /// </summary>
        protected List<DrawComponentLibrary.LinkPanelItem> _Items;
        /// <summary>
        /// Copy of _Items taken at the end of ViewData, which CheckEdited compares against the live
        /// list.
        /// </summary>
        protected List<DrawComponentLibrary.LinkPanelItem> _Items_Stock;
        /// <summary>
        /// Set while a user edit is being copied from a row into its item, so nested
        /// CellValueChanged events return at once.
        /// </summary>
        protected bool _IsSettingByRow = false;
        /// <summary>
        /// Set while UpdateViewGridRow writes cells, so those writes are not read back as edits.
        /// </summary>
        protected bool _IsViewingRow = false;

        public ControlColumnMaster(bool isBui, Button btnLeft, Button btnRight, Button btnAdd, Button btnIns, Button btnDel, Button btnUp, Button btnDown, DataGridView grid, Label lblNaiyou, Label lblSentaku, Label lblBackColor, Label lblTextColor, Label lblBold, Label lblInput, Label lblDel)
        {
            _IsBui = isBui;
            // Part mode has no choice column, so every later column moves one place left; for
            // example BackColor is 1 here and 2 in item mode.
            if (isBui)
            {
                Cols.Naiyou = 0;
                Cols.Sentakusi = -1;
                Cols.BackColor = 1;
                Cols.TextColor = 2;
                Cols.Bold = 3;
                Cols.ForInput = 4;
                Cols.Deleted = 5;
            }
            else
            {
                Cols.Naiyou = 0;
                Cols.Sentakusi = 1;
                Cols.BackColor = 2;
                Cols.TextColor = 3;
                Cols.Bold = 4;
                Cols.ForInput = 5;
                Cols.Deleted = 6;
            }
            _btnLeft = btnLeft;
            _btnRight = btnRight;
            _btnAdd = btnAdd;
            _btnIns = btnIns;
            _btnDel = btnDel;
            _btnUp = btnUp;
            _btnDown = btnDown;
            _grid = grid;
            _lblNaiyou = lblNaiyou;
            _lblSentaku = lblSentaku;
            _lblBackColor = lblBackColor;
            _lblTextColor = lblTextColor;
            _lblBold = lblBold;
            _lblInput = lblInput;
            _lblDel = lblDel;

            // Everything starts disabled and is only enabled by ViewData with an ID above zero.
            _btnLeft.Enabled = false;
            _btnRight.Enabled = false;
            _btnAdd.Enabled = false;
            _btnIns.Enabled = false;
            _btnDel.Enabled = false;
            _btnUp.Enabled = false;
            _btnDown.Enabled = false;
            _grid.Enabled = false;

            _btnLeft.Click += _btnLeft_Click;
            _btnRight.Click += _btnRight_Click;
            _btnAdd.Click += _btnAdd_Click;
            _btnIns.Click += _btnIns_Click;
            _btnDel.Click += _btnDel_Click;
            _btnUp.Click += _btnUp_Click;
            _btnDown.Click += _btnDown_Click;
            _grid.ColumnWidthChanged += _grid_ColumnWidthChanged;
            _grid.CellValueChanged += _grid_CellValueChanged;
            _grid.DataError += _grid_DataError;
            _grid.CellContentClick += _grid_CellContentClick;
            MemoLibrary_OBLELOR.Controls.MemoGridView.MonoCombo(_grid);
        }

        /// <summary>
        /// Packs a colour into the 0x00BBGGRR integer that ColorDialog.CustomColors expects,
        /// dropping alpha. For example, Color.Red (255,0,0) gives 255 and Color.Blue (0,0,255)
        /// gives 255 &lt;&lt; 16 = 16711680.
        /// </summary>
        protected int ToCustomColor(Color c)
        {
            return c.R + (c.G << 8) + (c.B << 16);
        }

        /// <summary>
        /// Collects the distinct background colours of every item in _Items, hidden ones included,
        /// in first-seen order, to preset the colour dialog's custom swatches.
        /// </summary>
        protected int[] GetCustomBackColors()
        {
            List<int> Cs = new List<int>();
            int C = 0;
            foreach (DrawComponentLibrary.LinkPanelItem I in _Items)
            {
                C = ToCustomColor(I.BackColor);
                if (!Cs.Contains(C))
                {
                    Cs.Add(C);
                }
            }
            return Cs.ToArray();
        }

        /// <summary>
        /// Same as GetCustomBackColors, but for text colours.
        /// </summary>
        protected int[] GetCustomTextColors()
        {
            List<int> Cs = new List<int>();
            int C = 0;
            foreach (DrawComponentLibrary.LinkPanelItem I in _Items)
            {
                C = ToCustomColor(I.TextColor);
                if (!Cs.Contains(C))
                {
                    Cs.Add(C);
                }
            }
            return Cs.ToArray();
        }

        /// <summary>
        /// Clicking the background or text colour cell opens a colour dialog preset to the item's
        /// current colour. Clicks on other columns leave IsOK false and do nothing.
        /// </summary>
        private void _grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header.
            if (e.RowIndex < 0) { return; }
            Boolean IsOK = false;
            Color CL = System.Drawing.Color.White;
            DataGridViewRow R = _grid.Rows[e.RowIndex];
            DrawComponentLibrary.LinkPanelItem I = (DrawComponentLibrary.LinkPanelItem)R.Tag;
            int[] CCs = null;
            if (e.ColumnIndex ==Cols.BackColor)
            {
                CL = I.BackColor;
                IsOK = true;
                CCs = GetCustomBackColors();
            }
            else if (e.ColumnIndex == Cols.TextColor)
            {
                CL = I.TextColor;
                IsOK = true;
                CCs = GetCustomTextColors();
            }
            if (IsOK)
            {
                // IsOK is reset so that cancelling the dialog leaves the item unchanged.
                IsOK = false;
                using (ColorDialog D = new ColorDialog())
                {
                    if (CCs != null) { D.CustomColors = CCs; }
                    D.Color = CL;
                    if (D.ShowDialog() == DialogResult.OK)
                    {
                        IsOK = true;
                        CL = D.Color;
                    }
                }
            } 
            if (IsOK)
            {
                if (e.ColumnIndex == Cols.BackColor)
                {
                    I.BackColor = CL;
                }
                else if (e.ColumnIndex == Cols.TextColor)
                {
                    I.TextColor = CL;
                }
                // Only the colour changed, so the row is redrawn without calling
                // SetItemsForLeftPanel.
                UpdateViewGridRow(R);
            }
        }

        /// <summary>
        /// An empty handler stops DataGridView from showing its default error dialog when a cell
        /// value cannot be displayed or parsed.
        /// </summary>
        private void _grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        /// <summary>
        /// Copies a user edit from the row back into its item, reprocesses the list and redraws the
        /// row.
        /// </summary>
        private void _grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) { return; }
                if (e.ColumnIndex < 0) { return; }
                // Redrawing writes cells and fires this event again. Both flags make those nested
                // calls return, and finally clears _IsSettingByRow even if a step throws.
                if (_IsSettingByRow) { return; }
                if (_IsViewingRow) { return; }
                _IsSettingByRow = true;
                DataGridViewRow R = _grid.Rows[e.RowIndex];
                SetByGridRow(R);
                DrawComponentLibrary.LinkPanelCom.SetItemsForLeftPanel(_Items);
                UpdateViewGridRow(R);
            }
            finally { _IsSettingByRow = false; }
        }

        private void _grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ResizeLabels();
        }

        /// <summary>
        /// Shifts the current row's item by lev nest levels and reprocesses the whole list. The
        /// item's input flag is then reset to match IsDescendant.
        /// </summary>
        protected void AddToCurrentLevel(int lev)
        {
            if (_grid.CurrentCell == null) { return; }
            DataGridViewRow Row = _grid.CurrentCell.OwningRow;
            DrawComponentLibrary.LinkPanelItem I = (DrawComponentLibrary.LinkPanelItem)Row.Tag;
            I.NestLevel += lev;
            DrawComponentLibrary.LinkPanelCom.SetItemsForLeftPanel(_Items);
            // IsForInput is overwritten in both branches, so changing the level discards any
            // manual input setting.
            if (I.IsDescendant)
            {
                I.IsForInput = true;
            }
            else
            {
                I.IsForInput = false;
            }
            UpdateViewGridRow(Row);
            // The rows directly above and below are redrawn as well. Each is bounds-checked so the
            // first and last rows are handled.
            if (Row.Index > 0) { UpdateViewGridRow(_grid.Rows[Row.Index - 1]); }
            if (Row.Index < (_grid.RowCount - 1)) { UpdateViewGridRow(_grid.Rows[Row.Index+1]); }
        }

        private void _btnLeft_Click(object sender, EventArgs e)
        {
            AddToCurrentLevel(-1);
        }
        private void _btnRight_Click(object sender, EventArgs e)
        {
            AddToCurrentLevel(1);
        }

        /// <summary>
        /// With isIns false, a new item is appended as the last row. With isIns true, it is
        /// inserted at the current row's index, pushing that row down and copying its nest level.
        /// </summary>
        protected void AddRow(bool isIns)
        {
            DataGridViewRow Row = null;
            DrawComponentLibrary.LinkPanelItem Item_Current = null;
            if (!isIns)
            {
                // Increasing RowCount appends one empty row at the end.
                _grid.RowCount++;
                Row = _grid.Rows[_grid.RowCount - 1];
            }
            else
            {
                // Inserting needs a current row; without one nothing is added.
                if (_grid.CurrentCell == null) { return; }
                int RowIndex = _grid.CurrentCell.RowIndex;
                Item_Current = (DrawComponentLibrary.LinkPanelItem)_grid.Rows[RowIndex].Tag;
                _grid.Rows.Insert(RowIndex, 1);
                Row = _grid.Rows[RowIndex];
            }
            DrawComponentLibrary.LinkPanelItem I = new DrawComponentLibrary.LinkPanelItem();
            I.NestLevel = 0;
            I.Text = "新規";
            I.BackColor = Color.White;
            I.TextColor = Color.Black;
            Row.Tag = I;
            // Item_Current is set whenever isIns is true, because the branch above returns when
            // there is no current cell.
            if (isIns) { I.NestLevel = Item_Current.NestLevel; }

            if (isIns)
            {
                // The insert path rebuilds _Items from grid order, which places the new item and
                // renumbers every ViewOrder.
                SortItemsByRows();
            }
            else
            {
                // The append path uses the highest ViewOrder plus one. With orders 1, 2 and 5 the
                // new item gets 6; on an empty list DefaultIfEmpty yields 0, so the first item
                // gets 1.
                I.ViewOrder = _Items.Select(X => X.ViewOrder).DefaultIfEmpty().Max() + 1;
                _Items.Add(I);
            }
            DrawComponentLibrary.LinkPanelCom.SetItemsForLeftPanel(_Items);
            // Only a descendant is forced to be an input item; otherwise the new item keeps its
            // default.
            if (I.IsDescendant)
            {
                I.IsForInput = true;
            }
            UpdateViewGridRow(Row);
            // Moves the selection to the new row's first cell.
            _grid.CurrentCell = _grid.Rows[Row.Index].Cells[0];
        }

        /// <summary>
        /// Rebuilds _Items in grid row order and sets ViewOrder to the row index plus one, so the
        /// top row gets 1.
        /// </summary>
        protected void SortItemsByRows()
        {
            // The old list is copied before Clear so that items no longer on any row can be
            // appended again afterwards.
            List<DrawComponentLibrary.LinkPanelItem> Old = new List<DrawComponentLibrary.LinkPanelItem>(_Items);
            _Items.Clear();
            DrawComponentLibrary.LinkPanelItem I;
            foreach (DataGridViewRow R in _grid.Rows)
            {
                I = (DrawComponentLibrary.LinkPanelItem)R.Tag;
                _Items.Add(I);
                I.GridIndex = R.Index;
                I.ViewOrder = R.Index + 1;
            }
            // Deleted items that are no longer on the grid stay in the list so Save can handle them.
            foreach (DrawComponentLibrary.LinkPanelItem X in Old)
            {
                if (!_Items.Contains(X)) { _Items.Add(X); }
            }
        }

        private void _btnAdd_Click(object sender, EventArgs e)
        {
            AddRow(false);
        }

        private void _btnIns_Click(object sender, EventArgs e)
        {
            AddRow(true);
        }

        /// <summary>
        /// Deletes the current row only after the Q002 confirmation returns Yes.
        /// </summary>
        private void _btnDel_Click(object sender, EventArgs e)
        {
            if (_grid.CurrentCell == null) { return; }
            DialogResult Rs = MessageManager.Show("Q002");
            if (Rs != DialogResult.Yes) { return; }
            int RowIndex = _grid.CurrentCell.RowIndex;
            DataGridViewRow Row = _grid.Rows[RowIndex];
            DrawComponentLibrary.LinkPanelItem Item = (DrawComponentLibrary.LinkPanelItem)Row.Tag;
            // The row leaves the grid at once, and its item is marked hidden rather than dropped.
            _grid.Rows.RemoveAt(RowIndex);
            Item.IsVisible = false;
            // An item that has never been saved has no stored record, so it is removed from the
            // list entirely.
            if (Item.Data == null)
            {
                _Items.Remove(Item);
            }
            DrawComponentLibrary.LinkPanelCom.SetItemsForLeftPanel(_Items);
            // The detached row still carries the item in its Tag and is redrawn from it.
            UpdateViewGridRow(Row);
        }

        /// <summary>
        /// Moves the current row up or down one place by swapping Tags with the neighbouring row,
        /// not by moving grid rows, then renumbers through SortItemsByRows.
        /// </summary>
        protected void MoveCurrentRow(bool isUp)
        {
            if (_grid.CurrentCell == null) { return; }
            int RowIdx = _grid.CurrentCell.RowIndex;
            int ColIdx = _grid.CurrentCell.ColumnIndex;
            if (isUp)
            {
                // The top row cannot move up and the bottom row cannot move down; both cases
                // return without changes.
                if (RowIdx < 1) { return; }
            }
            else
            {
                if (RowIdx >= _grid.RowCount - 1) { return; }
            }
            DataGridViewRow Row = _grid.Rows[RowIdx];
            DataGridViewRow Row1 = null;
            int RowIndex = RowIdx;
            if (isUp)
            {
                RowIndex--;
            }
            else
            {
                RowIndex++;
            }
            // Example: moving row index 3 up swaps Tags with row index 2, so after sorting the
            // moved item gets ViewOrder 3.
            Row1 = _grid.Rows[RowIndex];
            Object Tag = Row1.Tag;
            Row1.Tag = Row.Tag;
            Row.Tag = Tag;
            SortItemsByRows();
            LinkPanelCom.SetItemsForLeftPanel(_Items);
            UpdateViewGridRow(Row);
            UpdateViewGridRow(Row1);
            // The selection follows the moved item and keeps its column.
            _grid.CurrentCell = _grid.Rows[RowIndex].Cells[ColIdx];
        }

        private void _btnUp_Click(object sender, EventArgs e)
        {
            MoveCurrentRow(true);
        }

        private void _btnDown_Click(object sender, EventArgs e)
        {
            MoveCurrentRow(false);
        }

        /// <summary>
        /// Lays the header labels out left to right to match the grid column widths, each starting
        /// one pixel after the previous label. The first label keeps its own Left.
        /// </summary>
        public void ResizeLabels()
        {
            _lblNaiyou.Width = _grid.Columns[Cols.Naiyou].Width + 1;
            // In part mode there is no choice column, so the background colour label follows the
            // content label directly.
            if (Cols.Sentakusi > -1)
            {
                _lblSentaku.Width = _grid.Columns[Cols.Sentakusi].Width - 1;
                _lblSentaku.Left = _lblNaiyou.Right + 1;
                _lblBackColor.Left = _lblSentaku.Right + 1;
            }
            else
            {
                _lblBackColor.Left = _lblNaiyou.Right + 1;
            }
            _lblBackColor.Width = _grid.Columns[Cols.BackColor].Width - 1;
            _lblTextColor.Width = _grid.Columns[Cols.TextColor].Width - 1;
            _lblTextColor.Left = _lblBackColor.Right + 1;
            _lblBold.Width = _grid.Columns[Cols.Bold].Width - 1;
            _lblBold.Left = _lblTextColor.Right + 1;
            _lblInput.Width = _grid.Columns[Cols.ForInput].Width - 1;
            _lblInput.Left = _lblBold.Right + 1;
            _lblDel.Width = _grid.Columns[Cols.Deleted].Width - 1;
            _lblDel.Left = _lblInput.Right + 1;
        }

        /// <summary>
        /// Loads the sheet's records into _Items, rebuilds every grid row from them and enables
        /// editing only for an ID above zero.
        /// </summary>
        public void ViewData(int id)
        {
            _TenkenhyoID = id;
            // An ID of zero or less gives an empty list, an empty grid and disabled controls.
            if (id > 0)
            {
                if (_IsBui)
                {
                    M_Bui = DT.DB.M_BuiDap.GetBy点検表ID(id, true);
                    _Items = DT.ConvertToListPanelItems(M_Bui);
                }
                else
                {
                    M_Field = DT.DB.M_FieldDap.GetBy点検表ID(id, true);
                    _Items = DT.ConvertToListPanelItems(M_Field);
                }
            }
            else
            {
                _Items = new List<DrawComponentLibrary.LinkPanelItem>();
            }
            DT.LoadMasterFixed(DT.EditData);
            LinkPanelCom.SetItemsForLeftPanel(_Items);
            // The row count is set to the item count so that row i can be tagged with item i in
            // list order.
            _grid.RowCount = _Items.Count;
            int i = 0;
            DataGridViewRow Row;
            foreach (DrawComponentLibrary.LinkPanelItem I in _Items)
            {
                Row = _grid.Rows[i];
                Row.Tag = I;
                UpdateViewGridRow(Row);
                i++;
            }
            _grid.RefreshEdit();
            ResizeLabels();
            if (id < 1)
            {
                _btnLeft.Enabled = false;
                _btnRight.Enabled = false;
                _btnAdd.Enabled = false;
                _btnIns.Enabled = false;
                _btnDel.Enabled = false;
                _btnUp.Enabled = false;
                _btnDown.Enabled = false;
                _grid.Enabled = false;
            }
            else
            {
                _btnLeft.Enabled = true;
                _btnRight.Enabled = true;
                _btnAdd.Enabled = true;
                _btnIns.Enabled = true;
                _btnDel.Enabled = true;
                _btnUp.Enabled = true;
                _btnDown.Enabled = true;
                _grid.Enabled = true;
            }
            // The snapshot is taken after loading and drawing, so CheckEdited compares against the
            // state as loaded.
            _Items_Stock = MemoLibrary_OBLELOR.Util.UtilConvert.CopyList<DrawComponentLibrary.LinkPanelItem>(_Items, "", false);
        }

        /// <summary>
        /// Returns the result of comparing the public properties of the snapshot and the live list.
        /// </summary>
        public Boolean CheckEdited()
        {
            return Util.Check.CheckChangedPublicProperty_Collection(_Items_Stock, _Items);
        }

        /// <summary>
        /// Saves in normal mode, where existing records are updated rather than copied.
        /// </summary>
        public Boolean Save(int tenkenhyoID)
        {
            return Save(tenkenhyoID, false);
        }

        /// <summary>
        /// Writes every item to the part or item table for the given sheet ID. Any exception is
        /// logged and shown as E000, and the method then returns false.
        /// </summary>
        public Boolean Save(int tenkenhyoID, bool isForCopy)
        {
            try
            {
                _TenkenhyoID = tenkenhyoID;
                if (_IsBui)
                {
                    List<M_点検部位> bui_Update = new List<M_点検部位>();
                    M_点検部位 M_Bui_X = null;
                    bool isInsert;
                    foreach (DrawComponentLibrary.LinkPanelItem I in _Items)
                    {
                        isInsert = false;
                        if (I.Data == null)
                        {
                            M_Bui_X = new M_点検部位();
                            I.Data = M_Bui_X;
                            isInsert = true;
                        }
                        else
                        {
                            M_Bui_X = (M_点検部位)I.Data;
                            // A hidden stored record is deleted only when not copying and when no
                            // detail row references its ID. Otherwise it is saved with its delete
                            // flag set.
                            if ((!I.IsVisible) && (!isForCopy) && (!Data.DT.DB.T_DetailDap.ExistBy点検部位ID(M_Bui_X.ID)))
                            {
                                Data.DT.DB.M_BuiDap.Delete(M_Bui_X.ID);
                                continue;
                            }
                        }
                        // Every record that is kept gets the new sheet ID. In copy mode each one
                        // is then inserted as a new row, and its ID is replaced with the one
                        // returned.
                        M_Bui_X.点検表ID = _TenkenhyoID;
                        M_Bui_X.表示順 = I.ViewOrder;
                        M_Bui_X.点検部位名称 = I.Text;
                        // Both the name and the short name are taken from the item text.
                        M_Bui_X.点検部位略称 = I.Text;
                        M_Bui_X.項目ネストレベル = I.NestLevel;
                        // ToArgb keeps the alpha byte, unlike ToCustomColor.
                        M_Bui_X.項目背景色 = I.BackColor.ToArgb();
                        M_Bui_X.項目文字色 = I.TextColor.ToArgb();
                        M_Bui_X.入力項目 = UtilConvert.BoolToInt32(I.IsForInput);
                        M_Bui_X.削除フラグ = UtilConvert.BoolToInt32(!I.IsVisible);
                        // Inserts and deletes run one item at a time inside the loop; updates are
                        // collected and sent in one call after it.
                        if (isInsert | isForCopy)
                        {
                            M_Bui_X.ID = Data.DT.DB.M_BuiDap.Insert_IDT(M_Bui_X);
                        }
                        else
                        {
                            bui_Update.Add(M_Bui_X);
                        }
                    }
                    if(bui_Update.Count > 0)
                    {
                        Data.DT.DB.M_BuiDap.Update_IDT(bui_Update);
                    }
                }
                else
                {
                    List<M_点検項目> field_Update = new List<M_点検項目>();
                    bool isInsert;
                    foreach (DrawComponentLibrary.LinkPanelItem I in _Items)
                    {
                        M_点検項目 M_Field_X;
                        isInsert = false;
                        if (I.Data == null)
                        {
                            M_Field_X = new M_点検項目();
                            I.Data = M_Field_X;
                            isInsert = true;
                        }
                        else
                        {
                            M_Field_X = (M_点検項目)I.Data;
                            // Same delete rule as in part mode, checked against detail rows that
                            // reference this item ID.
                            if ((!I.IsVisible) && (!isForCopy) && (!Data.DT.DB.T_DetailDap.ExistBy点検項目ID(M_Field_X.ID)))
                            {
                                Data.DT.DB.M_FieldDap.Delete(M_Field_X.ID);
                                continue;
                            }
                        }
                        M_Field_X.点検表ID = _TenkenhyoID;
                        M_Field_X.表示順 = I.ViewOrder;
                        M_Field_X.点検項目名称 = I.Text;
                        M_Field_X.点検項目略称 = I.Text;
                        // Only item mode stores the selected choice pattern, taken from SubData1.
                        M_Field_X.選択肢ID = I.SubData1;
                        M_Field_X.項目ネストレベル = I.NestLevel;
                        M_Field_X.項目背景色 = I.BackColor.ToArgb();
                        M_Field_X.項目文字色 = I.TextColor.ToArgb();
                        M_Field_X.入力項目 = UtilConvert.BoolToInt32(I.IsForInput);
                        M_Field_X.削除フラグ = UtilConvert.BoolToInt32(!I.IsVisible);
                        if (isInsert | isForCopy)
                        {
                            M_Field_X.ID = Data.DT.DB.M_FieldDap.Insert_IDT(M_Field_X);
                        }
                        else
                        {
                            field_Update.Add(M_Field_X);
                        }
                    }
                    if(field_Update.Count > 0)
                    {
                        Data.DT.DB.M_FieldDap.Update_IDT(field_Update);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
                MessageManager.Show("E000", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes an item's display text, colours, font and flags into the row's cells while
        /// _IsViewingRow blocks CellValueChanged.
        /// </summary>
        protected void UpdateViewGridRow(DataGridViewRow row)
        {
            try
            {
                _IsViewingRow = true;
                LinkPanelItem I = (LinkPanelItem)row.Tag;
                row.Cells[Cols.Naiyou].Value = I.TextForDraw;
                row.Cells[Cols.Naiyou].Style.BackColor = I.BackColor;
                row.Cells[Cols.Naiyou].Style.ForeColor = I.TextColor;
                Font FT = _grid.Font;
                if (I.IsBold)
                {
                    // A new bold Font built from the grid font is assigned on each redraw of a
                    // bold item.
                    row.Cells[Cols.Naiyou].Style.Font = new Font(FT.FontFamily, FT.Size, FontStyle.Bold);
                }
                else
                {
                    row.Cells[Cols.Naiyou].Style.Font = FT;
                }
                row.Cells[Cols.Bold].Value = I.IsBold;
                row.Cells[Cols.ForInput].Value = I.IsForInput;
                // The input cell is white for descendants and light gray for all other items.
                if (I.IsDescendant)
                {
                    row.Cells[Cols.ForInput].Style.BackColor = Color.White;
                }
                else
                {
                    row.Cells[Cols.ForInput].Style.BackColor = Color.LightGray;
                }
                // The Deleted column shows the inverse of IsVisible.
                row.Cells[Cols.Deleted].Value = !I.IsVisible;
                if (Cols.Sentakusi > -1)
                {
                    // The combo cell takes its choice list from the current EditData on each
                    // redraw; it is filled in place, as Mono's cell indexer inserts a cell.
                    DataGridViewComboBoxCell Combo = DT.MakeGridCombo_選択肢パターン(DT.EditData);
                    DataGridViewComboBoxCell Cell = (DataGridViewComboBoxCell)row.Cells[Cols.Sentakusi];
                    Cell.DisplayMember = Combo.DisplayMember;
                    Cell.ValueMember = Combo.ValueMember;
                    Cell.DataSource = Combo.DataSource;
                    row.Cells[Cols.Sentakusi].Value = I.SubData1;
                }

            }
            finally { _IsViewingRow = false; }
        }
        /// <summary>
        /// Reverses UpdateViewGridRow by reading a row's cells back into its item. The count of
        /// leading half-width or full-width spaces becomes the nest level.
        /// </summary>
        protected void SetByGridRow(DataGridViewRow row)
        {
            LinkPanelItem I = (LinkPanelItem)row.Tag;
            String FText = Check.ToString(row.Cells[Cols.Naiyou].Value);
            int TextLen = FText.Length;
            int nstLvel = 0;
            String TextOne;
            // Counting stops at the first other character. For example, two spaces followed by
            // "abc" gives nest level 2 and text "abc", and an empty cell gives level 0.
            for (int i = 0; i < TextLen; i++)
            {
                TextOne = FText.Substring(i, 1);
                if ((TextOne == " ") | (TextOne == "　"))
                {
                    nstLvel++;
                    continue;
                }
                break;
            }
            // Trim also removes trailing spaces, so they do not change the stored text.
            I.Text = FText.Trim();
            I.NestLevel = nstLvel;
            I.IsBold = Check.ToBool(row.Cells[Cols.Bold].Value);
            I.IsForInput = Check.ToBool(row.Cells[Cols.ForInput].Value);
            I.IsVisible = !Check.ToBool(row.Cells[Cols.Deleted].Value);
            // Only item mode has a choice column to read SubData1 from.
            if (Cols.Sentakusi > -1)
            {
                I.SubData1 = Check.ToInt32(row.Cells[Cols.Sentakusi].Value);
            }
        }
    }
}
