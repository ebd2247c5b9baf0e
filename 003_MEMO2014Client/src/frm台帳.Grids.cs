/*
 * Manages three grids on the ledger detail form: accessory inspection history (gridFuzoku),
 * revision history (gridHskHistory) and attachments (gridTenpu). Each inspection row carries an
 * FTenkenData in its Tag, and the same object is also listed in _ListTenkensokutei.
 * ViewTenkensokutei loads or edits a row's records, and SaveTenkensokutei later deletes by the old
 * key and re-inserts inside the caller's transaction. Each attachment row carries a FileState in
 * its Tag: AddTPFile copies files into AttachFilePath at once, and RollBackFiles_TP or
 * CommitFiles_TP later undoes or finalizes those copies and the hidden deletions. The view and
 * edit handlers keep a blank input row at the bottom of the editable grids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using N_System.FormManager;
using N_System.Form;
using MemoLibrary_OBLELOR.Util;
using MemoLibrary_OBLELOR.Controls;
using MEMO2014.Dapper.Entities;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.DTO;
using System.Threading.Tasks;

namespace MEMO2014Client
{
    /// <summary>
    /// 台帳詳細画面です。
    /// </summary>
    public partial class frm台帳 : frmBase
    {
        /// <summary>
        /// 点検履歴行ごとの点検記録・測定データを保持します。
        /// </summary>
        class FTenkenData
        {
            /// <summary>
            /// Stays null on loaded rows until ViewTenkensokutei first opens the row; after that it
            /// holds what the input form returned.
            /// </summary>
            public List<T_点検記録> ListTenken = null;
            public T_点検記録測定 Sokutei = null;
            /// <summary>
            /// Set from the inspection input form; SaveTenkensokutei re-inserts the records only
            /// when this is true, then clears it.
            /// </summary>
            public bool IsEdited = false;
            /// <summary>
            /// Set when the grid row is removed; the object remains in _ListTenkensokutei so
            /// SaveTenkensokutei can delete the stored records, then drops it.
            /// </summary>
            public bool IsDeleted = false;

            /// <summary>
            /// Together with OldKbn and OldDate, this is the key the records were stored under,
            /// kept even if the user later edits the row's cells; an empty string marks a row
            /// created on screen with nothing stored yet.
            /// </summary>
            public string OldCode;
            public decimal OldKbn; //点検区分・履歴区分
            public DateTime OldDate; //点検日付・履歴日付
        }

        /// <summary>
        /// 施工のグリッドセルクリックイベント。
        /// </summary>
        private void gridSekou_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report an index of -1, so clicks on them are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            if (UserManager.IsReadOnlyUser) return;

            DataGridView grid = gridSekou;
            // Column 2 is the calendar button; the calendar is opened against the date cell to its
            // left, column 1.
            if (e.ColumnIndex == 2) //点検日
            {
                DataGridViewCell targetCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex - 1];
                frmCalender.Show(this, targetCell);
                return;
            }
        }

        /// <summary>
        /// コード区分[付属物点検区分]のGridVewの書式を設定します。
        /// </summary>
        private void SetGridFuzokuFormat()
        {
            IEnumerable<ComboboxItemDto> cbox = null;
            DataTable dt = null;
            dataMain.GetMasterData("M_コード", "コード区分=8000", "名称", "コード", DBType.Decimal, "付属物点検区分",
                                   out dt, out cbox);

            // Column 0 takes its choices from _Master under the key named in the call above,
            // storing Key in the cell and showing Value.
            DataGridView grid = gridFuzoku;
            DataGridViewComboBoxColumn gridCombo = (DataGridViewComboBoxColumn)grid.Columns[0];
            List<KeyValuePair<object, string>> dataCombo = _Master["付属物点検区分"];
            gridCombo.DataSource = dataCombo;
            gridCombo.DisplayMember = "Value";
            gridCombo.ValueMember = "Key";
            gridCombo.DataPropertyName = "点検区分";
            gridCombo.FlatStyle = FlatStyle.Flat;

            //点検日付の降順でソート
            grid.Sort(grid.Columns[1], System.ComponentModel.ListSortDirection.Descending);
        }

        /// <summary>
        /// 付属物管理のGridView最下行削除チェック処理。<br/>
        /// 入力行がある場合は新たに行を追加します。
        /// </summary>
        private void CheckAndViewGridFuzoku()
        {
            DataGridView grid = gridFuzoku;
            // A new row is appended only when the last row has some input, so at most one blank
            // row sits at the bottom; an empty grid gets one blank row.
            int lastRow = grid.RowCount - 1;
            if (lastRow > -1)
            {
                if (!CheckInputedGridFuzoku(lastRow, false))
                    return;
            }

            //最下行に追加
            grid.Rows.Add();
        }

        /// <summary>
        /// T_点検履歴のリストをグリッドに表示する。
        /// </summary>
        /// <param name="list"></param>
        private void ViewGridFuzoku(IEnumerable<T_点検履歴> list)
        {
            // The whole row set is replaced, so FTenkenData objects from the previous display,
            // including pending edits or deletions, are discarded here.
            _ListTenkensokutei.Clear();

            DataGridView grid = gridFuzoku;
            grid.Rows.Clear();
            try
            {
                if (list == null)
                {
                    grid.RowCount = 0;
                    return;
                }
                // The row count is set up front so that each record can be written into its row by
                // index.
                grid.RowCount = list.Count();

                int nrow = 0;
                foreach (T_点検履歴 rec in list)
                {
                    DataGridViewRow row = grid.Rows[nrow];

                    row.Cells[0].Value = rec.点検履歴区分;
                    row.Cells[1].Value = rec.日付;

                    // Each loaded row records the key it was stored under; its inspection and
                    // measurement data are fetched only when the row is opened.
                    FTenkenData fdata = new FTenkenData();
                    _ListTenkensokutei.Add(fdata);
                    row.Tag = fdata;

                    fdata.OldCode = rec.コード;
                    fdata.OldKbn = rec.点検履歴区分;
                    fdata.OldDate = rec.日付;
                    nrow++;
                }
            }
            finally
            {
                // Runs on the null path as well, so a fresh display always starts unedited and
                // ends with a blank input row.
                _IsEditedFuzoku = false;
                CheckAndViewGridFuzoku();
            }
        }

        /// <summary>
        /// 付属物管理のGridViewからT_点検履歴のリストを取得する。
        /// </summary>
        /// <returns></returns>
        private List<T_点検履歴> getGridFuzoku()
        {
            // Rows count as soon as either cell holds something, so a partly filled row is
            // included while the blank input row is not.
            List<T_点検履歴> list = new List<T_点検履歴>();

            DataGridView grid = gridFuzoku;
            for (int i = 0; i < grid.RowCount; i++)
            {
                if (CheckInputedGridFuzoku(i, false))
                {
                    T_点検履歴 dto = new T_点検履歴();
                    list.Add(dto);
                    DataGridViewRow row = grid.Rows[i];

                    dto.コード = _MainRec.コード;
                    dto.点検履歴区分 = Check.ToDecimal(row.Cells[0].Value);
                    // Taking .Value requires a date in every counted row; CheckGridFuzoku rejects
                    // input rows that have no date.
                    dto.日付 = Check.ToDateTime(row.Cells[1].Value).Value;

                    // SaveTenkensokutei inserts these objects as they stand, so the row's current
                    // type and date are copied into them here; an edited key therefore moves the
                    // records when they are next saved.
                    if (row.Tag != null)
                    {
                        FTenkenData fdata = (FTenkenData)row.Tag;
                        if (fdata.ListTenken != null)
                        {
                            foreach (T_点検記録 rec in fdata.ListTenken)
                            {
                                rec.コード = dto.コード;
                                rec.点検区分 = dto.点検履歴区分;
                                rec.日付 = dto.日付;
                            }
                        }
                        if (fdata.Sokutei != null)
                        {
                            fdata.Sokutei.コード = dto.コード;
                            fdata.Sokutei.点検区分 = dto.点検履歴区分;
                            fdata.Sokutei.日付 = dto.日付;
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// 付属物管理の入力データをチェックする。
        /// </summary>
        /// <param name="row"></param>
        /// <param name="isRightCheck"></param>
        /// <returns></returns>
        private bool CheckInputedGridFuzoku(int row, bool isRightCheck)
        {
            DataGridView grid = gridFuzoku;
            // A negative index, such as the lastRow of an empty grid, means there is no row to
            // check.
            if (row < 0) return false;

            DataGridViewRow irow = grid.Rows[row];

            // With isRightCheck false, any single value counts: type 3 with no date returns true
            // here. With isRightCheck true, that same row returns false because both cells are
            // required.
            bool isInputed = false;
            if (Check.ToDecimal(irow.Cells[0].Value) > 0) isInputed = true;
            if (Check.IsDateTime(irow.Cells[1].Value)) isInputed = true;
            if (!isInputed) return false;

            if (!isRightCheck) return true;

            if (Check.ToDecimal(irow.Cells[0].Value) < 1) return false;
            if (!Check.IsDateTime(irow.Cells[1].Value)) return false;
            return true;
        }

        /// <summary>
        /// 付属物管理のGridViewを入力チェック。
        /// </summary>
        /// <returns></returns>
        private bool CheckGridFuzoku()
        {
            DataGridView grid = gridFuzoku;

            //選択解除
            foreach (DataGridViewCell cell in grid.SelectedCells)
            {
                cell.Selected = false;
            }

            // Holds "type|date" for each row already checked; the first repeated pair stops the
            // check.
            List<string> keyList = new List<string>();

            for (int i = 0; i < grid.RowCount; i++)
            {
                if (CheckInputedGridFuzoku(i, false))
                {
                    DataGridViewRow irow = grid.Rows[i];

                    //必須チェック
                    if (Check.ToDecimal(irow.Cells[0].Value) < 1)
                    {
                        MessageManager.Show(this, "I001", "点検種別");
                        irow.Cells[0].Selected = true;
                        return false;
                    }
                    if (!Check.IsDateTime(irow.Cells[1].Value))
                    {
                        MessageManager.Show(this, "I002", "点検日付");
                        irow.Cells[1].Selected = true;
                        return false;
                    }

                    //重複入力チェック
                    string key = string.Format("{0}|{1}", irow.Cells[0].Value, irow.Cells[1].Value);
                    if (keyList.Contains(key))
                    {
                        MessageManager.Show(this, "W030", "点検履歴");
                        irow.Cells[0].Selected = true;
                        return false;
                    }

                    keyList.Add(key);
                }
            }
            return true;
        }

        /// <summary>
        /// 点検入力画面を開きます。
        /// </summary>
        /// <param name="row"></param>
        private void ViewTenkensokutei(int row)
        {
            DataGridView grid = gridFuzoku;
            // Does nothing without a selection; a row below 0 means the caller wants the row of
            // the first selected cell.
            if (grid.SelectedCells.Count < 1) return;

            if (row < 0) row = grid.SelectedCells[0].RowIndex;
            DataGridViewRow irow = grid.Rows[row];

            // The entry form is opened only for a row with both a type and a date.
            if (Check.ToDecimal(irow.Cells[0].Value) < 1)
            {
                MessageManager.Show(this, "I005", "点検種別");
                irow.Cells[0].Selected = true;
                return;
            }
            if (!Check.IsDateTime(irow.Cells[1].Value))
            {
                MessageManager.Show(this, "I002", "点検日付");
                irow.Cells[1].Selected = true;
                return;
            }


            // Rows inserted on screen have no Tag yet; they get an FTenkenData with an empty
            // OldCode and are registered in _ListTenkensokutei so SaveTenkensokutei will see them.
            FTenkenData fdata = null;
            if (grid.Rows[row].Tag != null)
            {
                fdata = (FTenkenData)grid.Rows[row].Tag;
            }
            else
            {
                fdata = new FTenkenData();
                fdata.OldCode = "";
                _ListTenkensokutei.Add(fdata);
                grid.Rows[row].Tag = fdata;
            }

            // Records are fetched once per row and only for rows that came from the database. The
            // lookup uses the old key, not the current cell values.
            if (fdata.Sokutei == null && fdata.OldCode != "")
            {
                T_点検記録Dap dap1 = new T_点検記録Dap();
                T_点検記録測定Dap dap2 = new T_点検記録測定Dap();
                // Head-office users read from the in-memory _ServerData lists; other users query
                // through the DAOs.
                if (UserManager.IsHonbuUser)
                {
                    fdata.ListTenken = _ServerData.TENKEN.Where(a => a.コード == fdata.OldCode && a.日付 == fdata.OldDate && a.点検区分 == fdata.OldKbn).ToList();
                    List<T_点検記録測定> list = _ServerData.TENKEN_SOKUTEI.Where(a => a.コード == fdata.OldCode && a.日付 == fdata.OldDate && a.点検区分 == fdata.OldKbn).ToList();
                    // Only the first matching measurement record is kept.
                    if (list.Count() > 0) fdata.Sokutei = list[0];
                }
                else
                {
                    fdata.ListTenken = dap1.GetListByコード(fdata.OldCode, fdata.OldDate, fdata.OldKbn);
                    fdata.Sokutei = dap2.GetByコード(fdata.OldCode, fdata.OldDate, fdata.OldKbn);
                }
                // Data just loaded counts as unedited until the input form reports a change.
                fdata.IsEdited = false;
            }

            frm点検入力 frm = FormManager.GetForm<frm点検入力>();
            frm.ListTenken = fdata.ListTenken;
            frm.Sokutei = fdata.Sokutei;
            frm.IsEdited = fdata.IsEdited;

            //点検入力画面が表示中
            if (frm.IsShown)
            {
                frm.ViewData();
                return;
            }

            frm.ViewData();
            frm.ShowDialog();
            // Results are copied back only when the dialog was not cancelled; _IsEditedTenken,
            // once true, stays true.
            if (!frm.IsCancel)
            {
                fdata.ListTenken = frm.ListTenken;
                fdata.Sokutei = frm.Sokutei;
                fdata.IsEdited = frm.IsEdited;
                _IsEditedTenken = _IsEditedTenken || fdata.IsEdited;
            }
        }

        /// <summary>
        /// 最新データを元に点検・測定テーブルを更新行う
        /// </summary>
        /// <param name="trn"></param>
        private void SaveTenkensokutei(IDbTransaction trn)
        {
            // Both DAOs share the caller's transaction, so the deletes and inserts commit or roll
            // back together.
            T_点検記録Dap dapRea = new T_点検記録Dap(trn);
            T_点検記録測定Dap dapSok = new T_点検記録測定Dap(trn);

            List<FTenkenData> deletedList = new List<FTenkenData>();
            foreach (FTenkenData fdata in _ListTenkensokutei)
            {
                //削除するとき　または　編集されている場合は、削除シーケンスを経由
                if (fdata.IsEdited || fdata.IsDeleted)
                {
                    // An empty OldCode marks a row never stored, so there is nothing to delete.
                    if (fdata.OldCode != "")
                    {
                        dapRea.DeleteByコード(fdata.OldCode, fdata.OldDate, fdata.OldKbn);
                        dapSok.DeleteByコード(fdata.OldCode, fdata.OldDate, fdata.OldKbn);
                    }
                }

                // Records are written only when measurement data exists. A row that is deleted, or
                // edited but has no Sokutei, is deleted above and not written again.
                if (fdata.IsEdited && !fdata.IsDeleted && fdata.Sokutei != null)
                {
                    dapRea.Insert(fdata.ListTenken);
                    dapSok.Insert(fdata.Sokutei);
                }

                // Cleared so that a second save without further edits does not delete and
                // re-insert the same records again.
                fdata.IsEdited = false;

                // Deleted entries are removed after the loop, because removing from
                // _ListTenkensokutei during the foreach would throw.
                if (fdata.IsDeleted)
                {
                    deletedList.Add(fdata);
                }
            }

            foreach (FTenkenData fdata in deletedList)
            {
                _ListTenkensokutei.Remove(fdata);
            }
        }

        /// <summary>
        /// 付属物管理に行を追加する。
        /// </summary>
        private void mnuAddGFRowTop_Click(object sender, EventArgs e)
        {
            _IsEditedFuzoku = true;
            DataGridView grid = gridFuzoku;
            // An empty grid gets its first row appended; otherwise one blank, untagged row is
            // inserted at the top.
            if (grid.RowCount < 1)
            {
                grid.Rows.Add();
            }
            else
            {
                grid.Rows.Insert(0, 1);
            }
        }

        /// <summary>
        /// 付属物管理の指定行に行を挿入する。
        /// </summary>
        private void mnuInsGFRow_Click(object sender, EventArgs e)
        {
            DataGridView grid = gridFuzoku;
            if (grid.RowCount < 1)
            {
                _IsEditedFuzoku = true;
                grid.Rows.Add();
                return;
            }

            if (grid.SelectedCells.Count > 0)
            {
                _IsEditedFuzoku = true;
                List<int> rowsNo = new List<int>();
                foreach (DataGridViewCell cell in grid.SelectedCells)
                {
                    // Several selected cells can share a row, so indices are de-duplicated.
                    if (cell.RowIndex >= 0 && !rowsNo.Contains(cell.RowIndex)) //-1:ﾍｯﾀﾞｰ行
                        rowsNo.Add(cell.RowIndex);
                }
                rowsNo.Sort();
                // Inserting from the highest index down keeps the lower targets valid: with rows 1
                // and 3 selected, inserting at 3 and then at 1 puts blanks before both original
                // rows, whereas going upward would shift original row 3 to 4 first.
                for (int i = rowsNo.Count - 1; i >= 0; i--)
                {
                    grid.Rows.Insert(rowsNo[i], 1);
                }
            }
        }

        /// <summary>
        /// 付属物管理の行を追加する。
        /// </summary>
        private void mnuAddGFRow_Click(object sender, EventArgs e)
        {
            _IsEditedFuzoku = true;
            DataGridView grid = gridFuzoku;
            grid.Rows.Add();
        }

        /// <summary>
        /// 付属物管理の指定行を削除する。
        /// </summary>
        private void mnuDeleteGFRow_Click(object sender, EventArgs e)
        {
            DataGridView grid = gridFuzoku;
            if (grid.SelectedCells.Count > 0)
            {
                _IsEditedFuzoku = true;
                List<int> rowsNo = new List<int>();
                foreach (DataGridViewCell cell in grid.SelectedCells)
                {
                    if (cell.RowIndex >= 0 && !rowsNo.Contains(cell.RowIndex))
                    {
                        rowsNo.Add(cell.RowIndex);

                        //行削除フラグON
                        if (grid.Rows[cell.RowIndex].Tag != null)
                            ((FTenkenData)grid.Rows[cell.RowIndex].Tag).IsDeleted = true;
                    }
                }
                rowsNo.Sort();
                // Removing from the highest index down keeps the remaining indices valid, as in
                // the insert handler.
                for (int i = rowsNo.Count - 1; i >= 0; i--)
                {
                    grid.Rows.RemoveAt(rowsNo[i]);
                }
                // Restores the blank input row if the deletion removed it or emptied the grid.
                CheckAndViewGridFuzoku();
            }
        }

        /// <summary>
        /// 付属物管理のグリッドセルクリックイベント。
        /// </summary>
        private void gridFuzoku_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView grid = gridFuzoku;

            // Read-only users cannot change the date but can still open the inspection data in
            // column 3.
            if (e.ColumnIndex == 2) //点検日
            {
                if (UserManager.IsReadOnlyUser) return;

                DataGridViewCell targetCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex - 1];
                frmCalender.Show(this, targetCell);
                return;
            }
            if (e.ColumnIndex == 3) //点検測定
            {
                // Which view opens depends on the system kind; a kind not listed here does
                // nothing.
                switch (Setting.SysKind)
                {
                    case Systems.埼玉:
                    case Systems.東京:
                        ViewTenkensokutei(e.RowIndex);
                        break;
                    case Systems.標識:
                    case Systems.全標協:
                        ViewTenkenkekkahyoData(e.RowIndex);
                        break;
                }
            }
        }

        /// <summary>
        /// 付属物管理の値が変更された際に発生するイベントを処理します。
        /// </summary>
        private void gridFuzoku_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Values written while the grid is being filled must not mark the grid edited or add
            // rows.
            if (_IsViewing) return;
            // Column 1 is the inspection date cell.
            if (e.ColumnIndex == 1) MemoGridView.KeepTypedDate(gridFuzoku[1, e.RowIndex]);
            _IsEditedFuzoku = true;
            // Typing into the blank bottom row makes it an input row, so a new blank row is
            // appended.
            CheckAndViewGridFuzoku();
        }

        /// <summary>
        /// 版数管理リストをグリッドに表示する。
        /// </summary>
        /// <param name="list"></param>
        private void ViewGriHskHistory(IEnumerable<T_版数管理> list)
        {
            if (list == null)
            {
                gridHskHistory.Rows.Clear();
                return;
            }

            // Sorted ascending and cut to ten, so the ten earliest entries are shown; entries with
            // a null 更新日 sort before dated ones.
            List<T_版数管理> dtlist = list.OrderBy(t => t.更新日).Take(10).ToList();

            gridHskHistory.Rows.Clear();
            gridHskHistory.RowCount = dtlist.Count;
            for (int i = 0; i < gridHskHistory.RowCount; i++)
            {
                gridHskHistory[0, i].Value = dtlist[i].履歴コード;
                // A missing update date shows as an empty cell.
                gridHskHistory[1, i].Value = dtlist[i].更新日 == null ? "" : dtlist[i].更新日.Value.ToShortDateString();
                gridHskHistory[2, i].Value = dtlist[i].更新社;
                gridHskHistory[3, i].Value = dtlist[i].更新者;
            }
        }

        /// <summary>
        /// 版数管理のグリッドをクリックしたらイベント。
        /// </summary>
        private void gridHskHistory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 4 starts the history lookup.
            if (e.ColumnIndex != 4)
                return;

            try
            {
                frmSplash.ShowSplash();
                List<T_標識台帳> hskList = null;
                using (var client = new System.Net.WebClient())
                {
                    // The ledger code is Base64-encoded by StringUtil and sent as the "history"
                    // query parameter to the configured ServiceUrl; the MessagePack reply is
                    // decoded into a list of 標識台帳 records.
                    string value = StringUtil.String2Base64(_MainRec.コード);
                    System.Collections.Specialized.NameValueCollection nv = new System.Collections.Specialized.NameValueCollection();
                    nv.Add("history", value);
                    client.QueryString = nv;
                    byte[] buf = client.DownloadData(Setting.GetSetting("ServiceUrl"));
                    hskList = UtilConvert.MessagePack2Object<List<T_標識台帳>>(buf);
                }
                // The splash is closed before any message appears; the catch block closes it too,
                // for failures during the download.
                frmSplash.CloseSplash();

                if (hskList == null || hskList.Count == 0)
                {
                    MessageManager.Show(this, "I029");
                    return;
                }
                // The field list of the list form is passed on to the history form, which is shown
                // modally and disposed afterwards.
                List<MemoGridField> frmTarget = FormManager.GetForm<frm一覧>().ListFields;
                using( var form = new frm標識履歴(frmTarget))
                {
                    form.HskList = hskList;
                    form.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex);
                frmSplash.CloseSplash();
                MessageManager.Show(this, "W000", ex.Message);
            }
        }

        /// <summary>
        /// 添付ファイルを格納するパスを取得します。
        /// </summary>
        public string AttachFilePath
        {
            get
            {
                // Evaluated on every read and creates any missing folders along the way, so
                // reading this property has file-system side effects.
                string fullpath = "";

                //サーバ側添付パス
                string serverPath = Const.ConstructionPath;
                string tempFolderCode = _TempAttFilePath;
                string serverSetPath = Path.Combine(serverPath, Setting.AttachFilePath);
                Check.CheckAndMakePath(serverSetPath);

                //県
                decimal todoufuken = Check.ToDecimal(_MainRec.都道府県);

                // In modes other than EditData the temporary folder code is used; in edit mode the
                // path is <base>\<prefecture>\<code>, e.g. prefecture 5 and code K1 give
                // <base>\5\K1.
                if (_Mode != EditMode.EditData)
                {
                    //編集以外は仮コードのフォルダを使用
                    fullpath = Path.Combine(serverSetPath, tempFolderCode);
                    Check.CheckAndMakePath(fullpath);
                }
                else
                {
                    fullpath = Path.Combine(serverSetPath, todoufuken.ToString());
                    Check.CheckAndMakePath(fullpath);

                    fullpath = Path.Combine(fullpath, _MainRec.コード);
                    Check.CheckAndMakePath(fullpath);
                }
                return fullpath;
            }
        }

        /// <summary>
        /// 添付一覧をクリアも含めて画面表示を行う。
        /// </summary>
        private void checkAndViewGridTenpu()
        {
            // Read-only users never get a blank input row.
            if (UserManager.IsReadOnlyUser) return;

            DataGridView grid = gridTenpu;

            // A blank row is appended only when the last row holds a file name, so at most one
            // empty row remains at the bottom.
            int lastRow = grid.RowCount - 1;
            if (lastRow > -1)
            {
                if (!CheckInputedGridTenpu(lastRow))
                    return;
            }

            //最下行に追加
            grid.Rows.Add();
        }

        /// <summary>
        /// T_添付資料のリストをグリッドに表示する。
        /// </summary>
        /// <param name="list"></param>
        private void viewGridTenpu(IEnumerable<T_添付資料> list)
        {
            DataGridView grid = gridTenpu;
            grid.Rows.Clear();
            try
            {
                if (list == null)
                {
                    grid.RowCount = 0;
                    return;
                }
                grid.RowCount = list.Count();

                int nrow = 0;
                foreach (T_添付資料 rec in list)
                {
                    DataGridViewRow row = grid.Rows[nrow];

                    row.Cells[0].Value = rec.ファイル名;

                    // Loaded rows are marked unchanged, so commit and rollback leave their files
                    // alone.
                    row.Tag = FileState.Unchage;
                    nrow++;
                }
            }
            finally
            {
                _IsEditedTenpu = false;
                checkAndViewGridTenpu();
            }
        }

        /// <summary>
        /// 画面上の添付リストからT_添付資料のリストを取得する。
        /// </summary>
        /// <returns></returns>
        private List<T_添付資料> GetGridTenpu()
        {
            List<T_添付資料> list = new List<T_添付資料>();

            DataGridView grid = gridTenpu;
            for (int i = 0; i < grid.RowCount; i++)
            {
                if (CheckInputedGridTenpu(i))
                {
                    T_添付資料 dto = new T_添付資料();
                    list.Add(dto);
                    DataGridViewRow row = grid.Rows[i];
                    dto.コード = _MainRec.コード;
                    // The sequence number comes from the grid position, so a blank row in between
                    // leaves a gap: names in rows 0 and 2 get 1 and 3.
                    dto.連番 = i + 1;
                    dto.ファイル名 = Check.ToString(row.Cells[0].Value);
                    //登録年月日・登録ｺｰﾄﾞ・登録社機能名は保存時に設定
                }
            }
            return list;
        }

        /// <summary>
        /// 添付ファイルの入力状態をチェックする。
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool CheckInputedGridTenpu(int row)
        {
            DataGridView grid = gridTenpu;
            if (row < 0) return false;

            DataGridViewRow irow = grid.Rows[row];

            // A name made only of spaces counts as empty.
            if (Check.ToString(irow.Cells[0].Value).Trim() != "") return true;
            return false;
        }

        /// <summary>
        /// 添付一覧に指定行にファイルを追加する。<br/>
        /// </summary>
        private void AddTPFile(int nrow)
        {
            DataGridView grid = gridTenpu;

            string filename = "";
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // Each valid extension becomes "*ext;" and these are concatenated; the result
                // serves as both the filter label and its pattern, e.g. ".pdf" and ".doc" give
                // "*.pdf;*.doc;".
                string vExt = string.Join("", Const.VALID_EXT_DOC.Select(t => string.Format("*{0};", t)));
                dlg.Filter = string.Format("ドキュメントファイル({0})|{0}", vExt);
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                filename = dlg.FileName;
            }

            // The grid counts as edited once a file is chosen, even if it is then rejected below.
            _IsEditedTenpu = true;

            string oldFilename = Path.GetFileName(filename);

            // An improper file name ends the add without copying anything.
            if (!Check.IsProperFileName(oldFilename))
                return;

            //ファイル名コピーを別ファイル名にしてコピーする。
            string fullpath = Path.Combine(AttachFilePath, oldFilename);
            // When the name is already taken in the attachment folder, a copy name is generated,
            // and that new name is what the grid shows.
            if (File.Exists(fullpath))
            {
                fullpath = Check.MakeCopyFileName(fullpath);
                oldFilename = Path.GetFileName(fullpath);
            }

            // The file is copied at once, before the ledger is saved; RollBackFiles_TP deletes it
            // again if the edit is abandoned.
            File.Copy(filename, fullpath, true);

            //重複したらIGNORE
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Names are compared case-insensitively; on a match the grid is left unchanged.
                if (Check.ToString(row.Cells[0].Value).ToLower() == oldFilename.ToLower()) return;
            }

            grid.Rows[nrow].Cells[0].Value = oldFilename;
            // Append lets commit keep the copied file and rollback delete it.
            grid.Rows[nrow].Tag = FileState.Append;

            checkAndViewGridTenpu();
        }

        /// <summary>
        /// 添付ファイルを追加する。
        /// </summary>
        private void mnuAddGRow_TP_Click(object sender, EventArgs e)
        {
            DataGridView grid = gridTenpu;

            // Targets the last row, which is normally the blank input row kept at the bottom.
            AddTPFile(grid.RowCount-1);
        }

        /// <summary>
        /// 添付ファイルを削除する。
        /// </summary>
        private void mnuDeleteGRow_TP_Click(object sender, EventArgs e)
        {
            if (MessageManager.Show(this, "Q002") != DialogResult.Yes)
                return;

            DataGridView grid = gridTenpu;
            if (grid.SelectedCells.Count > 0)
            {
                _IsEditedTenpu = true;

                // Only the row of the first selected cell is affected; it is hidden and tagged
                // Deleted, and its file remains on disk until CommitFiles_TP.
                grid.Rows[grid.SelectedCells[0].RowIndex].Tag = FileState.Deleted;
                grid.Rows[grid.SelectedCells[0].RowIndex].Visible = false;
            }
            checkAndViewGridTenpu();
        }

        #region ファイル操作関連

        /// <summary>
        /// 添付ファイルへのアクセスをチェックする。
        /// </summary>
        /// <returns></returns>
        private bool CheckFileState_TP()
        {
            //フォルダアクセスチェック
            if (!Check.CanAccessFileDirectory(AttachFilePath))
            {
                MessageManager.Show(this, "W021", "添付");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 添付ファイルのロールバックを行います。
        /// </summary>
        private void RollBackFiles_TP()
        {
            DataGridView grid = gridTenpu;

            // Rows are removed after the loop, because the row collection cannot change while it
            // is being enumerated.
            List<DataGridViewRow> removeList = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Tag == null) continue;
                if (!(row.Tag is FileState)) continue;

                switch ((FileState)row.Tag)
                {
                    // Files added in this session are deleted and their rows dropped; rows hidden
                    // as deleted are shown again as unchanged.
                    case FileState.Append:
                        string delFile = Path.Combine(AttachFilePath, Check.ToString(row.Cells[0].Value));
                        if (File.Exists(delFile)) File.Delete(delFile);
                        removeList.Add(row);
                        break;
                    case FileState.Deleted:
                        row.Tag = FileState.Unchage;
                        row.Visible = true;
                        break;
                }
            }
            foreach (DataGridViewRow row in removeList)
            {
                grid.Rows.Remove(row);
            }
        }

        /// <summary>
        /// 添付ファイルの確定を行います。
        /// </summary>
        private void CommitFiles_TP()
        {
            DataGridView grid = gridTenpu;
            List<DataGridViewRow> removeList = new List<DataGridViewRow>();

            // Added files are kept and become unchanged; files of rows hidden as deleted are now
            // removed from disk along with their rows.
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Tag == null) continue;
                if (!(row.Tag is FileState)) continue;
                switch ((FileState)row.Tag)
                {
                    case FileState.Append:
                        row.Tag = FileState.Unchage;
                        break;
                    case FileState.Deleted:
                        string delFile = Path.Combine(AttachFilePath, Check.ToString(row.Cells[0].Value));
                        if (File.Exists(delFile)) File.Delete(delFile);
                        removeList.Add(row);
                        break;
                }
            }
            foreach (DataGridViewRow row in removeList)
            {
                grid.Rows.Remove(row);
            }
        }

        /// <summary>
        /// ディレクトリを移動する。
        /// </summary>
        /// <returns></returns>
        private bool CommitFileFolder()
        {
            // Only edit mode stores files under a prefecture folder; other modes use the temporary
            // folder, so there is nothing to move.
            if (_Mode != EditMode.EditData)
                return true;

            decimal sel = Check.ToDecimal(cboTodofuken.FieldValue);
            decimal now = Check.ToDecimal(_MainRec.都道府県);

            if (now == sel)
                return true;
            // 都道府県 is updated before the moves because AttachFilePath, read as the target, is
            // built from it; the _Old paths hold the previous locations.
            _MainRec.都道府県 = sel;

            Check.MoveDirectory(_OldPhotoFilePath, PhotoFilePath);
            Check.MoveDirectory(_OldAttachFilePath, AttachFilePath);
            Check.MoveDirectory(_OldDataFilePath, DataFilePath);
            return true;
        }

        #endregion

        /// <summary>
        /// 添付資料のグリッドセルクリックイベント。
        /// </summary>
        private void gridTenpu_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;   //ﾍｯﾀﾞｰは無効

            DataGridView grid = gridTenpu;
            string filename = Check.ToString(grid.Rows[e.RowIndex].Cells[0].Value).Trim();

            // The column index is mapped onto ColTenpu to choose between picking a file and
            // opening one.
            ColTenpu col = (ColTenpu)e.ColumnIndex;
            switch (col)
            {
                case ColTenpu.Add:
                    if (UserManager.IsReadOnlyUser) return;
                    // A row whose file still exists is not replaced; a row that is empty or names
                    // a missing file gets a newly picked file.
                    if (filename != "")
                    {
                        filename = Path.Combine(AttachFilePath, filename);
                        if (File.Exists(filename)) return;
                    }
                    AddTPFile(e.RowIndex);
                    break;
                case ColTenpu.Show:
                    if (filename == "") return;
                    filename = Path.Combine(AttachFilePath, filename);
                    if (File.Exists(filename))
                    {
                        // The file is opened on a background task, so waiting for the viewer
                        // process to exit does not block the form; a null process means nothing
                        // was started.
                        Task.Factory.StartNew(() =>
                        {
                            Process proc = ProcessHelper.Start(filename);
                            if (proc != null)
                            {
                                proc.WaitForExit();
                                proc.Close();
                                proc.Dispose();
                            }
                        });
                    }
                    else
                    {
                        MessageManager.Show(this, "I010");
                    }
                    break;
            }
        }
    }
}
