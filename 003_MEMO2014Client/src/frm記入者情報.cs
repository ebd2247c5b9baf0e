/*
 * A Windows Forms dialog that edits the entry date, entry person, company, phone and address of
 * the T_標識台帳 record held in MainEdited. The DataModel dataMain binds each input control by
 * FieldID. It calls back into this form through GetValueFromModel and SetValueToModel, which read
 * or write the same-named property of MainEdited for table "main". On Shown the record is copied
 * into the controls. Apply validates, copies the controls back and closes. Any close with unsaved
 * changes asks whether to save, discard or stay.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MemoLibrary_OBLELOR.Util;
using MemoLibrary_OBLELOR.Controls;

using MEMO2014.Dapper.Entities;
using MEMO2014;

namespace MEMO2014Client
{
	public class frm記入者情報 : Form
	{
		#region 変数

		/// <summary>
		/// Must be set before the form is shown, otherwise every field loads empty.
		/// </summary>
		protected T_標識台帳 _MainEdited;
		/// <summary>
		/// Becomes true only when save passes validation and CheckInputted(4) also succeeds; each
		/// save attempt first resets it to false.
		/// </summary>
		public bool IsValidated; //入力済みで登録完了している
		public bool IsEdited; //編集操作を行ったか？

		private System.ComponentModel.IContainer components;
		private TableLayoutPanel tableLayoutPanel3;
		private MemoLabel memoLabel2;
		private MemoDateTextBox dateKinyu;
		private MemoLabel memoLabel1;
		private MemoTextBox memoTextBox1;
		private MemoLabel memoLabel3;
		private MemoTextBox txtCompany;
		private MemoLabel memoLabel4;
		private MemoTextBox txt連絡先;
		private MemoLabel memoLabel5;
		private MemoTextBox txtアドレス;
		private Panel panel5;
		private Button button1;
		private Button button2;
		private Panel panel1;
		private Button btnKinyu;
		public DataModel dataMain;
		private StyleModel styleInput;

		#endregion 変数

		#region プロパティ

		/// <summary>
		/// メインテーブルの変更されたデータ
		/// </summary>
		public T_標識台帳 MainEdited {
			get { return _MainEdited; }
			set { _MainEdited = value; }
		}

		#endregion プロパティ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frm記入者情報()
		{
			// With the phone pattern set below, 03-1234-5678 fits, while 3-1234-5678 does not,
			// because the number must start with 0.
			InitializeComponent();

			//正規表現
			this.txtアドレス.RegexPattern = @"^[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,4}$";
			// Set after InitializeComponent, which assigns null to both patterns; moving these
			// earlier would drop both format checks.
			this.txt連絡先.RegexPattern = @"^0\d{1,4}-\d{1,4}-\d{4}$";
		}

		private void frm記入者情報_Shown(object sender, EventArgs e)
		{
			// データからコントロールへ値を転記
			this.dataMain.SetValueToControls();
			// Cleared after loading so the values just copied in do not count as edits, and
			// closing at once asks nothing.
			this.dataMain.ClearChanged();
			this.dateKinyu.Focus();

			// Read-only users can still close the dialog, but Apply and the calendar button are
			// disabled.
			if (UserManager.IsReadOnlyUser) {
				this.dataMain.SetReadOnlyToControls();
				this.button1.Enabled = false;
				this.btnKinyu.Enabled = false;
			}
			// Locks only the company field, independent of the read-only user check above.
			if (Setting.SysKind == Systems.埼玉) {
				this.txtCompany.ReadOnly = true;
			}
		}

		/// <summary>
		/// データ保存しないで次の動作に移る前に行う事
		/// </summary>
		/// <param name="nextdo">次に行おうとしてる動作</param>
		/// <returns>true:次の処理に移行する都合が良い false:次の処理を止めてここに残る</returns>
		private bool CheckSaveForNext(string nextdo) {

			// nextdo is shown inside the A002 prompt; FormClosing passes "閉じる".
			bool result = false;

			if (CheckEdited()) {
				DialogResult dr = MessageManager.Show(this, "A002", nextdo);
				// Yes closes only if the save succeeds; No closes and drops the edits; any other
				// answer keeps the dialog open.
				switch (dr) {
					case DialogResult.Yes:
						result = save();
						break;
					case DialogResult.No:
						result = true;
						break;
					default:
						result = false;
						break;
				}
			} else {
				result = true;
			}

			return result;
		}

		private bool CheckValidate()
		{
			if (!this.dataMain.CheckValidate())
			{
				MessageManager.Show(this, "I002", this.dataMain.ErrorFieldName);
				return false;
			}
			if (!CheckValidate_Bussiness())
			{
				return false;
			}
			if (!this.dataMain.CheckInputted(3)) //3(入力選択)
			{
				// Answering Yes returns false and keeps the dialog open; any other answer lets the
				// save go ahead with these fields unfilled.
				if (MessageManager.Show("Q020", this.dataMain.ErrorFieldName) != DialogResult.Yes)
				{
					return true;
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// データが変更されているかチェック
		/// </summary>
		/// <returns></returns>
		private bool CheckEdited()
		{
			if (this.dataMain.CheckChanged())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 業務的チェック
		/// </summary>
		/// <returns>true:正常、false:異常</returns>
		private bool CheckValidate_Bussiness()
		{
			return true;
		}

		/// <summary>
		/// Returns true, meaning carry on, for any answer to Q021 other than Yes.
		/// </summary>
		private bool CheckMessage(bool check, string message)
		{
			if (MessageManager.Show(this, "Q021", message) != DialogResult.Yes)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// ハンドラ
		/// </summary>
		private bool save()
		{
			bool result = false;

			//入力チェック
			this.IsValidated = false;
			// A failed check returns false, so button1_Click leaves the dialog open.
			if (!CheckValidate()) {
				return result;
			}
			// The save still goes through when this check fails; only IsValidated stays false.
			if (this.dataMain.CheckInputted(4)) { //必須はチェックしているので
				this.IsValidated = true;
			}

			// コントロールからデータへ値を転記（保存されない列にも値を蓄える）
			this.dataMain.SetValueByControls();

			// Cleared so the Close that follows a successful apply passes FormClosing without a
			// second prompt.
			this.dataMain.ClearChanged();
			this.dateKinyu.Focus();
			// Set only by a successful apply, not by typing alone.
			this.IsEdited = true;

			return true;
		}

		private void dataMain_GetValueFromModel(object sender, ModelFieldValueEventArgs e) {
			try {
				// With no record every field reads as null, so the controls show empty.
				if (this._MainEdited == null) {
					e.Value = null;
					return;
				}
				// TableID is compared case-insensitively. Other tables leave e.Value untouched,
				// and any exception from the lookup is swallowed, so the field keeps whatever
				// e.Value already held.
				if (e.TableID.ToLower() == "main") e.Value = UtilConvert.GetValue(this._MainEdited, e.FieldID);
			} catch {
			}
		}

		private void dataMain_SetValueToModel(object sender, ModelFieldValueEventArgs e) {
			try {
				// Only table "main" is written back, by FieldID onto the matching MainEdited
				// property; exceptions are ignored.
				if (e.TableID.ToLower() == "main") UtilConvert.SetValue(this._MainEdited, e.FieldID, e.Value);
			} catch {
			}
		}

		/// <summary>
		/// 適用
		/// </summary>
		private void button1_Click(object sender, EventArgs e) {
			// On success the following Close reaches FormClosing with no pending changes, so no
			// prompt appears.
			if (!save()) return;
			this.Close();
		}

		/// <summary>
		/// 閉じる
		/// </summary>
		private void button2_Click(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// 次の処理に進む前にチェックする
		/// </summary>
		private void frm記入者情報_FormClosing(object sender, FormClosingEventArgs e) {
			// Cancelling here keeps the dialog open when the user picks stay, or when a chosen
			// save fails validation.
			if (!CheckSaveForNext("閉じる")) e.Cancel = true;
		}

		private void btnKinyu_Click(object sender, EventArgs e)
		{
			// The calendar popup writes the picked date into dateKinyu.
			frmCalender.Show(this, this.dateKinyu);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each data control gets a BaseCommonProperty tying it to dataMain, table "main" and a
		/// FieldID that names the record property. Labels carry no data binding. The null
		/// RegexPattern values set here are replaced by the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			BaseCommonProperty baseCommonProperty1 = new BaseCommonProperty();
			BaseCommonProperty baseCommonProperty2 = new BaseCommonProperty();
			BaseCommonProperty baseCommonProperty3 = new BaseCommonProperty();
			BaseCommonProperty baseCommonProperty4 = new BaseCommonProperty();
			BaseCommonProperty baseCommonProperty5 = new BaseCommonProperty();
			BaseCommonProperty baseCommonProperty6 = new BaseCommonProperty();
			BaseCommonProperty baseCommonProperty7 = new BaseCommonProperty();
			BaseCommonProperty baseCommonProperty8 = new BaseCommonProperty();
			BaseCommonProperty baseCommonProperty9 = new BaseCommonProperty();
			BaseCommonProperty baseCommonProperty10 = new BaseCommonProperty();
			this.dataMain = new DataModel(this.components);
			this.styleInput = new StyleModel(this.components);
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.panel1 = new Panel();
			this.btnKinyu = new Button();
			this.dateKinyu = new MemoDateTextBox();
			this.memoLabel2 = new MemoLabel();
			this.memoLabel1 = new MemoLabel();
			this.memoTextBox1 = new MemoTextBox();
			this.memoLabel3 = new MemoLabel();
			this.txtCompany = new MemoTextBox();
			this.memoLabel4 = new MemoLabel();
			this.txt連絡先 = new MemoTextBox();
			this.memoLabel5 = new MemoLabel();
			this.txtアドレス = new MemoTextBox();
			this.panel5 = new Panel();
			this.button1 = new Button();
			this.button2 = new Button();
			this.tableLayoutPanel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataMain
			// 
			this.dataMain.GetValueFromModel += new ModelFieldValueEventHandler(this.dataMain_GetValueFromModel);
			this.dataMain.SetValueToModel += new ModelFieldValueEventHandler(this.dataMain_SetValueToModel);
			// 
			// styleInput
			// 
			this.styleInput.ColorsByCategory = new Color[] {
				Color.Empty,
				Color.White,
				Color.FromArgb(230, 230, 255),
				Color.FromArgb(255, 255, 220),
				Color.FromArgb(255, 220, 220)};
			this.styleInput.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.styleInput.MAX_LENGTH = 255;
			this.styleInput.MIN_DATE = new DateTime(1926, 12, 4, 0, 0, 0, 0);
			this.styleInput.NormalBackColor = Color.White;
			this.styleInput.ReadOnlyBackColor = Color.WhiteSmoke;
			this.styleInput.RequiredBackColor = Color.FromArgb(255, 220, 220);
			this.styleInput.ValidateColor = Color.Yellow;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.BackColor = Color.FromArgb(255, 192, 192);
			this.tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel3.ColumnCount = 4;
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 85F));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 197F));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 85F));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.panel1, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.memoLabel2, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.memoLabel1, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.memoTextBox1, 3, 0);
			this.tableLayoutPanel3.Controls.Add(this.memoLabel3, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.txtCompany, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.memoLabel4, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.txt連絡先, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.memoLabel5, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.txtアドレス, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.panel5, 2, 2);
			this.tableLayoutPanel3.Location = new Point(9, 9);
			this.tableLayoutPanel3.Margin = new Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 4;
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Size = new Size(565, 93);
			this.tableLayoutPanel3.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.FromArgb(255, 192, 192);
			this.panel1.Controls.Add(this.btnKinyu);
			this.panel1.Controls.Add(this.dateKinyu);
			this.panel1.Location = new Point(87, 1);
			this.panel1.Margin = new Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(197, 22);
			this.panel1.TabIndex = 83;
			// 
			// btnKinyu
			// 
			this.btnKinyu.Image = global::MEMO2014Client.Properties.Resources.Calender2;
			this.btnKinyu.Location = new Point(171, -1);
			this.btnKinyu.Name = "btnKinyu";
			this.btnKinyu.Size = new Size(27, 24);
			this.btnKinyu.TabIndex = 1;
			this.btnKinyu.UseVisualStyleBackColor = true;
			this.btnKinyu.Click += new EventHandler(this.btnKinyu_Click);
			// 
			// dateKinyu
			// 
			baseCommonProperty1.Category = 4;
			baseCommonProperty1.CData = this.dataMain;
			baseCommonProperty1.Condition = default(FieldCondition);
			baseCommonProperty1.CStyle = this.styleInput;
			baseCommonProperty1.FieldID = "記入日";
			baseCommonProperty1.FieldType = DBType.DeteTime;
			baseCommonProperty1.IsChanged = false;
			baseCommonProperty1.IsReadOnly = false;
			baseCommonProperty1.IsRequired = false;
			baseCommonProperty1.SubFieldID = "";
			baseCommonProperty1.TableID = "main";
			this.dateKinyu.AccCommonProperty = baseCommonProperty1;
			this.dateKinyu.BackColor = Color.Transparent;
			this.dateKinyu.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.dateKinyu.IsUsingValue = true;
			this.dateKinyu.Location = new Point(1, 0);
			this.dateKinyu.Margin = new Padding(0);
			this.dateKinyu.Name = "dateKinyu";
			this.dateKinyu.Size = new Size(167, 22);
			this.dateKinyu.TabIndex = 0;
			this.dateKinyu.Value = null;
			this.dateKinyu.ViewType = default(DateType);
			// 
			// memoLabel2
			// 
			baseCommonProperty2.Category = 4;
			baseCommonProperty2.CData = null;
			baseCommonProperty2.Condition = default(FieldCondition);
			baseCommonProperty2.CStyle = null;
			baseCommonProperty2.FieldID = "";
			baseCommonProperty2.FieldType = default(DBType);
			baseCommonProperty2.IsChanged = false;
			baseCommonProperty2.IsReadOnly = true;
			baseCommonProperty2.IsRequired = false;
			baseCommonProperty2.SubFieldID = "";
			baseCommonProperty2.TableID = "";
			this.memoLabel2.AccCommonProperty = baseCommonProperty2;
			this.memoLabel2.BackColor = Color.FromArgb(255, 192, 192);
			this.memoLabel2.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel2.IsDirectViewValue = true;
			this.memoLabel2.IsUsingValue = true;
			this.memoLabel2.Location = new Point(285, 1);
			this.memoLabel2.Margin = new Padding(0);
			this.memoLabel2.Name = "memoLabel2";
			this.memoLabel2.Size = new Size(85, 22);
			this.memoLabel2.TabIndex = 5;
			this.memoLabel2.Text = "記入者";
			this.memoLabel2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// memoLabel1
			// 
			baseCommonProperty3.Category = 4;
			baseCommonProperty3.CData = null;
			baseCommonProperty3.Condition = default(FieldCondition);
			baseCommonProperty3.CStyle = null;
			baseCommonProperty3.FieldID = "";
			baseCommonProperty3.FieldType = default(DBType);
			baseCommonProperty3.IsChanged = false;
			baseCommonProperty3.IsReadOnly = true;
			baseCommonProperty3.IsRequired = false;
			baseCommonProperty3.SubFieldID = "";
			baseCommonProperty3.TableID = "";
			this.memoLabel1.AccCommonProperty = baseCommonProperty3;
			this.memoLabel1.BackColor = Color.FromArgb(255, 192, 192);
			this.memoLabel1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel1.IsDirectViewValue = true;
			this.memoLabel1.IsUsingValue = true;
			this.memoLabel1.Location = new Point(1, 1);
			this.memoLabel1.Margin = new Padding(0);
			this.memoLabel1.Name = "memoLabel1";
			this.memoLabel1.Size = new Size(82, 20);
			this.memoLabel1.TabIndex = 3;
			this.memoLabel1.Text = "記入日";
			this.memoLabel1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// memoTextBox1
			// 
			baseCommonProperty4.Category = 4;
			baseCommonProperty4.CData = this.dataMain;
			baseCommonProperty4.Condition = default(FieldCondition);
			baseCommonProperty4.CStyle = this.styleInput;
			baseCommonProperty4.FieldID = "記入者";
			baseCommonProperty4.FieldType = DBType.String;
			baseCommonProperty4.IsChanged = false;
			baseCommonProperty4.IsReadOnly = false;
			baseCommonProperty4.IsRequired = false;
			baseCommonProperty4.SubFieldID = "";
			baseCommonProperty4.TableID = "main";
			this.memoTextBox1.AccCommonProperty = baseCommonProperty4;
			this.memoTextBox1.BackColor = Color.FromArgb(255, 220, 220);
			this.memoTextBox1.DescriptionText = null;
			this.memoTextBox1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.memoTextBox1.ForeColor = Color.Gray;
			this.memoTextBox1.ImeMode = ImeMode.On;
			this.memoTextBox1.IsDirectViewValue = true;
			this.memoTextBox1.IsUseInputHelper = false;
			this.memoTextBox1.IsUsingValue = true;
			this.memoTextBox1.Location = new Point(371, 1);
			this.memoTextBox1.Margin = new Padding(0);
			this.memoTextBox1.MaxLength = 50;
			this.memoTextBox1.Name = "memoTextBox1";
			this.memoTextBox1.NumPrecision = 0;
			this.memoTextBox1.NumScale = 0;
			this.memoTextBox1.RegexPattern = null;
			this.memoTextBox1.Size = new Size(193, 22);
			this.memoTextBox1.TabIndex = 2;
			// 
			// memoLabel3
			// 
			baseCommonProperty5.Category = 4;
			baseCommonProperty5.CData = null;
			baseCommonProperty5.Condition = default(FieldCondition);
			baseCommonProperty5.CStyle = null;
			baseCommonProperty5.FieldID = "";
			baseCommonProperty5.FieldType = default(DBType);
			baseCommonProperty5.IsChanged = false;
			baseCommonProperty5.IsReadOnly = true;
			baseCommonProperty5.IsRequired = false;
			baseCommonProperty5.SubFieldID = "";
			baseCommonProperty5.TableID = "";
			this.memoLabel3.AccCommonProperty = baseCommonProperty5;
			this.memoLabel3.BackColor = Color.FromArgb(255, 192, 192);
			this.memoLabel3.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel3.IsDirectViewValue = true;
			this.memoLabel3.IsUsingValue = true;
			this.memoLabel3.Location = new Point(1, 24);
			this.memoLabel3.Margin = new Padding(0);
			this.memoLabel3.Name = "memoLabel3";
			this.memoLabel3.Size = new Size(85, 22);
			this.memoLabel3.TabIndex = 7;
			this.memoLabel3.Text = "会社名";
			this.memoLabel3.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// txtCompany
			// 
			baseCommonProperty6.Category = 4;
			baseCommonProperty6.CData = this.dataMain;
			baseCommonProperty6.Condition = default(FieldCondition);
			baseCommonProperty6.CStyle = this.styleInput;
			baseCommonProperty6.FieldID = "会社名";
			baseCommonProperty6.FieldType = DBType.String;
			baseCommonProperty6.IsChanged = false;
			baseCommonProperty6.IsReadOnly = false;
			baseCommonProperty6.IsRequired = false;
			baseCommonProperty6.SubFieldID = "";
			baseCommonProperty6.TableID = "main";
			this.txtCompany.AccCommonProperty = baseCommonProperty6;
			this.txtCompany.BackColor = Color.FromArgb(255, 220, 220);
			this.tableLayoutPanel3.SetColumnSpan(this.txtCompany, 3);
			this.txtCompany.DescriptionText = null;
			this.txtCompany.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.txtCompany.ForeColor = Color.Gray;
			this.txtCompany.ImeMode = ImeMode.On;
			this.txtCompany.IsDirectViewValue = true;
			this.txtCompany.IsUseInputHelper = false;
			this.txtCompany.IsUsingValue = true;
			this.txtCompany.Location = new Point(87, 24);
			this.txtCompany.Margin = new Padding(0);
			this.txtCompany.MaxLength = 50;
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.NumPrecision = 0;
			this.txtCompany.NumScale = 0;
			this.txtCompany.RegexPattern = null;
			this.txtCompany.Size = new Size(476, 22);
			this.txtCompany.TabIndex = 11;
			// 
			// memoLabel4
			// 
			baseCommonProperty7.Category = 4;
			baseCommonProperty7.CData = null;
			baseCommonProperty7.Condition = default(FieldCondition);
			baseCommonProperty7.CStyle = null;
			baseCommonProperty7.FieldID = "";
			baseCommonProperty7.FieldType = default(DBType);
			baseCommonProperty7.IsChanged = false;
			baseCommonProperty7.IsReadOnly = true;
			baseCommonProperty7.IsRequired = false;
			baseCommonProperty7.SubFieldID = "";
			baseCommonProperty7.TableID = "";
			this.memoLabel4.AccCommonProperty = baseCommonProperty7;
			this.memoLabel4.BackColor = Color.FromArgb(255, 192, 192);
			this.memoLabel4.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel4.IsDirectViewValue = true;
			this.memoLabel4.IsUsingValue = true;
			this.memoLabel4.Location = new Point(1, 47);
			this.memoLabel4.Margin = new Padding(0);
			this.memoLabel4.Name = "memoLabel4";
			this.memoLabel4.Size = new Size(85, 22);
			this.memoLabel4.TabIndex = 9;
			this.memoLabel4.Text = "連絡先TEL";
			this.memoLabel4.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// txt連絡先
			// 
			baseCommonProperty8.Category = 4;
			baseCommonProperty8.CData = this.dataMain;
			baseCommonProperty8.Condition = default(FieldCondition);
			baseCommonProperty8.CStyle = this.styleInput;
			baseCommonProperty8.FieldID = "連絡先TEL";
			baseCommonProperty8.FieldType = DBType.String;
			baseCommonProperty8.IsChanged = false;
			baseCommonProperty8.IsReadOnly = false;
			baseCommonProperty8.IsRequired = false;
			baseCommonProperty8.SubFieldID = "";
			baseCommonProperty8.TableID = "main";
			this.txt連絡先.AccCommonProperty = baseCommonProperty8;
			this.txt連絡先.BackColor = Color.FromArgb(255, 220, 220);
			this.txt連絡先.DescriptionText = "XXX-XXXX-XXXX";
			this.txt連絡先.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.txt連絡先.ForeColor = Color.Gray;
			this.txt連絡先.ImeMode = ImeMode.Off;
			this.txt連絡先.IsDirectViewValue = true;
			this.txt連絡先.IsUseInputHelper = false;
			this.txt連絡先.IsUsingValue = true;
			this.txt連絡先.Location = new Point(87, 47);
			this.txt連絡先.Margin = new Padding(0);
			this.txt連絡先.MaxLength = 50;
			this.txt連絡先.Name = "txt連絡先";
			this.txt連絡先.NumPrecision = 0;
			this.txt連絡先.NumScale = 0;
			this.txt連絡先.RegexPattern = null;
			this.txt連絡先.Size = new Size(197, 22);
			this.txt連絡先.TabIndex = 21;
			this.txt連絡先.Text = "XXX-XXXX-XXXX";
			// 
			// memoLabel5
			// 
			baseCommonProperty9.Category = 4;
			baseCommonProperty9.CData = null;
			baseCommonProperty9.Condition = default(FieldCondition);
			baseCommonProperty9.CStyle = null;
			baseCommonProperty9.FieldID = "";
			baseCommonProperty9.FieldType = default(DBType);
			baseCommonProperty9.IsChanged = false;
			baseCommonProperty9.IsReadOnly = true;
			baseCommonProperty9.IsRequired = false;
			baseCommonProperty9.SubFieldID = "";
			baseCommonProperty9.TableID = "";
			this.memoLabel5.AccCommonProperty = baseCommonProperty9;
			this.memoLabel5.BackColor = Color.FromArgb(255, 192, 192);
			this.memoLabel5.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel5.IsDirectViewValue = true;
			this.memoLabel5.IsUsingValue = true;
			this.memoLabel5.Location = new Point(1, 70);
			this.memoLabel5.Margin = new Padding(0);
			this.memoLabel5.Name = "memoLabel5";
			this.memoLabel5.Size = new Size(85, 22);
			this.memoLabel5.TabIndex = 11;
			this.memoLabel5.Text = "アドレス";
			this.memoLabel5.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// txtアドレス
			// 
			baseCommonProperty10.Category = 4;
			baseCommonProperty10.CData = this.dataMain;
			baseCommonProperty10.Condition = default(FieldCondition);
			baseCommonProperty10.CStyle = this.styleInput;
			baseCommonProperty10.FieldID = "アドレス";
			baseCommonProperty10.FieldType = DBType.String;
			baseCommonProperty10.IsChanged = false;
			baseCommonProperty10.IsReadOnly = false;
			baseCommonProperty10.IsRequired = false;
			baseCommonProperty10.SubFieldID = "";
			baseCommonProperty10.TableID = "main";
			this.txtアドレス.AccCommonProperty = baseCommonProperty10;
			this.txtアドレス.BackColor = Color.FromArgb(255, 220, 220);
			this.tableLayoutPanel3.SetColumnSpan(this.txtアドレス, 3);
			this.txtアドレス.DescriptionText = null;
			this.txtアドレス.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.txtアドレス.ForeColor = Color.Gray;
			this.txtアドレス.ImeMode = ImeMode.Disable;
			this.txtアドレス.IsDirectViewValue = true;
			this.txtアドレス.IsUseInputHelper = false;
			this.txtアドレス.IsUsingValue = true;
			this.txtアドレス.Location = new Point(87, 70);
			this.txtアドレス.Margin = new Padding(0);
			this.txtアドレス.MaxLength = 50;
			this.txtアドレス.Name = "txtアドレス";
			this.txtアドレス.NumPrecision = 0;
			this.txtアドレス.NumScale = 0;
			this.txtアドレス.RegexPattern = null;
			this.txtアドレス.Size = new Size(476, 22);
			this.txtアドレス.TabIndex = 30;
			// 
			// panel5
			// 
			this.panel5.BackColor = Color.FromArgb(255, 192, 192);
			this.tableLayoutPanel3.SetColumnSpan(this.panel5, 2);
			this.panel5.Location = new Point(285, 47);
			this.panel5.Margin = new Padding(0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(278, 22);
			this.panel5.TabIndex = 82;
			// 
			// button1
			// 
			this.button1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.button1.Location = new Point(359, 117);
			this.button1.Name = "button1";
			this.button1.Size = new Size(103, 27);
			this.button1.TabIndex = 2;
			this.button1.Text = "適用";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.button2.Location = new Point(468, 117);
			this.button2.Name = "button2";
			this.button2.Size = new Size(103, 27);
			this.button2.TabIndex = 3;
			this.button2.Text = "閉じる";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			// 
			// frm記入者情報
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(583, 147);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.tableLayoutPanel3);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "frm記入者情報";
			this.Text = "記入者情報";
			this.FormClosing += new FormClosingEventHandler(this.frm記入者情報_FormClosing);
			this.Shown += new EventHandler(this.frm記入者情報_Shown);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
