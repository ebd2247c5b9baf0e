/*
 * Collects a name for an inspection table in a small fixed dialog, used both for a new table and
 * for renaming one. The constructor builds the controls and, on Load, records the trimmed text
 * already in the name box, so a caller that fills txtName before showing the dialog marks that as
 * the current name. The make button rejects a blank name or one that ExistByName reports, except
 * when it equals the recorded name. On success it clears IsCancel and closes with OK, and callers
 * read IsCancel and txtName afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tenken2015.Data;

namespace Tenken2015.Forms
{
	/// <summary>
	/// 点検表の名称入力画面（新規作成、名称の編集）
	/// </summary>
	public class frmInspectionTableName : Form
	{
		#region [ コントロール ]

		public TextBox txtName;
		public Label lblMsg;
		public Button btnMake;
		private Button btnCancel;
		private Label lblErr;

		#endregion

		/// <summary>
		/// キャンセルされたか
		/// </summary>
		public bool IsCancel = true;

		/// <summary>
		/// 開いたときの名称（名称の編集で同じ名称のままなら重複としない）
		/// </summary>
		private string _FirstName = "";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmInspectionTableName()
		{
			this.lblMsg = new Label { Text = "新しい点検表の名称を入力してください。", Location = new Point( 12, 12 ), AutoSize = true };
			this.txtName = new TextBox { Location = new Point( 12, 36 ), Width = 320 };
			this.lblErr = new Label { Location = new Point( 12, 62 ), AutoSize = true, ForeColor = Color.Red };
			this.btnMake = new Button { Text = "作成", Location = new Point( 176, 86 ), Size = new Size( 75, 25 ) };
			this.btnCancel = new Button { Text = "キャンセル", Location = new Point( 257, 86 ), Size = new Size( 75, 25 ), DialogResult = DialogResult.Cancel };
			this.btnMake.Click += this.btnMake_Click;
			this.Controls.AddRange( new Control[] { this.lblMsg, this.txtName, this.lblErr, this.btnMake, this.btnCancel } );
			this.Text = "点検表の名称";
			this.ClientSize = new Size( 344, 122 );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.AcceptButton = this.btnMake;
			this.CancelButton = this.btnCancel;
			// Load runs after the caller has had the chance to set txtName, so _FirstName holds
			// the name being edited rather than whatever the constructor left in the box.
			this.Load += ( s, e ) => this._FirstName = this.txtName.Text.Trim();
		}

		/// <summary>
		/// 作成（更新）ボタン：空の名称、他の点検表と同じ名称は受け付けない
		/// </summary>
		private void btnMake_Click( object sender, EventArgs e )
		{
			string sname = this.txtName.Text.Trim();
			if ( sname == "" )
			{
				this.lblErr.Text = "名称が入力されていません。";
				return;
			}
			// An unchanged name skips the lookup; otherwise a renamed table would be found under
			// its own name and rejected.
			if ( sname != this._FirstName && DT.DB.M_TenkenDap.ExistByName( sname ) )
			{
				this.lblErr.Text = "同じ名称の点検表があります。";
				return;
			}
			// Setting DialogResult closes the modal dialog, so IsCancel must be cleared first.
			this.IsCancel = false;
			this.DialogResult = DialogResult.OK;
		}
	}
}
