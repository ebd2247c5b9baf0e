/*
 * Shows a small modal month calendar for picking a date and writes the picked date back to the
 * caller's control or grid cell. The static Show overloads read the target's current value as the
 * start date, ShowCalender opens the form at a screen point and returns the picked date or null,
 * and each overload then writes the result back in the target's own type. Inside the form,
 * ViewMonth fills the 42 day buttons for _month, and the click handlers set SelectedDate before
 * closing with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;

namespace MEMO2014Client
{
    /// <summary>
    /// カレンダー画面(日付を選び、呼出し元のコントロールまたはグリッドセルへ書き戻す)
    /// </summary>
    public partial class frmCalender : Form
    {
        /// <summary>
        /// 選択した日付(OKの場合のみ有効)
        /// </summary>
        public DateTime SelectedDate { get; private set; }

        /// <summary>
        /// 表示中の月(1日)
        /// </summary>
        private DateTime _month;

        /// <summary>
        /// 初期表示の日付
        /// </summary>
        private DateTime _initDate;

        /// <summary>
        /// initDate may be null; the calendar then opens on today's month, with today marked as the
        /// initial day.
        /// </summary>
        public frmCalender(DateTime? initDate)
        {
            // Must run before ViewMonth, because it creates the day buttons that ViewMonth fills.
            InitializeComponent();

            // The time is dropped so that the equality test against the button dates in ViewMonth
            // can match.
            _initDate = initDate.HasValue ? initDate.Value.Date : DateTime.Today;
            ViewMonth(new DateTime(_initDate.Year, _initDate.Month, 1));
        }

        /// <summary>
        /// 指定月の日付ボタンを表示します(日曜始まり6週)
        /// </summary>
        private void ViewMonth(DateTime month)
        {
            _month = month;
            lblMonth.Text = month.ToString("yyyy年M月", Const.Cultur);
            // Steps back to the Sunday on or before the 1st: if the 1st is a Wednesday (DayOfWeek
            // 3), the first button shows the date 3 days earlier. Six weeks (42 buttons) always
            // cover the month, since at most 6 leading days plus 31 days is 37.
            DateTime day = month.AddDays(-(int)month.DayOfWeek);
            foreach (Button btn in _dayButtons)
            {
                btn.Text = day.Day.ToString();
                // Tag keeps the full date, which btnDay_Click reads back, so grey days from the
                // neighbouring months can be picked too.
                btn.Tag = day;
                // Days outside the shown month are grey, Sundays are red and Saturdays are blue.
                btn.ForeColor = day.Month != month.Month ? Color.DarkGray
                    : day.DayOfWeek == DayOfWeek.Sunday ? Color.Red
                    : day.DayOfWeek == DayOfWeek.Saturday ? Color.Blue : SystemColors.ControlText;
                // The initial date's highlight wins over today's when both fall on the same day.
                btn.BackColor = day == _initDate ? Color.LightSkyBlue : day == DateTime.Today ? Color.LightYellow : SystemColors.Window;
                day = day.AddDays(1);
            }
        }

        #region 表示

        /// <summary>
        /// コントロールの日付を選択します(MemoDateTextBox、DateTimePicker、テキストボックス)
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="target">書き戻すコントロール</param>
        public static void Show(IWin32Window owner, Control target)
        {
            if (target == null) return;

            DateTime? init = null;
            if (target is MemoDateTextBox)
            {
                init = ((MemoDateTextBox)target).Value;
            }
            else if (target is DateTimePicker)
            {
                init = ((DateTimePicker)target).Value;
            }
            else
            {
                Check.TryToDateTime(target.Text, out init);
            }

            // Opens just below the control's bottom-left corner.
            DateTime? date = ShowCalender(owner, target.PointToScreen(new Point(0, target.Height)), init);
            if (!date.HasValue) return;

            if (target is MemoDateTextBox)
            {
                ((MemoDateTextBox)target).Value = date.Value;
            }
            else if (target is DateTimePicker)
            {
                ((DateTimePicker)target).Value = date.Value;
            }
            else
            {
                target.Text = date.Value.ToString("yyyy/MM/dd", Const.Cultur);
                // 手入力と同じく変更ありとする
                if (target is MemoTextBox && ((MemoTextBox)target).AccCommonProperty != null)
                {
                    ((MemoTextBox)target).AccCommonProperty.IsChanged = true;
                }
            }
            target.Focus();
        }

        /// <summary>
        /// グリッドセルの日付を選択します(値は DateTime で設定)
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="target">書き戻すセル</param>
        public static void Show(IWin32Window owner, DataGridViewCell target)
        {
            if (target == null) return;

            DataGridView grid = target.DataGridView;
            DateTime? init = null;
            if (target.Value is DateTime)
            {
                init = (DateTime)target.Value;
            }
            else
            {
                Check.TryToDateTime(Check.ToString(target.Value), out init);
            }

            // The cell rectangle is in grid coordinates, so it is converted to the screen through
            // the grid to place the calendar under the cell.
            Rectangle rect = grid.GetCellDisplayRectangle(target.ColumnIndex, target.RowIndex, false);
            DateTime? date = ShowCalender(owner, grid.PointToScreen(new Point(rect.Left, rect.Bottom)), init);
            if (!date.HasValue) return;

            // Writes a DateTime value even if the cell held text before.
            target.Value = date.Value;
            grid.CurrentCell = target;
        }

        /// <summary>
        /// 指定位置にカレンダーを表示し、選択した日付を返します(キャンセルは null)
        /// </summary>
        private static DateTime? ShowCalender(IWin32Window owner, Point location, DateTime? init)
        {
            using (frmCalender f = new frmCalender(init))
            {
                f.StartPosition = FormStartPosition.Manual;
                // 画面からはみ出さないように位置を調整
                Rectangle area = Screen.FromPoint(location).WorkingArea;
                // Clamps the position into the screen's working area: with a right edge of 1920, a
                // form width of 260 and X 1800, X becomes min(1800, 1660) = 1660.
                f.Location = new Point(Math.Max(area.Left, Math.Min(location.X, area.Right - f.Width)),
                                       Math.Max(area.Top, Math.Min(location.Y, area.Bottom - f.Height)));

                if (f.ShowDialog(owner) != DialogResult.OK) return null;
                // Read before the using block disposes the form.
                return f.SelectedDate;
            }
        }

        #endregion

        #region イベント

        private void btnDay_Click(object sender, EventArgs e)
        {
            SelectedDate = (DateTime)((Button)sender).Tag;
            // Setting DialogResult closes the modal dialog and makes ShowCalender return
            // SelectedDate.
            this.DialogResult = DialogResult.OK;
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            SelectedDate = DateTime.Today;
            this.DialogResult = DialogResult.OK;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            ViewMonth(_month.AddMonths(-1));
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ViewMonth(_month.AddMonths(1));
        }

        #endregion

        #region デザイナ

        private Button btnPrev;
        private Label lblMonth;
        private Button btnNext;
        /// <summary>
        /// InitializeComponent fills this row by row; index i sits in column i % 7 and row i / 7,
        /// which matches the day order that ViewMonth assigns.
        /// </summary>
        private Button[] _dayButtons = new Button[42];
        private Button btnToday;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.btnPrev = new Button();
            this.lblMonth = new Label();
            this.btnNext = new Button();
            this.btnToday = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // btnPrev / lblMonth / btnNext
            // 
            this.btnPrev.Location = new Point(6, 6);
            this.btnPrev.Size = new Size(30, 24);
            this.btnPrev.Text = "<";
            this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
            this.lblMonth.Location = new Point(36, 6);
            this.lblMonth.Size = new Size(182, 24);
            this.lblMonth.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNext.Location = new Point(218, 6);
            this.btnNext.Size = new Size(30, 24);
            this.btnNext.Text = ">";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.btnNext);
            // 
            // 曜日と日付ボタン(7列×6行)
            // 
            string[] week = { "日", "月", "火", "水", "木", "金", "土" };
            for (int i = 0; i < 7; i++)
            {
                Label lbl = new Label();
                lbl.Location = new Point(6 + i * 35, 34);
                lbl.Size = new Size(35, 18);
                lbl.Text = week[i];
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                this.Controls.Add(lbl);
            }
            for (int i = 0; i < _dayButtons.Length; i++)
            {
                Button btn = new Button();
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderColor = SystemColors.ControlLight;
                btn.Location = new Point(6 + (i % 7) * 35, 52 + (i / 7) * 26);
                btn.Name = "btnDay" + i;
                btn.Size = new Size(35, 26);
                btn.TabIndex = i;
                btn.Click += new EventHandler(this.btnDay_Click);
                _dayButtons[i] = btn;
                this.Controls.Add(btn);
            }
            // 
            // btnToday
            // 
            this.btnToday.Location = new Point(6, 212);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new Size(118, 26);
            this.btnToday.TabIndex = 42;
            this.btnToday.Text = "今日";
            this.btnToday.Click += new EventHandler(this.btnToday_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(130, 212);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(118, 26);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.Text = "キャンセル";
            // 
            // frmCalender
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(254, 244);
            this.Controls.Add(this.btnToday);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmCalender";
            this.ShowInTaskbar = false;
            this.Text = "カレンダー";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
