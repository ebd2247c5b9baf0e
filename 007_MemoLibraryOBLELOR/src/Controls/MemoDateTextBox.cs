/*
 * A date entry control built from an era drop-down and three digit-only text boxes for year, month
 * and day; in WEST mode the era box is hidden and the year takes four digits. Values go in and out
 * through ICommonControl.FieldValue. It builds a Japanese-era string (parsed with a ja-JP culture
 * whose calendar is JapaneseCalendar) or a Gregorian "yyyy/MM/dd" string from the parts and parses
 * it, and it splits a DateTime back into the parts. Every edit marks the shared _Common property
 * as changed unless its data is being set, and raises this control's own TextChanged. When _Common
 * is read-only, a plain read-only TextBox is placed on the parent over this control, and the
 * control is hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using System.Globalization;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// 日付TextBox
    /// </summary>
    public partial class MemoDateTextBox : UserControl, ICommonControl
    {
        // 設定内部管理
        protected System.Globalization.CultureInfo _Culture;
        /// <summary>
        /// Set only through ViewType, whose setter also moves and resizes the year box, so assign
        /// the property rather than this field.
        /// </summary>
        private DateType _viewType; 

        // 外部制御
        private System.Windows.Forms.TextBox _txtReadOnly;

        /// <summary>
        /// Without a border the era box and text boxes sit at top 0; with FixedSingle or Fixed3D
        /// they move down 2 pixels. Labels are not moved, and any other value leaves positions as
        /// they are.
        /// </summary>
        protected override void OnStyleChanged(EventArgs e)
        {
            base.OnStyleChanged(e);
            switch (this.BorderStyle)
            {
                case BorderStyle.None:
                    this.cboGengo.Top = 0;
                    this.txtYear.Top = 0;
                    this.txtMonth.Top = 0;
                    this.txtDay.Top = 0;
                    break;
                case BorderStyle.FixedSingle:
                    this.cboGengo.Top = 2;
                    this.txtYear.Top = 2;
                    this.txtMonth.Top = 2;
                    this.txtDay.Top = 2;
                    break;
                case BorderStyle.Fixed3D:
                    this.cboGengo.Top = 2;
                    this.txtYear.Top = 2;
                    this.txtMonth.Top = 2;
                    this.txtDay.Top = 2;
                    break;
            }
        }
        /// <summary>
        /// Keeps the read-only overlay matched to the new size and position; SetReadOnlyTextBox
        /// does nothing unless _Common is read-only.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SetReadOnlyTextBox();
        }

        /// <summary>
        /// The empty first entry lets index 0 mean "no era", and cboGengo.Text is then "". The
        /// FieldValue setter selects an entry by the "gg" era name that _Culture formats, so these
        /// names must match that output.
        /// </summary>
        protected string[] GENG_STR = { "", "令和", "平成", "昭和"};

        public MemoDateTextBox()
        {
            InitializeComponent();

            // カレンダー設定
            _Culture = new System.Globalization.CultureInfo("ja-JP", true);
            // JapaneseCalendar makes "gg" yield the era name and "y" the year within the era, for
            // both formatting and ParseExact. For example, 2020-01-15 formats as 令和 with year 2.
            _Culture.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();
        }

        /// <summary>
        /// コントロールでのレイアウトの初期化
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();

            // The binding is made here rather than in the constructor. The FieldValue setter binds
            // again if DataSource is still null when it clears the control.
            cboGengo.DataSource = GENG_STR;

            // Digit keys and backspace are the only keys accepted; see MemoTextBoxNumber_KeyPress.
            txtYear.KeyPress += new KeyPressEventHandler(MemoTextBoxNumber_KeyPress);
            txtMonth.KeyPress += new KeyPressEventHandler(MemoTextBoxNumber_KeyPress);
            txtDay.KeyPress += new KeyPressEventHandler(MemoTextBoxNumber_KeyPress);

            // 入力チェック
            txtYear.TextChanged += new EventHandler(MemoTextBoxNumber_TextChanged);
            txtMonth.TextChanged += new EventHandler(MemoTextBoxNumber_TextChanged);
            txtDay.TextChanged += new EventHandler(MemoTextBoxNumber_TextChanged);

            // Forwards every part's change as the user control's own TextChanged. These handlers
            // are added after the numeric check, so for the text boxes the check runs first.
            this.cboGengo.TextChanged += (c, d) => this.OnTextChanged(new EventArgs());
            this.txtYear.TextChanged += (c, d) => this.OnTextChanged(new EventArgs());
            this.txtMonth.TextChanged += (c, d) => this.OnTextChanged(new EventArgs());
            this.txtDay.TextChanged += (c, d) => this.OnTextChanged(new EventArgs());
        }
        /// <summary>
        /// Sets _Common.IsChanged only when the change does not come from a programmatic value set
        /// (CData.IsSettingValue). It then clears any text that int.TryParse rejects, such as a
        /// pasted "1a". Clearing raises TextChanged again, which ends at the empty check.
        /// </summary>
        private void MemoTextBoxNumber_TextChanged(object sender, EventArgs e)
        {
            // データ変更 設定中は無視
            if (this._Common != null && this._Common.CData != null)
                if (!this._Common.CData.IsSettingValue)
                    this._Common.IsChanged= true;

            // 数字．
            TextBox targetbox = (TextBox)sender;
            if (string.IsNullOrEmpty(targetbox.Text.Trim()))
                return;

            int number;
            if (!int.TryParse(targetbox.Text, out number))
            {
                targetbox.Text = "";
            }
        }
        /// <summary>
        /// 0x8 is backspace. char.IsDigit accepts any Unicode decimal digit, so a non-ASCII digit
        /// can pass here; MemoTextBoxNumber_TextChanged then clears it because int.TryParse accepts
        /// only ASCII digits.
        /// </summary>
        private void MemoTextBoxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // バックスペースが押された
            if (e.KeyChar == 0x8)
            {
                e.Handled = false;
                return;
            }
            e.Handled = !char.IsDigit(e.KeyChar);
        }

        [Category("データ")]
        [Description("表示形式を指定します。")]
        public DateType ViewType
        {
            get
            {
                return this._viewType;
            }
            set
            {
                // With the designer sizes, cboGengo.Right is 54. WEST puts a 42-wide year box at
                // 32, over the hidden era box; other values put a 22-wide box back at 54. Text
                // already entered is kept even when MaxLength shrinks.
                this._viewType = value;
                if (this.ViewType == DateType.WEST)
                {
                    this.cboGengo.Visible = false;
                    this.txtYear.Width = 42;
                    this.txtYear.Location = new Point(this.cboGengo.Right - 22, this.txtYear.Location.Y);
                    this.txtYear.MaxLength = 4;
                }
                else
                {
                    this.cboGengo.Visible = true;
                    this.txtYear.Width = 22;
                    this.txtYear.Location = new Point(this.cboGengo.Right, this.txtYear.Location.Y);
                    this.txtYear.MaxLength = 2;
                }
            }
        }

        #region ICommonControlメンバ

        [Description("共通プロパティ")]
        BaseCommonProperty ICommonControl.CommonProperty
        {
            get
            {
                return this._Common;
            }
        }


        /// <summary>
        /// 共通プロパティ。受入れ。
        /// </summary>
        [Category("共通")]
        [Description("共通プロパティ:デザイナー用にAccept(甘受)させた項目。")]
        public BaseCommonProperty AccCommonProperty
        {
            get
            {
                return _Common;
            }
            set
            {
                _Common = value;
                // Links the property object back to this control; assigning null throws here.
                _Common.SetParent(this);
            }
        }

        void ICommonControl.SetControlProperty()
        {
            if (this._Common == null)
                return;
        }

        [Category("共通")]
        [Description("対応するDB項目値を指定します。")]
        object ICommonControl.FieldValue
        {
            get 
            {
                try
                {
                    // When nothing is entered and no input is required, validation passes, but
                    // int.Parse("") below throws. The catch then returns null, so an empty control
                    // reads as null.
                    if (!((ICommonControl)this).CheckValidate())
                        return null;

                    System.DateTime value;
                    if (this.ViewType != DateType.WEST)
                    {
                        // Era 令和 with parts 2, 1 and 15 gives "令和 02年01月15日", which "gg y年M月d日"
                        // parses as 2020-01-15.
                        string date_str = string.Format("{0} {1:00}年{2:00}月{3:00}日",
                                         cboGengo.SelectedItem,
                                         int.Parse(txtYear.Text),
                                         int.Parse(txtMonth.Text),
                                         int.Parse(txtDay.Text));

                        if (System.DateTime.TryParseExact(date_str, "gg y年M月d日", _Culture, DateTimeStyles.None, out value))
                        {
                            // 値を返却
                            return value.Date;
                        }
                    }
                    else
                    {
                        string date_str = string.Format("{0:0000}/{1:00}/{2:00}",
                                                         int.Parse(txtYear.Text),
                                                         int.Parse(txtMonth.Text),
                                                         int.Parse(txtDay.Text));
                        // Unlike the era branch, this TryParse uses the current culture, not
                        // _Culture.
                        if (System.DateTime.TryParse(date_str, out value))
                        {
                            // 値を返却
                            return value.Date;
                        }
                    }
                }
                catch
                {
                }

                return null;
            }
            set 
            {
                try
                {
                    // Stays null for any non-DateTime value. The MIN_DATE comparison is then
                    // false, and the cast below throws, so the catch clears the parts.
                    System.DateTime? date = value as System.DateTime?;

                    // Clears every part and the overlay text, then returns before SetReadOnlyText
                    // runs.
                    if (value == null || value == DBNull.Value)
                    {
                        if (cboGengo.DataSource == null)
                            cboGengo.DataSource = GENG_STR;
                        cboGengo.SelectedIndex = 0;
                        txtYear.Text = "";
                        txtMonth.Text = "";
                        txtDay.Text = "";

                        if (this._txtReadOnly != null)
                            _txtReadOnly.Text = null;
                        return;
                    }

                    // 値をセットする場合
                    System.DateTime checkvalue;
                    if (this._Common.CStyle != null)
                    {
                        // 値をセットする場合、最小を満たしていない(アンダーフロー)とき
                        checkvalue = this._Common.CStyle.MIN_DATE;
                        // A date earlier than CStyle.MIN_DATE is turned into the catch path, which
                        // shows an empty control instead of the value.
                        if (checkvalue > date)
                            throw new Exception();

                    }

                    System.DateTime setValue = (System.DateTime)value;



                    if (this.ViewType != DateType.WEST)
                    {
                        this.cboGengo.SelectedItem = setValue.ToString("gg", this._Culture);
                        // The culture's calendar gives era-relative parts: 2020-01-15 becomes
                        // "2/1/15", split into year 2, month 1 and day 15.
                        var dates = setValue.ToString("y/M/d", this._Culture).Split('/');
                        this.txtYear.Text = dates[0];
                        this.txtMonth.Text = dates[1];
                        this.txtDay.Text = dates[2];

                    }
                    else
                    {
                        // Parts are written without zero padding, e.g. month 5 as "5".
                        this.txtYear.Text = date.Value.Year.ToString();
                        this.txtMonth.Text = date.Value.Month.ToString();
                        this.txtDay.Text = date.Value.Day.ToString();
                    }
                }
                catch
                {
                    cboGengo.SelectedIndex = 0;
                    txtYear.Text = "";
                    txtMonth.Text = "";
                    txtDay.Text = "";
                }
                // Runs after both success and failure, so the overlay shows whatever the parts now
                // hold.
                SetReadOnlyText();
            }
        }

        [Category("共通")]
        [Description("入力チェックを実行します。")]
        bool ICommonControl.CheckValidate()
        {
            bool isTrue = true;
            // Validation is skipped, and the result is true, only when input is not required and
            // every part, including the era text, is blank. cboGengo.Text still counts in WEST
            // mode, where the box is hidden.
            if ((this._Common != null && this._Common.IsRequired) || // 必須入力
                (cboGengo.Text.Trim() != "" || // 未選択以外
                 txtYear.Text.Trim() != "" ||
                 txtMonth.Text.Trim() != "" ||
                 txtDay.Text.Trim() != ""))
            {
                if (this.ViewType != DateType.WEST)
                {
                    // The parts are strings here, so {1:00} adds no padding and the text goes in
                    // as typed, e.g. "令和 2年1月15日". Required input with every part blank gives "
                    // 年月日", which fails to parse.
                    string date_str = string.Format("{0} {1:00}年{2:00}月{3:00}日",
                                                cboGengo.Text,
                                                txtYear.Text,
                                                txtMonth.Text,
                                                txtDay.Text);
                    DateTime value;
                    isTrue = System.DateTime.TryParseExact(date_str, "gg y年M月d日", _Culture, DateTimeStyles.None, out value);
                }
                else
                {
                    int year, month, day;
                    // A blank or non-numeric part fails at once; after that, an impossible date
                    // such as 2021/02/30 fails the parse.
                    if (!int.TryParse(txtYear.Text, out year) ||
                        !int.TryParse(txtMonth.Text, out month) ||
                        !int.TryParse(txtDay.Text, out day))
                        return false;

                    string date_str = string.Format("{0:0000}/{1:00}/{2:00}",
                                                    year,
                                                    month,
                                                    day);

                    DateTime value;
                    isTrue = System.DateTime.TryParse(date_str, out value);
                }
            }
            return isTrue;
        }

        [Category("共通")]
        [Description("入力されているかどうかを確認します。")]
        bool ICommonControl.CheckInputted()
        {
            // Counts as entered only when all parts, including the era outside WEST mode, have text.
            if((this.ViewType != DateType.WEST && cboGengo.Text.Length == 0) ||
                txtYear.Text.Length == 0||
                txtMonth.Text.Length == 0 ||
                txtDay.Text.Length == 0)
                return false;
            return true;
        }
        [Category("共通")]
        [Description("使用(表示)しているかどうかを確認します。")]
        bool ICommonControl.CheckUsing()
        {
            // A visible read-only overlay counts as in use even when IsUsingValue is false.
            if (this._IsUsingValue == true ||
                (this._txtReadOnly != null && this._txtReadOnly.Visible))
                return true;

            return false;
        }




        #endregion

        /// <summary>
        /// Public backing field for IsUsingValue, true by default.
        /// </summary>
        public bool _IsUsingValue = true;
        [Category("共通")]
        [Description("値による設定と取得を行なうかどうかを指定します")]
        public bool IsUsingValue
        {
            get
            {
                return _IsUsingValue;
            }
            set
            {
                _IsUsingValue = value;
            }
        }
        private void txt_Enter(object sender, EventArgs e)
        {
            // With MaxLength 2 and a full box, typing would be rejected; selecting everything on
            // entry lets new digits replace the old value.
            TextBox target = (TextBox)sender;
            target.SelectAll();
        }

        // 共通プロパティ
        protected BaseCommonProperty _Common = new BaseCommonProperty();

        /// <summary>
        /// 読み取り専用モードを設定する
        /// </summary>
        /// <param name="isReadOnly"></param>
        public void SetReadOnlyMode(bool isReadOnly)
        {
            // Only true has an effect, and read-only display still depends on _Common.IsReadOnly.
            // Passing false neither removes the overlay nor shows the control again.
            if (isReadOnly)
            {
                SetReadOnlyText();
            }
        }
        /// <summary>
        /// 読み取り用のテキストボックスを生成
        /// </summary>
        private void SetReadOnlyTextBox()
        {
            if (this._Common == null)
                return;
            if (!this._Common.IsReadOnly)
                return;

            // The overlay is created once, only after the control has a parent, and is added to
            // the parent as a sibling of this control.
            if (this._txtReadOnly == null)
            {
                if (this.Parent != null)
                {
                    // 見えるモードで読み取り専用になったら生成する
                    this._txtReadOnly = new System.Windows.Forms.TextBox();
                    this.Parent.Controls.Add(this._txtReadOnly);
                }
            }
            if (this._txtReadOnly == null)
                return;

            // Copies position, size, font, border and tab order so the overlay sits exactly over
            // this control, then hides the control itself.
            this._txtReadOnly.Location = this.Location;
            this._txtReadOnly.Font = this.txtYear.Font;
            this._txtReadOnly.Size = this.Size;
            this._txtReadOnly.ReadOnly = true;
            this._txtReadOnly.BackColor = this._Common.CStyle.ReadOnlyBackColor;
            this._txtReadOnly.BorderStyle = this.BorderStyle;
            this._txtReadOnly.TabIndex = this.TabIndex;
            this._txtReadOnly.Visible = true;
            this.Visible = false;
        }
        private void SetReadOnlyText()
        {
            SetReadOnlyTextBox();
            if (this._txtReadOnly != null)
            {
                // 値を割り当てる
                if (this.ViewType == DateType.WEST && txtYear.Text.Length > 0)
                    this._txtReadOnly.Text = string.Format("{0}年{1}月{2}日", txtYear.Text, txtMonth.Text, txtDay.Text);
                else if (cboGengo.Text.Length > 0)
                    this._txtReadOnly.Text = string.Format("{0} {1}年{2}月{3}日", 
                                                cboGengo.Text, 
                                                txtYear.Text, 
                                                txtMonth.Text, 
                                                txtDay.Text);
                                                else
                    this._txtReadOnly.Text = null;
            }
        }


        /// <summary>
        /// 対応するDB項目値(ICommonControl.FieldValueと同じ)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object FieldValue
        {
            // Hidden from designer serialization, so a runtime date is never written into the
            // form's designer code.
            get { return ((ICommonControl)this).FieldValue; }
            set { ((ICommonControl)this).FieldValue = value; }
        }
        /// <summary>
        /// 日付の値
        /// クエリを介さない使い方の場合
        /// </summary>
        [Description("日付の値")]
        public DateTime? Value
        {
            get
            {
                // FieldValue returns either a boxed DateTime or null, so this cast is valid for
                // both.
                return (DateTime?)((ICommonControl)this).FieldValue;
            }
            set
            {
                ((ICommonControl)this).FieldValue = value;
            }
        }
    }
}
