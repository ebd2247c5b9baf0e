/*
 * Shows at most one modeless, topmost "processing" window at a time, tracked in a static field.
 * ShowSplash and CloseSplash must be paired on the UI thread, and SplashUsing wraps an action
 * between them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// 処理中画面(時間の掛かる処理の間だけ表示します)
    /// </summary>
    public class frmSplash : Form
    {
        /// <summary>表示中の処理中画面</summary>
        private static frmSplash _splash;

        public frmSplash()
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(280, 80);
            this.Controls.Add(new Label() { Text = "処理中です。しばらくお待ちください。", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        /// <summary>処理中画面を表示します(表示中なら何もしません)</summary>
        public static void ShowSplash()
        {
            if (_splash != null) return;
            _splash = new frmSplash();
            // Refresh paints the window now, because the work that follows usually blocks the same
            // thread before messages are processed.
            _splash.Show();
            _splash.Refresh();
        }

        /// <summary>処理中画面を閉じます(表示していなければ何もしません)</summary>
        public static void CloseSplash()
        {
            if (_splash == null) return;
            _splash.Close();
            // Disposing and clearing the field lets the next ShowSplash create a fresh window.
            _splash.Dispose();
            _splash = null;
        }

        /// <summary>処理中画面を表示して処理を行ない、閉じます(例外の時は閉じないので、呼出し側でCloseSplashしてください)</summary>
        public static void SplashUsing(Action action)
        {
            ShowSplash();
            // If action throws, _splash stays set, so later ShowSplash calls do nothing until
            // CloseSplash runs.
            action();
            CloseSplash();
        }
    }
}
