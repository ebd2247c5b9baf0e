/*
 * Shows a web page in a non-modal window with a docked WebBrowser, or hands the URL to
 * ProcessHelper.Start when running on Mono.
 */
using System;
using MemoLibrary_OBLELOR.Util;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// ウェブページの表示
    /// </summary>
    public partial class frmWebViewer : Form
    {
        /// <summary>コンストラクタ</summary>
        public frmWebViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ページを表示する。WebBrowser コントロールが描けない Mono ではシステムのブラウザで開く。
        /// </summary>
        /// <param name="title">画面の題名</param>
        /// <param name="url">URL</param>
        public static void Show(string title, string url)
        {
            // Mono is detected by whether the Mono.Runtime type can be loaded.
            if (Type.GetType("Mono.Runtime") != null)
            {
                ProcessHelper.Start(url);
                return;
            }
            frmWebViewer frm = new frmWebViewer();
            frm.Text = title;
            frm.webBrowser.Navigate(url);
            // Uses Show rather than ShowDialog, so the call returns at once.
            frm.Show();
        }
    }
}
