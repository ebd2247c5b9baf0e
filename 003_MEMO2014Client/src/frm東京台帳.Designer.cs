namespace MEMO2014Client
{
    partial class frm東京台帳
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty1 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty2 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty3 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty4 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty5 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty6 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty7 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty8 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty9 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty10 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty11 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty12 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty13 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty14 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty15 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty16 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataMain = new MemoLibrary_OBLELOR.Controls.DataModel(this.components);
            this.styleInput = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.styleLabel = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.memoComboBox2 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.cmbRosen = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.cmbJimusho = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.cmbKoku = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel2 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel5 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel1 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel3 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel54 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel55 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel6 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel7 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox2 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox1 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoTextBox11 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox1 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.mnuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddGRowTop = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsGRow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddGRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDeleteGRow = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridTenken = new System.Windows.Forms.DataGridView();
            this.colKubun = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDateBtn = new MemoLibrary_OBLELOR.Controls.DataGridViewImageButtonColumn();
            this.colHyoshiki = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colShityu = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSyomei = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.mnuGrid.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTenken)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataMain
            // 
            this.dataMain.GetValueFromModel += new MemoLibrary_OBLELOR.Controls.ModelFieldValueEventHandler(this.dataMain_GetValueFromModel);
            this.dataMain.SetValueToModel += new MemoLibrary_OBLELOR.Controls.ModelFieldValueEventHandler(this.dataMain_SetValueToModel);
            this.dataMain.GetMasterFromModel += new MemoLibrary_OBLELOR.Controls.ModelMasterDataEventHandler(this.dataMain_GetMasterFromModel);
            // 
            // styleInput
            // 
            this.styleInput.ColorsByCategory = new System.Drawing.Color[] {
        System.Drawing.Color.Empty,
        System.Drawing.Color.White,
        System.Drawing.Color.FromArgb(230, 230, 255),
        System.Drawing.Color.FromArgb(255, 255, 220),
        System.Drawing.Color.FromArgb(255, 220, 220)};
            this.styleInput.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.styleInput.MAX_LENGTH = 255;
            this.styleInput.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleInput.NormalBackColor = System.Drawing.Color.White;
            this.styleInput.ReadOnlyBackColor = System.Drawing.Color.WhiteSmoke;
            this.styleInput.RequiredBackColor = System.Drawing.Color.FromArgb(255, 220, 220);
            this.styleInput.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // styleLabel
            // 
            this.styleLabel.ColorsByCategory = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(224, 224, 224),
        System.Drawing.Color.FromArgb(220, 220, 255),
        System.Drawing.Color.FromArgb(255, 255, 192),
        System.Drawing.Color.FromArgb(255, 192, 192)};
            this.styleLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.styleLabel.MAX_LENGTH = 255;
            this.styleLabel.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleLabel.NormalBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.styleLabel.ReadOnlyBackColor = System.Drawing.Color.WhiteSmoke;
            this.styleLabel.RequiredBackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.styleLabel.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tableLayoutPanel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(667, 99);
            this.panel1.TabIndex = 123;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel5.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tableLayoutPanel5.Controls.Add(this.memoComboBox2, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmbRosen, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmbJimusho, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.cmbKoku, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel2, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel5, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel1, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel3, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel54, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel55, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel6, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel7, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.memoTextBox2, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.memoComboBox1, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.memoTextBox11, 3, 3);
            this.tableLayoutPanel5.Controls.Add(this.memoTextBox1, 1, 3);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 2);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(644, 94);
            this.tableLayoutPanel5.TabIndex = 122;
            // 
            // memoComboBox2
            // 
            baseCommonProperty1.Category = 0;
            baseCommonProperty1.CData = this.dataMain;
            baseCommonProperty1.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty1.CStyle = this.styleInput;
            baseCommonProperty1.FieldID = "路線名補足";
            baseCommonProperty1.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty1.IsChanged = false;
            baseCommonProperty1.IsReadOnly = false;
            baseCommonProperty1.IsRequired = false;
            baseCommonProperty1.SubFieldID = "";
            baseCommonProperty1.TableID = "sub";
            this.memoComboBox2.AccCommonProperty = baseCommonProperty1;
            this.memoComboBox2.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox2.DescriptionText = "";
            this.memoComboBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoComboBox2.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox2.FormattingEnabled = true;
            this.memoComboBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox2.IsAutoSizeList = false;
            this.memoComboBox2.IsBlank = true;
            this.memoComboBox2.IsSelectByKey = false;
            this.memoComboBox2.IsUseOtherInputCode = false;
            this.memoComboBox2.IsUseTextForFieldValue = true;
            this.memoComboBox2.IsUsingValue = true;
            this.memoComboBox2.Location = new System.Drawing.Point(444, 24);
            this.memoComboBox2.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox2.MasterDisplay = "名称";
            this.memoComboBox2.MasterFilter = "コード区分=9004";
            this.memoComboBox2.MasterName = "M_コード";
            this.memoComboBox2.MasterValue = "コード";
            this.memoComboBox2.MaxLength = 255;
            this.memoComboBox2.Name = "memoComboBox2";
            this.memoComboBox2.OtherInputCode = "";
            this.memoComboBox2.OtherInputCueBannerText = "";
            this.memoComboBox2.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox2.Size = new System.Drawing.Size(200, 23);
            this.memoComboBox2.TabIndex = 3;
            // 
            // cmbRosen
            // 
            baseCommonProperty2.Category = 0;
            baseCommonProperty2.CData = this.dataMain;
            baseCommonProperty2.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty2.CStyle = this.styleInput;
            baseCommonProperty2.FieldID = "路線コード";
            baseCommonProperty2.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Decimal;
            baseCommonProperty2.IsChanged = false;
            baseCommonProperty2.IsReadOnly = false;
            baseCommonProperty2.IsRequired = false;
            baseCommonProperty2.SubFieldID = "";
            baseCommonProperty2.TableID = "sub";
            this.cmbRosen.AccCommonProperty = baseCommonProperty2;
            this.cmbRosen.BorderColor = System.Drawing.Color.Gray;
            this.cmbRosen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cmbRosen.DescriptionText = "";
            this.cmbRosen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRosen.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.cmbRosen.ForeColor = System.Drawing.Color.Gray;
            this.cmbRosen.FormattingEnabled = true;
            this.cmbRosen.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbRosen.IsAutoSizeList = false;
            this.cmbRosen.IsBlank = true;
            this.cmbRosen.IsSelectByKey = false;
            this.cmbRosen.IsUseOtherInputCode = false;
            this.cmbRosen.IsUseTextForFieldValue = false;
            this.cmbRosen.IsUsingValue = true;
            this.cmbRosen.Location = new System.Drawing.Point(122, 24);
            this.cmbRosen.Margin = new System.Windows.Forms.Padding(0);
            this.cmbRosen.MasterDisplay = "名称";
            this.cmbRosen.MasterFilter = "";
            this.cmbRosen.MasterName = "";
            this.cmbRosen.MasterValue = "コード";
            this.cmbRosen.MaxLength = 255;
            this.cmbRosen.Name = "cmbRosen";
            this.cmbRosen.OtherInputCode = "";
            this.cmbRosen.OtherInputCueBannerText = "";
            this.cmbRosen.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbRosen.Size = new System.Drawing.Size(200, 23);
            this.cmbRosen.TabIndex = 2;
            // 
            // cmbJimusho
            // 
            baseCommonProperty3.Category = 0;
            baseCommonProperty3.CData = this.dataMain;
            baseCommonProperty3.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty3.CStyle = this.styleInput;
            baseCommonProperty3.FieldID = "事務所コード";
            baseCommonProperty3.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Decimal;
            baseCommonProperty3.IsChanged = false;
            baseCommonProperty3.IsReadOnly = false;
            baseCommonProperty3.IsRequired = false;
            baseCommonProperty3.SubFieldID = "";
            baseCommonProperty3.TableID = "sub";
            this.cmbJimusho.AccCommonProperty = baseCommonProperty3;
            this.cmbJimusho.BorderColor = System.Drawing.Color.Gray;
            this.cmbJimusho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cmbJimusho.DescriptionText = "";
            this.cmbJimusho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJimusho.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.cmbJimusho.ForeColor = System.Drawing.Color.Gray;
            this.cmbJimusho.FormattingEnabled = true;
            this.cmbJimusho.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbJimusho.IsAutoSizeList = false;
            this.cmbJimusho.IsBlank = true;
            this.cmbJimusho.IsSelectByKey = false;
            this.cmbJimusho.IsUseOtherInputCode = false;
            this.cmbJimusho.IsUseTextForFieldValue = false;
            this.cmbJimusho.IsUsingValue = true;
            this.cmbJimusho.Location = new System.Drawing.Point(122, 1);
            this.cmbJimusho.Margin = new System.Windows.Forms.Padding(0);
            this.cmbJimusho.MasterDisplay = "名称";
            this.cmbJimusho.MasterFilter = "コード区分=9001";
            this.cmbJimusho.MasterName = "M_コード";
            this.cmbJimusho.MasterValue = "コード";
            this.cmbJimusho.MaxLength = 255;
            this.cmbJimusho.Name = "cmbJimusho";
            this.cmbJimusho.OtherInputCode = "";
            this.cmbJimusho.OtherInputCueBannerText = "";
            this.cmbJimusho.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbJimusho.Size = new System.Drawing.Size(200, 23);
            this.cmbJimusho.TabIndex = 0;
            this.cmbJimusho.SelectedIndexChanged += new System.EventHandler(this.cmbJimusho_SelectedIndexChanged);
            // 
            // cmbKoku
            // 
            baseCommonProperty4.Category = 0;
            baseCommonProperty4.CData = this.dataMain;
            baseCommonProperty4.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty4.CStyle = this.styleInput;
            baseCommonProperty4.FieldID = "工区コード";
            baseCommonProperty4.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Decimal;
            baseCommonProperty4.IsChanged = false;
            baseCommonProperty4.IsReadOnly = false;
            baseCommonProperty4.IsRequired = false;
            baseCommonProperty4.SubFieldID = "";
            baseCommonProperty4.TableID = "sub";
            this.cmbKoku.AccCommonProperty = baseCommonProperty4;
            this.cmbKoku.BorderColor = System.Drawing.Color.Gray;
            this.cmbKoku.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cmbKoku.DescriptionText = "";
            this.cmbKoku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKoku.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.cmbKoku.ForeColor = System.Drawing.Color.Gray;
            this.cmbKoku.FormattingEnabled = true;
            this.cmbKoku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbKoku.IsAutoSizeList = false;
            this.cmbKoku.IsBlank = true;
            this.cmbKoku.IsSelectByKey = false;
            this.cmbKoku.IsUseOtherInputCode = false;
            this.cmbKoku.IsUseTextForFieldValue = false;
            this.cmbKoku.IsUsingValue = true;
            this.cmbKoku.Location = new System.Drawing.Point(444, 1);
            this.cmbKoku.Margin = new System.Windows.Forms.Padding(0);
            this.cmbKoku.MasterDisplay = "名称";
            this.cmbKoku.MasterFilter = "";
            this.cmbKoku.MasterName = "";
            this.cmbKoku.MasterValue = "コード";
            this.cmbKoku.MaxLength = 255;
            this.cmbKoku.Name = "cmbKoku";
            this.cmbKoku.OtherInputCode = "";
            this.cmbKoku.OtherInputCueBannerText = "";
            this.cmbKoku.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbKoku.Size = new System.Drawing.Size(200, 23);
            this.cmbKoku.TabIndex = 1;
            // 
            // memoLabel2
            // 
            baseCommonProperty5.Category = 2;
            baseCommonProperty5.CData = null;
            baseCommonProperty5.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty5.CStyle = this.styleLabel;
            baseCommonProperty5.FieldID = "";
            baseCommonProperty5.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty5.IsChanged = false;
            baseCommonProperty5.IsReadOnly = true;
            baseCommonProperty5.IsRequired = false;
            baseCommonProperty5.SubFieldID = "";
            baseCommonProperty5.TableID = "";
            this.memoLabel2.AccCommonProperty = baseCommonProperty5;
            this.memoLabel2.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoLabel2.IsDirectViewValue = true;
            this.memoLabel2.IsUsingValue = true;
            this.memoLabel2.Location = new System.Drawing.Point(1, 70);
            this.memoLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel2.Name = "memoLabel2";
            this.memoLabel2.Size = new System.Drawing.Size(120, 22);
            this.memoLabel2.TabIndex = 21;
            this.memoLabel2.Text = "旧管理番号 路線名";
            this.memoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel5
            // 
            baseCommonProperty6.Category = 2;
            baseCommonProperty6.CData = null;
            baseCommonProperty6.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty6.CStyle = this.styleLabel;
            baseCommonProperty6.FieldID = "";
            baseCommonProperty6.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty6.IsChanged = false;
            baseCommonProperty6.IsReadOnly = true;
            baseCommonProperty6.IsRequired = false;
            baseCommonProperty6.SubFieldID = "";
            baseCommonProperty6.TableID = "";
            this.memoLabel5.AccCommonProperty = baseCommonProperty6;
            this.memoLabel5.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoLabel5.IsDirectViewValue = true;
            this.memoLabel5.IsUsingValue = true;
            this.memoLabel5.Location = new System.Drawing.Point(1, 47);
            this.memoLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel5.Name = "memoLabel5";
            this.memoLabel5.Size = new System.Drawing.Size(120, 22);
            this.memoLabel5.TabIndex = 139;
            this.memoLabel5.Text = "添架";
            this.memoLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel1
            // 
            baseCommonProperty7.Category = 2;
            baseCommonProperty7.CData = null;
            baseCommonProperty7.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty7.CStyle = this.styleLabel;
            baseCommonProperty7.FieldID = "";
            baseCommonProperty7.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty7.IsChanged = false;
            baseCommonProperty7.IsReadOnly = true;
            baseCommonProperty7.IsRequired = false;
            baseCommonProperty7.SubFieldID = "";
            baseCommonProperty7.TableID = "";
            this.memoLabel1.AccCommonProperty = baseCommonProperty7;
            this.memoLabel1.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoLabel1.IsDirectViewValue = true;
            this.memoLabel1.IsUsingValue = true;
            this.memoLabel1.Location = new System.Drawing.Point(1, 24);
            this.memoLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel1.Name = "memoLabel1";
            this.memoLabel1.Size = new System.Drawing.Size(120, 22);
            this.memoLabel1.TabIndex = 8;
            this.memoLabel1.Text = "路線名";
            this.memoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel3
            // 
            baseCommonProperty8.Category = 2;
            baseCommonProperty8.CData = null;
            baseCommonProperty8.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty8.CStyle = this.styleLabel;
            baseCommonProperty8.FieldID = "";
            baseCommonProperty8.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty8.IsChanged = false;
            baseCommonProperty8.IsReadOnly = true;
            baseCommonProperty8.IsRequired = false;
            baseCommonProperty8.SubFieldID = "";
            baseCommonProperty8.TableID = "";
            this.memoLabel3.AccCommonProperty = baseCommonProperty8;
            this.memoLabel3.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoLabel3.IsDirectViewValue = true;
            this.memoLabel3.IsUsingValue = true;
            this.memoLabel3.Location = new System.Drawing.Point(323, 1);
            this.memoLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel3.Name = "memoLabel3";
            this.memoLabel3.Size = new System.Drawing.Size(120, 22);
            this.memoLabel3.TabIndex = 23;
            this.memoLabel3.Text = "管理工区";
            this.memoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel54
            // 
            baseCommonProperty9.Category = 2;
            baseCommonProperty9.CData = null;
            baseCommonProperty9.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty9.CStyle = this.styleLabel;
            baseCommonProperty9.FieldID = "";
            baseCommonProperty9.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty9.IsChanged = false;
            baseCommonProperty9.IsReadOnly = true;
            baseCommonProperty9.IsRequired = false;
            baseCommonProperty9.SubFieldID = "";
            baseCommonProperty9.TableID = "";
            this.memoLabel54.AccCommonProperty = baseCommonProperty9;
            this.memoLabel54.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel54.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoLabel54.IsDirectViewValue = true;
            this.memoLabel54.IsUsingValue = true;
            this.memoLabel54.Location = new System.Drawing.Point(1, 1);
            this.memoLabel54.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel54.Name = "memoLabel54";
            this.memoLabel54.Size = new System.Drawing.Size(120, 22);
            this.memoLabel54.TabIndex = 141;
            this.memoLabel54.Text = "事務所名";
            this.memoLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel55
            // 
            baseCommonProperty10.Category = 2;
            baseCommonProperty10.CData = null;
            baseCommonProperty10.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty10.CStyle = this.styleLabel;
            baseCommonProperty10.FieldID = "";
            baseCommonProperty10.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty10.IsChanged = false;
            baseCommonProperty10.IsReadOnly = true;
            baseCommonProperty10.IsRequired = false;
            baseCommonProperty10.SubFieldID = "";
            baseCommonProperty10.TableID = "";
            this.memoLabel55.AccCommonProperty = baseCommonProperty10;
            this.memoLabel55.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel55.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoLabel55.IsDirectViewValue = true;
            this.memoLabel55.IsUsingValue = true;
            this.memoLabel55.Location = new System.Drawing.Point(323, 24);
            this.memoLabel55.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel55.Name = "memoLabel55";
            this.memoLabel55.Size = new System.Drawing.Size(120, 22);
            this.memoLabel55.TabIndex = 145;
            this.memoLabel55.Text = "路線名補足";
            this.memoLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel6
            // 
            baseCommonProperty11.Category = 2;
            baseCommonProperty11.CData = null;
            baseCommonProperty11.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty11.CStyle = this.styleLabel;
            baseCommonProperty11.FieldID = "";
            baseCommonProperty11.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty11.IsChanged = false;
            baseCommonProperty11.IsReadOnly = true;
            baseCommonProperty11.IsRequired = false;
            baseCommonProperty11.SubFieldID = "";
            baseCommonProperty11.TableID = "";
            this.memoLabel6.AccCommonProperty = baseCommonProperty11;
            this.memoLabel6.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoLabel6.IsDirectViewValue = true;
            this.memoLabel6.IsUsingValue = true;
            this.memoLabel6.Location = new System.Drawing.Point(323, 47);
            this.memoLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel6.Name = "memoLabel6";
            this.memoLabel6.Size = new System.Drawing.Size(120, 22);
            this.memoLabel6.TabIndex = 146;
            this.memoLabel6.Text = "設置パターン";
            this.memoLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel7
            // 
            baseCommonProperty12.Category = 2;
            baseCommonProperty12.CData = null;
            baseCommonProperty12.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty12.CStyle = this.styleLabel;
            baseCommonProperty12.FieldID = "";
            baseCommonProperty12.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty12.IsChanged = false;
            baseCommonProperty12.IsReadOnly = true;
            baseCommonProperty12.IsRequired = false;
            baseCommonProperty12.SubFieldID = "";
            baseCommonProperty12.TableID = "";
            this.memoLabel7.AccCommonProperty = baseCommonProperty12;
            this.memoLabel7.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoLabel7.IsDirectViewValue = true;
            this.memoLabel7.IsUsingValue = true;
            this.memoLabel7.Location = new System.Drawing.Point(323, 70);
            this.memoLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel7.Name = "memoLabel7";
            this.memoLabel7.Size = new System.Drawing.Size(120, 22);
            this.memoLabel7.TabIndex = 147;
            this.memoLabel7.Text = "旧管理番号 整理番号";
            this.memoLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoTextBox2
            // 
            baseCommonProperty13.Category = 0;
            baseCommonProperty13.CData = this.dataMain;
            baseCommonProperty13.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty13.CStyle = this.styleInput;
            baseCommonProperty13.FieldID = "添架";
            baseCommonProperty13.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty13.IsChanged = false;
            baseCommonProperty13.IsReadOnly = false;
            baseCommonProperty13.IsRequired = false;
            baseCommonProperty13.SubFieldID = "";
            baseCommonProperty13.TableID = "sub";
            this.memoTextBox2.AccCommonProperty = baseCommonProperty13;
            this.memoTextBox2.DescriptionText = null;
            this.memoTextBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoTextBox2.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox2.IsDirectViewValue = true;
            this.memoTextBox2.IsUseInputHelper = false;
            this.memoTextBox2.IsUsingValue = true;
            this.memoTextBox2.Location = new System.Drawing.Point(122, 47);
            this.memoTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox2.MaxLength = 200;
            this.memoTextBox2.Name = "memoTextBox2";
            this.memoTextBox2.NumPrecision = 0;
            this.memoTextBox2.NumScale = 0;
            this.memoTextBox2.RegexPattern = null;
            this.memoTextBox2.Size = new System.Drawing.Size(200, 22);
            this.memoTextBox2.TabIndex = 4;
            // 
            // memoComboBox1
            // 
            baseCommonProperty14.Category = 0;
            baseCommonProperty14.CData = this.dataMain;
            baseCommonProperty14.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty14.CStyle = this.styleInput;
            baseCommonProperty14.FieldID = "設置パターンコード";
            baseCommonProperty14.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Decimal;
            baseCommonProperty14.IsChanged = false;
            baseCommonProperty14.IsReadOnly = false;
            baseCommonProperty14.IsRequired = false;
            baseCommonProperty14.SubFieldID = "";
            baseCommonProperty14.TableID = "sub";
            this.memoComboBox1.AccCommonProperty = baseCommonProperty14;
            this.memoComboBox1.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox1.DescriptionText = "";
            this.memoComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoComboBox1.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox1.FormattingEnabled = true;
            this.memoComboBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox1.IsAutoSizeList = false;
            this.memoComboBox1.IsBlank = true;
            this.memoComboBox1.IsSelectByKey = false;
            this.memoComboBox1.IsUseOtherInputCode = false;
            this.memoComboBox1.IsUseTextForFieldValue = false;
            this.memoComboBox1.IsUsingValue = true;
            this.memoComboBox1.Location = new System.Drawing.Point(444, 47);
            this.memoComboBox1.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox1.MasterDisplay = "名称";
            this.memoComboBox1.MasterFilter = "コード区分=9005";
            this.memoComboBox1.MasterName = "M_コード";
            this.memoComboBox1.MasterValue = "コード";
            this.memoComboBox1.MaxLength = 255;
            this.memoComboBox1.Name = "memoComboBox1";
            this.memoComboBox1.OtherInputCode = "";
            this.memoComboBox1.OtherInputCueBannerText = "入力してください";
            this.memoComboBox1.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox1.Size = new System.Drawing.Size(200, 23);
            this.memoComboBox1.TabIndex = 5;
            // 
            // memoTextBox11
            // 
            baseCommonProperty15.Category = 0;
            baseCommonProperty15.CData = this.dataMain;
            baseCommonProperty15.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty15.CStyle = this.styleInput;
            baseCommonProperty15.FieldID = "旧管理番号整理番号";
            baseCommonProperty15.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty15.IsChanged = false;
            baseCommonProperty15.IsReadOnly = false;
            baseCommonProperty15.IsRequired = false;
            baseCommonProperty15.SubFieldID = "";
            baseCommonProperty15.TableID = "sub";
            this.memoTextBox11.AccCommonProperty = baseCommonProperty15;
            this.memoTextBox11.DescriptionText = null;
            this.memoTextBox11.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoTextBox11.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox11.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox11.IsDirectViewValue = true;
            this.memoTextBox11.IsUseInputHelper = false;
            this.memoTextBox11.IsUsingValue = true;
            this.memoTextBox11.Location = new System.Drawing.Point(444, 70);
            this.memoTextBox11.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox11.MaxLength = 200;
            this.memoTextBox11.Name = "memoTextBox11";
            this.memoTextBox11.NumPrecision = 0;
            this.memoTextBox11.NumScale = 0;
            this.memoTextBox11.RegexPattern = null;
            this.memoTextBox11.Size = new System.Drawing.Size(200, 22);
            this.memoTextBox11.TabIndex = 7;
            // 
            // memoTextBox1
            // 
            baseCommonProperty16.Category = 0;
            baseCommonProperty16.CData = this.dataMain;
            baseCommonProperty16.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty16.CStyle = this.styleInput;
            baseCommonProperty16.FieldID = "旧管理番号路線名";
            baseCommonProperty16.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty16.IsChanged = false;
            baseCommonProperty16.IsReadOnly = false;
            baseCommonProperty16.IsRequired = false;
            baseCommonProperty16.SubFieldID = "";
            baseCommonProperty16.TableID = "sub";
            this.memoTextBox1.AccCommonProperty = baseCommonProperty16;
            this.memoTextBox1.DescriptionText = null;
            this.memoTextBox1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.memoTextBox1.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox1.IsDirectViewValue = true;
            this.memoTextBox1.IsUseInputHelper = false;
            this.memoTextBox1.IsUsingValue = true;
            this.memoTextBox1.Location = new System.Drawing.Point(122, 70);
            this.memoTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox1.MaxLength = 100;
            this.memoTextBox1.Name = "memoTextBox1";
            this.memoTextBox1.NumPrecision = 0;
            this.memoTextBox1.NumScale = 0;
            this.memoTextBox1.RegexPattern = null;
            this.memoTextBox1.Size = new System.Drawing.Size(200, 22);
            this.memoTextBox1.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(571, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 24);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // mnuGrid
            // 
            this.mnuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddGRowTop,
            this.mnuInsGRow,
            this.mnuAddGRow,
            this.toolStripMenuItem1,
            this.mnuDeleteGRow});
            this.mnuGrid.Name = "mnuGrid";
            this.mnuGrid.Size = new System.Drawing.Size(151, 98);
            // 
            // mnuAddGRowTop
            // 
            this.mnuAddGRowTop.Name = "mnuAddGRowTop";
            this.mnuAddGRowTop.Size = new System.Drawing.Size(150, 22);
            this.mnuAddGRowTop.Text = "行追加 (先頭)";
            this.mnuAddGRowTop.Click += new System.EventHandler(this.mnuAddGRowTop_Click);
            // 
            // mnuInsGRow
            // 
            this.mnuInsGRow.Name = "mnuInsGRow";
            this.mnuInsGRow.Size = new System.Drawing.Size(150, 22);
            this.mnuInsGRow.Text = "行挿入 (上に)";
            this.mnuInsGRow.Click += new System.EventHandler(this.mnuInsGRow_Click);
            // 
            // mnuAddGRow
            // 
            this.mnuAddGRow.Name = "mnuAddGRow";
            this.mnuAddGRow.Size = new System.Drawing.Size(150, 22);
            this.mnuAddGRow.Text = "行追加 (最後)";
            this.mnuAddGRow.Click += new System.EventHandler(this.mnuAddGRow_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(147, 6);
            // 
            // mnuDeleteGRow
            // 
            this.mnuDeleteGRow.Name = "mnuDeleteGRow";
            this.mnuDeleteGRow.Size = new System.Drawing.Size(150, 22);
            this.mnuDeleteGRow.Text = "行削除";
            this.mnuDeleteGRow.Click += new System.EventHandler(this.mnuDeleteGRow_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 31);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(681, 131);
            this.tabControl1.TabIndex = 125;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(673, 105);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "管理項目";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gridTenken);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(673, 105);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "点検・調査";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gridTenken
            // 
            this.gridTenken.AllowUserToAddRows = false;
            this.gridTenken.AllowUserToDeleteRows = false;
            this.gridTenken.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTenken.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridTenken.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTenken.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKubun,
            this.colDate,
            this.colDateBtn,
            this.colHyoshiki,
            this.colShityu,
            this.colSyomei});
            this.gridTenken.ContextMenuStrip = this.mnuGrid;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTenken.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridTenken.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTenken.Location = new System.Drawing.Point(3, 3);
            this.gridTenken.Margin = new System.Windows.Forms.Padding(0);
            this.gridTenken.Name = "gridTenken";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTenken.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridTenken.RowHeadersWidth = 20;
            this.gridTenken.RowTemplate.Height = 21;
            this.gridTenken.Size = new System.Drawing.Size(667, 99);
            this.gridTenken.TabIndex = 2;
            this.gridTenken.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTenken_CellContentClick);
            this.gridTenken.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTenken_CellValueChanged);
            // 
            // colKubun
            // 
            this.colKubun.HeaderText = "区分";
            this.colKubun.Name = "colKubun";
            this.colKubun.Width = 120;
            // 
            // colDate
            // 
            dataGridViewCellStyle4.Format = "D";
            dataGridViewCellStyle4.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDate.HeaderText = "日付";
            this.colDate.Name = "colDate";
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDate.Width = 140;
            // 
            // colDateBtn
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            dataGridViewCellStyle5.NullValue = "▼";
            this.colDateBtn.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDateBtn.DefaultPicture = global::MEMO2014Client.Properties.Resources.Calender2;
            this.colDateBtn.HeaderText = "";
            this.colDateBtn.MinimumWidth = 16;
            this.colDateBtn.Name = "colDateBtn";
            this.colDateBtn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDateBtn.ToolTipText = "日付入力";
            this.colDateBtn.Width = 30;
            // 
            // colHyoshiki
            // 
            this.colHyoshiki.HeaderText = "標識板";
            this.colHyoshiki.Name = "colHyoshiki";
            // 
            // colShityu
            // 
            this.colShityu.HeaderText = "支柱";
            this.colShityu.Name = "colShityu";
            // 
            // colSyomei
            // 
            this.colSyomei.HeaderText = "照明";
            this.colSyomei.Name = "colSyomei";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(681, 31);
            this.panel2.TabIndex = 126;
            // 
            // frm東京台帳
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 162);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel2);
            this.FormID = frm台帳.DisplayMode.ShowBasicInfo;
            this.IsFixedSize = true;
            this.Name = "frm東京台帳";
            this.Text = "基本情報";
            this.ViewOrder = 5;
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.mnuGrid.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTenken)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox cmbKoku;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel2;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox cmbRosen;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel5;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox cmbJimusho;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel1;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox memoTextBox11;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel3;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel54;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel55;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox memoTextBox2;
        private MemoLibrary_OBLELOR.Controls.DataModel dataMain;
        private MemoLibrary_OBLELOR.Controls.StyleModel styleLabel;
        private MemoLibrary_OBLELOR.Controls.StyleModel styleInput;
        private System.Windows.Forms.Button btnClose;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel6;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel7;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox memoComboBox2;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox memoComboBox1;
        private System.Windows.Forms.Panel panel1;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox memoTextBox1;
        private System.Windows.Forms.ContextMenuStrip mnuGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuAddGRowTop;
        private System.Windows.Forms.ToolStripMenuItem mnuInsGRow;
        private System.Windows.Forms.ToolStripMenuItem mnuAddGRow;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteGRow;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView gridTenken;
        private System.Windows.Forms.DataGridViewComboBoxColumn colKubun;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private MemoLibrary_OBLELOR.Controls.DataGridViewImageButtonColumn colDateBtn;
        private System.Windows.Forms.DataGridViewComboBoxColumn colHyoshiki;
        private System.Windows.Forms.DataGridViewComboBoxColumn colShityu;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSyomei;
        private System.Windows.Forms.Panel panel2;
    }
}
