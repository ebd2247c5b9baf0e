/*
 * List entry of results for every inputtable item of one inspection part. ViewData fills one grid
 * row per item with a combo of choices and the current result, and it must run before OK because
 * it sets Bui. OK commits the edit and reconciles each row with DT.EditData's details: blank
 * choices remove the detail, and other choices add or update one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrawComponentLibrary;
using MemoLibrary_OBLELOR.Util;
using Tenken2015.Data;
using Tenken2015.Dapper.Entities;

namespace Tenken2015.Forms
{
	/// <summary>
	/// 点検結果の入力画面（一覧入力：1部位の全項目）
	/// </summary>
	public class frmInspColumnsList : Form
	{
		#region [ コントロール ]

		private DataGridView gridList;
		private Button btnOK;
		private Button btnCancel;

		#endregion

		/// <summary>
		/// 対象の部位
		/// </summary>
		protected M_点検部位 Bui;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmInspColumnsList()
		{
			this.gridList = new DataGridView
			{
				Location = new Point( 8, 8 ), Size = new Size( 368, 300 ),
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
				AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
				EditMode = DataGridViewEditMode.EditOnEnter
			};
			this.gridList.Columns.Add( new DataGridViewTextBoxColumn { HeaderText = "点検項目", Width = 200, ReadOnly = true } );
			this.gridList.Columns.Add( new DataGridViewComboBoxColumn { HeaderText = "点検結果", Width = 140 } );
			this.btnOK = new Button { Text = "OK", Location = new Point( 220, 316 ), Size = new Size( 75, 25 ), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			this.btnCancel = new Button { Text = "キャンセル", Location = new Point( 301, 316 ), Size = new Size( 75, 25 ), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
			this.btnOK.Click += this.btnOK_Click;
			// DataError is swallowed, so an invalid combo value does not raise the grid's default
			// error dialog.
			this.gridList.DataError += ( s, e ) => e.ThrowException = false;
			this.Controls.AddRange( new Control[] { this.gridList, this.btnOK, this.btnCancel } );
			this.ClientSize = new Size( 384, 349 );
			this.StartPosition = FormStartPosition.CenterParent;
			this.CancelButton = this.btnCancel;
		}

		/// <summary>
		/// 部位の入力できる項目と今の結果を表示する。fid の項目の行を選ぶ（-1 は先頭）
		/// </summary>
		public void ViewData( LinkPanelItem bui, int fid )
		{
			this.Bui = (M_点検部位)bui.Data;
			this.Text = bui.Text;
			TenkenDataSet tds = DT.EditData;

			// Every field is converted and passed to SetItemsForTopPanel, and only items whose
			// IsDescendant is true are listed after that.
			var tops = DT.ConvertToListPanelItems( tds.M_Field );
			LinkPanelCom.SetItemsForTopPanel( tops );
			this.gridList.Rows.Clear();
			foreach ( LinkPanelItem top in tops.Where( t => t.IsDescendant ) )
			{
				var field = (M_点検項目)top.Data;
				// 行も項目も入力対象で、マスタで入力不可とされていないものだけ
				bool canInput = bui.IsForInput && top.IsForInput
					&& !tds.M_InputSet.Any( s => s.点検部位ID == this.Bui.ID && s.点検項目ID == field.ID && Check.ToInt32( s.入力対象 ) != 1 );
				if ( !canInput ) continue;

				int idx = this.gridList.Rows.Add();
				DataGridViewRow row = this.gridList.Rows[idx];
				row.Tag = field;
				row.Cells[0].Value = LinkPanelCom.GetItemPath( top );
				// the row's own cell is filled: Mono's cell indexer inserts a cell instead of replacing it
				DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)row.Cells[1];
				DataGridViewComboBoxCell combo = DT.MakeGridCombo_選択肢( Check.ToInt32( field.選択肢ID ), tds );
				// The display member, value member and data source are copied from the combo that
				// DT.MakeGridCombo_選択肢 builds for this field's 選択肢ID.
				cell.DisplayMember = combo.DisplayMember;
				cell.ValueMember = combo.ValueMember;
				cell.DataSource = combo.DataSource;
				var detail = FindDetail( tds, field.ID );
				// An item with no detail starts from "".
				string value = detail == null ? "" : Check.ToString( detail.点検結果 );
				DT.CheckAndAddToGridComboItems( cell, value );
				cell.Value = value;
				// An fid that matches no row, such as -1, leaves the current cell where the grid
				// puts it.
				if ( field.ID == fid ) this.gridList.CurrentCell = cell;
			}
		}

		/// <summary>
		/// この部位のある項目の詳細
		/// </summary>
		private T_点検表詳細 FindDetail( TenkenDataSet tds, int fieldId )
		{
			// At most one detail per part and item is expected; FirstOrDefault takes the first.
			return tds.T_Detail.FirstOrDefault( d => d.点検部位ID == this.Bui.ID && d.点検項目ID == fieldId );
		}

		/// <summary>
		/// OK：各行の結果を点検表詳細に書く。空白は結果を消す
		/// </summary>
		private void btnOK_Click( object sender, EventArgs e )
		{
			// EndEdit commits a combo still being edited before the rows are read.
			this.gridList.EndEdit();
			TenkenDataSet tds = DT.EditData;
			foreach ( DataGridViewRow row in this.gridList.Rows )
			{
				var field = (M_点検項目)row.Tag;
				var detail = FindDetail( tds, field.ID );
				M_選択肢 choice = DT.GetSelectedGridComboKey( row.Cells[1] );
				// Check.ToString treats a null name as "", so it counts as blank and removes the
				// detail.
				if ( Check.ToString( choice.選択項目名称 ) == "" )
				{
					if ( detail != null ) tds.T_Detail.Remove( detail );
					continue;
				}
				if ( detail == null )
				{
					detail = new T_点検表詳細();
					detail.点検表ID = tds.T_Header.点検表ID;
					detail.点検表ヘッダID = tds.T_Header.ID;
					detail.点検部位ID = this.Bui.ID;
					detail.点検項目ID = field.ID;
					tds.T_Detail.Add( detail );
				}
				// The score is written only when the result text changes, so rows left unchanged
				// keep their stored score.
				if ( detail.点検結果 != choice.選択項目名称 )
				{
					detail.点検結果 = choice.選択項目名称;
					detail.点検点数 = choice.点数;
				}
			}
			// Setting DialogResult closes the modal form with OK.
			this.DialogResult = DialogResult.OK;
		}
	}
}
