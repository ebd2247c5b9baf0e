/*
 * Edits choice patterns. Each 選択肢ID groups rows that share a pattern name, and each row holds one
 * item name with a score. ViewData reloads every pattern into Choices through DT.LoadMasterFixed,
 * binds the list box to ID/name pairs and selects one; a selection fills the name box and the grid
 * from Choices. A new pattern exists only in memory until 更新 rebuilds its rows from the grid and
 * passes them to Write. Write deletes every row with that ID and inserts the new ones in one
 * transaction. Delete calls Write with an empty list, and every successful write reloads from the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tenken2015.Data;
using Tenken2015.Dapper;
using Tenken2015.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;

namespace Tenken2015.Forms
{
	/// <summary>
	/// 入力補助（選択肢）マスタ編集画面。選択肢IDごとのパターンと、その選択項目・点数を編集する
	/// </summary>
	public class frmSelectItems : Form
	{
		#region [ コントロール ]

		private ListBox lsbPattern;
		private TextBox txtPattern;
		private DataGridView gridItems;
		private Button btnNew;
		private Button btnDelete;
		private Button btnUpdate;
		private Button btnClose;

		#endregion

		/// <summary>
		/// 選択肢IDごとの選択肢
		/// </summary>
		protected Dictionary<int, List<M_選択肢>> Choices;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmSelectItems()
		{
			// The list box is bound to KeyValuePair items, so it shows the pattern name (Value)
			// and carries the ID (Key).
			this.lsbPattern = new ListBox { Location = new Point( 8, 8 ), Size = new Size( 160, 300 ), DisplayMember = "Value", ValueMember = "Key" };
			var lbl = new Label { Text = "パターン名称", Location = new Point( 176, 11 ), AutoSize = true };
			this.txtPattern = new TextBox { Location = new Point( 260, 8 ), Width = 200 };
			// The two unbound columns hold the item name and the score, and the grid's new-row
			// line lets the user add items.
			this.gridItems = new DataGridView { Location = new Point( 176, 36 ), Size = new Size( 284, 272 ), RowHeadersWidth = 24 };
			this.gridItems.Columns.Add( new DataGridViewTextBoxColumn { HeaderText = "選択項目名称", Width = 150 } );
			this.gridItems.Columns.Add( new DataGridViewTextBoxColumn { HeaderText = "点数", Width = 80 } );
			this.btnNew = new Button { Text = "新規パターン", Location = new Point( 8, 316 ), Size = new Size( 90, 25 ) };
			this.btnDelete = new Button { Text = "パターン削除", Location = new Point( 104, 316 ), Size = new Size( 90, 25 ) };
			this.btnUpdate = new Button { Text = "更新", Location = new Point( 304, 316 ), Size = new Size( 75, 25 ) };
			this.btnClose = new Button { Text = "閉じる", Location = new Point( 385, 316 ), Size = new Size( 75, 25 ), DialogResult = DialogResult.Cancel };
			this.lsbPattern.SelectedIndexChanged += this.lsbPattern_SelectedIndexChanged;
			this.btnNew.Click += this.btnNew_Click;
			this.btnDelete.Click += this.btnDelete_Click;
			this.btnUpdate.Click += this.btnUpdate_Click;
			this.Controls.AddRange( new Control[] { this.lsbPattern, lbl, this.txtPattern, this.gridItems, this.btnNew, this.btnDelete, this.btnUpdate, this.btnClose } );
			this.Text = "入力補助マスタ編集";
			this.ClientSize = new Size( 468, 349 );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.CancelButton = this.btnClose;
			// An ID of -1 never matches, so the first pattern is selected.
			this.Load += ( s, e ) => this.ViewData( -1 );
		}

		/// <summary>
		/// パターンの一覧を表示し、id のパターンを選ぶ（-1 は先頭）
		/// </summary>
		protected void ViewData( int id )
		{
			// A fresh data set is filled on every call, so Choices follows the database after each
			// write, and any unsaved new pattern is dropped.
			var tds = new TenkenDataSet();
			DT.LoadMasterFixed( tds );
			this.Choices = tds.M_Choices;
			// Each ID is shown under the pattern name of its first row, since a save gives every
			// row of an ID the same name.
			var list = this.Choices.Select( c => new KeyValuePair<int, string>( c.Key, c.Value[0].パターン名称 ) ).ToList();
			this.lsbPattern.DataSource = list;
			int idx = list.FindIndex( p => p.Key == id );
			// For example, if ID 5 is at position 2, position 2 is selected. An unknown ID, or -1,
			// selects position 0 when any pattern exists. With no patterns the index stays -1 and
			// nothing is selected.
			this.lsbPattern.SelectedIndex = idx < 0 && list.Count > 0 ? 0 : idx;
			// Called directly because assigning an index equal to the current one does not raise
			// SelectedIndexChanged, and the editor must still be refilled after a reload.
			this.lsbPattern_SelectedIndexChanged( this, EventArgs.Empty );
		}

		/// <summary>
		/// 選んだパターンの選択項目を表示する
		/// </summary>
		private void lsbPattern_SelectedIndexChanged( object sender, EventArgs e )
		{
			// Clearing first means that no selection, or an ID missing from Choices, leaves an
			// empty editor.
			this.gridItems.Rows.Clear();
			this.txtPattern.Text = "";
			if ( this.lsbPattern.SelectedIndex < 0 ) return;
			var key = ((KeyValuePair<int, string>)this.lsbPattern.SelectedItem).Key;
			List<M_選択肢> recs;
			if ( !this.Choices.TryGetValue( key, out recs ) ) return;
			this.txtPattern.Text = recs[0].パターン名称;
			foreach ( M_選択肢 rec in recs )
			{
				this.gridItems.Rows.Add( rec.選択項目名称, rec.点数 );
			}
		}

		/// <summary>
		/// 新規パターン：新しい選択肢IDで空のパターンを作る（更新で保存）
		/// </summary>
		private void btnNew_Click( object sender, EventArgs e )
		{
			// The new ID is one above the largest existing ID. For example, keys 1, 2 and 7 give
			// 8, and with no patterns the first ID is 1.
			int id = this.Choices.Count < 1 ? 1 : this.Choices.Keys.Max() + 1;
			// The placeholder row keeps Choices[id][0] readable for the pattern name. Its item
			// name is empty, so 更新 skips it and it is never stored as an item.
			this.Choices.Add( id, new List<M_選択肢> { new M_選択肢 { 選択肢ID = id, パターン名称 = "新規", 表示順 = 1, 選択項目名称 = "", 点数 = 0 } } );
			var list = (List<KeyValuePair<int, string>>)this.lsbPattern.DataSource;
			list.Add( new KeyValuePair<int, string>( id, "新規" ) );
			// DataSource is set to null and then back to the same List instance so the list box
			// picks up the added pair. DisplayMember is set again after rebinding.
			this.lsbPattern.DataSource = null;
			this.lsbPattern.DataSource = list;
			this.lsbPattern.DisplayMember = "Value";
			// Selecting the last entry raises SelectedIndexChanged, which shows the new pattern in
			// the editor.
			this.lsbPattern.SelectedIndex = list.Count - 1;
		}

		/// <summary>
		/// パターン削除
		/// </summary>
		private void btnDelete_Click( object sender, EventArgs e )
		{
			if ( this.lsbPattern.SelectedIndex < 0 ) return;
			// Only a Yes answer to the Q002 confirmation goes on to delete.
			if ( MessageManager.Show( this, "Q002" ) != DialogResult.Yes ) return;
			var key = ((KeyValuePair<int, string>)this.lsbPattern.SelectedItem).Key;
			// Writing an empty list removes every row of the ID and inserts nothing. The reload
			// then selects the first remaining pattern.
			if ( this.Write( key, new List<M_選択肢>() ) ) this.ViewData( -1 );
		}

		/// <summary>
		/// 更新：選んだパターンの選択項目を画面の内容に入れ替える
		/// </summary>
		private void btnUpdate_Click( object sender, EventArgs e )
		{
			if ( this.lsbPattern.SelectedIndex < 0 ) return;
			// EndEdit commits the cell being edited; without it, the last typed value would not
			// yet be in the cell's Value.
			this.gridItems.EndEdit();
			var key = ((KeyValuePair<int, string>)this.lsbPattern.SelectedItem).Key;
			var list = new List<M_選択肢>();
			foreach ( DataGridViewRow row in this.gridItems.Rows )
			{
				// The grid's placeholder row for new entries is skipped.
				if ( row.IsNewRow ) continue;
				string name = Check.ToString( row.Cells[0].Value ).Trim();
				// Rows with a blank name are dropped. If every name is blank, the list is empty
				// and saving removes the pattern, just like delete.
				if ( name == "" ) continue;
				decimal score;
				// A value that fails to parse leaves the score at 0. For example, "abc" saves 0
				// and "2.5" saves 2.5.
				decimal.TryParse( Check.ToString( row.Cells[1].Value ), out score );
				// 表示順 counts only the kept rows. For example, rows A, blank, B get A = 1 and B =
				// 2. Every row takes the current text of the pattern name box.
				list.Add( new M_選択肢 { 選択肢ID = key, パターン名称 = this.txtPattern.Text.Trim(), 表示順 = list.Count + 1, 選択項目名称 = name, 点数 = score } );
			}
			if ( !this.Write( key, list ) ) return;
			MessageManager.Show( this, "I020" );
			// Reloading keeps this ID selected, or falls back to the first pattern if the ID no
			// longer has rows.
			this.ViewData( key );
		}

		/// <summary>
		/// 選択肢IDの行を消して list を書く
		/// </summary>
		private bool Write( int key, List<M_選択肢> list )
		{
			// Returns false after logging and showing the error, so callers skip their success
			// message and reload.
			try
			{
				try
				{
					TransactionManager.Transaction( trn =>
					{
						DT.DB.BeginTransaction( trn );
						DT.DB.M_ChoicesDap.DeleteBy選択肢ID( key );
						DT.DB.M_ChoicesDap.Insert( list );
					} );
				}
				finally
				{
					// EndTransaction is in finally, so it is reached whether the delete or the
					// insert throws.
					DT.DB.EndTransaction();
				}
			}
			catch ( Exception ex )
			{
				Util.Log.WriteLog( ex );
				MessageManager.Show( this, "E000", ex.Message );
				return false;
			}
			return true;
		}
	}
}
