/*
 * Log window that appends each message as a line in a read-only text box and shows itself when
 * hidden. AddLog can be called from any thread.
 */
using System;
using System.Windows.Forms;
using N_System.Form;

namespace N_System.Log
{
    /// <summary>
    /// ログ表示画面。LogManager の出力を1行ずつ追加表示する。
    /// </summary>
    public class frmLog : frmBase
    {
        private TextBox txtLog = new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmLog()
        {
            this.Text = "ログ";
            this.Controls.Add(txtLog);
        }

        /// <summary>
        /// ログを追加表示する。画面が開いていなければ開く。
        /// </summary>
        /// <param name="log"></param>
        public static void AddLog(string log)
        {
            frmLog frm = N_System.FormManager.FormManager.GetForm<frmLog>();
            // From a worker thread, the call is re-posted with BeginInvoke so it runs again on the
            // UI thread without waiting.
            if (frm.InvokeRequired) { frm.BeginInvoke((MethodInvoker)(() => AddLog(log))); return; }

            frm.txtLog.AppendText(log + Environment.NewLine);
            // A hidden window is shown on the first log line.
            if (!frm.Visible) { frm.Show(); }
        }
    }
}
