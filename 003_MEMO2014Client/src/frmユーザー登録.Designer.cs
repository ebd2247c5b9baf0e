namespace MEMO2014Client
{
    partial class frmユーザー登録
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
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
            this.dataModel1 = new MemoLibrary_OBLELOR.Controls.DataModel(this.components);
            this.styleModel1 = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cbo権限区分 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.lbl権限 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.txt会社名 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel2 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.cbo支部 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel1 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel3 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.txt名前 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel4 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.txt連絡先 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel5 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.txtアドレス = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.lbl権限区分 = new System.Windows.Forms.Label();
            this.txt権限区分 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.gridUser = new MemoLibrary_OBLELOR.Controls.MemoGridView();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUser)).BeginInit();
            this.SuspendLayout();
            // 
            // dataModel1
            // 
            this.dataModel1.GetMasterFromModel += new MemoLibrary_OBLELOR.Controls.ModelMasterDataEventHandler(this.dataModel1_GetMasterFromModel);
            // 
            // styleModel1
            // 
            this.styleModel1.ColorsByCategory = new System.Drawing.Color[] {
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty};
            this.styleModel1.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.styleModel1.MAX_LENGTH = 255;
            this.styleModel1.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleModel1.NormalBackColor = System.Drawing.Color.White;
            this.styleModel1.ReadOnlyBackColor = System.Drawing.Color.WhiteSmoke;
            this.styleModel1.RequiredBackColor = System.Drawing.Color.LightCyan;
            this.styleModel1.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.Location = new System.Drawing.Point(371, 333);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 38);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.cbo権限区分, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.lbl権限, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.txt会社名, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.memoLabel2, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.cbo支部, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.memoLabel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.memoLabel3, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.txt名前, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.memoLabel4, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.txt連絡先, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.memoLabel5, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtアドレス, 1, 4);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 177);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(564, 141);
            this.tableLayoutPanel3.TabIndex = 10;
            // 
            // cbo権限区分
            // 
            baseCommonProperty1.Category = 1;
            baseCommonProperty1.CData = this.dataModel1;
            baseCommonProperty1.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty1.CStyle = this.styleModel1;
            baseCommonProperty1.FieldID = "権限区分";
            baseCommonProperty1.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Decimal;
            baseCommonProperty1.IsChanged = false;
            baseCommonProperty1.IsReadOnly = false;
            baseCommonProperty1.IsRequired = false;
            baseCommonProperty1.SubFieldID = "";
            baseCommonProperty1.TableID = "main";
            this.cbo権限区分.AccCommonProperty = baseCommonProperty1;
            this.cbo権限区分.BorderColor = System.Drawing.Color.Gray;
            this.cbo権限区分.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbo権限区分.DescriptionText = "";
            this.cbo権限区分.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo権限区分.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo権限区分.FormattingEnabled = true;
            this.cbo権限区分.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cbo権限区分.IsAutoSizeList = false;
            this.cbo権限区分.IsBlank = false;
            this.cbo権限区分.IsSelectByKey = false;
            this.cbo権限区分.IsUseOtherInputCode = false;
            this.cbo権限区分.IsUseTextForFieldValue = false;
            this.cbo権限区分.IsUsingValue = true;
            this.cbo権限区分.Location = new System.Drawing.Point(87, 117);
            this.cbo権限区分.Margin = new System.Windows.Forms.Padding(0);
            this.cbo権限区分.MasterDisplay = "Value";
            this.cbo権限区分.MasterFilter = "";
            this.cbo権限区分.MasterName = "M_権限区分";
            this.cbo権限区分.MasterValue = "Key";
            this.cbo権限区分.MaxLength = 255;
            this.cbo権限区分.Name = "cbo権限区分";
            this.cbo権限区分.OtherInputCode = "";
            this.cbo権限区分.OtherInputCueBannerText = "文字列を入力してください";
            this.cbo権限区分.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbo権限区分.Size = new System.Drawing.Size(240, 24);
            this.cbo権限区分.TabIndex = 25;
            // 
            // lbl権限
            // 
            baseCommonProperty2.Category = 4;
            baseCommonProperty2.CData = null;
            baseCommonProperty2.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty2.CStyle = null;
            baseCommonProperty2.FieldID = "";
            baseCommonProperty2.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty2.IsChanged = false;
            baseCommonProperty2.IsReadOnly = true;
            baseCommonProperty2.IsRequired = false;
            baseCommonProperty2.SubFieldID = "";
            baseCommonProperty2.TableID = "";
            this.lbl権限.AccCommonProperty = baseCommonProperty2;
            this.lbl権限.BackColor = System.Drawing.SystemColors.Control;
            this.lbl権限.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl権限.IsDirectViewValue = true;
            this.lbl権限.IsUsingValue = true;
            this.lbl権限.Location = new System.Drawing.Point(1, 117);
            this.lbl権限.Margin = new System.Windows.Forms.Padding(0);
            this.lbl権限.Name = "lbl権限";
            this.lbl権限.Size = new System.Drawing.Size(85, 22);
            this.lbl権限.TabIndex = 32;
            this.lbl権限.Text = "権限";
            this.lbl権限.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt会社名
            // 
            baseCommonProperty3.Category = 4;
            baseCommonProperty3.CData = this.dataModel1;
            baseCommonProperty3.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty3.CStyle = this.styleModel1;
            baseCommonProperty3.FieldID = "所属";
            baseCommonProperty3.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty3.IsChanged = false;
            baseCommonProperty3.IsReadOnly = false;
            baseCommonProperty3.IsRequired = true;
            baseCommonProperty3.SubFieldID = "";
            baseCommonProperty3.TableID = "main";
            this.txt会社名.AccCommonProperty = baseCommonProperty3;
            this.txt会社名.BackColor = System.Drawing.Color.LightCyan;
            this.txt会社名.DescriptionText = null;
            this.txt会社名.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt会社名.ForeColor = System.Drawing.Color.Gray;
            this.txt会社名.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt会社名.IsDirectViewValue = true;
            this.txt会社名.IsUseInputHelper = false;
            this.txt会社名.IsUsingValue = true;
            this.txt会社名.Location = new System.Drawing.Point(87, 25);
            this.txt会社名.Margin = new System.Windows.Forms.Padding(0);
            this.txt会社名.MaxLength = 255;
            this.txt会社名.Name = "txt会社名";
            this.txt会社名.NumPrecision = 0;
            this.txt会社名.NumScale = 0;
            this.txt会社名.RegexPattern = null;
            this.txt会社名.Size = new System.Drawing.Size(476, 22);
            this.txt会社名.TabIndex = 1;
            // 
            // memoLabel2
            // 
            baseCommonProperty4.Category = 4;
            baseCommonProperty4.CData = null;
            baseCommonProperty4.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty4.CStyle = null;
            baseCommonProperty4.FieldID = "";
            baseCommonProperty4.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty4.IsChanged = false;
            baseCommonProperty4.IsReadOnly = true;
            baseCommonProperty4.IsRequired = false;
            baseCommonProperty4.SubFieldID = "";
            baseCommonProperty4.TableID = "";
            this.memoLabel2.AccCommonProperty = baseCommonProperty4;
            this.memoLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.memoLabel2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel2.IsDirectViewValue = true;
            this.memoLabel2.IsUsingValue = true;
            this.memoLabel2.Location = new System.Drawing.Point(1, 25);
            this.memoLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel2.Name = "memoLabel2";
            this.memoLabel2.Size = new System.Drawing.Size(85, 22);
            this.memoLabel2.TabIndex = 31;
            this.memoLabel2.Text = "会社名";
            this.memoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbo支部
            // 
            baseCommonProperty5.Category = 4;
            baseCommonProperty5.CData = this.dataModel1;
            baseCommonProperty5.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty5.CStyle = this.styleModel1;
            baseCommonProperty5.FieldID = "支部";
            baseCommonProperty5.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty5.IsChanged = false;
            baseCommonProperty5.IsReadOnly = false;
            baseCommonProperty5.IsRequired = true;
            baseCommonProperty5.SubFieldID = "";
            baseCommonProperty5.TableID = "main";
            this.cbo支部.AccCommonProperty = baseCommonProperty5;
            this.cbo支部.BackColor = System.Drawing.Color.LightCyan;
            this.cbo支部.BorderColor = System.Drawing.Color.Gray;
            this.cbo支部.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbo支部.DescriptionText = "";
            this.cbo支部.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo支部.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cbo支部.FormattingEnabled = true;
            this.cbo支部.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cbo支部.IsAutoSizeList = false;
            this.cbo支部.IsBlank = true;
            this.cbo支部.IsSelectByKey = false;
            this.cbo支部.IsUseOtherInputCode = false;
            this.cbo支部.IsUseTextForFieldValue = false;
            this.cbo支部.IsUsingValue = true;
            this.cbo支部.Location = new System.Drawing.Point(87, 1);
            this.cbo支部.Margin = new System.Windows.Forms.Padding(0);
            this.cbo支部.MasterDisplay = "支部名称";
            this.cbo支部.MasterFilter = "";
            this.cbo支部.MasterName = "M_支部";
            this.cbo支部.MasterValue = "支部コード";
            this.cbo支部.MaxLength = 255;
            this.cbo支部.Name = "cbo支部";
            this.cbo支部.OtherInputCode = "";
            this.cbo支部.OtherInputCueBannerText = "文字列を入力してください";
            this.cbo支部.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbo支部.Size = new System.Drawing.Size(240, 24);
            this.cbo支部.TabIndex = 0;
            // 
            // memoLabel1
            // 
            baseCommonProperty6.Category = 4;
            baseCommonProperty6.CData = null;
            baseCommonProperty6.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty6.CStyle = null;
            baseCommonProperty6.FieldID = "";
            baseCommonProperty6.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty6.IsChanged = false;
            baseCommonProperty6.IsReadOnly = true;
            baseCommonProperty6.IsRequired = false;
            baseCommonProperty6.SubFieldID = "";
            baseCommonProperty6.TableID = "";
            this.memoLabel1.AccCommonProperty = baseCommonProperty6;
            this.memoLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.memoLabel1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel1.IsDirectViewValue = true;
            this.memoLabel1.IsUsingValue = true;
            this.memoLabel1.Location = new System.Drawing.Point(1, 1);
            this.memoLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel1.Name = "memoLabel1";
            this.memoLabel1.Size = new System.Drawing.Size(82, 20);
            this.memoLabel1.TabIndex = 3;
            this.memoLabel1.Text = "支部";
            this.memoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel3
            // 
            baseCommonProperty7.Category = 4;
            baseCommonProperty7.CData = null;
            baseCommonProperty7.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty7.CStyle = null;
            baseCommonProperty7.FieldID = "";
            baseCommonProperty7.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty7.IsChanged = false;
            baseCommonProperty7.IsReadOnly = true;
            baseCommonProperty7.IsRequired = false;
            baseCommonProperty7.SubFieldID = "";
            baseCommonProperty7.TableID = "";
            this.memoLabel3.AccCommonProperty = baseCommonProperty7;
            this.memoLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.memoLabel3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel3.IsDirectViewValue = true;
            this.memoLabel3.IsUsingValue = true;
            this.memoLabel3.Location = new System.Drawing.Point(1, 48);
            this.memoLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel3.Name = "memoLabel3";
            this.memoLabel3.Size = new System.Drawing.Size(85, 22);
            this.memoLabel3.TabIndex = 7;
            this.memoLabel3.Text = "名前";
            this.memoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt名前
            // 
            baseCommonProperty8.Category = 4;
            baseCommonProperty8.CData = this.dataModel1;
            baseCommonProperty8.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty8.CStyle = this.styleModel1;
            baseCommonProperty8.FieldID = "名前";
            baseCommonProperty8.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty8.IsChanged = false;
            baseCommonProperty8.IsReadOnly = false;
            baseCommonProperty8.IsRequired = true;
            baseCommonProperty8.SubFieldID = "";
            baseCommonProperty8.TableID = "main";
            this.txt名前.AccCommonProperty = baseCommonProperty8;
            this.txt名前.BackColor = System.Drawing.Color.LightCyan;
            this.txt名前.DescriptionText = null;
            this.txt名前.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt名前.ForeColor = System.Drawing.Color.Gray;
            this.txt名前.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt名前.IsDirectViewValue = true;
            this.txt名前.IsUseInputHelper = false;
            this.txt名前.IsUsingValue = true;
            this.txt名前.Location = new System.Drawing.Point(87, 48);
            this.txt名前.Margin = new System.Windows.Forms.Padding(0);
            this.txt名前.MaxLength = 255;
            this.txt名前.Name = "txt名前";
            this.txt名前.NumPrecision = 0;
            this.txt名前.NumScale = 0;
            this.txt名前.RegexPattern = null;
            this.txt名前.Size = new System.Drawing.Size(476, 22);
            this.txt名前.TabIndex = 2;
            // 
            // memoLabel4
            // 
            baseCommonProperty9.Category = 4;
            baseCommonProperty9.CData = null;
            baseCommonProperty9.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty9.CStyle = null;
            baseCommonProperty9.FieldID = "";
            baseCommonProperty9.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty9.IsChanged = false;
            baseCommonProperty9.IsReadOnly = true;
            baseCommonProperty9.IsRequired = false;
            baseCommonProperty9.SubFieldID = "";
            baseCommonProperty9.TableID = "";
            this.memoLabel4.AccCommonProperty = baseCommonProperty9;
            this.memoLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.memoLabel4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel4.IsDirectViewValue = true;
            this.memoLabel4.IsUsingValue = true;
            this.memoLabel4.Location = new System.Drawing.Point(1, 71);
            this.memoLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel4.Name = "memoLabel4";
            this.memoLabel4.Size = new System.Drawing.Size(85, 22);
            this.memoLabel4.TabIndex = 9;
            this.memoLabel4.Text = "連絡先TEL";
            this.memoLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt連絡先
            // 
            baseCommonProperty10.Category = 4;
            baseCommonProperty10.CData = this.dataModel1;
            baseCommonProperty10.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty10.CStyle = this.styleModel1;
            baseCommonProperty10.FieldID = "連絡先TEL";
            baseCommonProperty10.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty10.IsChanged = false;
            baseCommonProperty10.IsReadOnly = false;
            baseCommonProperty10.IsRequired = true;
            baseCommonProperty10.SubFieldID = "";
            baseCommonProperty10.TableID = "main";
            this.txt連絡先.AccCommonProperty = baseCommonProperty10;
            this.txt連絡先.BackColor = System.Drawing.Color.LightCyan;
            this.txt連絡先.DescriptionText = "XXX-XXXX-XXXX";
            this.txt連絡先.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt連絡先.ForeColor = System.Drawing.Color.Gray;
            this.txt連絡先.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt連絡先.IsDirectViewValue = true;
            this.txt連絡先.IsUseInputHelper = false;
            this.txt連絡先.IsUsingValue = true;
            this.txt連絡先.Location = new System.Drawing.Point(87, 71);
            this.txt連絡先.Margin = new System.Windows.Forms.Padding(0);
            this.txt連絡先.MaxLength = 255;
            this.txt連絡先.Name = "txt連絡先";
            this.txt連絡先.NumPrecision = 0;
            this.txt連絡先.NumScale = 0;
            this.txt連絡先.RegexPattern = null;
            this.txt連絡先.Size = new System.Drawing.Size(476, 22);
            this.txt連絡先.TabIndex = 3;
            this.txt連絡先.Text = "XXX-XXXX-XXXX";
            // 
            // memoLabel5
            // 
            baseCommonProperty11.Category = 4;
            baseCommonProperty11.CData = null;
            baseCommonProperty11.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty11.CStyle = null;
            baseCommonProperty11.FieldID = "";
            baseCommonProperty11.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty11.IsChanged = false;
            baseCommonProperty11.IsReadOnly = true;
            baseCommonProperty11.IsRequired = false;
            baseCommonProperty11.SubFieldID = "";
            baseCommonProperty11.TableID = "";
            this.memoLabel5.AccCommonProperty = baseCommonProperty11;
            this.memoLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.memoLabel5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel5.IsDirectViewValue = true;
            this.memoLabel5.IsUsingValue = true;
            this.memoLabel5.Location = new System.Drawing.Point(1, 94);
            this.memoLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel5.Name = "memoLabel5";
            this.memoLabel5.Size = new System.Drawing.Size(85, 22);
            this.memoLabel5.TabIndex = 11;
            this.memoLabel5.Text = "アドレス";
            this.memoLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtアドレス
            // 
            baseCommonProperty12.Category = 4;
            baseCommonProperty12.CData = this.dataModel1;
            baseCommonProperty12.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty12.CStyle = this.styleModel1;
            baseCommonProperty12.FieldID = "アドレス";
            baseCommonProperty12.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty12.IsChanged = false;
            baseCommonProperty12.IsReadOnly = false;
            baseCommonProperty12.IsRequired = true;
            baseCommonProperty12.SubFieldID = "";
            baseCommonProperty12.TableID = "main";
            this.txtアドレス.AccCommonProperty = baseCommonProperty12;
            this.txtアドレス.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtアドレス.BackColor = System.Drawing.Color.LightCyan;
            this.txtアドレス.DescriptionText = null;
            this.txtアドレス.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtアドレス.ForeColor = System.Drawing.Color.Gray;
            this.txtアドレス.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtアドレス.IsDirectViewValue = true;
            this.txtアドレス.IsUseInputHelper = false;
            this.txtアドレス.IsUsingValue = true;
            this.txtアドレス.Location = new System.Drawing.Point(87, 94);
            this.txtアドレス.Margin = new System.Windows.Forms.Padding(0);
            this.txtアドレス.MaxLength = 255;
            this.txtアドレス.Name = "txtアドレス";
            this.txtアドレス.NumPrecision = 0;
            this.txtアドレス.NumScale = 0;
            this.txtアドレス.RegexPattern = null;
            this.txtアドレス.Size = new System.Drawing.Size(476, 22);
            this.txtアドレス.TabIndex = 4;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDelete.Location = new System.Drawing.Point(476, 333);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(99, 38);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.Location = new System.Drawing.Point(266, 333);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(99, 38);
            this.btnNew.TabIndex = 20;
            this.btnNew.Text = "新規";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lbl権限区分
            // 
            this.lbl権限区分.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl権限区分.AutoSize = true;
            this.lbl権限区分.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl権限区分.Location = new System.Drawing.Point(13, 361);
            this.lbl権限区分.Name = "lbl権限区分";
            this.lbl権限区分.Size = new System.Drawing.Size(91, 15);
            this.lbl権限区分.TabIndex = 24;
            this.lbl権限区分.Text = "本部ユーザー";
            // 
            // txt権限区分
            // 
            baseCommonProperty13.Category = 1;
            baseCommonProperty13.CData = this.dataModel1;
            baseCommonProperty13.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty13.CStyle = this.styleModel1;
            baseCommonProperty13.FieldID = "権限区分";
            baseCommonProperty13.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Decimal;
            baseCommonProperty13.IsChanged = false;
            baseCommonProperty13.IsReadOnly = false;
            baseCommonProperty13.IsRequired = false;
            baseCommonProperty13.SubFieldID = "";
            baseCommonProperty13.TableID = "main";
            this.txt権限区分.AccCommonProperty = baseCommonProperty13;
            this.txt権限区分.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt権限区分.DescriptionText = "";
            this.txt権限区分.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.txt権限区分.ForeColor = System.Drawing.Color.Gray;
            this.txt権限区分.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt権限区分.IsDirectViewValue = true;
            this.txt権限区分.IsUseInputHelper = false;
            this.txt権限区分.IsUsingValue = true;
            this.txt権限区分.Location = new System.Drawing.Point(115, 361);
            this.txt権限区分.Margin = new System.Windows.Forms.Padding(0);
            this.txt権限区分.MaxLength = 255;
            this.txt権限区分.Name = "txt権限区分";
            this.txt権限区分.NumPrecision = 0;
            this.txt権限区分.NumScale = 0;
            this.txt権限区分.RegexPattern = null;
            this.txt権限区分.Size = new System.Drawing.Size(55, 19);
            this.txt権限区分.TabIndex = 23;
            this.txt権限区分.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt権限区分.Visible = false;
            // 
            // gridUser
            // 
            this.gridUser.AllowUserToAddRows = false;
            this.gridUser.AllowUserToDeleteRows = false;
            this.gridUser.AllowUserToOrderColumns = true;
            this.gridUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridUser.Location = new System.Drawing.Point(12, 12);
            this.gridUser.MultiSelect = false;
            this.gridUser.Name = "gridUser";
            this.gridUser.ReadOnly = true;
            this.gridUser.RowTemplate.Height = 21;
            this.gridUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUser.Size = new System.Drawing.Size(563, 162);
            this.gridUser.TabIndex = 0;
            this.gridUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUser_CellDoubleClick);
            this.gridUser.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridUser_CellFormatting);
            this.gridUser.SelectionChanged += new System.EventHandler(this.gridUser_SelectionChanged);
            // 
            // frmユーザー登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 389);
            this.Controls.Add(this.lbl権限区分);
            this.Controls.Add(this.txt権限区分);
            this.Controls.Add(this.gridUser);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmユーザー登録";
            this.Text = "ユーザー管理";
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private MemoLibrary_OBLELOR.Controls.DataModel dataModel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox cbo支部;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel1;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel3;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox txt名前;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel4;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox txt連絡先;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel5;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox txtアドレス;
        private System.Windows.Forms.Button btnDelete;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox txt会社名;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel2;
        private System.Windows.Forms.Button btnNew;
        private MemoLibrary_OBLELOR.Controls.MemoGridView gridUser;
        private MemoLibrary_OBLELOR.Controls.StyleModel styleModel1;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox txt権限区分;
        private System.Windows.Forms.Label lbl権限区分;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox cbo権限区分;
        private MemoLibrary_OBLELOR.Controls.MemoLabel lbl権限;
    }
}
