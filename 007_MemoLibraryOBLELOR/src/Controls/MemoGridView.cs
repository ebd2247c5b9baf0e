/*
 * MemoGridView is a DataGridView that builds its columns from MemoGridField descriptions and fills
 * its rows from arbitrary objects. Data takes this path: SetFieldBySetting merges saved
 * MemoGridFieldSetting entries into the fields, SetFieldsFormat rebuilds the columns and stores
 * each field in its column's Tag, and ViewData reads each row object's member named by the field.
 * The Tag link carries state both ways: when the user drags a column, its new DisplayIndex is
 * written back to the field, and FieldSetting reads the settings back from the tagged columns. Row
 * headers show 1-based row numbers. Data errors are swallowed, and extra combo handling is
 * attached only when the grid runs on Mono.
 */
using MemoLibrary_OBLELOR.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// 外観仕様に準拠したデータグリッドビュー
    /// </summary>
    public class MemoGridView : DataGridView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MemoGridView()
        {
            // The finalizer removes both of these handlers again.
            this.CellPainting += new DataGridViewCellPaintingEventHandler(MemoGridView_CellPainting);
            this.ColumnDisplayIndexChanged += MemoGridView_ColumnDisplayIndexChanged;
            // Every MemoGridView calls this, but the method returns at once unless it is running
            // on Mono.
            MonoCombo(this);
        }

        /// <summary>
        /// A date typed in a date cell is kept as the date the check (Check.TryToDateTime) reads: typed over a date,
        /// the grid reads 2024/04/01 under the era calendar, as 令和 2024. Called from the grids' CellValueChanged.
        /// </summary>
        public static void KeepTypedDate(DataGridViewCell cell)
        {
            DateTime? date;
            // The cell is written only when the edited text parses and the parsed date differs
            // from the stored value. Writing Value raises CellValueChanged again, and the
            // inequality check stops that second call from writing a second time.
            if (Check.TryToDateTime(Check.ToString(cell.EditedFormattedValue), out date) && !date.Equals(cell.Value))
                cell.Value = date;
        }

        /// <summary>
        /// Under Mono a combo cell shows its code, opens on the list's first item, and keeps the name picked as its value
        /// (a cell that holds a code refuses the name and stays in edit). Mono only: the name is shown and the code picked is kept.
        /// </summary>
        public static void MonoCombo(DataGridView grid)
        {
            // Type.GetType("Mono.Runtime") finds a type only under Mono, so on other runtimes none
            // of the handlers below are attached.
            if (Type.GetType("Mono.Runtime") == null) return;
            grid.CellFormatting += (s, e) =>
            {
                // the list is the cell's own where it has one (Tenken2015's 選択肢), else the column's
                var cell = e.ColumnIndex < 0 || e.RowIndex < 0 ? null : grid[e.ColumnIndex, e.RowIndex] as DataGridViewComboBoxCell;
                var list = cell?.DataSource != null ? cell : cell?.OwningColumn.CellTemplate as DataGridViewComboBoxCell;
                // Looks for the first list item whose ValueMember property equals the cell value.
                // TypeDescriptor lets any item type work as long as it has those properties.
                // Equals compares boxed values, so the key must have the same type as the cell
                // value. For example, with the Key and Value members set by SetFieldsFormat, a
                // cell holding key 3 shows the Value of the item whose Key is 3.
                var item = (list?.DataSource as System.Collections.IEnumerable)?.Cast<object>().FirstOrDefault(t => Equals(TypeDescriptor.GetProperties(t)[list.ValueMember].GetValue(t), e.Value));
                // When no item matches, the raw code is left as the value to display.
                if (item != null) e.Value = TypeDescriptor.GetProperties(item)[list.DisplayMember].GetValue(item);
            };
            // a pick in the list ends the edit at once, so the click that follows moves the current cell
            EventHandler picked = (s, e) => grid.EndEdit();
            grid.EditingControlShowing += (s, e) =>
            {
                // Editors that are not combo boxes, such as text and check box editors, are
                // ignored.
                var cb = e.Control as ComboBox;
                if (cb == null) return;
                if (grid.CurrentCell.Value != null) cb.SelectedValue = grid.CurrentCell.Value;
                // The grid reuses its editing control from one edit to the next, so the handler is
                // removed before it is added. Without the removal, every edit would add another
                // copy, and a single pick would call EndEdit several times.
                cb.SelectionChangeCommitted -= picked;
                cb.SelectionChangeCommitted += picked;
            };
            grid.CellValueChanged += (s, e) =>
            {
                var cb = grid.EditingControl as ComboBox;
                // Acts only on the current cell while a combo editor is active, and copies the
                // combo's SelectedValue, which is the code, into the cell when they differ.
                // Setting Value raises this event again, but the values are then equal, so it
                // stops.
                if (cb != null && grid.CurrentCellAddress == new Point(e.ColumnIndex, e.RowIndex) && !Equals(cb.SelectedValue, grid.CurrentCell.Value)) grid.CurrentCell.Value = cb.SelectedValue;
            };
            grid.DataError += (s, e) =>
            {
                var cb = grid.EditingControl as ComboBox;
                // When committing the edit fails, the combo's selected code is written straight
                // into the cell, and the edit is cancelled so the cell leaves edit mode.
                if (cb != null && e.Context == DataGridViewDataErrorContexts.Commit) { grid.CurrentCell.Value = cb.SelectedValue; grid.CancelEdit(); }
            };
        }

        ~MemoGridView()
        {
            this.CellPainting -= new DataGridViewCellPaintingEventHandler(MemoGridView_CellPainting);
            this.ColumnDisplayIndexChanged -= MemoGridView_ColumnDisplayIndexChanged;
        }

        void MemoGridView_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Columns without a Tag, such as columns added outside SetFieldsFormat, are ignored.
            if (e.Column == null || e.Column.Tag == null) { return; }
            // The cast assumes a tagged column always holds a MemoGridField; any other Tag type
            // would throw here.
            var field = (MemoGridField)e.Column.Tag;
            // Writes the column's new position back into its field, so the field records the
            // user's reordering.
            field.DisplayIndex = e.Column.DisplayIndex;
        }

        void MemoGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //行ヘッダのセルを描画するときに行番号を描く
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                //背景を描く
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                //行番号を描く範囲を決定する
                Rectangle indexRect = e.CellBounds;
                // Shrinks the rectangle by 2 pixels on every side, so a 40x20 header becomes 36x16
                // and the right-aligned number keeps clear of the border.
                indexRect.Inflate(-2, -2);
                //行番号を描く
                TextRenderer.DrawText(e.Graphics,
                      (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    indexRect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                //描画が完了したことを知らせる
                e.Handled = true;
            }
        }

        /// <summary>
        /// データグリッドがエラーを吐いたときに発生するイベント
        /// </summary>
        /// <param name="displayErrorDialogIfNoHandler">ハンドラがない場合にエラーダイアログを表示するかどうか</param>
        /// <param name="e">EventArgs</param>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            //何も起こらない
        }

        /// <summary>
        /// 書式文字列からネイティブで利用可能な書式文字列を返します。
        /// </summary>
        /// <param name="value">書式文字列</param>
        /// <returns>ネイティブで利用可能な書式文字列</returns>
        protected string GetNativeFormatString(string value)
        {
            // Null or blank formats give "", which callers treat as no format.
            if (value == null || value.Trim() == "") { return ""; }

            // Formats starting with "@@SUB" (checked without regard to case) are slicing rules
            // that ViewData applies itself, so no .NET format is returned for them. For example,
            // "@@SUB(1,3)" gives "".
            if (value.Length >= 5 && value.Substring(0, 5).ToUpper() == "@@SUB")
            {
                return "";
            }

            return value;
        }

        /// <summary>
        /// 書式文字列からSUB(n,n)の(n,n)を返します。
        /// </summary>
        /// <param name="value">書式文字列</param>
        /// <returns>SUB(n,n)の(n,n)</returns>
        protected string GetSubFormatString(string value)
        {
            if (value == null || value.Trim() == "") { return ""; }

            // Needs at least one character after the prefix and returns that remainder:
            // "@@SUB(1,3)" gives "(1,3)".
            if (value.Length > 5 && value.Substring(0, 5).ToUpper() == "@@SUB")
            {
                return value.Substring(5, value.Length - 5);
            }

            return "";
        }

        /// <summary>
        /// 指定した値をFORMATで指定した部分で置き換えて返す
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="format">フォーマット文字列。SUB(3,4)のように指定。最初の1文字目は０から始める。負の値を指定した場合右からカウントする。</param>
        /// <returns>置き換えた文字列</returns>
        protected string GetTextBySubFormat(string value, string format)
        {
            if (format.Trim() == "") { return value; }

            // The parentheses are stripped and the rest is split on commas, so "(1,3)" becomes
            // ["1","3"]. Any other number of parts falls through and the value is returned
            // unchanged.
            var subValues = format.Replace("(", "").Replace(")", "").Split(',');

            var subValueCount = subValues.Length;

            //引数チェック
            if (subValueCount == 2)
            {
                // int.Parse throws on text that is not a number; ViewData catches this per cell.
                var s = int.Parse(subValues[0]);
                var n = int.Parse(subValues[1]);

                //sが0以上の場合の処理
                if (s > -1)
                {
                    //文字数が不足している場合、オーバーに指定した数値が存在しない状態である場合
                    //それぞれ元の文字列を返す。
                    if (value.Length < s + n) { return value; }
                    else
                    {
                        // s is the start position and n is the length. For example, "ABCDEFG" with
                        // (1,3) gives "BCD", and a value shorter than s+n is returned whole.
                        return value.Substring(s, n);
                    }
                }
                else//sが-1未満の場合の処理。-1未満であれば負の値。例-2の場合、後ろから2つめからの値として扱う
                {
                    //文字数が不足している場合、オーバーに指定した数値が存在しない状態である場合
                    //それぞれ元の文字列を返す。
                    if (value.Length < n - (s + 1)) { return value; }
                    else
                    {
                        // For example, "ABCDEFG" with (-1,3): the start becomes 7-3+(-1)=3, so the
                        // result is "DEF".
                        s = value.Length - n + s;
                        return value.Substring(s, n);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// 項目設定型のリストを使用して、フィールド設定している
        /// JOB_GRID_SETTING_PROTOCOL_FIELDSよりデータグリッビューを設定する。
        /// 注意：この関数呼び出す前にFIELDS.SORTを注入しておくこと。
        /// </summary>
        /// <param name="fields">項目設定型のリスト</param>
        public void SetFieldsFormat(IEnumerable<MemoGridField> fields)
        {
            //データグリッドビューの列をすべてクリアする。
            this.Columns.Clear();

            //ソートちゅう
            fields = fields.OrderBy(t => t, new MemoGridFieldOrderComparar());

            //項目設定
            foreach (MemoGridField field in fields)
            {
                DataGridViewColumn col = null;
                // Non and Text give text columns, Combo and CheckBox get their own column types,
                // and any other cell type also falls back to a text column.
                switch (field.CellType)
                {
                    case MemoGridCellType.Non:
                    case MemoGridCellType.Text:

                        var c = new DataGridViewTextBoxColumn();
                        col = c;

                        //Format設定がある列のみ書式設定
                        if (field.Format != "")
                        {
                            // For "@@SUB" formats this sets an empty format, because the slicing
                            // is done in ViewData.
                            c.DefaultCellStyle.Format = GetNativeFormatString(field.Format);
                        }

                        break;
                    case MemoGridCellType.Combo:
                        var cmb = new DataGridViewComboBoxColumn();
                        col = cmb;
                        // The Master items are expected to expose Key and Value properties: the
                        // cell stores Key and displays Value.
                        cmb.DisplayMember = "Value";
                        cmb.ValueMember = "Key";
                        cmb.FlatStyle = FlatStyle.Flat;//マウスオーバー時にのみさかさまUを表示
                        cmb.DataSource = field.Master;
                        cmb.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;//NOTHING:非表示(編集中非表示)

                        break;
                    case MemoGridCellType.CheckBox:
                        col = new DataGridViewCheckBoxColumn();
                        break;
                    default:

                        var ct = new DataGridViewTextBoxColumn();
                        col = ct;

                        //Format設定がある列のみ書式設定
                        if (field.Format != "")
                        {
                            ct.DefaultCellStyle.Format = GetNativeFormatString(field.Format);
                        }

                        break;
                }
                col.HeaderText = field.FieldTitle;
                // Both DataPropertyName and Name come from FieldName, and ViewData also uses
                // FieldName to read each row's value.
                col.DataPropertyName = field.FieldName;
                col.Visible = field.IsVisible;

                //SETTING.WIDTHがあれば、それを使う
                if (field.Width > 0)
                {
                    // A positive Width fixes the column's size; zero or a negative Width makes it
                    // size to all its cells.
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Width = field.Width;
                }
                else {

                    //SETTING.WIDTHがなければ、全てのセル内容に基づいて幅を決めます
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }

                if (field.MinWidth > 0) { col.MinimumWidth = field.MinWidth; }

                col.Name = field.FieldName;
                col.DisplayIndex = field.DisplayIndex;
                this.Columns.Add(col);
                // The Tag is set after Add, so the DisplayIndex handler ignores any event for this
                // column raised while it is being added.
                col.Tag = field;
            }
        }

        /// <summary>
        /// 項目設定型のリストに設定を合成して返す
        /// </summary>
        /// <param name="fields">項目設定型のリスト</param>
        /// <param name="setting">項目設定型のリスト</param>
        /// <returns>項目設定型のリスト</returns>
        public IEnumerable<MemoGridField> SetFieldBySetting(IEnumerable<MemoGridField> fields, IEnumerable<MemoGridFieldSetting> setting)
        {
            // The fields are changed in place and the same sequence is returned, so the caller
            // receives the same field objects, now updated.
            foreach (var field in fields)
            {
                // Fields that are not in use are passed through untouched, whatever the settings
                // say.
                if (field.IsUsing == false) { continue; }

                // Settings are matched by FieldName; if two settings share a name, the first one
                // is used.
                var setField = setting.FirstOrDefault(t => t.FieldName == field.FieldName);
                if (setField == null)
                {
                    // A field in use that has no saved setting is hidden, and its current Setting
                    // is left as it is.
                    field.IsVisible = false;
                    continue;
                }
                field.Setting = setField;
            }

            return fields;
        }

        /// <summary>
        /// フィールド設定を取得する
        /// </summary>
        public IEnumerable<MemoGridFieldSetting> FieldSetting
        {
            get
            {
                // The query is lazy and runs each time it is enumerated. It follows the order of
                // the Columns collection, not the display order, and skips untagged columns and
                // fields not in use.
                return this.Columns.Cast<DataGridViewColumn>().Where(t =>
                {
                    var g = t.Tag as MemoGridField;
                    if (g == null) { return false; }
                    return g.IsUsing;
                }).Select(t => ((MemoGridField)t.Tag).Setting);
            }
        }

        /// <summary>
        /// 指定したデータを設定する。
        /// インデックス０の目安を参照してプロパティ指定。
        /// </summary>
        /// <param name="data">データソース</param>
        public void ViewData(System.Collections.IEnumerable data)
        {
            //一度クリアして
            Rows.Clear();
            // Passing null leaves the grid empty, because the rows have already been cleared.
            if (data == null) { return; }

            //自動リサイズ系の設定を保持して
            var rAsM = this.AutoSizeRowsMode;
            var cAsM = this.AutoSizeColumnsMode;
            var rHsWsM = this.RowHeadersWidthSizeMode;
            var cHsHsM = this.ColumnHeadersHeightSizeMode;

            //やめさせてから
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            this.Enabled = false;

            //開始
            var rowIdx = 0;
            // Each column's own AutoSizeMode overrides the grid's setting, and SetFieldsFormat
            // sets AllCells on columns with no width. So these are saved and switched off
            // separately, in the same order as the columns.
            var aModes = new DataGridViewAutoSizeColumnMode[this.ColumnCount];
            try
            {
                for (int i = 0; i < this.ColumnCount; i++)
                {
                    var dgvColumn = this.Columns[i];
                    aModes[i] = dgvColumn.AutoSizeMode;
                    dgvColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                }

                this.SuspendLayout();

                UtilConvert.ClearCopyDictionary();
                //データグリッドビューに値を設定
                foreach (var line in data)
                {
                    // Rows.Add adds an empty row, and rowIdx follows its index because the rows
                    // were cleared before the loop.
                    Rows.Add();
                    foreach (DataGridViewColumn col in Columns)
                    {
                        // A failure in one cell, such as an untagged column, a missing member or
                        // bad SUB numbers, is swallowed. That cell stays empty and the remaining
                        // cells are still filled.
                        try
                        {
                            var field = (MemoGridField)col.Tag;
                            var subFmt = GetSubFormatString(field.Format);

                            if (subFmt != "")
                            {
                                // For a slicing format the value is turned into text first. For
                                // example, "@@SUB(0,4)" applied to "ABCDEFG" stores "ABCD".
                                var cellValue = UtilConvert.GetValue(line, field.FieldName).ToString();
                                string cellValueTemp = "";

                                if (cellValue != null)
                                {
                                    cellValueTemp = cellValue.ToString();
                                }

                                Rows[rowIdx].Cells[col.Index].Value = GetTextBySubFormat(cellValueTemp, subFmt);
                            }
                            else
                            {
                                // Without a slicing format the raw value is stored, and the
                                // column's DefaultCellStyle.Format is applied when it is
                                // displayed.
                                Rows[rowIdx].Cells[col.Index].Value = UtilConvert.GetValue(line, field.FieldName);
                            }

                        }
                        catch { } //フィールドに値を入れられない場合
                    }
                    rowIdx++;
                }


            }
            finally
            {

                //ちゃんと一応直しておく。
                this.AutoSizeColumnsMode = cAsM;
                // This runs in finally, so the grid's sizing modes are restored even when an
                // exception leaves the fill early.
                this.AutoSizeRowsMode = rAsM;
                this.RowHeadersWidthSizeMode = rHsWsM;
                this.ColumnHeadersHeightSizeMode = cHsHsM;

                for (int i = 0; i < this.ColumnCount; i++)
                {
                    var dgvColumn = this.Columns[i];
                    try
                    {
                        // Only modes that changed are written back, and the try around it keeps
                        // one failing column from stopping the others from being restored.
                        if (dgvColumn.AutoSizeMode != aModes[i])
                        {
                            dgvColumn.AutoSizeMode = aModes[i];
                        }
                    }
                    catch { }
                }

                this.Enabled = true;
                // ResumeLayout(false) undoes the SuspendLayout without forcing an immediate layout
                // pass.
                this.ResumeLayout(false);

            }

        }
    }
}
