/*
 * Shows one 東京台帳 record on two tabs: the master-bound fields on the first, and its 点検調査 rows in an
 * editable grid on the second. dataMain pulls each "sub" field from _MainRec_Tko when showing
 * values and pushes control values into _MainEdited_Tko when collecting them, so displayed and
 * edited data are separate records. A caller loads with SetRecord or NewData, creates the edit
 * target with NewEditData, then calls ViewData; to save it calls WriteData and CheckGrid, then
 * InsertData or UpdateData inside a transaction. The grid keeps one blank trailing row for new
 * input, and _IsViewing stops programmatic fills from counting as user edits.
 */
using MemoLibrary_OBLELOR.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MemoLibrary_OBLELOR.Util;
using log4net;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR;
using System.Windows.Forms;

namespace MEMO2014Client
{
    public partial class frm東京台帳 : frmSwitchBase
    {
        /// <summary>
        /// Key/name pairs per field name, filled by dataMain_GetMasterFromModel; SetGridFormat
        /// reads the grid column sources from here.
        /// </summary>
        Dictionary<string, List<KeyValuePair<object, string>>> _Master = new Dictionary<string, List<KeyValuePair<object, string>>>();

        /// <summary>
        /// Read side: dataMain_GetValueFromModel and GetValue take values from this record.
        /// </summary>
        private T_東京台帳 _MainRec_Tko;
        /// <summary>
        /// Write side: dataMain_SetValueToModel and SetValue store into this record; it is what
        /// gets saved.
        /// </summary>
        private T_東京台帳 _MainEdited_Tko;
        /// <summary>
        /// Snapshot made by CopyEditData and applied by PastCopyData; null until CopyEditData runs.
        /// </summary>
        private T_東京台帳 _CopyRec_Tko;
        private IEnumerable<T_東京点検調査> _tenkenList;

        /// <summary>
        /// True while values are pushed into controls, so gridTenken_CellValueChanged ignores those
        /// changes.
        /// </summary>
        private bool _IsViewing;
        /// <summary>
        /// Set by the row menu handlers and user cell edits, cleared whenever ViewGrid reloads the
        /// grid.
        /// </summary>
        private bool _IsEditedTenken;

        public frm東京台帳()
        {
        }

        public frm東京台帳(frm台帳 frmMain,CheckBox chkView) :
            base(frmMain, chkView)
        {
            // Set before InitializeComponent so any grid events raised during construction are
            // ignored; ViewData clears it afterwards.
            _IsViewing = true;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs before the combo sources are set, then SetGridFormat needs the _Master entries
            // that the first call causes to be stored.
            base.OnLoad(e);

            //コンボボックスのソースをセット
            dataMain.SetMasterDataToControls();
            // Must follow SetMasterDataToControls, as the grid columns are bound to lists kept in
            // _Master.
            SetGridFormat();

            //閲覧モードの場合
            if (UserManager.IsReadOnlyUser)
            {
                // Read-only users get both the bound controls and the grid locked; the calendar
                // button handler checks the same flag.
                dataMain.SetReadOnlyToControls();
                gridTenken.ReadOnly = true;
            }
        }  

        /// <summary>
        /// 注　データバインドは使用しない　SetMasterDataToControlsで自動的にセットされた値はこのイベントで書き込む
        /// マスターデータが必要な際に呼ばれる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataMain_GetMasterFromModel(object sender, ModelMasterDataEventArgs e)
        {
            // Controls with no master table, such as cmbRosen and cmbKoku, fall through here;
            // their lists come from GetKokuItem instead.
            if (e.MasterName == null || e.MasterName == "")
            {
                return;
            }
            //Masterデータ取得
            e.ComboItemData = e.GetComboItemData();

            // A repeat request for the same field replaces the stored list, so the latest load
            // wins.
            if (_Master.ContainsKey(e.FieldName))
            {
                _Master[e.FieldName] = (List<KeyValuePair<object, string>>)e.Master;
            }
            else
            {
                _Master.Add(e.FieldName, (List<KeyValuePair<object, string>>)e.Master);
            }
        }
        
        /// <summary>
        /// データのビュー
        /// </summary>
        public void ViewData()
        {
            // Kept true for the whole fill so the grid rebuild in ViewGrid does not mark rows as
            // edited.
            _IsViewing = true;
            //コントロールにセット
            dataMain.SetValueToControls();
            ViewGrid(_tenkenList);
            _IsViewing = false;           
        }

        //データ取得
        private void dataMain_GetValueFromModel(object sender, ModelFieldValueEventArgs e)
        {
            // Nothing is shown until SetRecord or NewData has supplied a record.
            if (_MainRec_Tko == null) return;

            // Only fields whose TableID is "sub" (case ignored) map to this record; others are
            // left for other handlers.
            if (e.TableID.ToLower() == "sub")
            {
                e.Value = _MainRec_Tko.GetValue(e.FieldID);
            }
        }
        /// <summary>
        /// データを書き込む
        /// </summary>
        public void WriteData()
        {
            // Raises dataMain_SetValueToModel once per bound control, so NewEditData must have run
            // first or the values are dropped.
            dataMain.SetValueByControls();
        }

        //取得
        private void dataMain_SetValueToModel(object sender, ModelFieldValueEventArgs e)
        {
            // Without an edit record from NewEditData the value is silently discarded.
            if (_MainEdited_Tko == null) return;

            if (e.TableID.ToLower() == "sub")
            {
                _MainEdited_Tko.SetValue(e.FieldID, e.Value);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseByButton();
        }

        /// <summary>
        /// 東京台帳の設定
        /// </summary>
        /// <param name="ent"></param>
        public void SetRecord(T_東京台帳 ent, IEnumerable<T_東京点検調査> tenkenList)
        {
            // Only stores the references; nothing is shown until ViewData runs.
            _MainRec_Tko = ent;
            _tenkenList = tenkenList;
        }

        /// <summary>
        /// 貼り付け
        /// </summary>
        public void PastCopyData()
        {
            // Copies the snapshot into the displayed record, then blanks コード so the pasted data is
            // not tied to the key it came from; the grid rows shown stay those of _tenkenList.
            _CopyRec_Tko.CopyPublicProperties(_MainRec_Tko);
            UtilConvert.ClearCopyDictionary();
            _MainRec_Tko.コード = "";
            ViewData();
        }


        /// <summary>
        /// 復元用のインスタンスを保存
        /// </summary>
        public void CopyEditData()
        {
            // A fresh instance is used so later edits to _MainEdited_Tko do not change the
            // snapshot.
            _CopyRec_Tko = new T_東京台帳();
            _MainEdited_Tko.CopyPublicProperties(_CopyRec_Tko);
        }

        /// <summary>
        /// 編集中データを復元する
        /// </summary>
        public void CopyRecData()
        {
            // Resets the edit record to the displayed values, discarding unsaved edits made
            // through SetValue.
            _MainRec_Tko.CopyPublicProperties(_MainEdited_Tko);
        }

        /// <summary>
        /// レコードから値を表示
        /// </summary>
        /// <param name="fieldID"></param>
        /// <returns></returns>
        public object GetValue(string fieldID)
        {
            // Returns null until an edit record exists; otherwise the value comes from the
            // displayed record, not the edited one.
            if (_MainEdited_Tko == null) return null;
            return _MainRec_Tko.GetValue(fieldID);
        }

        /// <summary>
        /// レコードに値をセット
        /// </summary>
        /// <param name="e"></param>
        public void SetValue(ModelFieldValueEventArgs e)
        {
            if (_MainEdited_Tko == null) return;

            _MainEdited_Tko.SetValue(e.FieldID, e.Value);
        }

        /// <summary>
        /// Saves the header, then replaces every 点検調査 row under the same コード with the grid
        /// contents, all on the caller's transaction.
        /// </summary>
        public void InsertData(IDbTransaction trn, string code)
        {
            _MainEdited_Tko.コード = code;
            T_東京台帳Dap dac = new T_東京台帳Dap(trn);
            dac.Insert(_MainEdited_Tko);
            
            // After saving, the displayed record matches what was written.
            _MainEdited_Tko.CopyPublicProperties(_MainRec_Tko);

            // Each row gets the new key, since GetGrid used the displayed record's コード, which may
            // have been blank for a new record.
            List<T_東京点検調査> tenkenList = GetGrid();
            foreach (T_東京点検調査 item in tenkenList)
            {
                item.コード = _MainEdited_Tko.コード;
            }

            T_東京点検調査Dap dacTenken = new T_東京点検調査Dap(trn);
            // Deletes before inserting so rows removed in the grid vanish from the table and
            // re-saving does not duplicate rows.
            dacTenken.DeleteByコード(_MainEdited_Tko.コード);
            dacTenken.Insert(tenkenList);
        }

        /// <summary>
        /// Replaces the header by deleting the key's row and inserting the edited record, then
        /// rewrites the rows the same way InsertData does.
        /// </summary>
        public void UpdateData(IDbTransaction trn, string code)
        {
            _MainEdited_Tko.コード = code;

            T_東京台帳Dap dac = new T_東京台帳Dap(trn);
            dac.DeleteByKey(code);
            dac.Insert(_MainEdited_Tko);

            // As in InsertData, the saved record becomes the displayed record.
            _MainEdited_Tko.CopyPublicProperties(_MainRec_Tko);

            List<T_東京点検調査> tenkenList = GetGrid();
            foreach (T_東京点検調査 item in tenkenList)
            {
                item.コード = _MainEdited_Tko.コード;
            }
            T_東京点検調査Dap dacTenken = new T_東京点検調査Dap(trn);
            dacTenken.DeleteByコード(_MainEdited_Tko.コード);
            dacTenken.Insert(tenkenList);

        }

        /// <summary>
        /// 新規作成
        /// </summary>
        public void NewData()
        {
            // Starts with an empty row list so ViewGrid shows a single blank row.
            _MainRec_Tko = new T_東京台帳();
            _tenkenList = new List<T_東京点検調査>();
        }


        /// <summary>
        /// 編集用レコード作成
        /// </summary>
        public void NewEditData()
        {
            _MainEdited_Tko = new T_東京台帳();
        }

        /// <summary>
        /// Rebuilds the 工区 list from relation kind 2 and code class 9002, and the 路線 list from kind
        /// 1 and class 9003, for the office now selected.
        /// </summary>
        private void cmbJimusho_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbKoku.SetDataSource(GetKokuItem(2, 9002));
            cmbRosen.SetDataSource(GetKokuItem(1, 9003));
            // SetDataSource replaced the 路線 items, so the property object is asked to set the
            // value from the model again.
            cmbRosen.AccCommonProperty.SetValueByModel();
        }

        /// <summary>
        /// 事務所選択による工区・路線の取得
        /// </summary>
        /// <param name="kbn">組み合わせ区分</param>
        /// <param name="codeKbn">コードの区分</param>
        /// <returns></returns>
        private List<ComboboxItemDto> GetKokuItem(int kbn, int codeKbn)
        {
            // Returned empty when no office is chosen or it has no relations, which leaves the
            // dependent combo with no items.
            List<ComboboxItemDto> list = new List<ComboboxItemDto>();

            object cmbKValue = cmbJimusho.FieldValue;
            if (cmbKValue == null || cmbKValue.ToDecimal() == 0) return list;
            M_関係Dap dac関係 = new M_関係Dap();
            M_コードDap dac分類 = new M_コードDap();
            //離散関係から、選択した事務所のコード群を取り出す
            var codeList = dac関係.Query<M_関係>(string.Format("select * from M_関係 where 区分={0} and 主コード={1}", kbn, cmbKValue.ToDecimal())).Select(t => t.従コード);
            if (codeList.Count() == 0) return list;
            //コードから名称を取り出してリストに入れる
            var query = dac関係.Query<M_コード>(string.Format("select * from  M_コード where コード区分={0} and コード in ({1})", codeKbn, string.Join(",", codeList)))
                .Select(c => new ComboboxItemDto(c.コード, c.名称));
            list.AddRange(query);
            return list;
        }

        /// <summary>
        /// Binds each combo column to a _Master list: Key is the stored value and Value the text
        /// shown.
        /// </summary>
        private void SetGridFormat()
        {
            #region 点検調査区分のセット
            IEnumerable<ComboboxItemDto> comboItemData = null;
            DataTable dt = null;
            // The fetched table and items are not used here; the call is made so the list gets
            // stored in _Master under "点検調査区分", which the indexer below needs or it throws.
            dataMain.GetMasterData("M_コード", "コード区分=9010", "名称", "名称", DBType.String, "点検調査区分", out dt, out comboItemData);
            this.colKubun.DataSource = _Master["点検調査区分"];
            this.colKubun.DisplayMember = "Value";
            this.colKubun.ValueMember = "Key";
            this.colKubun.DataPropertyName = "点検調査区分";
            this.colKubun.FlatStyle = FlatStyle.Flat;
            #endregion

            #region 点検評価区分のセット
            comboItemData = null;
            dt = null;
            dataMain.GetMasterData("M_コード", "コード区分=9011", "名称", "名称", DBType.String, "点検評価区分", out dt, out comboItemData);
            // 標識板, 支柱 and 照明 share one 点検評価区分 list.
            this.colHyoshiki.DataSource = _Master["点検評価区分"];
            this.colHyoshiki.DisplayMember = "Value";
            this.colHyoshiki.ValueMember = "Key";
            this.colHyoshiki.DataPropertyName = "点検評価区分";
            this.colHyoshiki.FlatStyle = FlatStyle.Flat;

            this.colShityu.DataSource = _Master["点検評価区分"];
            this.colShityu.DisplayMember = "Value";
            this.colShityu.ValueMember = "Key";
            this.colShityu.DataPropertyName = "点検評価区分";
            this.colShityu.FlatStyle = FlatStyle.Flat;

            this.colSyomei.DataSource = _Master["点検評価区分"];
            this.colSyomei.DisplayMember = "Value";
            this.colSyomei.ValueMember = "Key";
            this.colSyomei.DataPropertyName = "点検評価区分";
            this.colSyomei.FlatStyle = FlatStyle.Flat;
            #endregion
        }

        /// <summary>
        /// 入力値チェックと行数チェック
        /// </summary>
        private void CheckAndViewGrid()
        {
            // Adds a row only when the grid is empty or its last row has input, so a filled last
            // row always gets a blank row after it and blank rows do not pile up.
            int lastRow = gridTenken.RowCount - 1;
            if (lastRow > -1)
            {
                if (!CheckInputedGrid(lastRow)) return;
            }
            gridTenken.Rows.Add();
        }

        private void ViewGrid(IEnumerable<T_東京点検調査> list)
        {
            var grid = gridTenken;
            // Always rebuilds from scratch; a null list still ends with one blank row, added by
            // the finally block.
            grid.Rows.Clear();
            try
            {
                if (list == null)
                {
                    grid.RowCount = 0;
                    return;
                }
                grid.RowCount = list.Count();

                int rowIndex = 0;
                // The second sort replaces the first as the main key; because LINQ ordering is
                // stable, rows come out newest date first with ties in 区分 order.
                list = list.OrderBy(t => t.区分).OrderByDescending(t => t.日付);
                foreach (var item in list)
                {
                    DataGridViewRow row = grid.Rows[rowIndex];
                    row.Cells[colKubun.Index].Value = item.区分;
                    row.Cells[colDate.Index].Value = item.日付;
                    row.Cells[colHyoshiki.Index].Value = item.標識板;
                    row.Cells[colSyomei.Index].Value = item.照明;
                    row.Cells[colShityu.Index].Value = item.支柱;
                    rowIndex++;
                }

            }
            finally
            {
                // Runs even on the null path, marking the fresh grid unedited and adding the
                // trailing blank row.
                _IsEditedTenken = false;
                CheckAndViewGrid();
            }
        }

        private List<T_東京点検調査> GetGrid()
        {
            List<T_東京点検調査> list = new List<T_東京点検調査>();
            var grid = gridTenken;
            for (int rowIndex = 0; rowIndex < grid.RowCount; rowIndex++)
            {
                // Rows with neither 区分 nor a date, such as the trailing blank row, are skipped.
                if (CheckInputedGrid(rowIndex))
                {
                    T_東京点検調査 ent = new T_東京点検調査();
                    list.Add(ent);
                    DataGridViewRow row = grid.Rows[rowIndex];
                    // This code is overwritten by InsertData and UpdateData with the saved key
                    // before any insert (a sign with no T_東京台帳 row yet has no record here).
                    ent.コード = _MainRec_Tko?.コード;
                    ent.区分 = Check.ToString(row.Cells[colKubun.Index].Value);
                    // Reads the date without a null check, so CheckGrid, which rejects input rows
                    // that lack a valid date, should pass before this runs.
                    ent.日付 = Check.ToDateTime(row.Cells[colDate.Index].Value).Value;
                    ent.標識板 = Check.ToString(row.Cells[colHyoshiki.Index].Value);
                    ent.照明 = Check.ToString(row.Cells[colSyomei.Index].Value);
                    ent.支柱 = Check.ToString(row.Cells[colShityu.Index].Value);
                }
            }
            return list;
        }

        private bool CheckInputedGrid(int row)
        {
            var grid = gridTenken;
            // Negative indexes count as no input, guarding callers that pass RowCount - 1 on an
            // empty grid.
            if (row < 0) return false;
            DataGridViewRow r = grid.Rows[row];
            // A row counts as input if 区分 holds a non-empty string or the date cell holds a date;
            // a non-string 区分 value counts as empty.
            if (!string.IsNullOrEmpty(r.Cells[colKubun.Index].Value as string)) return true;
            if (Check.IsDateTime(r.Cells[colDate.Index].Value)) return true;
            return false;
        }

        /// <summary>
        /// 入力チェックと重複チェック
        /// </summary>
        /// <returns></returns>
        public bool CheckGrid()
        {
            var grid = gridTenken;
            //一旦入力をやめさせる
            foreach (DataGridViewCell cell in grid.SelectedCells)
            {
                cell.Selected = false;
            }
            // Holds "区分|date" keys already seen, to catch two rows with the same pair.
            List<string> changeList = new List<string>();

            for (int rowIndex = 0; rowIndex < grid.RowCount; rowIndex++)
            {
                if (CheckInputedGrid(rowIndex))
                {
                    DataGridViewRow r = grid.Rows[rowIndex];

                    if (string.IsNullOrEmpty(r.Cells[colKubun.Index].Value as string))
                    {
                        // Stops at the first problem row and selects the offending cell so the
                        // user sees where to fix it.
                        MessageManager.Show(this, "I001", "点検調査区分");
                        r.Cells[colKubun.Index].Selected = true;
                        return false;
                    }

                    if (!Check.IsDateTime(r.Cells[colDate.Index].Value))
                    {
                        MessageManager.Show(this, "I002", "点検調査日付");
                        r.Cells[colDate.Index].Selected = true;
                        return false;
                    }

                    // Duplicates are detected on the pair of 区分 and the date cell value (a date
                    // typed is kept as a date, in whichever form it was typed).
                    string chkString = string.Format("{0}|{1}", r.Cells[colKubun.Index].Value, r.Cells[colDate.Index].Value);
                    if (changeList.Contains(chkString))
                    {
                        // Example: two rows both holding 区分 A and the same date give the same key,
                        // so the second fails here.
                        MessageManager.Show(this, "W030", "点検調査");
                        return false;
                    }
                    else
                    {
                        changeList.Add(chkString);
                    }
                }
            }
            return true;
        }

        private void mnuAddGRowTop_Click(object sender, EventArgs e)
        {
            _IsEditedTenken = true;
            var grid = gridTenken;
            // Insert at index 0 is not used on an empty grid, so Add is used there instead.
            if (grid.RowCount < 1)
            {
                grid.Rows.Add();
            }
            else
            {
                grid.Rows.Insert(0, 1);
            }

        }

        private void mnuInsGRow_Click(object sender, EventArgs e)
        {
            var grid = gridTenken;
            if (grid.RowCount < 1)
            {
                _IsEditedTenken = true;
                grid.Rows.Add();
                return;
            }

            // Nothing happens, and no edit is flagged, when no cell is selected.
            if (grid.SelectedCells.Count > 0)
            {
                _IsEditedTenken = true;
                List<int> selected = new List<int>();
                //選択セルから行を特定
                foreach (DataGridViewCell cell in grid.SelectedCells)
                {
                    if (cell.RowIndex < 0) continue;
                    if (selected.Contains(cell.RowIndex)) continue;
                    selected.Add(cell.RowIndex);
                }
                //下から挿入
                selected.Sort();
                // Inserting from the highest index down keeps lower indexes valid: with rows 1 and
                // 3 selected, inserting at 1 first would move the old row 3 to 4.
                for (int i = selected.Count - 1; i >= 0; i--)
                {
                    grid.Rows.Insert(selected[i], 1);
                }
            }
        }

        private void mnuAddGRow_Click(object sender, EventArgs e)
        {
            _IsEditedTenken = true;
            var grid = gridTenken;
            grid.Rows.Add();
        }

        private void mnuDeleteGRow_Click(object sender, EventArgs e)
        {
            var grid = gridTenken;
            if (grid.SelectedCells.Count > 0)
            {
                _IsEditedTenken = true;
                List<int> selected = new List<int>();
                //選択セルから行を特定
                foreach (DataGridViewCell cell in grid.SelectedCells)
                {
                    if (cell.RowIndex < 0) continue;
                    if (selected.Contains(cell.RowIndex)) continue;
                    selected.Add(cell.RowIndex);
                }
                //下から削除
                selected.Sort();
                for (int i = selected.Count - 1; i >= 0; i--)
                {
                    // Removing from the highest index down keeps the remaining indexes pointing at
                    // the right rows.
                    grid.Rows.RemoveAt(selected[i]);
                }
            }
            // Restores the trailing blank row if the last remaining row holds input or the grid is
            // now empty.
            CheckAndViewGrid();
        }

        private void gridTenken_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            if (UserManager.IsReadOnlyUser) return;

            if (e.ColumnIndex == colDateBtn.Index)
            {
                // The cell left of the button is the date cell, as colDate comes directly before
                // colDateBtn in the column order.
                DataGridViewCell dteCell = gridTenken.Rows[e.RowIndex].Cells[e.ColumnIndex - 1];
                frmCalender.Show(this, dteCell);
            }
        }

        private void gridTenken_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_IsViewing) return;
            // Date edits pass the cell to KeepTypedDate, which CheckGrid relies on when it builds
            // its duplicate keys from the cell value.
            if (e.ColumnIndex == colDate.Index) MemoGridView.KeepTypedDate(gridTenken[e.ColumnIndex, e.RowIndex]);
            _IsEditedTenken = true;
            // Typing into the blank last row gives it input, so this adds a new blank row below.
            CheckAndViewGrid();
        }

    }
}
