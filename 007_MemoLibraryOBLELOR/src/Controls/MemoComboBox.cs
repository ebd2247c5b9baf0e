/*
 * A ComboBox whose items are ComboboxItemDto entries and which exchanges a typed key through
 * FieldValue for DataModel binding. Items come from a list or from a master DataTable filtered by
 * FilterDataSource, optionally headed by a blank entry. The key is StrId when the common FieldType
 * is String, Id otherwise, or the display text when IsUseTextForFieldValue is set. Selecting the
 * item whose key equals OtherInputCode switches to DropDown for free text. Read-only mode swallows
 * keys and clicks, and WM_PAINT is extended to draw a cue text and a single-line border.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MemoLibrary_OBLELOR.Util;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// 共通プロパティをもつコンボボックス(マスタの候補をComboboxItemDtoで持ちます)
    /// </summary>
    public class MemoComboBox : ComboBox, ICommonControl
    {
        /// <summary>
        /// Exposed to the designer through AccCommonProperty. Replacing it there also calls
        /// SetParent on the new object.
        /// </summary>
        protected BaseCommonProperty _Common = new BaseCommonProperty();
        /// <summary>マスタのDataTable(FilterDataSourceで候補を作成します)</summary>
        private DataTable _MasterTable;
        /// <summary>空白行</summary>
        private ComboboxItemDto _Blank;
        /// <summary>その他入力中(自由入力のためDropDownにしています)</summary>
        private bool _IsOtherInput;
        /// <summary>
        /// Holds the style in effect before other-input mode forced DropDown, so leaving that mode
        /// can restore it.
        /// </summary>
        private ComboBoxStyle _ListStyle = ComboBoxStyle.DropDown;
        private bool _IsReadOnly;
        private Color _BorderColor = Color.Gray;
        private BorderStyle _BorderStyle = BorderStyle.Fixed3D;
        private string _DescriptionText = "";

        public MemoComboBox()
            : base()
        {
            this.Margin = new Padding(0);
        }

        #region ICommonControl メンバ

        [Description("共通プロパティ")]
        BaseCommonProperty ICommonControl.CommonProperty
        {
            get { return this._Common; }
        }

        /// <summary>共通プロパティ:デザイナー用にAccept(甘受)させた項目。</summary>
        [Category("共通")]
        [Description("共通プロパティ:デザイナー用にAccept(甘受)させた項目。")]
        public BaseCommonProperty AccCommonProperty
        {
            get { return _Common; }
            set
            {
                this._Common = value;
                // Ties the new property object to this control, which is needed because the
                // designer may assign a fresh instance.
                this._Common.SetParent(this);
            }
        }

        void ICommonControl.SetControlProperty()
        {
            // 候補の表示だけなので、型による入力制限はありません
        }

        [Category("共通")]
        [Description("対応するDB項目値を指定します。")]
        object ICommonControl.FieldValue
        {
            get
            {
                // In text mode the shown or typed text is the value, and an empty box reads as
                // null.
                if (this._IsUseTextForFieldValue)
                    return this.Text == "" ? null : this.Text;
                // In other-input mode the value is OtherInputCode converted by toKey to the
                // field's type, not the text the user typed.
                if (this._IsOtherInput)
                    return this.toKey(this.OtherInputCode);
                var dto = this.SelectedDto;
                // No selection and the blank entry both read as null, which is what CheckInputted
                // tests.
                if (dto == null || dto == this._Blank) return null;
                return this.getKey(dto);
            }
            set
            {
                ComboboxItemDto hit = null;
                // Null and DBNull never match, so they select the blank entry or nothing.
                // Otherwise, matching is by display Name in text mode and by key in other modes.
                if (value != null && value != DBNull.Value)
                {
                    string sValue = Check.ToString(value);
                    hit = this.Items.FirstOrDefault(t => t != this._Blank &&
                        (this._IsUseTextForFieldValue ? t.Name == sValue : this.keyEquals(t, value)));
                }
                // With no match and no blank entry, SelectedIndex -1 clears the selection. In text
                // mode the unmatched value is then written as free text, so it still shows.
                this.SelectedItem = hit ?? this._Blank;
                if (hit == null && this._Blank == null) this.SelectedIndex = -1;
                if (this._IsUseTextForFieldValue && hit == null) this.Text = Check.ToString(value);
                // Re-evaluated after every assignment, so other-input mode follows the newly
                // selected item.
                this.setOtherInput();
            }
        }

        [Category("共通")]
        [Description("入力チェックを実行します。")]
        bool ICommonControl.CheckValidate()
        {
            // Only required fields can fail here; optional ones always pass.
            if (this._Common.IsRequired) return ((ICommonControl)this).CheckInputted();
            return true;
        }

        [Category("共通")]
        [Description("入力されているかどうかを確認します。")]
        bool ICommonControl.CheckInputted()
        {
            return ((ICommonControl)this).FieldValue != null;
        }

        [Category("共通")]
        [Description("使用(表示)しているかどうかを確認します。")]
        bool ICommonControl.CheckUsing()
        {
            return this._IsUsingValue;
        }

        #endregion

        /// <summary>対応するDB項目値</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object FieldValue
        {
            get { return ((ICommonControl)this).FieldValue; }
            set { ((ICommonControl)this).FieldValue = value; }
        }

        #region プロパティ

        private bool _IsUsingValue = true;
        /// <summary>値による設定と取得を行なうかどうか</summary>
        [Category("共通")]
        [Description("値による設定と取得を行なうかどうかを指定します")]
        public bool IsUsingValue
        {
            get { return _IsUsingValue; }
            set { _IsUsingValue = value; }
        }

        /// <summary>マスタ名</summary>
        [Category("マスタ")]
        public string MasterName { get; set; } = "";
        /// <summary>マスタのフィルター</summary>
        [Category("マスタ")]
        public string MasterFilter { get; set; } = "";
        /// <summary>マスタ表示用項目名</summary>
        [Category("マスタ")]
        public string MasterDisplay { get; set; } = "";
        /// <summary>マスタ値用項目名</summary>
        [Category("マスタ")]
        public string MasterValue { get; set; } = "";

        /// <summary>先頭に空白行を付けるかどうか</summary>
        [Description("先頭に空白行を付けるかどうか")]
        public bool IsBlank { get; set; }

        /// <summary>キー入力でコードが一致する候補を選択するかどうか</summary>
        [Description("キー入力でコードが一致する候補を選択するかどうか")]
        public bool IsSelectByKey { get; set; }

        /// <summary>候補の幅に合わせてリストの幅を広げるかどうか</summary>
        [Description("候補の幅に合わせてリストの幅を広げるかどうか")]
        public bool IsAutoSizeList { get; set; }

        private bool _IsUseTextForFieldValue;
        /// <summary>コードではなく表示文字列を項目値とするかどうか</summary>
        [Description("コードではなく表示文字列を項目値とするかどうか")]
        public bool IsUseTextForFieldValue
        {
            get { return _IsUseTextForFieldValue; }
            set { _IsUseTextForFieldValue = value; }
        }

        /// <summary>その他入力コードを使用するかどうか</summary>
        [Description("その他入力コードを使用するかどうか")]
        public bool IsUseOtherInputCode { get; set; }

        /// <summary>その他入力コード(このコードを選ぶと文字列を入力できます)</summary>
        [Description("その他入力コード(このコードを選ぶと文字列を入力できます)")]
        public string OtherInputCode { get; set; } = "";

        /// <summary>その他入力時の説明テキスト</summary>
        [Description("その他入力時の説明テキスト")]
        public string OtherInputCueBannerText { get; set; } = "";

        /// <summary>未選択時の説明テキスト</summary>
        [Description("説明テキスト")]
        public string DescriptionText
        {
            get { return _DescriptionText; }
            // Null is stored as "", so the paint check needs to compare only with "". Invalidate
            // redraws the cue.
            set { _DescriptionText = value ?? ""; this.Invalidate(); }
        }

        /// <summary>枠の色</summary>
        [Description("枠の色")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; this.Invalidate(); }
        }

        /// <summary>枠線(FixedSingleはBorderColorで描画します)</summary>
        [Description("枠線")]
        public BorderStyle BorderStyle
        {
            get { return _BorderStyle; }
            set { _BorderStyle = value; this.Invalidate(); }
        }

        /// <summary>選択中の候補の数値コード</summary>
        [Description("選択中の候補の数値コード")]
        public decimal SelectedCode
        {
            // Returns 0 when nothing is selected and the selected item's decimal Id otherwise,
            // including for the blank entry.
            get { return this.SelectedDto == null ? 0 : this.SelectedDto.Id; }
            set
            {
                // An unknown code leaves the current selection unchanged, and the blank entry is
                // never chosen here.
                var hit = this.Items.FirstOrDefault(t => t != this._Blank && t.Id == value);
                if (hit != null) this.SelectedItem = hit;
            }
        }

        /// <summary>選択中の候補</summary>
        [Browsable(false)]
        public ComboboxItemDto SelectedDto
        {
            get { return this.SelectedItem as ComboboxItemDto; }
        }

        /// <summary>候補の一覧</summary>
        [Browsable(false)]
        public new IEnumerable<ComboboxItemDto> Items
        {
            // Hides base Items with a copy of the ComboboxItemDto entries, including the blank
            // entry, so changing this list does not change the box. Items are replaced through
            // SetDataSource.
            get { return base.Items.OfType<ComboboxItemDto>().ToList(); }
        }

        #endregion

        #region 候補の設定

        /// <summary>候補を設定します</summary>
        public void SetDataSource(List<ComboboxItemDto> list)
        {
            // Dropping the master table means later FilterDataSource calls do nothing until a
            // table is set again.
            this._MasterTable = null;
            this.setItems(list ?? new List<ComboboxItemDto>());
        }

        /// <summary>マスタのDataTableを設定します(候補はFilterDataSourceで作成します)</summary>
        public void SetDataSource(DataTable table)
        {
            // Only stores the table; the shown items stay as they were until FilterDataSource
            // runs.
            this._MasterTable = table;
        }

        /// <summary>マスタのDataTableから、フィルターに合う行で候補を作成します</summary>
        /// <param name="filter">DataTable.Selectの条件式(空白は全行)</param>
        public void FilterDataSource(string filter)
        {
            if (this._MasterTable == null) return;
            // A null or empty filter takes every row. Otherwise DataTable.Select applies the
            // expression.
            var rows = string.IsNullOrEmpty(filter) ? this._MasterTable.Select() : this._MasterTable.Select(filter);
            // String fields get items with string codes and other types get decimal codes,
            // matching how getKey reads them back.
            bool isStr = this._Common.FieldType == DBType.String;
            this.setItems(rows.Select(r => isStr
                ? new ComboboxItemDto(Check.ToString(r[this.MasterValue]), Check.ToString(r[this.MasterDisplay]))
                : new ComboboxItemDto(Check.ToDecimal(r[this.MasterValue]), Check.ToString(r[this.MasterDisplay]))).ToList());
        }

        /// <summary>読み取り専用にします(選択を変更できなくなります)</summary>
        public void SetReadOnlyMode(bool isReadOnly)
        {
            this._IsReadOnly = isReadOnly;
            // TabStop is turned off too, so a read-only box is skipped by the Tab key.
            this.TabStop = !isReadOnly;
        }

        /// <summary>候補を入れ替えます(選択中の値は残します)</summary>
        private void setItems(List<ComboboxItemDto> list)
        {
            // The value is read before the items are cleared and reassigned afterwards. A
            // selection therefore survives a refill when its key is still present, and otherwise
            // falls back to the blank entry or no selection.
            object value = this.FieldValue;
            this.BeginUpdate();
            try
            {
                base.Items.Clear();
                this._Blank = null;
                if (this.IsBlank)
                {
                    // The blank entry has a null code and an empty name. It is always compared by
                    // reference, so only this instance counts as blank.
                    this._Blank = new ComboboxItemDto((string)null, "");
                    base.Items.Add(this._Blank);
                }
                base.Items.AddRange(list.ToArray());
                // Widens the drop-down to the widest item name plus a scrollbar, but never below
                // the box width. For example, a box of 120, text of 150 and a scrollbar of 17 give
                // 167.
                if (this.IsAutoSizeList && list.Count > 0)
                    this.DropDownWidth = Math.Max(this.Width, list.Max(t => TextRenderer.MeasureText(t.Name ?? "", this.Font).Width) + SystemInformation.VerticalScrollBarWidth);
            }
            finally
            {
                // Runs in finally, so drawing resumes even if filling the items throws.
                this.EndUpdate();
            }
            this.FieldValue = value;
        }

        #endregion

        #region イベント処理

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // While SelectedIndex is -1, other-input mode is left as it is.
            if (this.SelectedIndex >= 0) this.setOtherInput();
            // Selections made while CData reports IsSettingValue are not marked as changed, and
            // without CData nothing is marked.
            if (this._Common.CData != null && !this._Common.CData.IsSettingValue)
                this._Common.IsChanged = true;
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (this._IsReadOnly) { e.Handled = true; return; }
            // A single typed character selects the item whose key converts to that character; for
            // example, typing 3 picks the item whose key text is "3". The key is consumed even
            // when nothing matches, so no text is typed. Control characters and other-input mode
            // get normal typing.
            if (this.IsSelectByKey && !this._IsOtherInput && !char.IsControl(e.KeyChar))
            {
                var hit = this.Items.FirstOrDefault(t => t != this._Blank && Check.ToString(this.getKey(t)) == e.KeyChar.ToString());
                if (hit != null) this.SelectedItem = hit;
                e.Handled = true;
                return;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this._IsReadOnly) { e.Handled = true; return; }
            base.OnKeyDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (this._IsReadOnly) return;
            base.OnMouseWheel(e);
        }

        protected override void WndProc(ref Message m)
        {
            // 読み取り専用の時はクリックでリストを開かせません
            if (this._IsReadOnly && (m.Msg == 0x0201 || m.Msg == 0x0203)) return; // WM_LBUTTONDOWN, WM_LBUTTONDBLCLK
            base.WndProc(ref m);
            // Drawn after base painting, so the cue text and border appear on top of what the
            // native control drew.
            if (m.Msg == 0x000F && this.IsHandleCreated) // WM_PAINT
            {
                using (var g = Graphics.FromHwnd(this.Handle))
                {
                    // The cue shows only when the box is empty and unfocused and either nothing or
                    // the first item is selected; index 0 covers the blank entry.
                    if (this._DescriptionText != "" && this.SelectedIndex <= 0 && this.Text == "" && !this.Focused)
                        TextRenderer.DrawText(g, this._DescriptionText, this.Font, new Point(2, 3), Color.Gray);
                    // Other border styles keep the frame the native control draws.
                    if (this._BorderStyle == BorderStyle.FixedSingle)
                        using (var pen = new Pen(this._BorderColor))
                            g.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                }
            }
        }

        #endregion

        #region プライベート関数

        /// <summary>候補のキー(文字列型の項目は文字列のコード、それ以外は数値のコード)</summary>
        private object getKey(ComboboxItemDto dto)
        {
            if (this._Common.FieldType == DBType.String) return dto.StrId;
            return dto.Id;
        }

        /// <summary>コード文字列を項目の型のキーにします</summary>
        private object toKey(string code)
        {
            if (this._Common.FieldType == DBType.String) return code;
            return Check.ToDecimal(code);
        }

        /// <summary>
        /// On non-String fields a non-numeric value never matches, so the FieldValue setter falls
        /// back to the blank entry.
        /// </summary>
        private bool keyEquals(ComboboxItemDto dto, object value)
        {
            if (this._Common.FieldType == DBType.String) return dto.StrId == Check.ToString(value);
            return Check.IsNumeric(value) && dto.Id == Check.ToDecimal(value);
        }

        /// <summary>その他入力コードが選ばれたら文字列を入力できるようにし、それ以外では戻します</summary>
        private void setOtherInput()
        {
            if (!this.IsUseOtherInputCode) return;
            var dto = this.SelectedDto;
            // Compares the key's text with OtherInputCode, so for numeric fields the code must
            // equal the text that Check.ToString makes from the decimal Id.
            bool isOther = dto != null && dto != this._Blank && Check.ToString(this.getKey(dto)) == this.OtherInputCode;
            // Acts only when the state changes, so _ListStyle is captured once on entry and not
            // overwritten by the forced DropDown.
            if (isOther == this._IsOtherInput) return;
            this._IsOtherInput = isOther;
            if (isOther)
            {
                this._ListStyle = this.DropDownStyle;
                this.DropDownStyle = ComboBoxStyle.DropDown;
                // The cue text is placed in the edit box as real text. FieldValue still returns
                // the code in this mode, so the text does not become the value.
                this.Text = this.OtherInputCueBannerText;
            }
            else
            {
                this.DropDownStyle = this._ListStyle;
            }
        }

        #endregion
    }
}
