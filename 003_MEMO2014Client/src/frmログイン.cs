/*
 * Signs a user in by company and name, and offers user registration when no users exist yet.
 * OnShown checks the user count once the form is visible and opens the registration form if the
 * count is zero. That form can also be opened with a button, and it copies the chosen user into
 * the two inputs. Login closes with OK only after UserManager.Login accepts the trimmed values,
 * and any error keeps the form open with a message.
 */
using MemoLibrary_OBLELOR.Util;
using System;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// ログイン画面(所属と名前でM_ユーザーのユーザーにログインする)
    /// </summary>
    public partial class frmログイン : Form
    {
        public frmログイン()
        {
            InitializeComponent();
        }

        #region イベント

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // ユーザーが一人も登録されていなければ、最初のユーザーを登録してもらう
                if (UserManager.UserCount() == 0)
                {
                    ShowUserForm();
                }
            }
            catch (Exception ex)
            {
                MessageManager.Show(this, "E000", ex.Message);
            }
        }

        /// <summary>
        /// ログイン
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The company is checked before the name, so when both are empty only the company
            // message appears.
            if (txt会社名.Text.Trim() == "")
            {
                MessageManager.Show(this, "I001", "会社名");
                return;
            }
            if (txt名前.Text.Trim() == "")
            {
                MessageManager.Show(this, "I001", "名前");
                return;
            }
            try
            {
                // The values are trimmed here too, so surrounding spaces never reach the lookup.
                if (!UserManager.Login(txt会社名.Text.Trim(), txt名前.Text.Trim()))
                {
                    // 該当するユーザーがいない
                    MessageManager.Show(this, "I027");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageManager.Show(this, "E000", ex.Message);
                return;
            }
            // Setting DialogResult closes the dialog; failed or rejected logins return earlier and
            // leave it open.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// ユーザー登録・選択
        /// </summary>
        private void btnUser_Click(object sender, EventArgs e)
        {
            ShowUserForm();
        }

        /// <summary>
        /// 終了
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // This button is also the form's CancelButton, so Esc ends the form the same way.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// ユーザー登録画面を開き、選ばれたユーザーを入力欄に設定する
        /// </summary>
        private void ShowUserForm()
        {
            // ユーザーDBに切り替えてから開く
            UserManager.UserCount();
            using (frmユーザー登録 frm = new frmユーザー登録())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
                // Closing the registration form without a selection leaves the inputs as they
                // were.
                if (frm.SelectUser != null)
                {
                    txt会社名.Text = frm.SelectUser.所属;
                    txt名前.Text = frm.SelectUser.名前;
                }
            }
        }
    }
}
