/*
 * Edits inspection table masters, one table at a time, chosen in the cboTenkenHyo combo. Two
 * ControlColumnMaster controllers, built on Load, run the part grid on the first tab and the field
 * grid on the second. The link code text box is handled here, and its Tag keeps the last loaded
 * value so edits can be detected. Every database change runs inside
 * TransactionManager.Transaction, and DT.DB.BeginTransaction and EndTransaction always come in a
 * pair. CheckSaveForNext must succeed before any step that reloads or leaves the current table:
 * switching tables, creating a table, opening the sub-dialogs and closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tenken2015.Util;
using Check = MemoLibrary_OBLELOR.Util.Check;
using MessageManager = MemoLibrary_OBLELOR.Util.MessageManager;
using Tenken2015.Data;
using Tenken2015.Dapper;

namespace Tenken2015.Forms
{
	/// <summary>
	/// The form itself mostly routes events; the grid editing, change detection and row saving
	/// belong to the two controllers.
	/// </summary>
	public class frmColumnMaster : Form
	{
		#region [ フィールド ]

		/// <summary>
		/// グリッドのコントロール
		/// </summary>
		protected ControlColumnMaster ctrlBui;
		/// <summary>
		/// Controller for the field grid; unlike ctrlBui it is built with false and with the choice
		/// header label, matching the grid's extra 選択肢 combo column.
		/// </summary>
		protected ControlColumnMaster ctrlField;

		#endregion

		#region [ コントロール ]

		private IContainer components;
		private ComboBox cboTenkenHyo;
		private Label label10;
		private Button btnCancel;
		private Button btnAddNew;
		private Button btnAddByCopy;
		private Button btnDelete;
		private Button btnUpdate;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private Label lblDelB;
		private Label lblInputB;
		private Label lblBoldB;
		private Label lblTextColorB;
		private Label lblBackColorB;
		private Label lblNaiyoB;
		private GroupBox groupBox3;
		private Button btnDownB;
		private Button btnUpB;
		private Button btnDelB;
		private Button btnInsB;
		private Button btnAddB;
		private GroupBox groupBox4;
		private Button btnRightB;
		private Button btnLeftB;
		private TabPage tabPage2;
		private GroupBox groupBox2;
		private Button btnDownF;
		private Button btnUpF;
		private Button btnDelF;
		private Button btnInsF;
		private Button btnAddF;
		private GroupBox groupBox1;
		private Button btnRightF;
		private Button btnLeftF;
		private DataGridView gridFieldsB;
		private Label lblDelF;
		private Label lblInputF;
		private Label lblBoldF;
		private Label lblTextColorF;
		private Label lblBackColorF;
		private Label lblNaiyoF;
		private DataGridView gridFieldsF;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewButtonColumn Column2;
		private DataGridViewButtonColumn Column3;
		private DataGridViewCheckBoxColumn Column4;
		private DataGridViewCheckBoxColumn Column5;
		private DataGridViewCheckBoxColumn Column6;
		private Label lblSentaku;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewComboBoxColumn Column7;
		private DataGridViewButtonColumn dataGridViewButtonColumn2;
		private DataGridViewButtonColumn dataGridViewButtonColumn1;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
		private GroupBox groupBox5;
		private Button btnSelectItems;
		private Button btnMatrix;
		private Label label1;
		private TextBox txtTypeCode;
		private Button btnEditName;

		#endregion

		#region [ コンストラクタ ]

		/// <summary>
		/// フォーム コンストラクタ
		/// </summary>
		public frmColumnMaster()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// フォーム コンストラクタ
		/// </summary>
		public frmColumnMaster( int TenkenhyoID )
		{
			this.InitializeComponent();
			// Stored for Load, which selects this table; the form also opens on the field tab.
			this.FirstViewID = TenkenhyoID;
			this.tabControl1.SelectedTab = this.tabPage2;
		}

		/// <summary>
		/// -1 means no preselection; Load only acts on values above 0.
		/// </summary>
		protected int FirstViewID = -1;

		#endregion

		#region [ イベント ]

		/// <summary>
		/// ロードイベントハンドラ
		/// </summary>
		private void frmColumnMaster_Load( object sender, EventArgs e )
		{
			DT.SetupCombo_Tenkenhyo( this.cboTenkenHyo, false );

			// グリッドをコントロールにより初期化
			this.ctrlBui = new ControlColumnMaster( true,
				this.btnLeftB, this.btnRightB,
				this.btnAddB, this.btnInsB, this.btnDelB, this.btnUpB, this.btnDownB,
				this.gridFieldsB,
				this.lblNaiyoB, null, this.lblBackColorB, this.lblTextColorB, this.lblBoldB, this.lblInputB, this.lblDelB );
			this.ctrlField = new ControlColumnMaster( false,
				this.btnLeftF, this.btnRightF,
				this.btnAddF, this.btnInsF, this.btnDelF, this.btnUpF, this.btnDownF,
				this.gridFieldsF,
				this.lblNaiyoF, this.lblSentaku, this.lblBackColorF, this.lblTextColorF, this.lblBoldF, this.lblInputF, this.lblDelF );

			if ( this.FirstViewID > 0 )
				DT.SelectCombo_Tenkenhyo( this.cboTenkenHyo, this.FirstViewID );

			// Tag holds the link code as loaded; CheckSaveForNext treats Text differing from Tag
			// as an unsaved edit.
			this.txtTypeCode.Tag = this.txtTypeCode.Text;

			// If the password check fails the form closes at once; with nothing edited,
			// FormClosing lets it go.
			if ( !DT.CheckPassw() )
				this.Close();
		}

		/// <summary>
		/// コンボ変更イベントハンドラ
		/// </summary>
		private void cboTenkenHyo_SelectedIndexChanged( object sender, EventArgs e )
		{
			// Disabling the combo is the re-entrancy guard: code that sets SelectedItem itself
			// disables it first, so this handler ignores those changes.
			if ( !this.cboTenkenHyo.Enabled ) return;
			// The user's choice is captured before the prompt, because a save in CheckSaveForNext
			// rebuilds the combo and reselects the saved table.
			var kvp = (KeyValuePair<int, string>)this.cboTenkenHyo.SelectedItem;
			if ( !this.CheckSaveForNext( "" ) ) return;

			// After such a save the selection no longer matches, so the user's choice is put back
			// with the guard on to avoid re-entering this handler.
			if ( !kvp.Equals( this.cboTenkenHyo.SelectedItem ) )
			{
				try
				{
					this.cboTenkenHyo.Enabled = false;
					this.cboTenkenHyo.SelectedItem = kvp;
				}
				finally
				{
					this.cboTenkenHyo.Enabled = true;
				}
			}
			// Keys below 1 are not stored tables, so nothing is loaded for them.
			if ( kvp.Key < 1 ) return;

			viewM_TkhyoFields( kvp.Key );

			this.ctrlBui.ViewData( kvp.Key );
			this.ctrlField.ViewData( kvp.Key );
		}

		/// <summary>
		/// 開く
		/// </summary>
		private void viewM_TkhyoFields( int id )
		{
			var record = DT.DB.M_TenkenDap.GetBy点検表ID( id );

			// Both are cleared first, so a missing record leaves Text and Tag equal and reads as
			// unchanged.
			this.txtTypeCode.Text = "";
			this.txtTypeCode.Tag = "";

			if ( null == record ) return;
			this.txtTypeCode.Text = Check.ToString( record.連携コード );
			this.txtTypeCode.Tag = this.txtTypeCode.Text;

		}

		/// <summary>
		/// 更新
		/// </summary>
		private void updateM_TkhyoFields( int id )
		{
			// Reads the record again and overwrites only the trimmed link code; it runs inside
			// SaveEditedRec's transaction.
			var record = DT.DB.M_TenkenDap.GetBy点検表ID( id );
			record.連携コード = this.txtTypeCode.Text.Trim();
			DT.DB.M_TenkenDap.Update_IDT( record );
		}

		/// <summary>
		/// 新規登録
		/// </summary>
		protected void NewTenkenhyo( bool isCopy )
		{
			// Passing an operation name makes CheckSaveForNext use prompt A001, which offers
			// cancel.
			if ( !this.CheckSaveForNext( "新規作成" ) ) return;

			string sname = "";
			var rec = new Dapper.Entities.M_点検表();
			// Cancelling the name dialog returns before anything is inserted.
			using ( var frm = new frmInspectionTableName() )
			{
				frm.ShowDialog( this );
				if ( frm.IsCancel ) return;

				sname = frm.txtName.Text.Trim();
			}

			try
			{
				try
				{
					// Transaction hands over trn, and BeginTransaction binds the DB helpers to it;
					// the finally block ends it whether the body completes or throws.
					TransactionManager.Transaction( trn =>
					{
						DT.DB.BeginTransaction( trn );

						rec.点検表名称 = sname;
						// Insert_IDT returns the new key; rec.ID is later used to reselect the
						// table and as the copy target.
						rec.ID = DT.DB.M_TenkenDap.Insert_IDT( rec );
					} );
				}
				finally
				{
					DT.DB.EndTransaction();
				}
			}
			catch ( Exception e )
			{
				Log.WriteLog( e );
				MessageManager.Show( this, "E000", e.Message );
				return;
			}

			// 再表示
			try
			{
				// The rebuilt combo is searched with the guard on, so selecting the new table does
				// not reload the grids.
				DT.SetupCombo_Tenkenhyo( this.cboTenkenHyo, false );
				this.cboTenkenHyo.Enabled = false;

				foreach ( KeyValuePair<int, string> tt in this.cboTenkenHyo.Items )
				{
					if ( tt.Key == rec.ID )
					{
						this.cboTenkenHyo.SelectedItem = tt;
						break;
					}
				}
			}
			finally
			{
				this.cboTenkenHyo.Enabled = true;
			}

			// コピー作成
			if ( isCopy )
			{
				bool result = false;
				try
				{
					try
					{
						TransactionManager.Transaction( trn =>
						{
							DT.DB.BeginTransaction( trn );

							// The grids were not reloaded for the new table, so they still hold
							// the previously shown table; saving them under rec.ID with true fills
							// the new table from them. && skips the field grid if the part grid
							// returns false.
							result = this.ctrlBui.Save( rec.ID, true )
								&& this.ctrlField.Save( rec.ID, true );
						} );
					}
					finally
					{
						DT.DB.EndTransaction();
					}
				}
				catch ( Exception e )
				{
					Log.WriteLog( e );
					MessageManager.Show( this, "E000", e.Message );
					result = false;
				}
			}

			// Both grids and the link code are reloaded from the database for the new table.
			this.viewM_TkhyoFields( rec.ID );

			this.ctrlBui.ViewData( rec.ID );
			this.ctrlField.ViewData( rec.ID );
		}

		/// <summary>
		/// 現在のレコードに上書き保存する
		/// </summary>
		/// <param name="isMsg"></param>
		protected bool SaveEditedRec( bool isMsg )
		{
			bool result = false;

			// 入力がなければ何もしない
			int tbl_id = this.ctrlBui.TenkenhyoID;
			if ( tbl_id < 1 )
			{
				MessageManager.Show( this, "W020" );
				return false;
			}

			try
			{
				try
				{
					TransactionManager.Transaction( trn =>
					{
						DT.DB.BeginTransaction( trn );

						// The link code and both grids are written in one transaction; any
						// exception is logged, E000 is shown and the result becomes false.
						this.updateM_TkhyoFields( tbl_id );

						result = this.ctrlBui.Save( tbl_id )
							&& this.ctrlField.Save( tbl_id );
					} );
				}
				finally
				{
					DT.DB.EndTransaction();
				}
			}
			catch ( Exception e )
			{
				Log.WriteLog( e );
				MessageManager.Show( this, "E000", e.Message );
				result = false;
			}

			if ( result )
			{
				MessageManager.Show( this, "I020" );
			}

			// キャンセルならここまで
			if ( !result ) return result;

			// 再表示
			try
			{
				DT.SetupCombo_Tenkenhyo( this.cboTenkenHyo, false );
				this.cboTenkenHyo.Enabled = false;

				foreach ( KeyValuePair<int, string> tt in this.cboTenkenHyo.Items )
				{
					if ( tt.Key == tbl_id )
					{
						this.cboTenkenHyo.SelectedItem = tt;
						break;
					}
				}
			}
			finally
			{
				this.cboTenkenHyo.Enabled = true;
			}

			// Reloading after the save shows database-assigned values instead of the edited grid
			// state.
			this.viewM_TkhyoFields( tbl_id );

			// 毎回再表示することで、記録番号などを現在値で表示する
			this.ctrlBui.ViewData( tbl_id );
			this.ctrlField.ViewData( tbl_id );

			return result;
		}

		/// <summary>
		/// 次の操作へ移る前に保存確認
		/// </summary>
		/// <returns>操作を可能とする true:可能 false:不可能</returns>
		protected bool CheckSaveForNext( string nextdo )
		{
			bool result = false;

			// Ending edit commits a cell still being typed into, so CheckEdited sees it.
			this.gridFieldsB.EndEdit();
			this.gridFieldsF.EndEdit();

			// 変更があるなら確認
			if ( this.ctrlBui.CheckEdited()
				|| this.ctrlField.CheckEdited()
				|| (this.txtTypeCode.Text != Check.ToString(this.txtTypeCode.Tag)) )
			{
				// A001 has three outcomes: Yes saves and returns the save result, No discards and
				// allows, anything else blocks. Example: closing with link code "A1" against Tag
				// "" prompts; Cancel returns false and the form stays open.
				if ( nextdo != "" )
				{
					// 次の操作名称付き
					switch ( MessageManager.Show( this, "A001", nextdo ) )
					{
						case DialogResult.Yes:
							{
								return this.SaveEditedRec( false );
							}
						case DialogResult.No:
							{
								result = true;
							} break;
						default:
							{
								result = false;
							} break;
					}
				}
				else
				{
					// Q004 has no blocking answer: Yes saves, and any other answer proceeds with
					// the edits dropped.
					DialogResult dlr = MessageManager.Show( this, "Q004" );
					if ( dlr == DialogResult.Yes )
					{
						return this.SaveEditedRec( false );
					}
					else
					{
						result = true;
					}
				}
			}
			else
				result = true;

			return result;
		}

		/// <summary>
		/// 終了イベントハンドラ
		/// </summary>
		private void frmColumnMaster_FormClosing( object sender, FormClosingEventArgs e )
		{
			// 編集途中で終了しようとしたら保存確認
			e.Cancel = !this.CheckSaveForNext( "閉じる" );
		}

		/// <summary>
		/// 更新イベントハンドラ
		/// </summary>
		private void btnUpdate_Click( object sender, EventArgs e )
		{
			// The return value is unused here; SaveEditedRec shows its own messages.
			this.SaveEditedRec( false );
		}

		/// <summary>
		/// 取消イベントハンドラ
		/// </summary>
		private void btnCancel_Click( object sender, EventArgs e )
		{
			this.Close();
		}

		/// <summary>
		/// 新規イベントハンドラ
		/// </summary>
		private void btnAddNew_Click( object sender, EventArgs e )
		{
			this.NewTenkenhyo( false );
		}

		/// <summary>
		/// 新規コピーイベントハンドラ
		/// </summary>
		private void btnAddByCopy_Click( object sender, EventArgs e )
		{
			this.NewTenkenhyo( true );
		}

		/// <summary>
		/// 削除イベントハンドラ
		/// </summary>
		private void btnDelete_Click( object sender, EventArgs e )
		{
			// Nothing loaded, nothing to delete.
			if ( this.ctrlBui.TenkenhyoID < 1 ) return;
			bool result = false;

			try
			{
				string msgid = "Q002";
				int id = this.ctrlBui.TenkenhyoID;

				// 使用されているかチェック
				if ( DT.DB.T_DetailDap.ExistBy点検表ID( id ) ) msgid = "Q015";

				DialogResult dlr = MessageManager.Show( msgid );
				if ( dlr != DialogResult.Yes ) return;

				try
				{
					// The table row, its parts, fields, headers and details are removed in one
					// transaction.
					TransactionManager.Transaction( trn =>
					{
						DT.DB.BeginTransaction( trn );

						DT.DB.M_TenkenDap.Delete( id );
						DT.DB.M_BuiDap.DeleteBy点検表ID( id );
						DT.DB.M_FieldDap.DeleteBy点検表ID( id );
						DT.DB.T_HeaderDap.DeleteBy点検表ID( id );
						DT.DB.T_DetailDap.DeleteBy点検表ID( id );

						result = true;
					} );
				}
				finally
				{
					DT.DB.EndTransaction();
				}
			}
			catch ( Exception f )
			{
				Log.WriteLog( f );
				MessageManager.Show( this, "E000", f.Message );
				result = false;
			}

			if ( result )
			{
				MessageManager.Show( this, "I090" );
			}

			// 再表示
			DT.SetupCombo_Tenkenhyo( this.cboTenkenHyo, false );
			// The combo's own selection after the rebuild decides what is shown next.
			var kvp = (KeyValuePair<int, string>)this.cboTenkenHyo.SelectedItem;

			this.viewM_TkhyoFields( kvp.Key );

			this.ctrlBui.ViewData( kvp.Key );
			this.ctrlField.ViewData( kvp.Key );
		}

		/// <summary>
		/// タブ切り替えイベントハンドラ
		/// グリッド再描画（コントロールが再描画されない問題対応として）
		/// </summary>
		private void tabControl1_SelectedIndexChanged( object sender, EventArgs e )
		{
			// 再表示
			this.gridFieldsB.RowCount++;
			// Adding and removing a row leaves the count as it was but makes the grid redraw.
			this.gridFieldsB.RowCount--;

			this.gridFieldsF.RowCount++;
			this.gridFieldsF.RowCount--;
		}

		/// <summary>
		/// 入力項目設定イベントハンドラ
		/// </summary>
		private void btnSelectItems_Click( object sender, EventArgs e )
		{
			// Edits are settled first because UpdateView reloads from the database and would drop
			// them.
			if ( !this.CheckSaveForNext( "" ) ) return;

			using ( var frm = new frmSelectItems() )
			{
				frm.ShowDialog( this );
			}

			this.UpdateView();
		}

		/// <summary>
		/// 表入力可否設定イベントハンドラ
		/// </summary>
		private void btnMatrix_Click( object sender, EventArgs e )
		{
			if ( null == this.cboTenkenHyo.SelectedItem ) return;
			var kvp = (KeyValuePair<int, string>)this.cboTenkenHyo.SelectedItem;
			if ( kvp.Key < 1 ) return;
			if ( !this.CheckSaveForNext( "" ) ) return;
			// The dialog receives the selected key and name pair.
			using ( var frm = new frmMatrixMaster( kvp ) )
			{
				frm.ShowDialog( this );
			}

			this.UpdateView();
		}

		/// <summary>
		/// 画面をDBの情報と同じにする
		/// </summary>
		protected void UpdateView()
		{
			// Keys below 1 mean no stored table, and the view is left as it is.
			var kvp = (KeyValuePair<int, string>)this.cboTenkenHyo.SelectedItem;
			if ( kvp.Key < 1 ) return;

			this.viewM_TkhyoFields( kvp.Key );

			this.ctrlBui.ViewData( kvp.Key );
			this.ctrlField.ViewData( kvp.Key );
		}

		/// <summary>
		/// 名称の編集イベントハンドラ
		/// </summary>
		private void btnEditName_Click( object sender, EventArgs e )
		{
			var sel = (KeyValuePair<int, string>)this.cboTenkenHyo.SelectedItem;

			if ( sel.Key < 1 ) return;

			string sname = "";
			// rec is replaced inside the transaction by the stored record, so rec.ID after it is
			// the edited table's ID.
			var rec = new Dapper.Entities.M_点検表();
			using ( var frm = new frmInspectionTableName() )
			{
				// The dialog used for creating tables is reused, filled with the current name and
				// relabelled for updating.
				frm.txtName.Text = sel.Value;
				frm.lblMsg.Text = "点検表の名称を入力してください。";
				frm.btnMake.Text = "更新";

				frm.ShowDialog( this );
				if ( frm.IsCancel ) return;

				sname = frm.txtName.Text.Trim();
			}

			try
			{
				try
				{
					TransactionManager.Transaction( trn =>
					{
						DT.DB.BeginTransaction( trn );

						rec = DT.DB.M_TenkenDap.GetBy点検表ID( sel.Key );
						rec.点検表名称 = sname;
						DT.DB.M_TenkenDap.Update_IDT( rec );
					} );
				}
				finally
				{
					DT.DB.EndTransaction();
				}
			}
			catch ( Exception f )
			{
				Log.WriteLog( f );
				MessageManager.Show( this, "E000", f.Message );
				return;
			}

			// 再表示
			try
			{
				// Only the combo is rebuilt to show the new name; the grids are not reloaded.
				DT.SetupCombo_Tenkenhyo( this.cboTenkenHyo, false );
				this.cboTenkenHyo.Enabled = false;

				foreach ( KeyValuePair<int, string> tt in this.cboTenkenHyo.Items )
				{
					if ( tt.Key == rec.ID )
					{
						this.cboTenkenHyo.SelectedItem = tt;
						break;
					}
				}
			}
			finally
			{
				this.cboTenkenHyo.Enabled = true;
			}
		}
		#endregion

		#region [ Dispose ]

		/// <summary>
		/// Dispose
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when disposing is true and it was created.
			if ( disposing && (this.components != null) )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region [ 画面レイアウト ]

		/// <summary>
		/// コントロールの初期化
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle headerStyleB = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyleB = new DataGridViewCellStyle();
			DataGridViewCellStyle buttonStyleB = new DataGridViewCellStyle();
			DataGridViewCellStyle headerStyleF = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyleF = new DataGridViewCellStyle();
			DataGridViewCellStyle comboStyleF = new DataGridViewCellStyle();
			DataGridViewCellStyle buttonStyleF = new DataGridViewCellStyle();
			this.cboTenkenHyo = new ComboBox();
			this.label10 = new Label();
			this.btnCancel = new Button();
			this.btnAddNew = new Button();
			this.btnAddByCopy = new Button();
			this.btnDelete = new Button();
			this.btnUpdate = new Button();
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.gridFieldsB = new DataGridView();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewButtonColumn();
			this.Column3 = new DataGridViewButtonColumn();
			this.Column4 = new DataGridViewCheckBoxColumn();
			this.Column5 = new DataGridViewCheckBoxColumn();
			this.Column6 = new DataGridViewCheckBoxColumn();
			this.lblDelB = new Label();
			this.lblInputB = new Label();
			this.lblBoldB = new Label();
			this.lblTextColorB = new Label();
			this.lblBackColorB = new Label();
			this.lblNaiyoB = new Label();
			this.groupBox3 = new GroupBox();
			this.btnDownB = new Button();
			this.btnUpB = new Button();
			this.btnDelB = new Button();
			this.btnInsB = new Button();
			this.btnAddB = new Button();
			this.groupBox4 = new GroupBox();
			this.btnRightB = new Button();
			this.btnLeftB = new Button();
			this.tabPage2 = new TabPage();
			this.groupBox5 = new GroupBox();
			this.btnSelectItems = new Button();
			this.lblSentaku = new Label();
			this.gridFieldsF = new DataGridView();
			this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.Column7 = new DataGridViewComboBoxColumn();
			this.dataGridViewButtonColumn2 = new DataGridViewButtonColumn();
			this.dataGridViewButtonColumn1 = new DataGridViewButtonColumn();
			this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumn2 = new DataGridViewCheckBoxColumn();
			this.dataGridViewCheckBoxColumn3 = new DataGridViewCheckBoxColumn();
			this.lblDelF = new Label();
			this.lblInputF = new Label();
			this.lblBoldF = new Label();
			this.lblTextColorF = new Label();
			this.lblBackColorF = new Label();
			this.lblNaiyoF = new Label();
			this.groupBox2 = new GroupBox();
			this.btnDownF = new Button();
			this.btnUpF = new Button();
			this.btnDelF = new Button();
			this.btnInsF = new Button();
			this.btnAddF = new Button();
			this.groupBox1 = new GroupBox();
			this.btnRightF = new Button();
			this.btnLeftF = new Button();
			this.btnMatrix = new Button();
			this.label1 = new Label();
			this.txtTypeCode = new TextBox();
			this.btnEditName = new Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((ISupportInitialize)this.gridFieldsB).BeginInit();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((ISupportInitialize)this.gridFieldsF).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboTenkenHyo
			// 
			this.cboTenkenHyo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboTenkenHyo.FormattingEnabled = true;
			this.cboTenkenHyo.Items.AddRange( new object[] { "支柱形式：単柱", "支柱形式：門型", "(新規作成)" } );
			this.cboTenkenHyo.Location = new Point( 80, 12 );
			this.cboTenkenHyo.Name = "cboTenkenHyo";
			this.cboTenkenHyo.Size = new Size( 335, 20 );
			this.cboTenkenHyo.TabIndex = 1;
			this.cboTenkenHyo.SelectedIndexChanged += new EventHandler( this.cboTenkenHyo_SelectedIndexChanged );
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new Point( 9, 15 );
			this.label10.Name = "label10";
			this.label10.Size = new Size( 65, 12 );
			this.label10.TabIndex = 0;
			this.label10.Text = "点検表名称";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnCancel.Location = new Point( 858, 44 );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size( 94, 33 );
			this.btnCancel.TabIndex = 41;
			this.btnCancel.Text = "閉じる";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler( this.btnCancel_Click );
			// 
			// btnAddNew
			// 
			this.btnAddNew.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnAddNew.ForeColor = Color.FromArgb( 0, 0, 192 );
			this.btnAddNew.Location = new Point( 512, 5 );
			this.btnAddNew.Name = "btnAddNew";
			this.btnAddNew.Size = new Size( 110, 33 );
			this.btnAddNew.TabIndex = 10;
			this.btnAddNew.Text = "新しい表を作成";
			this.btnAddNew.UseVisualStyleBackColor = true;
			this.btnAddNew.Click += new EventHandler( this.btnAddNew_Click );
			// 
			// btnAddByCopy
			// 
			this.btnAddByCopy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnAddByCopy.ForeColor = Color.FromArgb( 0, 0, 192 );
			this.btnAddByCopy.Location = new Point( 628, 5 );
			this.btnAddByCopy.Name = "btnAddByCopy";
			this.btnAddByCopy.Size = new Size( 194, 33 );
			this.btnAddByCopy.TabIndex = 11;
			this.btnAddByCopy.Text = "新しい表を作成(現在の表をコピー)";
			this.btnAddByCopy.UseVisualStyleBackColor = true;
			this.btnAddByCopy.Click += new EventHandler( this.btnAddByCopy_Click );
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnDelete.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.btnDelete.ForeColor = Color.Red;
			this.btnDelete.Location = new Point( 828, 5 );
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size( 94, 33 );
			this.btnDelete.TabIndex = 12;
			this.btnDelete.Text = "表を削除する";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new EventHandler( this.btnDelete_Click );
			// 
			// btnUpdate
			// 
			this.btnUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnUpdate.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.btnUpdate.Location = new Point( 758, 44 );
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new Size( 94, 33 );
			this.btnUpdate.TabIndex = 40;
			this.btnUpdate.Text = "更新";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new EventHandler( this.btnUpdate_Click );
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tabControl1.Controls.Add( this.tabPage1 );
			this.tabControl1.Controls.Add( this.tabPage2 );
			this.tabControl1.ItemSize = new Size( 130, 32 );
			this.tabControl1.Location = new Point( 12, 87 );
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size( 940, 544 );
			this.tabControl1.TabIndex = 50;
			this.tabControl1.SelectedIndexChanged += new EventHandler( this.tabControl1_SelectedIndexChanged );
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add( this.gridFieldsB );
			this.tabPage1.Controls.Add( this.lblDelB );
			this.tabPage1.Controls.Add( this.lblInputB );
			this.tabPage1.Controls.Add( this.lblBoldB );
			this.tabPage1.Controls.Add( this.lblTextColorB );
			this.tabPage1.Controls.Add( this.lblBackColorB );
			this.tabPage1.Controls.Add( this.lblNaiyoB );
			this.tabPage1.Controls.Add( this.groupBox3 );
			this.tabPage1.Controls.Add( this.groupBox4 );
			this.tabPage1.Location = new Point( 4, 36 );
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding( 3 );
			this.tabPage1.Size = new Size( 932, 504 );
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "点検部位";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// gridFieldsB
			// 
			this.gridFieldsB.AllowUserToAddRows = false;
			this.gridFieldsB.AllowUserToDeleteRows = false;
			this.gridFieldsB.AllowUserToResizeRows = false;
			this.gridFieldsB.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.gridFieldsB.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			headerStyleB.Alignment = DataGridViewContentAlignment.MiddleCenter;
			headerStyleB.BackColor = Color.DimGray;
			headerStyleB.Font = new Font( "MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)) );
			headerStyleB.ForeColor = Color.White;
			headerStyleB.SelectionBackColor = SystemColors.Highlight;
			headerStyleB.SelectionForeColor = SystemColors.HighlightText;
			headerStyleB.WrapMode = DataGridViewTriState.False;
			this.gridFieldsB.ColumnHeadersDefaultCellStyle = headerStyleB;
			this.gridFieldsB.ColumnHeadersHeight = 35;
			this.gridFieldsB.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.gridFieldsB.ColumnHeadersVisible = false;
			this.gridFieldsB.Columns.AddRange( new DataGridViewColumn[] {
				this.Column1,
				this.Column2,
				this.Column3,
				this.Column4,
				this.Column5,
				this.Column6 } );
			cellStyleB.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyleB.BackColor = SystemColors.Window;
			cellStyleB.Font = new Font( "MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)) );
			cellStyleB.ForeColor = SystemColors.ControlText;
			cellStyleB.SelectionBackColor = SystemColors.GradientActiveCaption;
			cellStyleB.SelectionForeColor = SystemColors.HighlightText;
			cellStyleB.WrapMode = DataGridViewTriState.False;
			this.gridFieldsB.DefaultCellStyle = cellStyleB;
			this.gridFieldsB.EditMode = DataGridViewEditMode.EditOnEnter;
			this.gridFieldsB.Location = new Point( 6, 89 );
			this.gridFieldsB.Margin = new Padding( 3, 0, 3, 3 );
			this.gridFieldsB.MultiSelect = false;
			this.gridFieldsB.Name = "gridFieldsB";
			this.gridFieldsB.RowHeadersVisible = false;
			this.gridFieldsB.RowTemplate.Height = 30;
			this.gridFieldsB.Size = new Size( 920, 409 );
			this.gridFieldsB.TabIndex = 28;
			// 
			// Column1
			// 
			this.Column1.HeaderText = "点検内容";
			this.Column1.Name = "Column1";
			this.Column1.Width = 290;
			// 
			// Column2
			// 
			buttonStyleB.Alignment = DataGridViewContentAlignment.MiddleCenter;
			buttonStyleB.Font = new Font( "MS UI Gothic", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)) );
			this.Column2.DefaultCellStyle = buttonStyleB;
			this.Column2.HeaderText = "背景色";
			this.Column2.Name = "Column2";
			this.Column2.Resizable = DataGridViewTriState.True;
			this.Column2.SortMode = DataGridViewColumnSortMode.Automatic;
			this.Column2.Text = "...";
			this.Column2.Width = 73;
			// 
			// Column3
			// 
			this.Column3.HeaderText = "文字色";
			this.Column3.Name = "Column3";
			this.Column3.Width = 73;
			// 
			// Column4
			// 
			this.Column4.HeaderText = "太字";
			this.Column4.Name = "Column4";
			this.Column4.Width = 53;
			// 
			// Column5
			// 
			this.Column5.HeaderText = "入力";
			this.Column5.Name = "Column5";
			this.Column5.Resizable = DataGridViewTriState.True;
			this.Column5.Width = 53;
			// 
			// Column6
			// 
			this.Column6.HeaderText = "削除";
			this.Column6.Name = "Column6";
			this.Column6.Width = 53;
			// 
			// lblDelB
			// 
			this.lblDelB.BackColor = Color.DimGray;
			this.lblDelB.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblDelB.ForeColor = Color.White;
			this.lblDelB.Location = new Point( 532, 60 );
			this.lblDelB.Margin = new Padding( 1, 0, 0, 0 );
			this.lblDelB.Name = "lblDelB";
			this.lblDelB.Size = new Size( 52, 29 );
			this.lblDelB.TabIndex = 27;
			this.lblDelB.Text = "削除";
			this.lblDelB.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblInputB
			// 
			this.lblInputB.BackColor = Color.DimGray;
			this.lblInputB.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblInputB.ForeColor = Color.White;
			this.lblInputB.Location = new Point( 479, 60 );
			this.lblInputB.Margin = new Padding( 1, 0, 0, 0 );
			this.lblInputB.Name = "lblInputB";
			this.lblInputB.Size = new Size( 52, 29 );
			this.lblInputB.TabIndex = 26;
			this.lblInputB.Text = "入力";
			this.lblInputB.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblBoldB
			// 
			this.lblBoldB.BackColor = Color.DimGray;
			this.lblBoldB.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblBoldB.ForeColor = Color.White;
			this.lblBoldB.Location = new Point( 426, 60 );
			this.lblBoldB.Margin = new Padding( 1, 0, 0, 0 );
			this.lblBoldB.Name = "lblBoldB";
			this.lblBoldB.Size = new Size( 52, 29 );
			this.lblBoldB.TabIndex = 25;
			this.lblBoldB.Text = "太字";
			this.lblBoldB.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblTextColorB
			// 
			this.lblTextColorB.BackColor = Color.DimGray;
			this.lblTextColorB.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblTextColorB.ForeColor = Color.White;
			this.lblTextColorB.Location = new Point( 352, 60 );
			this.lblTextColorB.Margin = new Padding( 1, 0, 0, 0 );
			this.lblTextColorB.Name = "lblTextColorB";
			this.lblTextColorB.Size = new Size( 73, 29 );
			this.lblTextColorB.TabIndex = 24;
			this.lblTextColorB.Text = "文字色";
			this.lblTextColorB.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblBackColorB
			// 
			this.lblBackColorB.BackColor = Color.DimGray;
			this.lblBackColorB.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblBackColorB.ForeColor = Color.White;
			this.lblBackColorB.Location = new Point( 278, 60 );
			this.lblBackColorB.Margin = new Padding( 1, 0, 0, 0 );
			this.lblBackColorB.Name = "lblBackColorB";
			this.lblBackColorB.Size = new Size( 73, 29 );
			this.lblBackColorB.TabIndex = 23;
			this.lblBackColorB.Text = "背景色";
			this.lblBackColorB.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblNaiyoB
			// 
			this.lblNaiyoB.BackColor = Color.DimGray;
			this.lblNaiyoB.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblNaiyoB.ForeColor = Color.White;
			this.lblNaiyoB.Location = new Point( 6, 60 );
			this.lblNaiyoB.Margin = new Padding( 3, 0, 0, 0 );
			this.lblNaiyoB.Name = "lblNaiyoB";
			this.lblNaiyoB.Size = new Size( 271, 29 );
			this.lblNaiyoB.TabIndex = 22;
			this.lblNaiyoB.Text = "点検内容";
			this.lblNaiyoB.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add( this.btnDownB );
			this.groupBox3.Controls.Add( this.btnUpB );
			this.groupBox3.Controls.Add( this.btnDelB );
			this.groupBox3.Controls.Add( this.btnInsB );
			this.groupBox3.Controls.Add( this.btnAddB );
			this.groupBox3.Location = new Point( 140, 6 );
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size( 340, 51 );
			this.groupBox3.TabIndex = 21;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "行設定";
			// 
			// btnDownB
			// 
			this.btnDownB.Location = new Point( 275, 17 );
			this.btnDownB.Name = "btnDownB";
			this.btnDownB.Size = new Size( 54, 28 );
			this.btnDownB.TabIndex = 0;
			this.btnDownB.Text = "下へ";
			this.btnDownB.UseVisualStyleBackColor = true;
			// 
			// btnUpB
			// 
			this.btnUpB.Location = new Point( 215, 18 );
			this.btnUpB.Name = "btnUpB";
			this.btnUpB.Size = new Size( 54, 28 );
			this.btnUpB.TabIndex = 0;
			this.btnUpB.Text = "上へ";
			this.btnUpB.UseVisualStyleBackColor = true;
			// 
			// btnDelB
			// 
			this.btnDelB.Location = new Point( 126, 18 );
			this.btnDelB.Name = "btnDelB";
			this.btnDelB.Size = new Size( 54, 28 );
			this.btnDelB.TabIndex = 0;
			this.btnDelB.Text = "削除";
			this.btnDelB.UseVisualStyleBackColor = true;
			// 
			// btnInsB
			// 
			this.btnInsB.Location = new Point( 66, 18 );
			this.btnInsB.Name = "btnInsB";
			this.btnInsB.Size = new Size( 54, 28 );
			this.btnInsB.TabIndex = 0;
			this.btnInsB.Text = "挿入";
			this.btnInsB.UseVisualStyleBackColor = true;
			// 
			// btnAddB
			// 
			this.btnAddB.Location = new Point( 6, 17 );
			this.btnAddB.Name = "btnAddB";
			this.btnAddB.Size = new Size( 54, 28 );
			this.btnAddB.TabIndex = 0;
			this.btnAddB.Text = "追加";
			this.btnAddB.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add( this.btnRightB );
			this.groupBox4.Controls.Add( this.btnLeftB );
			this.groupBox4.Location = new Point( 6, 6 );
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size( 128, 51 );
			this.groupBox4.TabIndex = 20;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "表インデント設定";
			// 
			// btnRightB
			// 
			this.btnRightB.Location = new Point( 66, 18 );
			this.btnRightB.Name = "btnRightB";
			this.btnRightB.Size = new Size( 54, 28 );
			this.btnRightB.TabIndex = 0;
			this.btnRightB.Text = "＞";
			this.btnRightB.UseVisualStyleBackColor = true;
			// 
			// btnLeftB
			// 
			this.btnLeftB.Location = new Point( 6, 17 );
			this.btnLeftB.Name = "btnLeftB";
			this.btnLeftB.Size = new Size( 54, 28 );
			this.btnLeftB.TabIndex = 0;
			this.btnLeftB.Text = "＜";
			this.btnLeftB.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add( this.groupBox5 );
			this.tabPage2.Controls.Add( this.lblSentaku );
			this.tabPage2.Controls.Add( this.gridFieldsF );
			this.tabPage2.Controls.Add( this.lblDelF );
			this.tabPage2.Controls.Add( this.lblInputF );
			this.tabPage2.Controls.Add( this.lblBoldF );
			this.tabPage2.Controls.Add( this.lblTextColorF );
			this.tabPage2.Controls.Add( this.lblBackColorF );
			this.tabPage2.Controls.Add( this.lblNaiyoF );
			this.tabPage2.Controls.Add( this.groupBox2 );
			this.tabPage2.Controls.Add( this.groupBox1 );
			this.tabPage2.Location = new Point( 4, 36 );
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding( 3 );
			this.tabPage2.Size = new Size( 932, 504 );
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "点検項目";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add( this.btnSelectItems );
			this.groupBox5.Location = new Point( 486, 6 );
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size( 117, 51 );
			this.groupBox5.TabIndex = 38;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "入力補助";
			// 
			// btnSelectItems
			// 
			this.btnSelectItems.Location = new Point( 6, 17 );
			this.btnSelectItems.Name = "btnSelectItems";
			this.btnSelectItems.Size = new Size( 105, 28 );
			this.btnSelectItems.TabIndex = 37;
			this.btnSelectItems.Text = "マスタ編集";
			this.btnSelectItems.UseVisualStyleBackColor = true;
			this.btnSelectItems.Click += new EventHandler( this.btnSelectItems_Click );
			// 
			// lblSentaku
			// 
			this.lblSentaku.BackColor = Color.DimGray;
			this.lblSentaku.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblSentaku.ForeColor = Color.White;
			this.lblSentaku.Location = new Point( 278, 60 );
			this.lblSentaku.Margin = new Padding( 1, 0, 0, 0 );
			this.lblSentaku.Name = "lblSentaku";
			this.lblSentaku.Size = new Size( 134, 29 );
			this.lblSentaku.TabIndex = 36;
			this.lblSentaku.Text = "選択肢";
			this.lblSentaku.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// gridFieldsF
			// 
			this.gridFieldsF.AllowUserToAddRows = false;
			this.gridFieldsF.AllowUserToDeleteRows = false;
			this.gridFieldsF.AllowUserToResizeRows = false;
			this.gridFieldsF.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.gridFieldsF.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			headerStyleF.Alignment = DataGridViewContentAlignment.MiddleCenter;
			headerStyleF.BackColor = Color.DimGray;
			headerStyleF.Font = new Font( "MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)) );
			headerStyleF.ForeColor = Color.White;
			headerStyleF.SelectionBackColor = SystemColors.Highlight;
			headerStyleF.SelectionForeColor = SystemColors.HighlightText;
			headerStyleF.WrapMode = DataGridViewTriState.False;
			this.gridFieldsF.ColumnHeadersDefaultCellStyle = headerStyleF;
			this.gridFieldsF.ColumnHeadersHeight = 35;
			this.gridFieldsF.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.gridFieldsF.ColumnHeadersVisible = false;
			this.gridFieldsF.Columns.AddRange( new DataGridViewColumn[] {
				this.dataGridViewTextBoxColumn1,
				this.Column7,
				this.dataGridViewButtonColumn2,
				this.dataGridViewButtonColumn1,
				this.dataGridViewCheckBoxColumn1,
				this.dataGridViewCheckBoxColumn2,
				this.dataGridViewCheckBoxColumn3 } );
			cellStyleF.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyleF.BackColor = SystemColors.Window;
			cellStyleF.Font = new Font( "MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)) );
			cellStyleF.ForeColor = SystemColors.ControlText;
			cellStyleF.SelectionBackColor = SystemColors.GradientActiveCaption;
			cellStyleF.SelectionForeColor = SystemColors.HighlightText;
			cellStyleF.WrapMode = DataGridViewTriState.False;
			this.gridFieldsF.DefaultCellStyle = cellStyleF;
			this.gridFieldsF.EditMode = DataGridViewEditMode.EditOnEnter;
			this.gridFieldsF.Location = new Point( 6, 89 );
			this.gridFieldsF.Margin = new Padding( 3, 0, 3, 3 );
			this.gridFieldsF.MultiSelect = false;
			this.gridFieldsF.Name = "gridFieldsF";
			this.gridFieldsF.RowHeadersVisible = false;
			this.gridFieldsF.RowTemplate.Height = 30;
			this.gridFieldsF.Size = new Size( 890, 414 );
			this.gridFieldsF.TabIndex = 35;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "点検内容";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.Width = 290;
			// 
			// Column7
			// 
			comboStyleF.Font = new Font( "MS UI Gothic", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)) );
			this.Column7.DefaultCellStyle = comboStyleF;
			this.Column7.HeaderText = "選択肢";
			this.Column7.Name = "Column7";
			this.Column7.Width = 220;
			// 
			// dataGridViewButtonColumn2
			// 
			buttonStyleF.Alignment = DataGridViewContentAlignment.MiddleCenter;
			buttonStyleF.Font = new Font( "MS UI Gothic", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)) );
			this.dataGridViewButtonColumn2.DefaultCellStyle = buttonStyleF;
			this.dataGridViewButtonColumn2.HeaderText = "背景色";
			this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
			this.dataGridViewButtonColumn2.Resizable = DataGridViewTriState.True;
			this.dataGridViewButtonColumn2.SortMode = DataGridViewColumnSortMode.Automatic;
			this.dataGridViewButtonColumn2.Text = "...";
			this.dataGridViewButtonColumn2.Width = 73;
			// 
			// dataGridViewButtonColumn1
			// 
			this.dataGridViewButtonColumn1.HeaderText = "文字色";
			this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
			this.dataGridViewButtonColumn1.Width = 73;
			// 
			// dataGridViewCheckBoxColumn1
			// 
			this.dataGridViewCheckBoxColumn1.HeaderText = "太字";
			this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
			this.dataGridViewCheckBoxColumn1.Width = 53;
			// 
			// dataGridViewCheckBoxColumn2
			// 
			this.dataGridViewCheckBoxColumn2.HeaderText = "入力";
			this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
			this.dataGridViewCheckBoxColumn2.Resizable = DataGridViewTriState.True;
			this.dataGridViewCheckBoxColumn2.Width = 53;
			// 
			// dataGridViewCheckBoxColumn3
			// 
			this.dataGridViewCheckBoxColumn3.HeaderText = "削除";
			this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
			this.dataGridViewCheckBoxColumn3.Width = 53;
			// 
			// lblDelF
			// 
			this.lblDelF.BackColor = Color.DimGray;
			this.lblDelF.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblDelF.ForeColor = Color.White;
			this.lblDelF.Location = new Point( 667, 60 );
			this.lblDelF.Margin = new Padding( 1, 0, 0, 0 );
			this.lblDelF.Name = "lblDelF";
			this.lblDelF.Size = new Size( 52, 29 );
			this.lblDelF.TabIndex = 34;
			this.lblDelF.Text = "削除";
			this.lblDelF.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblInputF
			// 
			this.lblInputF.BackColor = Color.DimGray;
			this.lblInputF.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblInputF.ForeColor = Color.White;
			this.lblInputF.Location = new Point( 614, 60 );
			this.lblInputF.Margin = new Padding( 1, 0, 0, 0 );
			this.lblInputF.Name = "lblInputF";
			this.lblInputF.Size = new Size( 52, 29 );
			this.lblInputF.TabIndex = 33;
			this.lblInputF.Text = "入力";
			this.lblInputF.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblBoldF
			// 
			this.lblBoldF.BackColor = Color.DimGray;
			this.lblBoldF.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblBoldF.ForeColor = Color.White;
			this.lblBoldF.Location = new Point( 561, 60 );
			this.lblBoldF.Margin = new Padding( 1, 0, 0, 0 );
			this.lblBoldF.Name = "lblBoldF";
			this.lblBoldF.Size = new Size( 52, 29 );
			this.lblBoldF.TabIndex = 32;
			this.lblBoldF.Text = "太字";
			this.lblBoldF.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblTextColorF
			// 
			this.lblTextColorF.BackColor = Color.DimGray;
			this.lblTextColorF.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblTextColorF.ForeColor = Color.White;
			this.lblTextColorF.Location = new Point( 487, 60 );
			this.lblTextColorF.Margin = new Padding( 1, 0, 0, 0 );
			this.lblTextColorF.Name = "lblTextColorF";
			this.lblTextColorF.Size = new Size( 73, 29 );
			this.lblTextColorF.TabIndex = 31;
			this.lblTextColorF.Text = "文字色";
			this.lblTextColorF.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblBackColorF
			// 
			this.lblBackColorF.BackColor = Color.DimGray;
			this.lblBackColorF.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblBackColorF.ForeColor = Color.White;
			this.lblBackColorF.Location = new Point( 413, 60 );
			this.lblBackColorF.Margin = new Padding( 1, 0, 0, 0 );
			this.lblBackColorF.Name = "lblBackColorF";
			this.lblBackColorF.Size = new Size( 73, 29 );
			this.lblBackColorF.TabIndex = 30;
			this.lblBackColorF.Text = "背景色";
			this.lblBackColorF.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblNaiyoF
			// 
			this.lblNaiyoF.BackColor = Color.DimGray;
			this.lblNaiyoF.Font = new Font( "MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)) );
			this.lblNaiyoF.ForeColor = Color.White;
			this.lblNaiyoF.Location = new Point( 6, 60 );
			this.lblNaiyoF.Margin = new Padding( 3, 0, 0, 0 );
			this.lblNaiyoF.Name = "lblNaiyoF";
			this.lblNaiyoF.Size = new Size( 271, 29 );
			this.lblNaiyoF.TabIndex = 29;
			this.lblNaiyoF.Text = "点検内容";
			this.lblNaiyoF.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add( this.btnDownF );
			this.groupBox2.Controls.Add( this.btnUpF );
			this.groupBox2.Controls.Add( this.btnDelF );
			this.groupBox2.Controls.Add( this.btnInsF );
			this.groupBox2.Controls.Add( this.btnAddF );
			this.groupBox2.Location = new Point( 140, 6 );
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size( 340, 51 );
			this.groupBox2.TabIndex = 17;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "行設定";
			// 
			// btnDownF
			// 
			this.btnDownF.Location = new Point( 275, 17 );
			this.btnDownF.Name = "btnDownF";
			this.btnDownF.Size = new Size( 54, 28 );
			this.btnDownF.TabIndex = 0;
			this.btnDownF.Text = "下へ";
			this.btnDownF.UseVisualStyleBackColor = true;
			// 
			// btnUpF
			// 
			this.btnUpF.Location = new Point( 215, 18 );
			this.btnUpF.Name = "btnUpF";
			this.btnUpF.Size = new Size( 54, 28 );
			this.btnUpF.TabIndex = 0;
			this.btnUpF.Text = "上へ";
			this.btnUpF.UseVisualStyleBackColor = true;
			// 
			// btnDelF
			// 
			this.btnDelF.Location = new Point( 126, 18 );
			this.btnDelF.Name = "btnDelF";
			this.btnDelF.Size = new Size( 54, 28 );
			this.btnDelF.TabIndex = 0;
			this.btnDelF.Text = "削除";
			this.btnDelF.UseVisualStyleBackColor = true;
			// 
			// btnInsF
			// 
			this.btnInsF.Location = new Point( 66, 18 );
			this.btnInsF.Name = "btnInsF";
			this.btnInsF.Size = new Size( 54, 28 );
			this.btnInsF.TabIndex = 0;
			this.btnInsF.Text = "挿入";
			this.btnInsF.UseVisualStyleBackColor = true;
			// 
			// btnAddF
			// 
			this.btnAddF.Location = new Point( 6, 17 );
			this.btnAddF.Name = "btnAddF";
			this.btnAddF.Size = new Size( 54, 28 );
			this.btnAddF.TabIndex = 0;
			this.btnAddF.Text = "追加";
			this.btnAddF.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.btnRightF );
			this.groupBox1.Controls.Add( this.btnLeftF );
			this.groupBox1.Location = new Point( 6, 6 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size( 128, 51 );
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "表インデント設定";
			// 
			// btnRightF
			// 
			this.btnRightF.Location = new Point( 66, 18 );
			this.btnRightF.Name = "btnRightF";
			this.btnRightF.Size = new Size( 54, 28 );
			this.btnRightF.TabIndex = 0;
			this.btnRightF.Text = "＞";
			this.btnRightF.UseVisualStyleBackColor = true;
			// 
			// btnLeftF
			// 
			this.btnLeftF.Location = new Point( 6, 17 );
			this.btnLeftF.Name = "btnLeftF";
			this.btnLeftF.Size = new Size( 54, 28 );
			this.btnLeftF.TabIndex = 0;
			this.btnLeftF.Text = "＜";
			this.btnLeftF.UseVisualStyleBackColor = true;
			// 
			// btnMatrix
			// 
			this.btnMatrix.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnMatrix.Location = new Point( 584, 44 );
			this.btnMatrix.Name = "btnMatrix";
			this.btnMatrix.Size = new Size( 168, 33 );
			this.btnMatrix.TabIndex = 20;
			this.btnMatrix.Text = "表入力可否設定";
			this.btnMatrix.UseVisualStyleBackColor = true;
			this.btnMatrix.Click += new EventHandler( this.btnMatrix_Click );
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point( 9, 54 );
			this.label1.Name = "label1";
			this.label1.Size = new Size( 56, 12 );
			this.label1.TabIndex = 5;
			this.label1.Text = "連携コード";
			// 
			// txtTypeCode
			// 
			this.txtTypeCode.ImeMode = ImeMode.Off;
			this.txtTypeCode.Location = new Point( 80, 51 );
			this.txtTypeCode.Name = "txtTypeCode";
			this.txtTypeCode.Size = new Size( 81, 19 );
			this.txtTypeCode.TabIndex = 13;
			// 
			// btnEditName
			// 
			this.btnEditName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnEditName.Font = new Font( "MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)) );
			this.btnEditName.Location = new Point( 421, 5 );
			this.btnEditName.Name = "btnEditName";
			this.btnEditName.Size = new Size( 85, 33 );
			this.btnEditName.TabIndex = 2;
			this.btnEditName.Text = "名称の編集";
			this.btnEditName.UseVisualStyleBackColor = true;
			this.btnEditName.Click += new EventHandler( this.btnEditName_Click );
			// 
			// frmColumnMaster
			// 
			this.AutoScaleDimensions = new SizeF( 6F, 12F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size( 964, 644 );
			this.Controls.Add( this.btnEditName );
			this.Controls.Add( this.txtTypeCode );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.btnMatrix );
			this.Controls.Add( this.tabControl1 );
			this.Controls.Add( this.cboTenkenHyo );
			this.Controls.Add( this.label10 );
			this.Controls.Add( this.btnCancel );
			this.Controls.Add( this.btnAddNew );
			this.Controls.Add( this.btnAddByCopy );
			this.Controls.Add( this.btnDelete );
			this.Controls.Add( this.btnUpdate );
			this.Name = "frmColumnMaster";
			this.Text = "点検表設定画面";
			this.FormClosing += new FormClosingEventHandler( this.frmColumnMaster_FormClosing );
			this.Load += new EventHandler( this.frmColumnMaster_Load );
			this.tabControl1.ResumeLayout( false );
			this.tabPage1.ResumeLayout( false );
			((ISupportInitialize)this.gridFieldsB).EndInit();
			this.groupBox3.ResumeLayout( false );
			this.groupBox4.ResumeLayout( false );
			this.tabPage2.ResumeLayout( false );
			this.groupBox5.ResumeLayout( false );
			((ISupportInitialize)this.gridFieldsF).EndInit();
			this.groupBox2.ResumeLayout( false );
			this.groupBox1.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion
	}
}
