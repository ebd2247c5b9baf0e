/*
 * Shows search results as a read-only grid next to the ledger form, and keeps the grid and the
 * ledger's current record pointing at the same entry. ViewData fills the rows and stores each
 * T_標識台帳 in its row's Tag. CodeOf reads the コード back from that Tag, and every lookup, selection
 * and click goes through it. A row click asks the main form to move; MoveRec lets the main form
 * move the list the other way.
 */
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// 検索結果の一覧（台帳の横に並ぶ）
    /// </summary>
    public partial class frm一覧 : frmSwitchBase
    {
        #region メンバ

        /// <summary>メインフォーム</summary>
        private frm台帳 _frmMain;

        /// <summary>一覧の項目</summary>
        private List<MemoGridField> _ListFields = new List<MemoGridField>();

        #endregion

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        public frm一覧()
        {
            InitializeComponent();
        }

        /// <summary>コンストラクタ</summary>
        public frm一覧(frm台帳 frmMain, CheckBox chkView)
            : base(frmMain, chkView)
        {
            InitializeComponent();
            // Only this constructor sets _frmMain; with the parameterless one it stays null and
            // gvList_CellClick returns at once.
            _frmMain = frmMain;
        }

        #endregion

        /// <summary>
        /// 一覧の項目（frm台帳.SetListFields で設定したもの）
        /// </summary>
        public List<MemoGridField> ListFields
        {
            get { return _ListFields; }
        }

        /// <summary>
        /// 一覧の項目を設定する
        /// </summary>
        public void SetListFormat(List<MemoGridField> fields)
        {
            // ListFields returns whatever list was last passed here.
            _ListFields = fields;
            gvList.SetFieldsFormat(fields);
        }

        /// <summary>
        /// 検索結果を表示する。各行の Tag にその台帳を持たせる。
        /// </summary>
        public void ViewData(List<T_標識台帳> list)
        {
            gvList.ViewData(list);
            if (list == null) return;
            for (int i = 0; i < list.Count; i++)
            {
                // Row i gets list[i], so the grid must show the records in list order, one row
                // each.
                gvList.Rows[i].Tag = list[i];
            }
            // No row starts out highlighted until MoveRec picks the ledger's record.
            gvList.ClearSelection();
        }

        /// <summary>
        /// 指定コードの行を選択する（台帳側の移動に一覧を合わせる）
        /// </summary>
        public void MoveRec(string code)
        {
            DataGridViewRow row = gvList.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => CodeOf(r) == code);
            // An unknown code leaves the current selection as it is.
            if (row == null) return;

            gvList.ClearSelection();
            // The first visible cell is used because the grid will not take a hidden cell as
            // CurrentCell.
            DataGridViewCell cell = row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            if (cell != null) gvList.CurrentCell = cell;
            row.Selected = true;
        }

        /// <summary>
        /// 選択行のコード（一覧の並び順）
        /// </summary>
        public IEnumerable<string> GetSelectedCodes()
        {
            // Sorting by Index gives grid order, not the order the rows were clicked; rows without
            // a record are dropped.
            return gvList.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(CodeOf).Where(c => c != null).ToList();
        }

        /// <summary>
        /// 表示中の行（一覧印刷用）
        /// </summary>
        public IEnumerable<DataGridViewRow> GetViewRow()
        {
            return gvList.Rows.Cast<DataGridViewRow>().ToList();
        }

        private static string CodeOf(DataGridViewRow row)
        {
            T_標識台帳 rec = row.Tag as T_標識台帳;
            return rec == null ? null : rec.コード;
        }

        /// <summary>
        /// 行をクリックしたら台帳をその行へ移動する。移動できなければ今の台帳の行に戻す。
        /// </summary>
        private void gvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click.
            if (e.RowIndex < 0 || _frmMain == null) return;
            string code = CodeOf(gvList.Rows[e.RowIndex]);
            if (code == null || (_frmMain.MainRec != null && _frmMain.MainRec.コード == code)) return;

            // If the ledger refuses the move, the list jumps back to the ledger's current record
            // so the two stay in step.
            if (!_frmMain.MoveRec(code) && _frmMain.MainRec != null)
            {
                MoveRec(_frmMain.MainRec.コード);
            }
        }
    }
}
