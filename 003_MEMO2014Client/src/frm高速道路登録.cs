/*
 * Lets the user choose highway routes row by row in a grid and collects the chosen route codes
 * into a numbered list. The constructor loads every master route once and binds it as the combo
 * column's items, with the route code as value and the route number as display text. The property
 * setter fills the grid from an existing list, and the save button rebuilds that list from the
 * grid for the getter to return. While a combo cell is being edited, its control is hooked to fill
 * in the route name and append a row; the hook is removed when the edit ends.
 */
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace MEMO2014Client
{
    public partial class frm高速道路登録 : Form
    {
        /// <summary>
        /// The getter returns this list directly, so it reflects the grid only after the save
        /// button has rebuilt it.
        /// </summary>
        private IList<T_高速道路番号> _lstHighwayNo = new List<T_高速道路番号>();
        private IEnumerable<M_高速道路路線> _lstMst;

        /// <summary>
        /// Set only between EditingControlShowing and CellEndEdit, so the handler is detached
        /// before the next edit attaches it again.
        /// </summary>
        private DataGridViewComboBoxEditingControl _dataGridViewComboBox;

        public frm高速道路登録()
        {
            InitializeComponent();

            M_高速道路路線Dap daoMst = new M_高速道路路線Dap();
            _lstMst = daoMst.GetAll();

            DataGridViewComboBoxColumn colHigw = (DataGridViewComboBoxColumn)grdHighwayNo.Columns[0];
            // Items are key/value pairs, so cell values hold route codes and CellEndEdit/save read
            // the code, not the displayed number.
            colHigw.DataSource = _lstMst.Select(m => new KeyValuePair<object, string>(m.路線コード, m.路線番号)).ToList();
            colHigw.DisplayMember = "Value";
            colHigw.ValueMember = "Key";
            colHigw.FlatStyle = FlatStyle.Flat;

            //行を１行追加
            grdHighwayNo.Rows.Add();
        }

        /// <summary>
        /// 高速道路番号リスト
        /// </summary>
        public IEnumerable<T_高速道路番号> 高速道路番号リスト
        {
            get { return _lstHighwayNo; }
            set
            {
                grdHighwayNo.Rows.Clear();

                if (value == null)
                {
                    _lstHighwayNo = new List<T_高速道路番号>();
                    //行を１行追加
                    grdHighwayNo.RowCount = 1;
                    return;
                }

                _lstHighwayNo = value.ToList();

                // One extra row is left blank at the end for new input.
                grdHighwayNo.RowCount = _lstHighwayNo.Count + 1;

                int idx = 0;
                foreach (T_高速道路番号 item in value)
                {
                    grdHighwayNo[colHigwayNo.Index, idx].Value = item.高速道路路線コード;
                    // First throws if a route code has no matching master route.
                    grdHighwayNo[colHigwayName.Index, idx].Value = _lstMst.First(m => m.路線コード == item.高速道路路線コード).路線名;
                    idx++;
                }
            }
        }

        #region 保存ボタン

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The list is rebuilt from scratch each time, so repeated saves don't duplicate
            // entries.
            _lstHighwayNo.Clear();

            int idx = 0;
            foreach (DataGridViewRow row in grdHighwayNo.Rows)
            {
                string h = row.Cells[colHigwayNo.Index].Value as string;
                // Rows whose value is not a non-empty string are skipped, and 連番 counts only kept
                // rows: codes in rows 0 and 2 with row 1 blank get 連番 0 and 1.
                if (string.IsNullOrEmpty(h)) continue;

                T_高速道路番号 item = new T_高速道路番号();
                item.連番 = idx++;
                item.高速道路路線コード = h;

                _lstHighwayNo.Add(item);
            }
        }

        #endregion 保存ボタン

        #region コンテキストメニュー

        private void mnuAddGRowTop_Click(object sender, EventArgs e)
        {
            if (grdHighwayNo.RowCount < 1)
            {
                grdHighwayNo.Rows.Add();
                return;
            }

            grdHighwayNo.Rows.Insert(0, 1);
        }

        private void mnuInsGRow_Click(object sender, EventArgs e)
        {
            if (grdHighwayNo.RowCount < 1)
            {
                grdHighwayNo.Rows.Add();
                return;
            }

            if (grdHighwayNo.SelectedCells.Count > 0)
            {
                List<int> lstIdx = new List<int>();

                foreach (DataGridViewCell cell in grdHighwayNo.SelectedCells)
                {
                    if (cell.RowIndex < 0)
                        continue;

                    if (!lstIdx.Contains(cell.RowIndex))
                        lstIdx.Add(cell.RowIndex);
                }

                // Inserting from the highest index down keeps lower indices valid: with rows 1 and
                // 3 selected, inserting at 3 then 1 puts a blank row above each, whereas ascending
                // order would shift the old row 3 to index 4.
                lstIdx.Sort();

                for (int i = lstIdx.Count - 1; i >= 0; i--)
                    grdHighwayNo.Rows.Insert(lstIdx[i], 1);
            }
        }

        private void mnuAddGRow_Click(object sender, EventArgs e)
        {
            grdHighwayNo.Rows.Add();
        }

        private void mnuDeleteGRow_Click(object sender, EventArgs e)
        {
            if (grdHighwayNo.SelectedCells.Count == 0)
                return;

            List<int> lstIdx = new List<int>();

            foreach (DataGridViewCell cell in grdHighwayNo.SelectedCells)
            {
                if (cell.RowIndex < 0)
                    continue;

                if (!lstIdx.Contains(cell.RowIndex))
                    lstIdx.Add(cell.RowIndex);
            }

            // Removing from the highest index down stops earlier removals from shifting the
            // indices still to be removed.
            lstIdx.Sort();

            for (int i = lstIdx.Count - 1; i >= 0; i--)
                grdHighwayNo.Rows.RemoveAt(lstIdx[i]);
        }

        #endregion コンテキストメニュー

        #region DataGridView

        private void grdHighwayNo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (!(e.Control is DataGridViewComboBoxEditingControl))
                return;

            DataGridView dgv = (DataGridView)sender;

            //高速道路番号列のみ対象
            if (dgv.CurrentCell.OwningColumn.Index != colHigwayNo.Index)
                return;

            _dataGridViewComboBox = (DataGridViewComboBoxEditingControl)e.Control;
            _dataGridViewComboBox.SelectedIndexChanged += _dataGridViewComboBox_SelectedIndexChanged;
        }

        void _dataGridViewComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridViewComboBoxEditingControl cbo = (DataGridViewComboBoxEditingControl)sender;

            // First throws if the selected value matches no master route code.
            M_高速道路路線 m = _lstMst.First(m2 => m2.路線コード == (cbo.SelectedValue as string));

            grdHighwayNo[colHigwayName.Index, grdHighwayNo.CurrentRow.Index].Value = m.路線名;

            //コンボボックスの場合は、最終行のあとなら行追加します。
            if (grdHighwayNo.CurrentRow.Index == grdHighwayNo.RowCount - 1)
            {
                grdHighwayNo.Rows.Add();
            }
        }

        private void grdHighwayNo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (_dataGridViewComboBox != null)
            {
                _dataGridViewComboBox.SelectedIndexChanged -= _dataGridViewComboBox_SelectedIndexChanged;
                _dataGridViewComboBox = null;
            }
        }

        #endregion DataGridView
    }
}
