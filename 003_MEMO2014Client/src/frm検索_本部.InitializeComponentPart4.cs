namespace MEMO2014Client
{
    public partial class frm検索_本部 : N_System.Form.frmBase
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponentPart4()
        {
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty661 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty662 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty663 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty664 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty665 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty666 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty667 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty668 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty669 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty670 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty671 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty672 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty673 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty674 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty675 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty676 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty677 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty678 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty679 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty680 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty681 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty682 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty683 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty684 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty685 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty686 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty687 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            this.memoLabel12.IsDirectViewValue = true;
            this.memoLabel12.IsUsingValue = true;
            this.memoLabel12.Location = new System.Drawing.Point(288, 97);
            this.memoLabel12.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel12.Name = "memoLabel12";
            this.memoLabel12.Size = new System.Drawing.Size(85, 23);
            this.memoLabel12.TabIndex = 98;
            this.memoLabel12.Text = "梁寸法";
            this.memoLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoTextBox18
            // 
            baseCommonProperty661.Category = 1;
            baseCommonProperty661.CData = this.dataMain;
            baseCommonProperty661.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty661.CStyle = this.styleInput;
            baseCommonProperty661.FieldID = "梁寸法";
            baseCommonProperty661.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty661.IsChanged = false;
            baseCommonProperty661.IsReadOnly = false;
            baseCommonProperty661.IsRequired = false;
            baseCommonProperty661.SubFieldID = "";
            baseCommonProperty661.TableID = "main";
            this.memoTextBox18.AccCommonProperty = baseCommonProperty661;
            this.memoTextBox18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoTextBox18.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.SetColumnSpan(this.memoTextBox18, 2);
            this.memoTextBox18.DescriptionText = "φ × 肉厚 (mm)";
            this.memoTextBox18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox18.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox18.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.memoTextBox18.IsDirectViewValue = true;
            this.memoTextBox18.IsUseInputHelper = false;
            this.memoTextBox18.IsUsingValue = true;
            this.memoTextBox18.Location = new System.Drawing.Point(374, 97);
            this.memoTextBox18.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox18.MaxLength = 50;
            this.memoTextBox18.Name = "memoTextBox18";
            this.memoTextBox18.NumPrecision = 0;
            this.memoTextBox18.NumScale = 0;
            this.memoTextBox18.RegexPattern = null;
            this.memoTextBox18.Size = new System.Drawing.Size(202, 22);
            this.memoTextBox18.TabIndex = 99;
            this.memoTextBox18.Text = "φ × 肉厚 (mm)";
            // 
            // memoLabel13
            // 
            baseCommonProperty662.Category = 3;
            baseCommonProperty662.CData = null;
            baseCommonProperty662.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty662.CStyle = this.styleLabel;
            baseCommonProperty662.FieldID = "";
            baseCommonProperty662.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty662.IsChanged = false;
            baseCommonProperty662.IsReadOnly = true;
            baseCommonProperty662.IsRequired = false;
            baseCommonProperty662.SubFieldID = "";
            baseCommonProperty662.TableID = "";
            this.memoLabel13.AccCommonProperty = baseCommonProperty662;
            this.memoLabel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(180)))));
            this.memoLabel13.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel13.IsDirectViewValue = true;
            this.memoLabel13.IsUsingValue = true;
            this.memoLabel13.Location = new System.Drawing.Point(1, 121);
            this.memoLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel13.Name = "memoLabel13";
            this.memoLabel13.Size = new System.Drawing.Size(85, 23);
            this.memoLabel13.TabIndex = 100;
            this.memoLabel13.Text = "支柱材質1";
            this.memoLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel14
            // 
            baseCommonProperty663.Category = 3;
            baseCommonProperty663.CData = null;
            baseCommonProperty663.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty663.CStyle = this.styleLabel;
            baseCommonProperty663.FieldID = "";
            baseCommonProperty663.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty663.IsChanged = false;
            baseCommonProperty663.IsReadOnly = true;
            baseCommonProperty663.IsRequired = false;
            baseCommonProperty663.SubFieldID = "";
            baseCommonProperty663.TableID = "";
            this.memoLabel14.AccCommonProperty = baseCommonProperty663;
            this.memoLabel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(180)))));
            this.memoLabel14.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel14.IsDirectViewValue = true;
            this.memoLabel14.IsUsingValue = true;
            this.memoLabel14.Location = new System.Drawing.Point(288, 121);
            this.memoLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel14.Name = "memoLabel14";
            this.memoLabel14.Size = new System.Drawing.Size(85, 23);
            this.memoLabel14.TabIndex = 101;
            this.memoLabel14.Text = "支柱材質2";
            this.memoLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoComboBox13
            // 
            baseCommonProperty664.Category = 1;
            baseCommonProperty664.CData = this.dataMain;
            baseCommonProperty664.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty664.CStyle = this.styleInput;
            baseCommonProperty664.FieldID = "支柱材質1";
            baseCommonProperty664.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty664.IsChanged = false;
            baseCommonProperty664.IsReadOnly = false;
            baseCommonProperty664.IsRequired = false;
            baseCommonProperty664.SubFieldID = "";
            baseCommonProperty664.TableID = "main";
            this.memoComboBox13.AccCommonProperty = baseCommonProperty664;
            this.memoComboBox13.BackColor = System.Drawing.Color.White;
            this.memoComboBox13.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox13.DescriptionText = "";
            this.memoComboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox13.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox13.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox13.FormattingEnabled = true;
            this.memoComboBox13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox13.IsAutoSizeList = false;
            this.memoComboBox13.IsBlank = true;
            this.memoComboBox13.IsSelectByKey = false;
            this.memoComboBox13.IsUseOtherInputCode = false;
            this.memoComboBox13.IsUseTextForFieldValue = false;
            this.memoComboBox13.IsUsingValue = true;
            this.memoComboBox13.Location = new System.Drawing.Point(87, 121);
            this.memoComboBox13.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox13.MasterDisplay = "材料正式名称";
            this.memoComboBox13.MasterFilter = "材料区分=2";
            this.memoComboBox13.MasterName = "M_材料";
            this.memoComboBox13.MasterValue = "材料コード";
            this.memoComboBox13.MaxLength = 255;
            this.memoComboBox13.Name = "memoComboBox13";
            this.memoComboBox13.OtherInputCode = "";
            this.memoComboBox13.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox13.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox13.Size = new System.Drawing.Size(200, 23);
            this.memoComboBox13.TabIndex = 102;
            // 
            // memoComboBox14
            // 
            baseCommonProperty665.Category = 1;
            baseCommonProperty665.CData = this.dataMain;
            baseCommonProperty665.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty665.CStyle = this.styleInput;
            baseCommonProperty665.FieldID = "支柱材質2";
            baseCommonProperty665.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty665.IsChanged = false;
            baseCommonProperty665.IsReadOnly = false;
            baseCommonProperty665.IsRequired = false;
            baseCommonProperty665.SubFieldID = "";
            baseCommonProperty665.TableID = "main";
            this.memoComboBox14.AccCommonProperty = baseCommonProperty665;
            this.memoComboBox14.BackColor = System.Drawing.Color.White;
            this.memoComboBox14.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox14.DescriptionText = "";
            this.memoComboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox14.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox14.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox14.FormattingEnabled = true;
            this.memoComboBox14.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox14.IsAutoSizeList = false;
            this.memoComboBox14.IsBlank = true;
            this.memoComboBox14.IsSelectByKey = false;
            this.memoComboBox14.IsUseOtherInputCode = false;
            this.memoComboBox14.IsUseTextForFieldValue = false;
            this.memoComboBox14.IsUsingValue = true;
            this.memoComboBox14.Location = new System.Drawing.Point(374, 121);
            this.memoComboBox14.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox14.MasterDisplay = "材料正式名称";
            this.memoComboBox14.MasterFilter = "材料区分=3";
            this.memoComboBox14.MasterName = "M_材料";
            this.memoComboBox14.MasterValue = "材料コード";
            this.memoComboBox14.MaxLength = 255;
            this.memoComboBox14.Name = "memoComboBox14";
            this.memoComboBox14.OtherInputCode = "";
            this.memoComboBox14.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox14.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox14.Size = new System.Drawing.Size(200, 23);
            this.memoComboBox14.TabIndex = 103;
            // 
            // memoLabel16
            // 
            baseCommonProperty666.Category = 3;
            baseCommonProperty666.CData = null;
            baseCommonProperty666.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty666.CStyle = this.styleLabel;
            baseCommonProperty666.FieldID = "";
            baseCommonProperty666.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty666.IsChanged = false;
            baseCommonProperty666.IsReadOnly = true;
            baseCommonProperty666.IsRequired = false;
            baseCommonProperty666.SubFieldID = "";
            baseCommonProperty666.TableID = "";
            this.memoLabel16.AccCommonProperty = baseCommonProperty666;
            this.memoLabel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(180)))));
            this.memoLabel16.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel16.IsDirectViewValue = true;
            this.memoLabel16.IsUsingValue = true;
            this.memoLabel16.Location = new System.Drawing.Point(1, 145);
            this.memoLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel16.Name = "memoLabel16";
            this.memoLabel16.Size = new System.Drawing.Size(85, 23);
            this.memoLabel16.TabIndex = 104;
            this.memoLabel16.Text = "基礎種別";
            this.memoLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel17
            // 
            baseCommonProperty667.Category = 3;
            baseCommonProperty667.CData = null;
            baseCommonProperty667.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty667.CStyle = this.styleLabel;
            baseCommonProperty667.FieldID = "";
            baseCommonProperty667.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty667.IsChanged = false;
            baseCommonProperty667.IsReadOnly = true;
            baseCommonProperty667.IsRequired = false;
            baseCommonProperty667.SubFieldID = "";
            baseCommonProperty667.TableID = "";
            this.memoLabel17.AccCommonProperty = baseCommonProperty667;
            this.memoLabel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(180)))));
            this.memoLabel17.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel17.IsDirectViewValue = true;
            this.memoLabel17.IsUsingValue = true;
            this.memoLabel17.Location = new System.Drawing.Point(288, 145);
            this.memoLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel17.Name = "memoLabel17";
            this.memoLabel17.Size = new System.Drawing.Size(85, 23);
            this.memoLabel17.TabIndex = 105;
            this.memoLabel17.Text = "基礎寸法";
            this.memoLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoComboBox15
            // 
            baseCommonProperty668.Category = 1;
            baseCommonProperty668.CData = this.dataMain;
            baseCommonProperty668.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty668.CStyle = this.styleInput;
            baseCommonProperty668.FieldID = "基礎種別";
            baseCommonProperty668.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty668.IsChanged = false;
            baseCommonProperty668.IsReadOnly = false;
            baseCommonProperty668.IsRequired = false;
            baseCommonProperty668.SubFieldID = "";
            baseCommonProperty668.TableID = "main";
            this.memoComboBox15.AccCommonProperty = baseCommonProperty668;
            this.memoComboBox15.BackColor = System.Drawing.Color.White;
            this.memoComboBox15.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox15.DescriptionText = "";
            this.memoComboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox15.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox15.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox15.FormattingEnabled = true;
            this.memoComboBox15.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox15.IsAutoSizeList = false;
            this.memoComboBox15.IsBlank = true;
            this.memoComboBox15.IsSelectByKey = false;
            this.memoComboBox15.IsUseOtherInputCode = false;
            this.memoComboBox15.IsUseTextForFieldValue = false;
            this.memoComboBox15.IsUsingValue = true;
            this.memoComboBox15.Location = new System.Drawing.Point(87, 145);
            this.memoComboBox15.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox15.MasterDisplay = "材料正式名称";
            this.memoComboBox15.MasterFilter = "材料区分=4";
            this.memoComboBox15.MasterName = "M_材料";
            this.memoComboBox15.MasterValue = "材料コード";
            this.memoComboBox15.MaxLength = 255;
            this.memoComboBox15.Name = "memoComboBox15";
            this.memoComboBox15.OtherInputCode = "";
            this.memoComboBox15.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox15.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox15.Size = new System.Drawing.Size(200, 23);
            this.memoComboBox15.TabIndex = 106;
            // 
            // memoLabel18
            // 
            baseCommonProperty669.Category = 3;
            baseCommonProperty669.CData = null;
            baseCommonProperty669.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty669.CStyle = this.styleLabel;
            baseCommonProperty669.FieldID = "";
            baseCommonProperty669.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty669.IsChanged = false;
            baseCommonProperty669.IsReadOnly = true;
            baseCommonProperty669.IsRequired = false;
            baseCommonProperty669.SubFieldID = "";
            baseCommonProperty669.TableID = "";
            this.memoLabel18.AccCommonProperty = baseCommonProperty669;
            this.memoLabel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(180)))));
            this.memoLabel18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel18.IsDirectViewValue = true;
            this.memoLabel18.IsUsingValue = true;
            this.memoLabel18.Location = new System.Drawing.Point(1, 169);
            this.memoLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel18.Name = "memoLabel18";
            this.memoLabel18.Size = new System.Drawing.Size(85, 23);
            this.memoLabel18.TabIndex = 107;
            this.memoLabel18.Text = "設置情報";
            this.memoLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSetchi1
            // 
            baseCommonProperty670.Category = 1;
            baseCommonProperty670.CData = this.dataMain;
            baseCommonProperty670.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty670.CStyle = this.styleInput;
            baseCommonProperty670.FieldID = "設置情報1";
            baseCommonProperty670.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty670.IsChanged = false;
            baseCommonProperty670.IsReadOnly = false;
            baseCommonProperty670.IsRequired = false;
            baseCommonProperty670.SubFieldID = "";
            baseCommonProperty670.TableID = "main";
            this.txtSetchi1.AccCommonProperty = baseCommonProperty670;
            this.txtSetchi1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSetchi1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.SetColumnSpan(this.txtSetchi1, 4);
            this.txtSetchi1.DescriptionText = "交差点名か目標物を入力してください";
            this.txtSetchi1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSetchi1.ForeColor = System.Drawing.Color.Gray;
            this.txtSetchi1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSetchi1.IsDirectViewValue = true;
            this.txtSetchi1.IsUseInputHelper = false;
            this.txtSetchi1.IsUsingValue = true;
            this.txtSetchi1.Location = new System.Drawing.Point(87, 169);
            this.txtSetchi1.Margin = new System.Windows.Forms.Padding(0);
            this.txtSetchi1.MaxLength = 200;
            this.txtSetchi1.Name = "txtSetchi1";
            this.txtSetchi1.NumPrecision = 0;
            this.txtSetchi1.NumScale = 0;
            this.txtSetchi1.RegexPattern = null;
            this.txtSetchi1.Size = new System.Drawing.Size(489, 22);
            this.txtSetchi1.TabIndex = 108;
            this.txtSetchi1.Text = "交差点名か目標物を入力してください";
            // 
            // memoLabel20
            // 
            baseCommonProperty671.Category = 3;
            baseCommonProperty671.CData = null;
            baseCommonProperty671.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty671.CStyle = this.styleLabel;
            baseCommonProperty671.FieldID = "";
            baseCommonProperty671.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty671.IsChanged = false;
            baseCommonProperty671.IsReadOnly = true;
            baseCommonProperty671.IsRequired = false;
            baseCommonProperty671.SubFieldID = "";
            baseCommonProperty671.TableID = "";
            this.memoLabel20.AccCommonProperty = baseCommonProperty671;
            this.memoLabel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(180)))));
            this.memoLabel20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel20.IsDirectViewValue = true;
            this.memoLabel20.IsUsingValue = true;
            this.memoLabel20.Location = new System.Drawing.Point(1, 193);
            this.memoLabel20.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel20.Name = "memoLabel20";
            this.memoLabel20.Size = new System.Drawing.Size(85, 23);
            this.memoLabel20.TabIndex = 109;
            this.memoLabel20.Text = "管理番号";
            this.memoLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoTextBox5
            // 
            baseCommonProperty672.Category = 1;
            baseCommonProperty672.CData = this.dataMain;
            baseCommonProperty672.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty672.CStyle = this.styleInput;
            baseCommonProperty672.FieldID = "管理番号";
            baseCommonProperty672.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty672.IsChanged = false;
            baseCommonProperty672.IsReadOnly = false;
            baseCommonProperty672.IsRequired = false;
            baseCommonProperty672.SubFieldID = "";
            baseCommonProperty672.TableID = "main";
            this.memoTextBox5.AccCommonProperty = baseCommonProperty672;
            this.memoTextBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoTextBox5.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.SetColumnSpan(this.memoTextBox5, 4);
            this.memoTextBox5.DescriptionText = null;
            this.memoTextBox5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox5.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoTextBox5.IsDirectViewValue = true;
            this.memoTextBox5.IsUseInputHelper = false;
            this.memoTextBox5.IsUsingValue = true;
            this.memoTextBox5.Location = new System.Drawing.Point(87, 193);
            this.memoTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox5.MaxLength = 100;
            this.memoTextBox5.Name = "memoTextBox5";
            this.memoTextBox5.NumPrecision = 0;
            this.memoTextBox5.NumScale = 0;
            this.memoTextBox5.RegexPattern = null;
            this.memoTextBox5.Size = new System.Drawing.Size(489, 22);
            this.memoTextBox5.TabIndex = 110;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightGray;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(5, 280);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(576, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = " 設置情報1";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightGray;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(4, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(577, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = " 設置個所等";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.memoLabel48, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel26, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.cboHskSyubetsu, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel23, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cboSetchiKbn, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtRoadNum, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel3, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel8, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.memoComboBox20, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel19, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.memoTextBox6, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.cboTodofuken, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtAddress, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel50, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel15, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cboShibu, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel10, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 6);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 109);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(577, 170);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // memoLabel48
            // 
            baseCommonProperty673.Category = 4;
            baseCommonProperty673.CData = null;
            baseCommonProperty673.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty673.CStyle = this.styleLabel;
            baseCommonProperty673.FieldID = "";
            baseCommonProperty673.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty673.IsChanged = false;
            baseCommonProperty673.IsReadOnly = true;
            baseCommonProperty673.IsRequired = false;
            baseCommonProperty673.SubFieldID = "";
            baseCommonProperty673.TableID = "";
            this.memoLabel48.AccCommonProperty = baseCommonProperty673;
            this.memoLabel48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.memoLabel48.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel48.IsDirectViewValue = true;
            this.memoLabel48.IsUsingValue = true;
            this.memoLabel48.Location = new System.Drawing.Point(208, 121);
            this.memoLabel48.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel48.Name = "memoLabel48";
            this.memoLabel48.Size = new System.Drawing.Size(85, 23);
            this.memoLabel48.TabIndex = 35;
            this.memoLabel48.Text = "登録番号";
            this.memoLabel48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel26
            // 
            baseCommonProperty674.Category = 4;
            baseCommonProperty674.CData = null;
            baseCommonProperty674.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty674.CStyle = this.styleLabel;
            baseCommonProperty674.FieldID = "";
            baseCommonProperty674.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty674.IsChanged = false;
            baseCommonProperty674.IsReadOnly = true;
            baseCommonProperty674.IsRequired = false;
            baseCommonProperty674.SubFieldID = "";
            baseCommonProperty674.TableID = "";
            this.memoLabel26.AccCommonProperty = baseCommonProperty674;
            this.memoLabel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.memoLabel26.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel26.IsDirectViewValue = true;
            this.memoLabel26.IsUsingValue = true;
            this.memoLabel26.Location = new System.Drawing.Point(208, 73);
            this.memoLabel26.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel26.Name = "memoLabel26";
            this.memoLabel26.Size = new System.Drawing.Size(85, 23);
            this.memoLabel26.TabIndex = 26;
            this.memoLabel26.Text = "標識番号";
            this.memoLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboHskSyubetsu
            // 
            baseCommonProperty675.Category = 1;
            baseCommonProperty675.CData = this.dataMain;
            baseCommonProperty675.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty675.CStyle = this.styleInput;
            baseCommonProperty675.FieldID = "標識種別";
            baseCommonProperty675.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty675.IsChanged = false;
            baseCommonProperty675.IsReadOnly = false;
            baseCommonProperty675.IsRequired = false;
            baseCommonProperty675.SubFieldID = "";
            baseCommonProperty675.TableID = "main";
            this.cboHskSyubetsu.AccCommonProperty = baseCommonProperty675;
            this.cboHskSyubetsu.BackColor = System.Drawing.Color.White;
            this.cboHskSyubetsu.BorderColor = System.Drawing.Color.Gray;
            this.cboHskSyubetsu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cboHskSyubetsu.DescriptionText = "";
            this.cboHskSyubetsu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHskSyubetsu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboHskSyubetsu.ForeColor = System.Drawing.Color.Gray;
            this.cboHskSyubetsu.FormattingEnabled = true;
            this.cboHskSyubetsu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboHskSyubetsu.IsAutoSizeList = false;
            this.cboHskSyubetsu.IsBlank = true;
            this.cboHskSyubetsu.IsSelectByKey = false;
            this.cboHskSyubetsu.IsUseOtherInputCode = false;
            this.cboHskSyubetsu.IsUseTextForFieldValue = false;
            this.cboHskSyubetsu.IsUsingValue = true;
            this.cboHskSyubetsu.Location = new System.Drawing.Point(87, 73);
            this.cboHskSyubetsu.Margin = new System.Windows.Forms.Padding(0);
            this.cboHskSyubetsu.MasterDisplay = "標識種別名称";
            this.cboHskSyubetsu.MasterFilter = "";
            this.cboHskSyubetsu.MasterName = "M_標識種別";
            this.cboHskSyubetsu.MasterValue = "標識種別コード";
            this.cboHskSyubetsu.MaxLength = 255;
            this.cboHskSyubetsu.Name = "cboHskSyubetsu";
            this.cboHskSyubetsu.OtherInputCode = "";
            this.cboHskSyubetsu.OtherInputCueBannerText = "文字列を入力してください";
            this.cboHskSyubetsu.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cboHskSyubetsu.Size = new System.Drawing.Size(120, 23);
            this.cboHskSyubetsu.TabIndex = 25;
            this.cboHskSyubetsu.Tag = "txtHskName";
            // 
            // memoLabel23
            // 
            baseCommonProperty676.Category = 4;
            baseCommonProperty676.CData = null;
            baseCommonProperty676.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty676.CStyle = this.styleLabel;
            baseCommonProperty676.FieldID = "";
            baseCommonProperty676.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty676.IsChanged = false;
            baseCommonProperty676.IsReadOnly = true;
            baseCommonProperty676.IsRequired = false;
            baseCommonProperty676.SubFieldID = "";
            baseCommonProperty676.TableID = "";
            this.memoLabel23.AccCommonProperty = baseCommonProperty676;
            this.memoLabel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.memoLabel23.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel23.IsDirectViewValue = true;
            this.memoLabel23.IsUsingValue = true;
            this.memoLabel23.Location = new System.Drawing.Point(1, 73);
            this.memoLabel23.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel23.Name = "memoLabel23";
            this.memoLabel23.Size = new System.Drawing.Size(85, 23);
            this.memoLabel23.TabIndex = 24;
            this.memoLabel23.Text = "標識種別";
            this.memoLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboSetchiKbn
            // 
            baseCommonProperty677.Category = 1;
            baseCommonProperty677.CData = this.dataMain;
            baseCommonProperty677.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty677.CStyle = this.styleInput;
            baseCommonProperty677.FieldID = "設置区分";
            baseCommonProperty677.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty677.IsChanged = false;
            baseCommonProperty677.IsReadOnly = false;
            baseCommonProperty677.IsRequired = false;
            baseCommonProperty677.SubFieldID = "";
            baseCommonProperty677.TableID = "main";
            this.cboSetchiKbn.AccCommonProperty = baseCommonProperty677;
            this.cboSetchiKbn.BackColor = System.Drawing.Color.White;
            this.cboSetchiKbn.BorderColor = System.Drawing.Color.Gray;
            this.cboSetchiKbn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cboSetchiKbn.DescriptionText = "";
            this.cboSetchiKbn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSetchiKbn.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboSetchiKbn.ForeColor = System.Drawing.Color.Gray;
            this.cboSetchiKbn.FormattingEnabled = true;
            this.cboSetchiKbn.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboSetchiKbn.IsAutoSizeList = false;
            this.cboSetchiKbn.IsBlank = true;
            this.cboSetchiKbn.IsSelectByKey = false;
            this.cboSetchiKbn.IsUseOtherInputCode = false;
            this.cboSetchiKbn.IsUseTextForFieldValue = false;
            this.cboSetchiKbn.IsUsingValue = true;
            this.cboSetchiKbn.Location = new System.Drawing.Point(87, 121);
            this.cboSetchiKbn.Margin = new System.Windows.Forms.Padding(0);
            this.cboSetchiKbn.MasterDisplay = "名称";
            this.cboSetchiKbn.MasterFilter = "コード区分=1000";
            this.cboSetchiKbn.MasterName = "M_コード";
            this.cboSetchiKbn.MasterValue = "コード";
            this.cboSetchiKbn.MaxLength = 255;
            this.cboSetchiKbn.Name = "cboSetchiKbn";
            this.cboSetchiKbn.OtherInputCode = "";
            this.cboSetchiKbn.OtherInputCueBannerText = "文字列を入力してください";
            this.cboSetchiKbn.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cboSetchiKbn.Size = new System.Drawing.Size(120, 23);
            this.cboSetchiKbn.TabIndex = 29;
            // 
            // txtRoadNum
            // 
            baseCommonProperty678.Category = 1;
            baseCommonProperty678.CData = this.dataMain;
            baseCommonProperty678.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty678.CStyle = this.styleInput;
            baseCommonProperty678.FieldID = "道路番号";
            baseCommonProperty678.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty678.IsChanged = false;
            baseCommonProperty678.IsReadOnly = false;
            baseCommonProperty678.IsRequired = false;
            baseCommonProperty678.SubFieldID = "";
            baseCommonProperty678.TableID = "main";
            this.txtRoadNum.AccCommonProperty = baseCommonProperty678;
            this.txtRoadNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRoadNum.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.txtRoadNum, 2);
            this.txtRoadNum.DescriptionText = "道路番号";
            this.txtRoadNum.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRoadNum.ForeColor = System.Drawing.Color.Gray;
            this.txtRoadNum.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtRoadNum.IsDirectViewValue = true;
            this.txtRoadNum.IsUseInputHelper = false;
            this.txtRoadNum.IsUsingValue = true;
            this.txtRoadNum.Location = new System.Drawing.Point(294, 49);
            this.txtRoadNum.Margin = new System.Windows.Forms.Padding(0);
            this.txtRoadNum.MaxLength = 100;
            this.txtRoadNum.Name = "txtRoadNum";
            this.txtRoadNum.NumPrecision = 0;
            this.txtRoadNum.NumScale = 0;
            this.txtRoadNum.RegexPattern = null;
            this.txtRoadNum.Size = new System.Drawing.Size(283, 22);
            this.txtRoadNum.TabIndex = 14;
            this.txtRoadNum.Text = "道路番号";
            // 
            // memoLabel3
            // 
            baseCommonProperty679.Category = 4;
            baseCommonProperty679.CData = null;
            baseCommonProperty679.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty679.CStyle = this.styleLabel;
            baseCommonProperty679.FieldID = "";
            baseCommonProperty679.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty679.IsChanged = false;
            baseCommonProperty679.IsReadOnly = true;
            baseCommonProperty679.IsRequired = false;
            baseCommonProperty679.SubFieldID = "";
            baseCommonProperty679.TableID = "";
            this.memoLabel3.AccCommonProperty = baseCommonProperty679;
            this.memoLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.memoLabel3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel3.IsDirectViewValue = true;
            this.memoLabel3.IsUsingValue = true;
            this.memoLabel3.Location = new System.Drawing.Point(208, 49);
            this.memoLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel3.Name = "memoLabel3";
            this.memoLabel3.Size = new System.Drawing.Size(85, 23);
            this.memoLabel3.TabIndex = 13;
            this.memoLabel3.Text = "道路番号";
            this.memoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel8
            // 
            baseCommonProperty680.Category = 4;
            baseCommonProperty680.CData = null;
            baseCommonProperty680.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty680.CStyle = this.styleLabel;
            baseCommonProperty680.FieldID = "";
            baseCommonProperty680.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty680.IsChanged = false;
            baseCommonProperty680.IsReadOnly = true;
            baseCommonProperty680.IsRequired = false;
            baseCommonProperty680.SubFieldID = "";
            baseCommonProperty680.TableID = "";
            this.memoLabel8.AccCommonProperty = baseCommonProperty680;
            this.memoLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.memoLabel8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel8.IsDirectViewValue = true;
            this.memoLabel8.IsUsingValue = true;
            this.memoLabel8.Location = new System.Drawing.Point(1, 121);
            this.memoLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel8.Name = "memoLabel8";
            this.memoLabel8.Size = new System.Drawing.Size(85, 23);
            this.memoLabel8.TabIndex = 28;
            this.memoLabel8.Text = "設置区分";
            this.memoLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoComboBox20
            // 
            baseCommonProperty681.Category = 1;
            baseCommonProperty681.CData = this.dataMain;
            baseCommonProperty681.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty681.CStyle = this.styleInput;
            baseCommonProperty681.FieldID = "道路種別";
            baseCommonProperty681.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty681.IsChanged = false;
            baseCommonProperty681.IsReadOnly = false;
            baseCommonProperty681.IsRequired = false;
            baseCommonProperty681.SubFieldID = "";
            baseCommonProperty681.TableID = "main";
            this.memoComboBox20.AccCommonProperty = baseCommonProperty681;
            this.memoComboBox20.BackColor = System.Drawing.Color.White;
            this.memoComboBox20.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox20.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox20.DescriptionText = "";
            this.memoComboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox20.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox20.FormattingEnabled = true;
            this.memoComboBox20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox20.IsAutoSizeList = false;
            this.memoComboBox20.IsBlank = true;
            this.memoComboBox20.IsSelectByKey = false;
            this.memoComboBox20.IsUseOtherInputCode = false;
            this.memoComboBox20.IsUseTextForFieldValue = false;
            this.memoComboBox20.IsUsingValue = true;
            this.memoComboBox20.Location = new System.Drawing.Point(87, 49);
            this.memoComboBox20.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox20.MasterDisplay = "道路種別名称";
            this.memoComboBox20.MasterFilter = "";
            this.memoComboBox20.MasterName = "M_道路種別";
            this.memoComboBox20.MasterValue = "道路種別コード";
            this.memoComboBox20.MaxLength = 255;
            this.memoComboBox20.Name = "memoComboBox20";
            this.memoComboBox20.OtherInputCode = "";
            this.memoComboBox20.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox20.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox20.Size = new System.Drawing.Size(120, 23);
            this.memoComboBox20.TabIndex = 12;
            // 
            // memoLabel1
            // 
            baseCommonProperty682.Category = 4;
            baseCommonProperty682.CData = null;
            baseCommonProperty682.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty682.CStyle = this.styleLabel;
            baseCommonProperty682.FieldID = "";
            baseCommonProperty682.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty682.IsChanged = false;
            baseCommonProperty682.IsReadOnly = true;
            baseCommonProperty682.IsRequired = false;
            baseCommonProperty682.SubFieldID = "";
            baseCommonProperty682.TableID = "";
            this.memoLabel1.AccCommonProperty = baseCommonProperty682;
            this.memoLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.memoLabel1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel1.IsDirectViewValue = true;
            this.memoLabel1.IsUsingValue = true;
            this.memoLabel1.Location = new System.Drawing.Point(208, 25);
            this.memoLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel1.Name = "memoLabel1";
            this.memoLabel1.Size = new System.Drawing.Size(85, 23);
            this.memoLabel1.TabIndex = 10;
            this.memoLabel1.Text = "住所";
            this.memoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel19
            // 
            baseCommonProperty683.Category = 4;
            baseCommonProperty683.CData = null;
            baseCommonProperty683.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty683.CStyle = this.styleLabel;
            baseCommonProperty683.FieldID = "";
            baseCommonProperty683.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty683.IsChanged = false;
            baseCommonProperty683.IsReadOnly = true;
            baseCommonProperty683.IsRequired = false;
            baseCommonProperty683.SubFieldID = "";
            baseCommonProperty683.TableID = "";
            this.memoLabel19.AccCommonProperty = baseCommonProperty683;
            this.memoLabel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.memoLabel19.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel19.IsDirectViewValue = true;
            this.memoLabel19.IsUsingValue = true;
            this.memoLabel19.Location = new System.Drawing.Point(1, 25);
            this.memoLabel19.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel19.Name = "memoLabel19";
            this.memoLabel19.Size = new System.Drawing.Size(85, 23);
            this.memoLabel19.TabIndex = 7;
            this.memoLabel19.Text = "都道府県";
            this.memoLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoTextBox6
            // 
            baseCommonProperty684.Category = 1;
            baseCommonProperty684.CData = this.dataMain;
            baseCommonProperty684.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty684.CStyle = this.styleInput;
            baseCommonProperty684.FieldID = "コード";
            baseCommonProperty684.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty684.IsChanged = false;
            baseCommonProperty684.IsReadOnly = false;
            baseCommonProperty684.IsRequired = false;
            baseCommonProperty684.SubFieldID = "";
            baseCommonProperty684.TableID = "main";
            this.memoTextBox6.AccCommonProperty = baseCommonProperty684;
            this.memoTextBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoTextBox6.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.memoTextBox6, 2);
            this.memoTextBox6.DescriptionText = "";
            this.memoTextBox6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox6.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox6.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.memoTextBox6.IsDirectViewValue = true;
            this.memoTextBox6.IsUseInputHelper = false;
            this.memoTextBox6.IsUsingValue = true;
            this.memoTextBox6.Location = new System.Drawing.Point(294, 121);
            this.memoTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox6.MaxLength = 200;
            this.memoTextBox6.Name = "memoTextBox6";
            this.memoTextBox6.NumPrecision = 0;
            this.memoTextBox6.NumScale = 0;
            this.memoTextBox6.RegexPattern = null;
            this.memoTextBox6.Size = new System.Drawing.Size(283, 22);
            this.memoTextBox6.TabIndex = 35;
            // 
            // cboTodofuken
            // 
            baseCommonProperty685.Category = 1;
            baseCommonProperty685.CData = this.dataMain;
            baseCommonProperty685.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty685.CStyle = this.styleInput;
            baseCommonProperty685.FieldID = "都道府県";
            baseCommonProperty685.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty685.IsChanged = false;
            baseCommonProperty685.IsReadOnly = false;
            baseCommonProperty685.IsRequired = false;
            baseCommonProperty685.SubFieldID = "";
            baseCommonProperty685.TableID = "main";
            this.cboTodofuken.AccCommonProperty = baseCommonProperty685;
            this.cboTodofuken.BackColor = System.Drawing.Color.White;
            this.cboTodofuken.BorderColor = System.Drawing.Color.Gray;
            this.cboTodofuken.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cboTodofuken.DescriptionText = "";
            this.cboTodofuken.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTodofuken.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboTodofuken.ForeColor = System.Drawing.Color.Gray;
            this.cboTodofuken.FormattingEnabled = true;
            this.cboTodofuken.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboTodofuken.IsAutoSizeList = false;
            this.cboTodofuken.IsBlank = true;
            this.cboTodofuken.IsSelectByKey = false;
            this.cboTodofuken.IsUseOtherInputCode = false;
            this.cboTodofuken.IsUseTextForFieldValue = false;
            this.cboTodofuken.IsUsingValue = true;
            this.cboTodofuken.Location = new System.Drawing.Point(87, 25);
            this.cboTodofuken.Margin = new System.Windows.Forms.Padding(0);
            this.cboTodofuken.MasterDisplay = "都道府県名称";
            this.cboTodofuken.MasterFilter = "";
            this.cboTodofuken.MasterName = "M_都道府県";
            this.cboTodofuken.MasterValue = "都道府県コード";
            this.cboTodofuken.MaxLength = 255;
            this.cboTodofuken.Name = "cboTodofuken";
            this.cboTodofuken.OtherInputCode = "";
            this.cboTodofuken.OtherInputCueBannerText = "文字列を入力してください";
            this.cboTodofuken.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cboTodofuken.Size = new System.Drawing.Size(120, 23);
            this.cboTodofuken.TabIndex = 9;
            // 
            // memoLabel2
            // 
            baseCommonProperty686.Category = 4;
            baseCommonProperty686.CData = null;
            baseCommonProperty686.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty686.CStyle = this.styleLabel;
            baseCommonProperty686.FieldID = "";
            baseCommonProperty686.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty686.IsChanged = false;
            baseCommonProperty686.IsReadOnly = true;
            baseCommonProperty686.IsRequired = false;
            baseCommonProperty686.SubFieldID = "";
            baseCommonProperty686.TableID = "";
            this.memoLabel2.AccCommonProperty = baseCommonProperty686;
            this.memoLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.memoLabel2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel2.IsDirectViewValue = true;
            this.memoLabel2.IsUsingValue = true;
            this.memoLabel2.Location = new System.Drawing.Point(1, 49);
            this.memoLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel2.Name = "memoLabel2";
            this.memoLabel2.Size = new System.Drawing.Size(85, 23);
            this.memoLabel2.TabIndex = 11;
            this.memoLabel2.Text = "道路種別";
            this.memoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAddress
            // 
            baseCommonProperty687.Category = 1;
            baseCommonProperty687.CData = this.dataMain;
            baseCommonProperty687.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty687.CStyle = this.styleInput;
            baseCommonProperty687.FieldID = "住所";
            baseCommonProperty687.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty687.IsChanged = false;
            baseCommonProperty687.IsReadOnly = false;
            baseCommonProperty687.IsRequired = false;
            baseCommonProperty687.SubFieldID = "";
            baseCommonProperty687.TableID = "main";
            this.txtAddress.AccCommonProperty = baseCommonProperty687;
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.txtAddress, 2);
            this.txtAddress.DescriptionText = "";
            this.txtAddress.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddress.ForeColor = System.Drawing.Color.Gray;
            this.txtAddress.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddress.IsDirectViewValue = true;
            this.txtAddress.IsUseInputHelper = false;
            this.txtAddress.IsUsingValue = true;
        }

        #endregion
    }
}
