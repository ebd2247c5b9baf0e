/*
 * Stays open until the dongle check passes or the user quits. Re-authentication closes the dialog
 * with OK on success and otherwise shows a retry message; the close button returns Cancel.
 */
using MemoLibrary_OBLELOR.Util;
using System;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// ドングル認証画面(USBライセンスキーが認証されたときだけOKを返す)
    /// </summary>
    public partial class frmドングル認証 : Form
    {
        public frmドングル認証()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 再認証
        /// </summary>
        private void btnRetry_Click(object sender, EventArgs e)
        {
            // 初回の認証で検証部が作れなかったときは、再認証ではなく認証からやり直す
            if (DongleVerifier.RetryAuthentication() || DongleVerifier.Authentication())
            {
                // Because the || short-circuits, Authentication runs only when RetryAuthentication
                // has returned false.
                this.DialogResult = DialogResult.OK;
                return;
            }
            // The dialog stays open so that the user can try again.
            lblMsg.Text = "認証できませんでした。\nUSBライセンスキーを確認してから、もう一度［再認証］を押してください。";
        }

        /// <summary>
        /// 終了
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
