namespace MEMO2014Client {
    partial class frm埼玉台帳 {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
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
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty17 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty18 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty19 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty20 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty21 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty22 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            this.dataMain = new MemoLibrary_OBLELOR.Controls.DataModel(this.components);
            this.styleInput = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.styleLabel = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.memoComboBox2 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoComboBox1 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel9 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel4 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.cmbHyomen = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel2 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.cmbRomen = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel5 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.cmbSichu = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel1 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox11 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel3 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox3 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel54 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.dateTenken = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.btnTenken = new System.Windows.Forms.Button();
            this.memoLabel55 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox2 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel6 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel7 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox4 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox1 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel8 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel18.SuspendLayout();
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
            this.styleInput.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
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
            this.styleLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.styleLabel.MAX_LENGTH = 255;
            this.styleLabel.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleLabel.NormalBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.styleLabel.ReadOnlyBackColor = System.Drawing.Color.WhiteSmoke;
            this.styleLabel.RequiredBackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.styleLabel.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel5.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 218F));
            this.tableLayoutPanel5.Controls.Add(this.memoComboBox2, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.memoComboBox1, 1, 6);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel9, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel4, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.cmbHyomen, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel2, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.cmbRomen, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel5, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.cmbSichu, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel1, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.memoTextBox11, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel3, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.memoTextBox3, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel54, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel18, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel55, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.memoTextBox2, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel6, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel7, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.memoTextBox4, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.memoTextBox1, 3, 3);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel8, 0, 6);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(9, 31);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 7;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(644, 162);
            this.tableLayoutPanel5.TabIndex = 122;
            // 
            // memoComboBox2
            // 
            baseCommonProperty1.Category = 0;
            baseCommonProperty1.CData = this.dataMain;
            baseCommonProperty1.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty1.CStyle = this.styleInput;
            baseCommonProperty1.FieldID = "張紙防止塗装の有無";
            baseCommonProperty1.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Decimal;
            baseCommonProperty1.IsChanged = false;
            baseCommonProperty1.IsReadOnly = false;
            baseCommonProperty1.IsRequired = false;
            baseCommonProperty1.SubFieldID = "";
            baseCommonProperty1.TableID = "sub";
            this.memoComboBox2.AccCommonProperty = baseCommonProperty1;
            this.memoComboBox2.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox2.FormattingEnabled = true;
            this.memoComboBox2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox2.IsAutoSizeList = false;
            this.memoComboBox2.IsBlank = false;
            this.memoComboBox2.IsSelectByKey = false;
            this.memoComboBox2.IsUseOtherInputCode = false;
            this.memoComboBox2.IsUseTextForFieldValue = false;
            this.memoComboBox2.IsUsingValue = true;
            this.memoComboBox2.Location = new System.Drawing.Point(122, 116);
            this.memoComboBox2.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox2.MasterDisplay = "名称";
            this.memoComboBox2.MasterFilter = "コード区分=2000";
            this.memoComboBox2.MasterName = "M_コード";
            this.memoComboBox2.MasterValue = "コード";
            this.memoComboBox2.MaxLength = 255;
            this.memoComboBox2.Name = "memoComboBox2";
            this.memoComboBox2.OtherInputCode = "";
            this.memoComboBox2.OtherInputCueBannerText = "入力してください";
            this.memoComboBox2.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox2.Size = new System.Drawing.Size(200, 23);
            this.memoComboBox2.TabIndex = 4;
            // 
            // memoComboBox1
            // 
            baseCommonProperty2.Category = 0;
            baseCommonProperty2.CData = this.dataMain;
            baseCommonProperty2.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty2.CStyle = this.styleInput;
            baseCommonProperty2.FieldID = "地際防蝕塗装の有無";
            baseCommonProperty2.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Decimal;
            baseCommonProperty2.IsChanged = false;
            baseCommonProperty2.IsReadOnly = false;
            baseCommonProperty2.IsRequired = false;
            baseCommonProperty2.SubFieldID = "";
            baseCommonProperty2.TableID = "sub";
            this.memoComboBox1.AccCommonProperty = baseCommonProperty2;
            this.memoComboBox1.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox1.FormattingEnabled = true;
            this.memoComboBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox1.IsAutoSizeList = false;
            this.memoComboBox1.IsBlank = false;
            this.memoComboBox1.IsSelectByKey = false;
            this.memoComboBox1.IsUseOtherInputCode = false;
            this.memoComboBox1.IsUseTextForFieldValue = false;
            this.memoComboBox1.IsUsingValue = true;
            this.memoComboBox1.Location = new System.Drawing.Point(122, 139);
            this.memoComboBox1.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox1.MasterDisplay = "名称";
            this.memoComboBox1.MasterFilter = "コード区分=2000";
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
            // memoLabel9
            // 
            baseCommonProperty3.Category = 2;
            baseCommonProperty3.CData = null;
            baseCommonProperty3.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty3.CStyle = this.styleLabel;
            baseCommonProperty3.FieldID = "";
            baseCommonProperty3.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty3.IsChanged = false;
            baseCommonProperty3.IsReadOnly = true;
            baseCommonProperty3.IsRequired = false;
            baseCommonProperty3.SubFieldID = "";
            baseCommonProperty3.TableID = "";
            this.memoLabel9.AccCommonProperty = baseCommonProperty3;
            this.memoLabel9.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel9.IsDirectViewValue = true;
            this.memoLabel9.IsUsingValue = true;
            this.memoLabel9.Location = new System.Drawing.Point(1, 116);
            this.memoLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel9.Name = "memoLabel9";
            this.memoLabel9.Size = new System.Drawing.Size(120, 22);
            this.memoLabel9.TabIndex = 151;
            this.memoLabel9.Text = "張紙防止塗装の有無";
            this.memoLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel4
            // 
            baseCommonProperty4.Category = 2;
            baseCommonProperty4.CData = null;
            baseCommonProperty4.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty4.CStyle = this.styleLabel;
            baseCommonProperty4.FieldID = "";
            baseCommonProperty4.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty4.IsChanged = false;
            baseCommonProperty4.IsReadOnly = true;
            baseCommonProperty4.IsRequired = false;
            baseCommonProperty4.SubFieldID = "";
            baseCommonProperty4.TableID = "";
            this.memoLabel4.AccCommonProperty = baseCommonProperty4;
            this.memoLabel4.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel4.IsDirectViewValue = true;
            this.memoLabel4.IsUsingValue = true;
            this.memoLabel4.Location = new System.Drawing.Point(1, 93);
            this.memoLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel4.Name = "memoLabel4";
            this.memoLabel4.Size = new System.Drawing.Size(120, 22);
            this.memoLabel4.TabIndex = 7;
            this.memoLabel4.Text = "支柱の表面処理方法";
            this.memoLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbHyomen
            // 
            baseCommonProperty5.Category = 0;
            baseCommonProperty5.CData = this.dataMain;
            baseCommonProperty5.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty5.CStyle = this.styleInput;
            baseCommonProperty5.FieldID = "支柱の表面処理方法";
            baseCommonProperty5.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Decimal;
            baseCommonProperty5.IsChanged = false;
            baseCommonProperty5.IsReadOnly = false;
            baseCommonProperty5.IsRequired = false;
            baseCommonProperty5.SubFieldID = "";
            baseCommonProperty5.TableID = "sub";
            this.cmbHyomen.AccCommonProperty = baseCommonProperty5;
            this.cmbHyomen.BorderColor = System.Drawing.Color.Gray;
            this.cmbHyomen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cmbHyomen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHyomen.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbHyomen.FormattingEnabled = true;
            this.cmbHyomen.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbHyomen.IsAutoSizeList = false;
            this.cmbHyomen.IsBlank = false;
            this.cmbHyomen.IsSelectByKey = false;
            this.cmbHyomen.IsUseOtherInputCode = true;
            this.cmbHyomen.IsUseTextForFieldValue = false;
            this.cmbHyomen.IsUsingValue = true;
            this.cmbHyomen.Location = new System.Drawing.Point(122, 93);
            this.cmbHyomen.Margin = new System.Windows.Forms.Padding(0);
            this.cmbHyomen.MasterDisplay = "名称";
            this.cmbHyomen.MasterFilter = "区分=3";
            this.cmbHyomen.MasterName = "M_埼玉台帳";
            this.cmbHyomen.MasterValue = "コード";
            this.cmbHyomen.MaxLength = 100;
            this.cmbHyomen.Name = "cmbHyomen";
            this.cmbHyomen.OtherInputCode = "90";
            this.cmbHyomen.OtherInputCueBannerText = "入力してください";
            this.cmbHyomen.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbHyomen.Size = new System.Drawing.Size(200, 23);
            this.cmbHyomen.TabIndex = 3;
            // 
            // memoLabel2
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
            this.memoLabel2.AccCommonProperty = baseCommonProperty6;
            this.memoLabel2.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel2.IsDirectViewValue = true;
            this.memoLabel2.IsUsingValue = true;
            this.memoLabel2.Location = new System.Drawing.Point(1, 70);
            this.memoLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel2.Name = "memoLabel2";
            this.memoLabel2.Size = new System.Drawing.Size(120, 22);
            this.memoLabel2.TabIndex = 21;
            this.memoLabel2.Text = "路面境界部";
            this.memoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbRomen
            // 
            baseCommonProperty7.Category = 0;
            baseCommonProperty7.CData = this.dataMain;
            baseCommonProperty7.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty7.CStyle = this.styleInput;
            baseCommonProperty7.FieldID = "路面境界部";
            baseCommonProperty7.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Decimal;
            baseCommonProperty7.IsChanged = false;
            baseCommonProperty7.IsReadOnly = false;
            baseCommonProperty7.IsRequired = false;
            baseCommonProperty7.SubFieldID = "";
            baseCommonProperty7.TableID = "sub";
            this.cmbRomen.AccCommonProperty = baseCommonProperty7;
            this.cmbRomen.BorderColor = System.Drawing.Color.Gray;
            this.cmbRomen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cmbRomen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRomen.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbRomen.FormattingEnabled = true;
            this.cmbRomen.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbRomen.IsAutoSizeList = false;
            this.cmbRomen.IsBlank = false;
            this.cmbRomen.IsSelectByKey = false;
            this.cmbRomen.IsUseOtherInputCode = true;
            this.cmbRomen.IsUseTextForFieldValue = false;
            this.cmbRomen.IsUsingValue = true;
            this.cmbRomen.Location = new System.Drawing.Point(122, 70);
            this.cmbRomen.Margin = new System.Windows.Forms.Padding(0);
            this.cmbRomen.MasterDisplay = "名称";
            this.cmbRomen.MasterFilter = "区分=2";
            this.cmbRomen.MasterName = "M_埼玉台帳";
            this.cmbRomen.MasterValue = "コード";
            this.cmbRomen.MaxLength = 100;
            this.cmbRomen.Name = "cmbRomen";
            this.cmbRomen.OtherInputCode = "90";
            this.cmbRomen.OtherInputCueBannerText = "入力してください";
            this.cmbRomen.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbRomen.Size = new System.Drawing.Size(200, 23);
            this.cmbRomen.TabIndex = 2;
            // 
            // memoLabel5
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
            this.memoLabel5.AccCommonProperty = baseCommonProperty8;
            this.memoLabel5.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel5.IsDirectViewValue = true;
            this.memoLabel5.IsUsingValue = true;
            this.memoLabel5.Location = new System.Drawing.Point(1, 47);
            this.memoLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel5.Name = "memoLabel5";
            this.memoLabel5.Size = new System.Drawing.Size(120, 22);
            this.memoLabel5.TabIndex = 139;
            this.memoLabel5.Text = "支柱形式";
            this.memoLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbSichu
            // 
            baseCommonProperty9.Category = 0;
            baseCommonProperty9.CData = this.dataMain;
            baseCommonProperty9.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty9.CStyle = this.styleInput;
            baseCommonProperty9.FieldID = "支柱形式";
            baseCommonProperty9.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Decimal;
            baseCommonProperty9.IsChanged = false;
            baseCommonProperty9.IsReadOnly = false;
            baseCommonProperty9.IsRequired = false;
            baseCommonProperty9.SubFieldID = "";
            baseCommonProperty9.TableID = "sub";
            this.cmbSichu.AccCommonProperty = baseCommonProperty9;
            this.cmbSichu.BorderColor = System.Drawing.Color.Gray;
            this.cmbSichu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cmbSichu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSichu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbSichu.FormattingEnabled = true;
            this.cmbSichu.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbSichu.IsAutoSizeList = false;
            this.cmbSichu.IsBlank = false;
            this.cmbSichu.IsSelectByKey = false;
            this.cmbSichu.IsUseOtherInputCode = true;
            this.cmbSichu.IsUseTextForFieldValue = false;
            this.cmbSichu.IsUsingValue = true;
            this.cmbSichu.Location = new System.Drawing.Point(122, 47);
            this.cmbSichu.Margin = new System.Windows.Forms.Padding(0);
            this.cmbSichu.MasterDisplay = "名称";
            this.cmbSichu.MasterFilter = "区分=1";
            this.cmbSichu.MasterName = "M_埼玉台帳";
            this.cmbSichu.MasterValue = "コード";
            this.cmbSichu.MaxLength = 100;
            this.cmbSichu.Name = "cmbSichu";
            this.cmbSichu.OtherInputCode = "90";
            this.cmbSichu.OtherInputCueBannerText = "入力してください";
            this.cmbSichu.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbSichu.Size = new System.Drawing.Size(200, 23);
            this.cmbSichu.TabIndex = 1;
            // 
            // memoLabel1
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
            this.memoLabel1.AccCommonProperty = baseCommonProperty10;
            this.memoLabel1.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel1.IsDirectViewValue = true;
            this.memoLabel1.IsUsingValue = true;
            this.memoLabel1.Location = new System.Drawing.Point(1, 24);
            this.memoLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel1.Name = "memoLabel1";
            this.memoLabel1.Size = new System.Drawing.Size(120, 22);
            this.memoLabel1.TabIndex = 8;
            this.memoLabel1.Text = "道路標識ID番号";
            this.memoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoTextBox11
            // 
            baseCommonProperty11.Category = 0;
            baseCommonProperty11.CData = this.dataMain;
            baseCommonProperty11.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty11.CStyle = this.styleInput;
            baseCommonProperty11.FieldID = "道路標識ID番号";
            baseCommonProperty11.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty11.IsChanged = false;
            baseCommonProperty11.IsReadOnly = false;
            baseCommonProperty11.IsRequired = false;
            baseCommonProperty11.SubFieldID = "";
            baseCommonProperty11.TableID = "sub";
            this.memoTextBox11.AccCommonProperty = baseCommonProperty11;
            this.memoTextBox11.DescriptionText = null;
            this.memoTextBox11.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox11.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox11.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox11.IsDirectViewValue = true;
            this.memoTextBox11.IsUseInputHelper = false;
            this.memoTextBox11.IsUsingValue = true;
            this.memoTextBox11.Location = new System.Drawing.Point(122, 24);
            this.memoTextBox11.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox11.MaxLength = 100;
            this.memoTextBox11.Name = "memoTextBox11";
            this.memoTextBox11.NumPrecision = 0;
            this.memoTextBox11.NumScale = 0;
            this.memoTextBox11.RegexPattern = null;
            this.memoTextBox11.Size = new System.Drawing.Size(200, 22);
            this.memoTextBox11.TabIndex = 0;
            // 
            // memoLabel3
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
            this.memoLabel3.AccCommonProperty = baseCommonProperty12;
            this.memoLabel3.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel3.IsDirectViewValue = true;
            this.memoLabel3.IsUsingValue = true;
            this.memoLabel3.Location = new System.Drawing.Point(323, 1);
            this.memoLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel3.Name = "memoLabel3";
            this.memoLabel3.Size = new System.Drawing.Size(120, 22);
            this.memoLabel3.TabIndex = 23;
            this.memoLabel3.Text = "点検者";
            this.memoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoTextBox3
            // 
            baseCommonProperty13.Category = 0;
            baseCommonProperty13.CData = this.dataMain;
            baseCommonProperty13.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty13.CStyle = this.styleInput;
            baseCommonProperty13.FieldID = "点検者";
            baseCommonProperty13.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty13.IsChanged = false;
            baseCommonProperty13.IsReadOnly = false;
            baseCommonProperty13.IsRequired = false;
            baseCommonProperty13.SubFieldID = "";
            baseCommonProperty13.TableID = "sub";
            this.memoTextBox3.AccCommonProperty = baseCommonProperty13;
            this.memoTextBox3.DescriptionText = null;
            this.memoTextBox3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox3.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox3.IsDirectViewValue = true;
            this.memoTextBox3.IsUseInputHelper = false;
            this.memoTextBox3.IsUsingValue = true;
            this.memoTextBox3.Location = new System.Drawing.Point(444, 1);
            this.memoTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox3.MaxLength = 100;
            this.memoTextBox3.Name = "memoTextBox3";
            this.memoTextBox3.NumPrecision = 0;
            this.memoTextBox3.NumScale = 0;
            this.memoTextBox3.RegexPattern = null;
            this.memoTextBox3.Size = new System.Drawing.Size(200, 22);
            this.memoTextBox3.TabIndex = 6;
            // 
            // memoLabel54
            // 
            baseCommonProperty14.Category = 2;
            baseCommonProperty14.CData = null;
            baseCommonProperty14.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty14.CStyle = this.styleLabel;
            baseCommonProperty14.FieldID = "";
            baseCommonProperty14.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty14.IsChanged = false;
            baseCommonProperty14.IsReadOnly = true;
            baseCommonProperty14.IsRequired = false;
            baseCommonProperty14.SubFieldID = "";
            baseCommonProperty14.TableID = "";
            this.memoLabel54.AccCommonProperty = baseCommonProperty14;
            this.memoLabel54.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel54.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel54.IsDirectViewValue = true;
            this.memoLabel54.IsUsingValue = true;
            this.memoLabel54.Location = new System.Drawing.Point(1, 1);
            this.memoLabel54.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel54.Name = "memoLabel54";
            this.memoLabel54.Size = new System.Drawing.Size(120, 22);
            this.memoLabel54.TabIndex = 141;
            this.memoLabel54.Text = "点検日";
            this.memoLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.dateTenken);
            this.panel18.Controls.Add(this.btnTenken);
            this.panel18.Location = new System.Drawing.Point(122, 1);
            this.panel18.Margin = new System.Windows.Forms.Padding(0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(200, 22);
            this.panel18.TabIndex = 144;
            // 
            // dateTenken
            // 
            baseCommonProperty15.Category = 0;
            baseCommonProperty15.CData = this.dataMain;
            baseCommonProperty15.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty15.CStyle = this.styleInput;
            baseCommonProperty15.FieldID = "点検日";
            baseCommonProperty15.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty15.IsChanged = false;
            baseCommonProperty15.IsReadOnly = false;
            baseCommonProperty15.IsRequired = false;
            baseCommonProperty15.SubFieldID = "";
            baseCommonProperty15.TableID = "sub";
            this.dateTenken.AccCommonProperty = baseCommonProperty15;
            this.dateTenken.BackColor = System.Drawing.Color.Transparent;
            this.dateTenken.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTenken.IsUsingValue = true;
            this.dateTenken.Location = new System.Drawing.Point(0, 0);
            this.dateTenken.Margin = new System.Windows.Forms.Padding(0);
            this.dateTenken.Name = "dateTenken";
            this.dateTenken.Size = new System.Drawing.Size(164, 22);
            this.dateTenken.TabIndex = 0;
            this.dateTenken.Value = null;
            this.dateTenken.ViewType = MemoLibrary_OBLELOR.Controls.DateType.Default;
            // 
            // btnTenken
            // 
            this.btnTenken.Location = new System.Drawing.Point(164, 0);
            this.btnTenken.Margin = new System.Windows.Forms.Padding(0);
            this.btnTenken.Name = "btnTenken";
            this.btnTenken.Size = new System.Drawing.Size(36, 23);
            this.btnTenken.TabIndex = 1;
            this.btnTenken.Text = "...";
            this.btnTenken.UseVisualStyleBackColor = true;
            this.btnTenken.Click += new System.EventHandler(this.btnTenken_Click);
            // 
            // memoLabel55
            // 
            baseCommonProperty16.Category = 2;
            baseCommonProperty16.CData = null;
            baseCommonProperty16.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty16.CStyle = this.styleLabel;
            baseCommonProperty16.FieldID = "";
            baseCommonProperty16.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty16.IsChanged = false;
            baseCommonProperty16.IsReadOnly = true;
            baseCommonProperty16.IsRequired = false;
            baseCommonProperty16.SubFieldID = "";
            baseCommonProperty16.TableID = "";
            this.memoLabel55.AccCommonProperty = baseCommonProperty16;
            this.memoLabel55.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel55.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel55.IsDirectViewValue = true;
            this.memoLabel55.IsUsingValue = true;
            this.memoLabel55.Location = new System.Drawing.Point(323, 24);
            this.memoLabel55.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel55.Name = "memoLabel55";
            this.memoLabel55.Size = new System.Drawing.Size(120, 22);
            this.memoLabel55.TabIndex = 145;
            this.memoLabel55.Text = "管理者";
            this.memoLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoTextBox2
            // 
            baseCommonProperty17.Category = 0;
            baseCommonProperty17.CData = this.dataMain;
            baseCommonProperty17.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty17.CStyle = this.styleInput;
            baseCommonProperty17.FieldID = "管理者";
            baseCommonProperty17.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty17.IsChanged = false;
            baseCommonProperty17.IsReadOnly = false;
            baseCommonProperty17.IsRequired = false;
            baseCommonProperty17.SubFieldID = "";
            baseCommonProperty17.TableID = "sub";
            this.memoTextBox2.AccCommonProperty = baseCommonProperty17;
            this.memoTextBox2.DescriptionText = null;
            this.memoTextBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox2.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox2.IsDirectViewValue = true;
            this.memoTextBox2.IsUseInputHelper = false;
            this.memoTextBox2.IsUsingValue = true;
            this.memoTextBox2.Location = new System.Drawing.Point(444, 24);
            this.memoTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox2.MaxLength = 100;
            this.memoTextBox2.Name = "memoTextBox2";
            this.memoTextBox2.NumPrecision = 0;
            this.memoTextBox2.NumScale = 0;
            this.memoTextBox2.RegexPattern = null;
            this.memoTextBox2.Size = new System.Drawing.Size(200, 22);
            this.memoTextBox2.TabIndex = 8;
            // 
            // memoLabel6
            // 
            baseCommonProperty18.Category = 2;
            baseCommonProperty18.CData = null;
            baseCommonProperty18.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty18.CStyle = this.styleLabel;
            baseCommonProperty18.FieldID = "";
            baseCommonProperty18.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty18.IsChanged = false;
            baseCommonProperty18.IsReadOnly = true;
            baseCommonProperty18.IsRequired = false;
            baseCommonProperty18.SubFieldID = "";
            baseCommonProperty18.TableID = "";
            this.memoLabel6.AccCommonProperty = baseCommonProperty18;
            this.memoLabel6.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel6.IsDirectViewValue = true;
            this.memoLabel6.IsUsingValue = true;
            this.memoLabel6.Location = new System.Drawing.Point(323, 47);
            this.memoLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel6.Name = "memoLabel6";
            this.memoLabel6.Size = new System.Drawing.Size(120, 22);
            this.memoLabel6.TabIndex = 146;
            this.memoLabel6.Text = "杭番号";
            this.memoLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel7
            // 
            baseCommonProperty19.Category = 2;
            baseCommonProperty19.CData = null;
            baseCommonProperty19.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty19.CStyle = this.styleLabel;
            baseCommonProperty19.FieldID = "";
            baseCommonProperty19.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty19.IsChanged = false;
            baseCommonProperty19.IsReadOnly = true;
            baseCommonProperty19.IsRequired = false;
            baseCommonProperty19.SubFieldID = "";
            baseCommonProperty19.TableID = "";
            this.memoLabel7.AccCommonProperty = baseCommonProperty19;
            this.memoLabel7.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel7.IsDirectViewValue = true;
            this.memoLabel7.IsUsingValue = true;
            this.memoLabel7.Location = new System.Drawing.Point(323, 70);
            this.memoLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel7.Name = "memoLabel7";
            this.memoLabel7.Size = new System.Drawing.Size(120, 22);
            this.memoLabel7.TabIndex = 147;
            this.memoLabel7.Text = "根巻寸法";
            this.memoLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoTextBox4
            // 
            baseCommonProperty20.Category = 0;
            baseCommonProperty20.CData = this.dataMain;
            baseCommonProperty20.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty20.CStyle = this.styleInput;
            baseCommonProperty20.FieldID = "杭番号";
            baseCommonProperty20.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty20.IsChanged = false;
            baseCommonProperty20.IsReadOnly = false;
            baseCommonProperty20.IsRequired = false;
            baseCommonProperty20.SubFieldID = "";
            baseCommonProperty20.TableID = "sub";
            this.memoTextBox4.AccCommonProperty = baseCommonProperty20;
            this.memoTextBox4.DescriptionText = "P-○○○○○";
            this.memoTextBox4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox4.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoTextBox4.IsDirectViewValue = true;
            this.memoTextBox4.IsUseInputHelper = false;
            this.memoTextBox4.IsUsingValue = true;
            this.memoTextBox4.Location = new System.Drawing.Point(444, 47);
            this.memoTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox4.MaxLength = 100;
            this.memoTextBox4.Name = "memoTextBox4";
            this.memoTextBox4.NumPrecision = 0;
            this.memoTextBox4.NumScale = 0;
            this.memoTextBox4.RegexPattern = null;
            this.memoTextBox4.Size = new System.Drawing.Size(200, 22);
            this.memoTextBox4.TabIndex = 9;
            this.memoTextBox4.Text = "P-○○○○○";
            // 
            // memoTextBox1
            // 
            baseCommonProperty21.Category = 0;
            baseCommonProperty21.CData = this.dataMain;
            baseCommonProperty21.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty21.CStyle = this.styleInput;
            baseCommonProperty21.FieldID = "根巻寸法";
            baseCommonProperty21.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty21.IsChanged = false;
            baseCommonProperty21.IsReadOnly = false;
            baseCommonProperty21.IsRequired = false;
            baseCommonProperty21.SubFieldID = "";
            baseCommonProperty21.TableID = "sub";
            this.memoTextBox1.AccCommonProperty = baseCommonProperty21;
            this.memoTextBox1.DescriptionText = "幅 × 長さ × 深さ (mm)";
            this.memoTextBox1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox1.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.memoTextBox1.IsDirectViewValue = true;
            this.memoTextBox1.IsUseInputHelper = false;
            this.memoTextBox1.IsUsingValue = true;
            this.memoTextBox1.Location = new System.Drawing.Point(444, 70);
            this.memoTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox1.MaxLength = 100;
            this.memoTextBox1.Name = "memoTextBox1";
            this.memoTextBox1.NumPrecision = 0;
            this.memoTextBox1.NumScale = 0;
            this.memoTextBox1.RegexPattern = null;
            this.memoTextBox1.Size = new System.Drawing.Size(200, 22);
            this.memoTextBox1.TabIndex = 10;
            this.memoTextBox1.Text = "幅 × 長さ × 深さ (mm)";
            // 
            // memoLabel8
            // 
            baseCommonProperty22.Category = 2;
            baseCommonProperty22.CData = null;
            baseCommonProperty22.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty22.CStyle = this.styleLabel;
            baseCommonProperty22.FieldID = "";
            baseCommonProperty22.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty22.IsChanged = false;
            baseCommonProperty22.IsReadOnly = true;
            baseCommonProperty22.IsRequired = false;
            baseCommonProperty22.SubFieldID = "";
            baseCommonProperty22.TableID = "";
            this.memoLabel8.AccCommonProperty = baseCommonProperty22;
            this.memoLabel8.BackColor = System.Drawing.Color.FromArgb(220, 220, 255);
            this.memoLabel8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel8.IsDirectViewValue = true;
            this.memoLabel8.IsUsingValue = true;
            this.memoLabel8.Location = new System.Drawing.Point(1, 139);
            this.memoLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel8.Name = "memoLabel8";
            this.memoLabel8.Size = new System.Drawing.Size(120, 22);
            this.memoLabel8.TabIndex = 150;
            this.memoLabel8.Text = "地際防蝕塗装の有無";
            this.memoLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(547, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 24);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frm埼玉台帳
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 202);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tableLayoutPanel5);
            this.FormID = frm台帳.DisplayMode.ShowBasicInfo;
            this.IsFixedSize = true;
            this.Name = "frm埼玉台帳";
            this.Text = "基本情報";
            this.ViewOrder = 5;
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel4;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox cmbHyomen;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel2;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox cmbRomen;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel5;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox cmbSichu;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel1;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox memoTextBox11;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel3;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox memoTextBox3;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel54;
        private System.Windows.Forms.Panel panel18;
        private MemoLibrary_OBLELOR.Controls.MemoDateTextBox dateTenken;
        private System.Windows.Forms.Button btnTenken;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel55;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox memoTextBox2;
        private MemoLibrary_OBLELOR.Controls.DataModel dataMain;
        private MemoLibrary_OBLELOR.Controls.StyleModel styleLabel;
        private MemoLibrary_OBLELOR.Controls.StyleModel styleInput;
        private System.Windows.Forms.Button btnClose;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel6;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel7;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel9;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox memoTextBox4;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox memoTextBox1;
        private MemoLibrary_OBLELOR.Controls.MemoLabel memoLabel8;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox memoComboBox2;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox memoComboBox1;
    }
}
