/*
 * Single-cell result entry. The choices for the cell's inspection item are listed with the current
 * result preselected. On OK, the chosen text and score are written into the matching 点検表詳細 in the
 * edited data set, or the row is removed when the blank choice is picked. The cell tag's Data is
 * kept pointing at the current detail, or null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tenken2015.Data;
using Tenken2015.Dapper.Entities;

namespace Tenken2015.Forms
{
	/// <summary>
	/// 点検結果の入力画面（直接入力：1セル分）。選択肢から選んだ結果を点検表詳細に書く
	/// </summary>
	public class frmInspColumn : Form
	{
		#region [ コントロール ]

		private ListBox lsbChoices;
		private Button btnOK;
		private Button btnCancel;

		#endregion

		/// <summary>
		/// 対象セルの情報
		/// </summary>
		protected CellTagLinkItemData Tag1;
		/// <summary>
		/// 編集中のデータセット
		/// </summary>
		protected TenkenDataSet Tds;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmInspColumn( CellTagLinkItemData tag, TenkenDataSet tds )
		{
			this.Tag1 = tag;
			this.Tds = tds;
			this.lsbChoices = new ListBox { Location = new Point( 4, 4 ), Size = new Size( 160, 124 ), IntegralHeight = false };
			this.btnOK = new Button { Text = "OK", Location = new Point( 4, 132 ), Size = new Size( 78, 25 ) };
			this.btnCancel = new Button { Text = "キャンセル", Location = new Point( 86, 132 ), Size = new Size( 78, 25 ), DialogResult = DialogResult.Cancel };
			this.btnOK.Click += this.btnOK_Click;
			// A double-click on a choice acts the same as OK.
			this.lsbChoices.DoubleClick += this.btnOK_Click;
			this.Controls.AddRange( new Control[] { this.lsbChoices, this.btnOK, this.btnCancel } );
			this.Text = LinkPanelItemName( tag );
			this.ClientSize = new Size( 168, 161 );
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.StartPosition = FormStartPosition.Manual;
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;

			// 列の項目の選択肢を並べ、今の結果を選ぶ
			var detail = tag.Data as T_点検表詳細;
			// The current result is preselected; a cell with no detail starts from "".
			DT.SetListBox_選択肢( this.lsbChoices, tag.TopLinkItem.SubData1, tds, detail == null ? "" : detail.点検結果 );
		}

		/// <summary>
		/// 画面の題名（部位 項目）
		/// </summary>
		private static string LinkPanelItemName( CellTagLinkItemData tag )
		{
			return tag.LeftLinkItem.Text + " " + tag.TopLinkItem.Text;
		}

		/// <summary>
		/// OK：選んだ結果を書く。空白を選ぶと結果を消す
		/// </summary>
		private void btnOK_Click( object sender, EventArgs e )
		{
			// With nothing selected, OK does nothing and the dialog stays open.
			if ( this.lsbChoices.SelectedIndex < 0 ) return;
			M_選択肢 choice = DT.GetSelectedListBoxKey( this.lsbChoices );
			var detail = this.Tag1.Data as T_点検表詳細;
			// Picking the blank choice removes the detail and clears the tag, so the cell shows no
			// result.
			if ( choice.選択項目名称 == "" )
			{
				if ( detail != null ) this.Tds.T_Detail.Remove( detail );
				this.Tag1.Data = null;
			}
			else
			{
				if ( detail == null )
				{
					detail = new T_点検表詳細();
					detail.点検表ID = this.Tds.T_Header.点検表ID;
					// 新規のヘッダなら 0。保存時にヘッダのIDが入る
					detail.点検表ヘッダID = this.Tds.T_Header.ID;
					// Creating a detail requires LeftLinkItem.Data to be an M_点検部位 and
					// TopLinkItem.Data to be an M_点検項目; anything else throws InvalidCastException.
					detail.点検部位ID = ((M_点検部位)this.Tag1.LeftLinkItem.Data).ID;
					detail.点検項目ID = ((M_点検項目)this.Tag1.TopLinkItem.Data).ID;
					this.Tds.T_Detail.Add( detail );
					// Linking the tag to the new detail makes the next edit of this cell update it
					// instead of adding a second one.
					this.Tag1.Data = detail;
				}
				// Result and score are always overwritten, even when they are unchanged.
				detail.点検結果 = choice.選択項目名称;
				detail.点検点数 = choice.点数;
			}
			// Setting DialogResult closes the modal form with OK.
			this.DialogResult = DialogResult.OK;
		}
	}
}
