/*
 * Asks for a password before the inspection table settings open. It compares the typed text with
 * the Password value from Setting.GetSetting. A wrong entry shows a red message and selects the
 * text so the next attempt replaces it. A match clears IsCancel and closes with OK. Closing by
 * Cancel, Esc or the window frame leaves IsCancel true, so callers can rely on that field alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tenken2015.Data;

namespace Tenken2015.Forms
{
	/// <summary>
	/// パスワード入力画面（点検表設定を開く前）。パスワードは設定ファイルの Password
	/// </summary>
	public class frmPassword : Form
	{
		#region [ コントロール ]

		private TextBox txtPassword;
		private Label lblErr;
		private Button btnOK;
		private Button btnCancel;

		#endregion

		/// <summary>
		/// キャンセルされたか（正しいパスワードで OK したときだけ false）
		/// </summary>
		public bool IsCancel = true;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmPassword()
		{
			var lbl = new Label { Text = "パスワードを入力してください。", Location = new Point( 12, 12 ), AutoSize = true };
			// PasswordChar masks every typed character with an asterisk.
			this.txtPassword = new TextBox { Location = new Point( 12, 36 ), Width = 240, PasswordChar = '*' };
			this.lblErr = new Label { Location = new Point( 12, 62 ), AutoSize = true, ForeColor = Color.Red };
			this.btnOK = new Button { Text = "OK", Location = new Point( 96, 86 ), Size = new Size( 75, 25 ) };
			this.btnCancel = new Button { Text = "キャンセル", Location = new Point( 177, 86 ), Size = new Size( 75, 25 ), DialogResult = DialogResult.Cancel };
			this.btnOK.Click += this.btnOK_Click;
			this.Controls.AddRange( new Control[] { lbl, this.txtPassword, this.lblErr, this.btnOK, this.btnCancel } );
			this.Text = "パスワード";
			this.ClientSize = new Size( 264, 122 );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			// Enter triggers OK and Esc triggers Cancel through these two properties.
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
		}

		/// <summary>
		/// OKボタン：設定のパスワードと一致すれば閉じる
		/// </summary>
		private void btnOK_Click( object sender, EventArgs e )
		{
			// The comparison is exact and case-sensitive, and the typed text is not trimmed.
			if ( this.txtPassword.Text != (Setting.GetSetting( "Password" ) ?? "") )
			{
				this.lblErr.Text = "パスワードが違います。";
				this.txtPassword.SelectAll();
				return;
			}
			// Only this success path clears IsCancel.
			this.IsCancel = false;
			this.DialogResult = DialogResult.OK;
		}
	}
}
