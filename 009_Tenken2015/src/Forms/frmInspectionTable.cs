/*
 * Shows one inspection-table record as a matrix: header text boxes and a link-code label on top, a
 * left panel of items from DT.EditData.M_Bui, a top panel of items from DT.EditData.M_Field, and
 * gridMain, whose rows and columns are sized to line up with those panels. DT.ExecMode picks
 * Single or Link behaviour; Link is entered when another window sends "SetOutSideData", and it
 * locks header editing and navigation. A mouse down on a cell or on a left item opens a modal
 * dialog chosen by DT.InputMode, and afterwards ViewGridData rebuilds the grid at the saved scroll
 * offset. ViewGridData stores minimum widths in two fields that ResizePanelArea later reads, and a
 * cell mouse move records the scroll offset that the next mouse down restores.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Tenken2015.Dapper;
using Tenken2015.Dapper.Entities;
using N_System.Form;
using N_System.FormExchange;
using Tenken2015.Data;
using Tenken2015.Util;
using Check = MemoLibrary_OBLELOR.Util.Check;
using MessageManager = MemoLibrary_OBLELOR.Util.MessageManager;
using DrawComponentLibrary;

namespace Tenken2015.Forms
{
     public partial class frmInspectionTable : frmBase
    {
        /// <summary>
        /// Lower bound for the left panel width in ResizePanelArea; the initial 100 is replaced by
        /// ViewGridData with the widest left-item text width.
        /// </summary>
        protected int _MinLeftPanelWidth = 100;
        /// <summary>
        /// Lower bound for the main panel width; ViewGridData replaces it with the grid width plus
        /// 22.
        /// </summary>
        protected int _MinMainPanelWidth = 100;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmInspectionTable()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInspectionTable_Load(object sender, EventArgs e)
        {
            // The form registers itself in DT.MainForm before searching; EndMe sets it back to
            // null when the form closes.
            DT.MainForm = this;
            // Labels, read-only flags and button states are applied for the current DT.ExecMode
            // before DT.Search runs.
            ViewByFixedInfo();      // 固定情報で画面表示
            DT.Search();            // 検索処理
        }
        /// <summary>
        /// FormClosing時。終了破棄前に発生。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInspectionTable_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// OnFormClosing時。終了破棄前に発生。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing is refused, by setting e.Cancel, whenever DT.CheckSaveForNext returns false;
            // the close button goes through here too.
            if (!DT.CheckSaveForNext("閉じる"))
            {
                e.Cancel = true;
            }
        }


        /// <summary>
        /// closed時。終了後発生。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            // The base close handling runs first, then EndMe; any exception is only logged, so
            // closing is never interrupted.
            try
            {
                base.OnClosed(e);
                EndMe();
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
            }
        }
        /// <summary>
        /// 自Formの終了処理
        /// </summary>
        protected void EndMe()
        {
            try
            {
                // A failure here is logged and does not stop DT.MainForm from being cleared below.
                N_System.FormManager.FormManager.KillForms(this);
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
            }
            DT.MainForm = null;
        }
        /// <summary>
        /// 受信アクションの設定
        /// </summary>
        /// <param name="rm"></param>
        protected override void SetReceiveAction(RecievedManager rm)
        {
            // Binds the action name "SetOutSideData" to SetOutSideData, so data sent under that
            // name is handled by that method.
            rm.Add("SetOutSideData", SetOutSideData);
        }
        /// <summary>
        /// 外部からのデータ受け取り処理
        /// </summary>
        /// <param name="args"></param>
        public void SetOutSideData(NsExchangeArgs args)
        {
            // Takes a snapshot of the received data, both modes and the list so the form can be
            // restored. MainList is copied into a new list, so the snapshot keeps the old entries
            // even if DT.MainList is later changed in place.
            var oldData = DT.ReceivedData;
            var oldExecMode = DT.ExecMode;
            var oldInputMode = DT.InputMode;
            var oldList = new List<T_点検表ヘッダ>(DT.MainList);
            // Incoming parcels replace the received data, and the form switches to Link mode in
            // every case.
            DT.ReceivedData = args.Parcels;
            DT.ExecMode = EnumExecMode.Link;
            // The input mode is overridden only when the parcels carry it; otherwise the previous
            // DT.InputMode stays. The value is converted with Check.ToInt32 and then cast to
            // EnumInputMode.
            if (DT.ReceivedData.ContainsKey(LinkCols.InputMode))
            {
                DT.InputMode = (EnumInputMode)Check.ToInt32(DT.ReceivedData[LinkCols.InputMode]);
            }
            // 送られてきたDB(DBFilePath)で開く
            UseDB(DT.ReceivedData);
            // Labels and buttons are re-applied for Link mode before searching the newly connected
            // DB.
            ViewByFixedInfo();
            DT.Search();
            // 点検表が見つからなかった(W030)ときは前の状態に戻す
            if (!DT.ReceivedData.ContainsKey(LinkCols.HyoID))
            {
                // The test above relies on DT.Search leaving LinkCols.HyoID in ReceivedData when a
                // table is found. The rollback puts the data, modes and list back, reconnects the
                // earlier DB and re-evaluates the buttons, then returns without bringing the
                // window forward.
                DT.ReceivedData = oldData;
                DT.ExecMode = oldExecMode;
                DT.InputMode = oldInputMode;
                DT.MainList = oldList;
                // When oldData is null, as on a first link, UseDB falls back to Const.File_DB.
                UseDB(oldData);
                ViewByFixedInfo();
                SetControlStatus();
                return;
            }
            try
            {
                // TopMost is set only long enough to bring the window to the front; the finally
                // block always clears it, so the form does not stay on top.
                this.TopMost = true;
                this.Activate();
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
            }
            finally
            {
                this.TopMost = false;
            }
        }

        /// <summary>
        /// 連携情報の DBFilePath のDBに切り替える（なければマスタのDB）
        /// </summary>
        private static void UseDB(Dictionary<string, object> data)
        {
            // path stays null when data is null or has no DBFilePath entry, and the master DB
            // Const.File_DB is then used. A non-string value would make the cast throw.
            object path = null;
            if (data != null)
            {
                data.TryGetValue(LinkCols.DBFilePath, out path);
            }
            ConnectionManager.DBPath = path == null ? Const.File_DB : (string)path;
            // SetConnection has to come after ConnectionManager.DBPath is assigned, so it picks up
            // the path chosen above.
            DT.DB.SetConnection();
        }

        #region 画面表示更新
        /// <summary>
        /// 固定情報での画面表示
        /// </summary>
        public void ViewByFixedInfo()
        {
            // In Single mode the field titles come from Setting, and the header boxes and record
            // buttons are usable. In Link mode the titles come from the received data, the boxes
            // are read-only and the record buttons are disabled.
            switch (DT.ExecMode)
            {
                case EnumExecMode.Single:
                    lblField1.Text = Setting.KanriFieldName1;
                    lblField2.Text = Setting.KanriFieldName2;
                    lblField3.Text = Setting.KanriFieldName3;
                    txtAddress.ReadOnly = false;
                    txtKNum1.ReadOnly = false;
                    txtField1.ReadOnly = false;
                    txtField2.ReadOnly = false;
                    txtField3.ReadOnly = false;
                    btnAddNew.Enabled = true;
                    btnFirst.Enabled = true;
                    btnPrevious.Enabled = true;
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                    btnSearch.Enabled = true;
                    btnDelete.Enabled = true;
                    break;
                case EnumExecMode.Link:
                    // Link mode needs the three title keys in ReceivedData; the dictionary indexer
                    // throws KeyNotFoundException if one is missing.
                    lblField1.Text = (string)DT.ReceivedData[LinkCols.Kanri1Title];
                    lblField2.Text = (string)DT.ReceivedData[LinkCols.Kanri2Title];
                    lblField3.Text = (string)DT.ReceivedData[LinkCols.Kanri3Title];
                    txtAddress.ReadOnly = true;
                    txtKNum1.ReadOnly = true;
                    txtField1.ReadOnly = true;
                    txtField2.ReadOnly = true;
                    txtField3.ReadOnly = true;
                    btnAddNew.Enabled = false;
                    btnFirst.Enabled = false;
                    btnPrevious.Enabled = false;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    btnSearch.Enabled = false;
                    btnDelete.Enabled = false;
                    break;
            }
            // ColumnsList selects whole rows and DirectInput selects single cells, which matches
            // how gridMain_CellMouseDown handles each mode.
            switch (DT.InputMode)
            {
                case EnumInputMode.ColumnsList:
                    gridMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    break;
                case EnumInputMode.DirectInput:
                    gridMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
                    break;
            }
        }

        /// <summary>
        /// ヘッダ情報の画面表示
        /// </summary>
        public void ViewHeaderData()
        {
            // Both parts start empty, so with no code the label shows only its prefix.
            string newLinkCode = "";
            string newLinkCode2 = "";
            switch (DT.ExecMode)
            {
                case EnumExecMode.Single:
                    点検表名称.Text = DT.EditData.M_Tenken.点検表名称;
                    txtAddress.Text = DT.EditData.T_Header.住所;
                    txtKNum1.Text = DT.EditData.T_Header.管理番号1;
                    txtField1.Text = DT.EditData.T_Header.管理項目1;
                    txtField2.Text = DT.EditData.T_Header.管理項目2;
                    txtField3.Text = DT.EditData.T_Header.管理項目3;
                    // In Single mode a null code leaves newLinkCode empty instead of converting
                    // it.
                    if (DT.EditData.T_Header.データリンクコード != null)
                    {
                        newLinkCode = Check.ToString(DT.EditData.T_Header.データリンクコード);
                    }
                    break;
                case EnumExecMode.Link:
                    点検表名称.Text = DT.EditData.M_Tenken.点検表名称;
                    txtAddress.Text = (string)DT.ReceivedData[LinkCols.Address];
                    txtKNum1.Text = (string)DT.ReceivedData[LinkCols.Kanribango];
                    txtField1.Text = (string)DT.ReceivedData[LinkCols.Kanri1Data];
                    txtField2.Text = (string)DT.ReceivedData[LinkCols.Kanri2Data];
                    txtField3.Text = (string)DT.ReceivedData[LinkCols.Kanri3Data];
                    newLinkCode = Check.ToString(DT.ReceivedData[LinkCols.DataLinkCode]);
                    break;
            }
            // Codes over 16 characters are shortened to their first 8 and last 8 characters. For
            // example, "ABCDEFGHIJKLMNOPQRST" (20 characters) is shown as "ABCDEFGH...MNOPQRST"; a
            // code of exactly 16 characters is shown unchanged.
            if (newLinkCode.Length > 16)
            {
                newLinkCode2 = "..." + newLinkCode.Substring(newLinkCode.Length - 8, 8);
                newLinkCode = newLinkCode.Substring(0, 8);
            }
            lblLinkCode.Text = "データリンクコード:" + newLinkCode + newLinkCode2;
            // Runs last so the buttons and the table combo reflect the header just displayed.
            SetControlStatus();
        }
        /// <summary>
        /// レコードにヘッダ情報を代入する
        /// </summary>
        public void SetByHeaderData()
        {
            // Copies the text boxes back into T_Header, the reverse of ViewHeaderData. Only Link
            // mode also writes データリンクコード, taken from the received data.
            switch (DT.ExecMode)
            {
                case EnumExecMode.Single:
                    DT.EditData.T_Header.住所 = txtAddress.Text;
                    DT.EditData.T_Header.管理番号1 = txtKNum1.Text;
                    DT.EditData.T_Header.管理項目1 = txtField1.Text;
                    DT.EditData.T_Header.管理項目2 = txtField2.Text;
                    DT.EditData.T_Header.管理項目3 = txtField3.Text;
                    break;
                case EnumExecMode.Link:
                    DT.EditData.T_Header.住所 = txtAddress.Text;
                    DT.EditData.T_Header.管理番号1 = txtKNum1.Text;
                    DT.EditData.T_Header.管理項目1 = txtField1.Text;
                    DT.EditData.T_Header.管理項目2 = txtField2.Text;
                    DT.EditData.T_Header.管理項目3 = txtField3.Text;
                    DT.EditData.T_Header.データリンクコード = (string)DT.ReceivedData[LinkCols.DataLinkCode];
                    break;
            }
        }

        /// <summary>
        /// マトリックスのグリッド表示
        /// </summary>
        public void ViewGridData()
        {
            // Point.Empty rebuilds the grid scrolled to its top-left corner.
            ViewGridData(Point.Empty);
        }
        /// <summary>
        /// マトリックスのグリッド表示
        /// </summary>
        public void ViewGridData(Point mainScrPos)
        {
            // AutoScrollPosition returns negative offsets but takes positive ones when set, so
            // callers pass the value as they read it and it is negated here. For example, a saved
            // (-120,-40) is set as (120,40).
            mainLinkPanel1.AutoScrollPosition = new Point(-mainScrPos.X, -mainScrPos.Y);
            List<LinkPanelItem> leftItems = sidePnlLeft.Items;
            List<LinkPanelItem> topItems = sidePnlTop.Items;
            leftItems = DT.ConvertToListPanelItems(DT.EditData.M_Bui);
            topItems = DT.ConvertToListPanelItems(DT.EditData.M_Field);
            // The top panel height is (deepest nesting level + 2) × TopFieldWidth; for example,
            // level 1 with a width of 30 gives 90. The corner label is given the same height.
            int maxTopItemsNestLevel = LinkPanelCom.GetItemsMaxNestLevel(topItems);
            sidePnlTop.Height = (maxTopItemsNestLevel + 2) * mainLinkPanel1.TopFieldWidth;
            lblTopLeft.Height = sidePnlTop.Height;
            // The left panel's bottom edge is kept fixed. Both lower panels are moved to start
            // under the top panel and resized to end at that edge; for example, a top panel ending
            // at 211 and a bottom at 553 gives a height of 342.
            int maxBoutom = sidePnlLeft.Bottom;
            sidePnlLeft.Top = sidePnlTop.Bottom;
            sidePnlLeft.Height = maxBoutom - sidePnlLeft.Top;
            mainLinkPanel1.Top = sidePnlTop.Bottom;
            mainLinkPanel1.Height = maxBoutom - mainLinkPanel1.Top;
            sidePnlLeft.SetItems(leftItems);
            sidePnlTop.SetItems(topItems);
            // There is one row per left item, and the column count is whatever
            // LinkPanelCom.GetItemsDeCount returns for the top items.
            gridMain.RowCount = leftItems.Count;
            gridMain.ColumnCount = LinkPanelCom.GetItemsDeCount(topItems);
            for (int i0 = 0; i0 < gridMain.RowCount; i0++)
            {
                // Every row gets LeftFieldHeight and every column gets TopFieldWidth, so grid
                // cells line up with the side panel items.
                gridMain.Rows[i0].Height = mainLinkPanel1.LeftFieldHeight;
            }
            for (int i0 = 0; i0 < gridMain.ColumnCount; i0++)
            {
                gridMain.Columns[i0].Width = mainLinkPanel1.TopFieldWidth;
            }
            // For example, 10 rows × 26 + 1 gives a grid height of 261.
            gridMain.Height = (gridMain.RowCount) * mainLinkPanel1.LeftFieldHeight + 1;
            gridMain.Width = (gridMain.ColumnCount) * mainLinkPanel1.TopFieldWidth + 1;
            // These minimums are read by the ResizePanelArea call just below.
            _MinLeftPanelWidth = LinkPanelCom.GetMaxItemsTextWidth(leftItems);
            _MinMainPanelWidth = gridMain.Width + 22;
            ResizePanelArea();
            mainLinkPanel1.SetAfterResized();
            // The grid contents are filled in last, after rows and columns are sized.
            DT.ViewMatrixGrid(gridMain, DT.EditData, leftItems, topItems);
        }
        /// <summary>
        /// targetWidth is the client width less 8 and the left offset. If it exceeds both minimums,
        /// the main panel gets exactly its minimum and the left panel takes the rest; otherwise the
        /// left panel gets its minimum and the main panel the remainder. For example, a width of
        /// 984 with left 6 gives 970; with minimums 200 and 400 that makes main 400 and left 570.
        /// The panels are moved only when a width changes, but SetAfterResized always runs.
        /// </summary>
        protected void ResizePanelArea()
        {
            int sidePnlWidth = sidePnlLeft.Width;
            int mainPnlWidth = mainLinkPanel1.Width;
            int targetWidth = ClientSize.Width - 8 - sidePnlLeft.Left;
            if (targetWidth > _MinLeftPanelWidth + _MinMainPanelWidth)
            {
                mainPnlWidth = _MinMainPanelWidth;
                sidePnlWidth = targetWidth - mainPnlWidth;
            }
            else
            {
                sidePnlWidth = _MinLeftPanelWidth;
                mainPnlWidth = targetWidth - sidePnlWidth;
            }
            if (sidePnlLeft.Width != sidePnlWidth || mainLinkPanel1.Width != mainPnlWidth)
            {
                sidePnlLeft.Width = sidePnlWidth;
                sidePnlTop.Width = mainPnlWidth;
                sidePnlTop.Left = sidePnlLeft.Right;
                mainLinkPanel1.Width = mainPnlWidth;
                mainLinkPanel1.Left = sidePnlTop.Left;
                lblTopLeft.Width = sidePnlWidth;
            }
            mainLinkPanel1.SetAfterResized();
        }
        private void mainLinkPanel1_Resize(object sender, EventArgs e)
        {
            mainLinkPanel1.SetAfterResized();
        }

        /// <summary>
        /// ResizeEnd fires once after the user finishes resizing, so the panels are re-split only
        /// then.
        /// </summary>
        private void frmInspectionTable_ResizeEnd(object sender, EventArgs e)
        {
            ResizePanelArea();
        }

        /// <summary>
        /// The cursor becomes a hand over cells whose CellTagLinkItemData is marked IsInput. A cell
        /// without a tag returns early, so no scroll position is saved for it.
        /// </summary>
        private void gridMain_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            object aingaiTag = gridMain.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
            if (aingaiTag == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            if (((CellTagLinkItemData)aingaiTag).IsInput)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
            // Saved for gridMain_CellMouseDown, which scrolls back to this offset.
            _MainPnlPosAtMvOnCell = mainLinkPanel1.AutoScrollPosition;
        }

        /// <summary>
        /// Only ColumnsList mode reacts: the matching grid row is selected, and rows whose item
        /// IsForInput open the list dialog with -1 as the field id.
        /// </summary>
        private void sidePnlLeft_MouseDownOnItem(object sender, LinkPanelEventArgs e)
        {
            switch (DT.InputMode)
            {
                case EnumInputMode.ColumnsList:
                    // Earlier selections are cleared so that only the clicked row stays selected.
                    ComFunctions.ResetSelected(gridMain);
                    gridMain.Rows[e.Item.GridIndex].Selected = true;
                    if (((LinkPanelItem)gridMain.Rows[e.Item.GridIndex].Tag).IsForInput)
                    {
                        showfrmInspColumnsList(e.Item, -1);
                    }
                    break;
                case EnumInputMode.DirectInput:
                    break;
            }
        }

        private void frmInspectionTable_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void mainLinkPanel1_Scroll(object sender, ScrollEventArgs e)
        {
        }
        /// <summary>
        /// Scroll offset from the last cell mouse move; gridMain_CellMouseDown reads it and puts
        /// the panel back there.
        /// </summary>
        private Point _MainPnlPosAtMvOnCell = new Point(0, 0);

        /// <summary>
        /// Restoring the offset first undoes any scroll that happened when the grid took focus,
        /// before the selection and the dialog position are worked out.
        /// </summary>
        private void gridMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            Point mvOnCellScrPos = _MainPnlPosAtMvOnCell;
            mainLinkPanel1.AutoScrollPosition = new Point(-mvOnCellScrPos.X, -mvOnCellScrPos.Y);
            switch (DT.InputMode)
            {
                case EnumInputMode.ColumnsList:
                    // The part comes from the row tag and the field from the column tag's Data.
                    // Only the row index is checked here, while DirectInput below checks both
                    // indices.
                    if (e.RowIndex < 0)
                    {
                        return;
                    }
                    gridMain.Rows[e.RowIndex].Selected = true;
                    LinkPanelItem bui = (LinkPanelItem)gridMain.Rows[e.RowIndex].Tag;
                    M_点検項目 field = (M_点検項目)((LinkPanelItem)gridMain.Columns[e.ColumnIndex].Tag).Data;
                    sidePnlLeft.SelectItem_One(bui);
                    // A row that is not for input is still selected in the left panel but opens no
                    // dialog.
                    if (!bui.IsForInput)
                    {
                        return;
                    }
                    showfrmInspColumnsList(bui, field.ID);
                    break;
                case EnumInputMode.DirectInput:
                    if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    {
                        return;
                    }
                    DataGridViewCell gcell = gridMain.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    gcell.Selected = true;
                    showfrmInspColumn(gcell);
                    break;
            }
        }
        private void gridMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// The part ID is kept because ViewGridData recreates the rows. After the dialog, the row
        /// is found again by comparing M_点検部位.ID rather than by index, and the search stops at the
        /// first match.
        /// </summary>
        private void showfrmInspColumnsList(LinkPanelItem bui, int fid)
        {
            Point mvOnCellScrPos = mainLinkPanel1.AutoScrollPosition;
            int targetBuiId = ((M_点検部位)bui.Data).ID;
            using (frmInspColumnsList frm1 = new frmInspColumnsList())
            {
                frm1.ViewData(bui, fid);
                frm1.ShowDialog(this);
            }
            this.ViewGridData(mvOnCellScrPos);
            foreach (DataGridViewRow delRow in gridMain.Rows)
            {
                LinkPanelItem item1 = ((LinkPanelItem)delRow.Tag);
                if (((M_点検部位)item1.Data).ID == targetBuiId)
                {
                    delRow.Selected = true;
                    sidePnlLeft.SelectItem_One(item1);
                    break;
                }
            }
        }
        /// <summary>
        /// Automatic scrolling into view is switched off while the dialog is open and the grid is
        /// rebuilt. The finally block turns it back on even after the early returns for a missing
        /// or non-input tag.
        /// </summary>
        private void showfrmInspColumn(DataGridViewCell gcell)
        {
            try
            {
                mainLinkPanel1.AutoScrollControlIntoView = false;
                Point mvOnCellScrPos = mainLinkPanel1.AutoScrollPosition;
                CellTagLinkItemData agTag = (CellTagLinkItemData)gcell.Tag;
                if (agTag == null)
                {
                    return;
                }
                if (!agTag.IsInput)
                {
                    return;
                }
                Rectangle sRect = Screen.PrimaryScreen.WorkingArea;
                // The cell rectangle combines the top item's horizontal extent with the left
                // item's vertical extent, in gridMain coordinates, and is then converted to screen
                // points.
                Rectangle r1 = new Rectangle(agTag.TopLinkItem.RectArea.Left, agTag.LeftLinkItem.RectArea.Top, agTag.TopLinkItem.RectArea.Width, agTag.LeftLinkItem.RectArea.Height);
                Point scrP1 = gridMain.PointToScreen(new Point(r1.Left, r1.Top));
                Point scrP2 = gridMain.PointToScreen(new Point(r1.Right, r1.Bottom));
                using (frmInspColumn frm1 = new frmInspColumn(agTag, DT.EditData))
                {
                    // The dialog opens right of the cell, level with its top. If it passes the
                    // primary screen's working area it moves to the left of the cell, or upward so
                    // its bottom meets the cell's bottom. For example, a cell at
                    // (500,300)-(530,326) places it at (530,300).
                    frm1.Location = new System.Drawing.Point(scrP2.X, scrP1.Y);
                    if (sRect.Right < frm1.Right)
                    {
                        frm1.Left = scrP1.X - frm1.Width;
                    }
                    if (sRect.Bottom < frm1.Bottom)
                    {
                        frm1.Top = scrP2.Y - frm1.Height;
                    }
                    frm1.ShowDialog(this);
                }
                this.ViewGridData(mvOnCellScrPos);
            }
            finally
            {
                mainLinkPanel1.AutoScrollControlIntoView = true;
            }
        }
        #endregion
        #region コントロールのイベント
        /// <summary>
        /// 新規作成ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // The record buttons below only call into DT; whether they are enabled is decided in
            // SetControlStatus.
            DT.AddNew();
        }
        /// <summary>
        /// 先頭へボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            DT.MoveFirst();
        }
        /// <summary>
        /// 前へボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            DT.MovePrevious();
        }
        /// <summary>
        /// 次へボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            DT.MoveNext();
        }
        /// <summary>
        /// 最終へボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLast_Click(object sender, EventArgs e)
        {
            DT.MoveLast();
        }
        /// <summary>
        /// 検索ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DT.Search();
        }
        /// <summary>
        /// 削除ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a Yes answer to "Q002" continues. The record is removed logically by setting
            // 削除フラグ to 1 and updating the header, and DT.Search runs inside the same transaction.
            if (MessageManager.Show(this, "Q002") != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            try
            {
                try
                {
                    TransactionManager.Transaction(trn =>
                    {
                        DT.DB.BeginTransaction(trn);
                        DT.EditData.T_Header.削除フラグ = 1;
                        DT.DB.T_HeaderDap.Update_IDT(DT.EditData.T_Header);
                        DT.Search();
                    });
                }
                finally
                {
                    // Runs whether or not the transaction throws; errors are then logged and shown
                    // with "E000" and the exception message.
                    DT.DB.EndTransaction();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex);
                MessageManager.Show(this, "E000", ex.Message);
            }
        }
        /// <summary>
        /// 更新ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DT.SaveEditedRec(false);
        }

        /// <summary>
        /// 終了ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close goes through OnFormClosing, so the save check applies to this button as well.
            this.Close();
        }


        #endregion
        /// <summary>
        /// Each record button needs both its DT flag and a mode other than Link. The table combo is
        /// shown only for a new record that has no 点検表ID (below 1) and only outside Link mode, and
        /// it is refilled each time that holds.
        /// </summary>
        public void SetControlStatus()
        {
            btnAddNew.Enabled = DT.CanAddNew && !(DT.ExecMode == EnumExecMode.Link);
            btnFirst.Enabled = DT.CanMoveFirst && !(DT.ExecMode == EnumExecMode.Link);
            btnPrevious.Enabled = DT.CanMovePrevious && !(DT.ExecMode == EnumExecMode.Link);
            btnNext.Enabled = DT.CanMoveNext && !(DT.ExecMode == EnumExecMode.Link);
            btnLast.Enabled = DT.CanMoveLast && !(DT.ExecMode == EnumExecMode.Link);
            btnSearch.Enabled = !(DT.ExecMode == EnumExecMode.Link);
            bool isEnbTenkenhyoSelect = DT.EditData.T_Header.点検表ID < 1 && DT.EditMode == EnumEditMode.AddNew && !(DT.ExecMode == EnumExecMode.Link);
            if (isEnbTenkenhyoSelect)
            {
                DT.SetupCombo_Tenkenhyo(cboTenkenhyo, true);
            }
            cboTenkenhyo.Visible = isEnbTenkenhyoSelect;
        }

        private void sidePnlTop_MouseDownOnItem(object sender, LinkPanelEventArgs e)
        {
        }

        private void cboTenkenhyo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns at once while the combo is disabled.
            if (!cboTenkenhyo.Enabled)
            {
                return;
            }
            // A negative key opens frmColumnMaster and then refills the list. Otherwise the chosen
            // 点検表ID is stored, the masters are loaded and the header and grid are redrawn. A key
            // of 1 or more then makes SetControlStatus hide the combo.
            var item = (KeyValuePair<int, string>)cboTenkenhyo.SelectedItem;
            if (item.Key < 0)
            {
                using (frmColumnMaster frm1 = new frmColumnMaster())
                {
                    frm1.ShowDialog(this);
                    DT.SetupCombo_Tenkenhyo(cboTenkenhyo, true);
                }
            }
            else
            {
                DT.EditData.T_Header.点検表ID = item.Key;
                DT.LoadMasterFixed(DT.EditData);
                DT.LoadMasterByHeader(DT.EditData);
                this.ViewHeaderData();
                this.ViewGridData();
            }
            SetControlStatus();
        }


        private void frmInspectionTable_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F1 opens frmColumnMaster modally; the designer sets KeyPreview, so the form
            // sees this key before any child control does.
            if (e.KeyCode == Keys.F1 && e.Shift)
            {
                using (frmColumnMaster frm1 = new frmColumnMaster())
                {
                    frm1.ShowDialog(this);
                }
            }
        }

        private void gridMain_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            string exportFilePath = "";
            string autoFileName = "";

            // The suggested file name is the 管理番号 text plus ".xlsx", for example
            // "1-1001-0001.xlsx".
            autoFileName = string.Format("{0}.xlsx", this.txtKNum1.Text);

            using (SaveFileDialog frm1 = new SaveFileDialog())
            {
                frm1.AddExtension = true;
                frm1.Filter = "Excelブック(*.xlsx)|*.xlsx";
                frm1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                frm1.RestoreDirectory = true;
                frm1.FileName = autoFileName;
                // Cancelling the dialog ends the export before any file is written.
                if (frm1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                exportFilePath = frm1.FileName;
            }
            using (Print.PrintSheet prn1 = new Print.PrintSheet())
            {
                // The export receives the main panel, the grid and the address and 管理番号 texts; the
                // saved path is then passed to ProcessHelper.Start.
                prn1.OutExcel(exportFilePath, this.mainLinkPanel1, this.gridMain, this.txtAddress.Text, this.txtKNum1.Text);
            }
            MemoLibrary_OBLELOR.Util.ProcessHelper.Start(exportFilePath);
        }



    }
}
