/*
 * Shows one inspection table as a grid whose rows are its parts (部位) and whose columns are its
 * leaf items, and lets the user mark which cells take input. ViewData loads the parts, the items
 * and the stored settings, sizes the grid and has DT.ViewMatrixGrid_Master fill the cells. The
 * cell tags are later read as CellTagLinkItemData. Clicks only flip IsInput on those tags.
 * btnUpdate_Click then rebuilds the setting rows from the tags, replaces the table's stored
 * settings with them and reloads. Only cells switched off are stored, each with 入力対象 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrawComponentLibrary;
using Tenken2015.Data;
using Tenken2015.Dapper;
using Tenken2015.Dapper.Entities;
using Tenken2015.Util;
using MemoLibrary_OBLELOR.Util;

namespace Tenken2015.Forms
{
	/// <summary>
	/// 表入力可否設定画面（M_点検表設定）。◎のセルを押すと×（入力不可）、×を押すと◎に戻る
	/// </summary>
	public class frmMatrixMaster : Form
	{
		#region [ コントロール ]

		private DataGridView gridMatrix;
		private Button btnUpdate;
		private Button btnClose;

		#endregion

		/// <summary>
		/// 対象の点検表ID
		/// </summary>
		protected int TenkenhyoID;
		/// <summary>
		/// 表示中の設定
		/// </summary>
		protected List<M_点検表設定> InputSet;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmMatrixMaster( KeyValuePair<int, string> sheet )
		{
			// The key of the pair is the table ID used by every query; the value only goes into
			// the caption.
			this.TenkenhyoID = sheet.Key;
			// The grid is read-only, so a click toggles a cell instead of starting an edit.
			this.gridMatrix = new DataGridView
			{
				Location = new Point( 8, 8 ), Size = new Size( 624, 400 ),
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
				AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true,
				RowHeadersWidth = 160, ColumnHeadersHeight = 60,
				ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing
			};
			this.btnUpdate = new Button { Text = "更新", Location = new Point( 476, 416 ), Size = new Size( 75, 25 ), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			this.btnClose = new Button { Text = "閉じる", Location = new Point( 557, 416 ), Size = new Size( 75, 25 ), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
			this.btnUpdate.Click += this.btnUpdate_Click;
			this.gridMatrix.CellClick += this.gridMatrix_CellClick;
			this.Controls.AddRange( new Control[] { this.gridMatrix, this.btnUpdate, this.btnClose } );
			this.Text = "表入力可否設定 - " + sheet.Value;
			this.ClientSize = new Size( 640, 449 );
			this.StartPosition = FormStartPosition.CenterParent;
			this.CancelButton = this.btnClose;
			this.Load += ( s, e ) => this.ViewData();
		}

		/// <summary>
		/// 部位を行、葉の項目を列にして表示する
		/// </summary>
		protected void ViewData()
		{
			// Rows come from the parts one to one. Columns take their header text from the leaf
			// items only (IsDescendant), so the column count from GetItemsDeCount has to equal the
			// number of leaves. For example, one parent item with three leaves gives three
			// columns.
			var lefts = DT.ConvertToListPanelItems( DT.DB.M_BuiDap.GetBy点検表ID( this.TenkenhyoID ) );
			var tops = DT.ConvertToListPanelItems( DT.DB.M_FieldDap.GetBy点検表ID( this.TenkenhyoID ) );
			LinkPanelCom.SetItemsForLeftPanel( lefts );
			LinkPanelCom.SetItemsForTopPanel( tops );
			// InputSet holds the saved settings that the cells are painted from, and it is
			// reloaded after each update.
			this.InputSet = DT.DB.M_InputSetDap.GetBy点検表ID( this.TenkenhyoID );

			this.gridMatrix.RowCount = lefts.Count;
			this.gridMatrix.ColumnCount = LinkPanelCom.GetItemsDeCount( tops );
			var leaves = tops.Where( t => t.IsDescendant ).ToList();
			for ( int i = 0; i < this.gridMatrix.ColumnCount; i++ )
			{
				this.gridMatrix.Columns[i].HeaderText = leaves[i].Text;
				this.gridMatrix.Columns[i].Width = 48;
				// Sorting is turned off so row indices keep matching the order of lefts used for
				// the row headers.
				this.gridMatrix.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			for ( int i = 0; i < this.gridMatrix.RowCount; i++ )
			{
				this.gridMatrix.Rows[i].HeaderCell.Value = lefts[i].TextForDraw;
			}
			DT.ViewMatrixGrid_Master( this.gridMatrix, this.InputSet, lefts, tops );
		}

		/// <summary>
		/// 入力できるセルの◎と×を切り替える
		/// </summary>
		private void gridMatrix_CellClick( object sender, DataGridViewCellEventArgs e )
		{
			// Clicks on a header give an index of -1 and are ignored.
			if ( e.RowIndex < 0 || e.ColumnIndex < 0 ) return;
			DataGridViewCell cell = this.gridMatrix.Rows[e.RowIndex].Cells[e.ColumnIndex];
			var tag = cell.Tag as CellTagLinkItemData;
			// Cells with no tag, or with CanInputByMatrix false, never change.
			if ( tag == null || !tag.CanInputByMatrix ) return;
			// Only the tag and the cell's look change here, and nothing is saved until 更新. For
			// example, a ◎ cell clicked once becomes a red ×; clicked again, it becomes a black ◎.
			tag.IsInput = !tag.IsInput;
			cell.Value = tag.IsInput ? "◎" : "×";
			cell.Style.ForeColor = tag.IsInput ? Color.Black : Color.Red;
		}

		/// <summary>
		/// 更新：点検表の設定を入れ替える（入力不可のセルだけを残す）
		/// </summary>
		private void btnUpdate_Click( object sender, EventArgs e )
		{
			// The list gets one row for each cell that is toggleable and switched off. A grid that
			// is all ◎ gives an empty list, so the update just clears the table's settings.
			var list = new List<M_点検表設定>();
			foreach ( DataGridViewRow row in this.gridMatrix.Rows )
			{
				foreach ( DataGridViewCell cell in row.Cells )
				{
					var tag = cell.Tag as CellTagLinkItemData;
					if ( tag == null || !tag.CanInputByMatrix || tag.IsInput ) continue;
					list.Add( new M_点検表設定
					{
						点検表ID = this.TenkenhyoID,
						点検部位ID = ((M_点検部位)tag.LeftLinkItem.Data).ID,
						点検項目ID = ((M_点検項目)tag.TopLinkItem.Data).ID,
						入力対象 = 0
					} );
				}
			}
			try
			{
				try
				{
					// Delete and insert run in one Transaction call, so the whole set for the
					// table is replaced instead of being compared row by row.
					TransactionManager.Transaction( trn =>
					{
						DT.DB.BeginTransaction( trn );
						DT.DB.M_InputSetDap.DeleteBy点検表ID( this.TenkenhyoID );
						DT.DB.M_InputSetDap.Insert_IDT( list );
					} );
				}
				finally
				{
					// EndTransaction runs in finally, so it is reached whether the callback
					// succeeds or throws, before the outer catch reports the error.
					DT.DB.EndTransaction();
				}
			}
			catch ( Exception ex )
			{
				// On failure the grid keeps the user's toggles, so the update can be tried again.
				Log.WriteLog( ex );
				MessageManager.Show( this, "E000", ex.Message );
				return;
			}
			MessageManager.Show( this, "I020" );
			// Reloading repaints the grid from what was just stored.
			this.ViewData();
		}
	}
}
