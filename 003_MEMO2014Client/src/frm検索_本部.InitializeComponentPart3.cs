/*
 * Lays out search controls, binding each input to a dataMain field and match condition.
 */
using System;
using System.Windows.Forms;

namespace MEMO2014Client
{
    partial class frm検索_本部
    {
        /// <summary>
        /// Calendar buttons carry the name of their date control in Tag.
        /// </summary>
        private void InitializeComponentPart3() {

            memoTextBox9.Location = new System.Drawing.Point( 87, 25 );
            memoTextBox9.Margin = new System.Windows.Forms.Padding( 0 );
            memoTextBox9.MaxLength = 50;
            memoTextBox9.Name = "memoTextBox9";
            memoTextBox9.NumPrecision = 0;
            memoTextBox9.NumScale = 0;
            memoTextBox9.RegexPattern = null;
            memoTextBox9.Size = new System.Drawing.Size( 200, 22 );
            memoTextBox9.TabIndex = 131;

            panel5.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            panel5.BackColor = System.Drawing.Color.FromArgb( 230, 240, 255 );
            this.tableLayoutPanel3.SetColumnSpan( this.panel5, 3 );
            this.panel5.Controls.Add( this.button2 );
            this.panel5.Controls.Add( this.dateSetchi2 );
            this.panel5.Controls.Add( this.memoLabel27 );
            this.panel5.Controls.Add( this.btnSetchi );
            this.panel5.Controls.Add( this.dateSetchi1 );
            this.panel5.Location = new System.Drawing.Point( 87, 49 );
            this.panel5.Margin = new System.Windows.Forms.Padding( 0 );
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size( 487, 23 );
            this.panel5.TabIndex = 3;

            //=====================
            // button2
            //=====================
            this.button2.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.button2.Location = new System.Drawing.Point( 375, 0 );
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size( 28, 23 );
            this.button2.TabIndex = 126;
            this.button2.Tag = "dateSetchi2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler( this.btnCalender_Click );

            //=====================
            // dateSetchi2
            //=====================
            this.dateSetchi2.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 2, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.To, CStyle = this.styleInput, FieldID = "設置年月日", FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "", TableID = "main" };
            this.dateSetchi2.BackColor = System.Drawing.Color.Transparent;
            this.dateSetchi2.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.dateSetchi2.IsUsingValue = true;
            this.dateSetchi2.Location = new System.Drawing.Point( 211, 0 );
            this.dateSetchi2.Margin = new System.Windows.Forms.Padding( 0 );
            this.dateSetchi2.Name = "dateSetchi2";
            this.dateSetchi2.Size = new System.Drawing.Size( 167, 22 );
            this.dateSetchi2.TabIndex = 125;
            this.dateSetchi2.Value = null;
            this.dateSetchi2.ViewType = MemoLibrary_OBLELOR.Controls.DateType.Default;

            //=====================
            // memoLabel27
            //=====================
            this.memoLabel27.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleInput, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel27.BackColor = System.Drawing.Color.White;
            this.memoLabel27.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoLabel27.IsDirectViewValue = true;
            this.memoLabel27.IsUsingValue = true;
            this.memoLabel27.Location = new System.Drawing.Point( 195, 3 );
            this.memoLabel27.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoLabel27.Name = "memoLabel27";
            this.memoLabel27.Size = new System.Drawing.Size( 16, 19 );
            this.memoLabel27.TabIndex = 124;
            this.memoLabel27.Text = "～";
            this.memoLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //=====================
            // btnSetchi
            //=====================
            this.btnSetchi.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.btnSetchi.Location = new System.Drawing.Point( 164, 0 );
            this.btnSetchi.Name = "btnSetchi";
            this.btnSetchi.Size = new System.Drawing.Size( 28, 23 );
            this.btnSetchi.TabIndex = 123;
            this.btnSetchi.Tag = "dateSetchi1";
            this.btnSetchi.UseVisualStyleBackColor = true;
            this.btnSetchi.Click += new System.EventHandler( this.btnCalender_Click );

            //=====================
            // dateSetchi1
            //=====================
            this.dateSetchi1.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 2, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.From, CStyle = this.styleInput, FieldID = "設置年月日", FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "", TableID = "main" };
            this.dateSetchi1.BackColor = System.Drawing.Color.Transparent;
            this.dateSetchi1.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.dateSetchi1.IsUsingValue = true;
            this.dateSetchi1.Location = new System.Drawing.Point( 0, 0 );
            this.dateSetchi1.Margin = new System.Windows.Forms.Padding( 0 );
            this.dateSetchi1.Name = "dateSetchi1";
            this.dateSetchi1.Size = new System.Drawing.Size( 167, 22 );
            this.dateSetchi1.TabIndex = 122;
            this.dateSetchi1.Value = null;
            this.dateSetchi1.ViewType = MemoLibrary_OBLELOR.Controls.DateType.Default;

            //=====================
            // memoTextBox10
            //=====================
            this.memoTextBox10.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 2, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single, CStyle = this.styleInput, FieldID = "通称名", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "", TableID = "main" };
            this.memoTextBox10.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.memoTextBox10.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.SetColumnSpan( this.memoTextBox10, 2 );
            this.memoTextBox10.DescriptionText = null;
            this.memoTextBox10.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoTextBox10.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox10.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox10.IsDirectViewValue = true;
            this.memoTextBox10.IsUseInputHelper = false;
            this.memoTextBox10.IsUsingValue = true;
            this.memoTextBox10.Location = new System.Drawing.Point( 374, 25 );
            this.memoTextBox10.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoTextBox10.MaxLength = 50;
            this.memoTextBox10.Name = "memoTextBox10";
            this.memoTextBox10.NumPrecision = 0;
            this.memoTextBox10.NumScale = 0;
            this.memoTextBox10.RegexPattern = null;
            this.memoTextBox10.Size = new System.Drawing.Size( 202, 22 );
            this.memoTextBox10.TabIndex = 132;

            //=====================
            // memoLabel25
            //=====================
            this.memoLabel25.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 2, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleLabel, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel25.BackColor = System.Drawing.Color.FromArgb( 150, 190, 240 );
            this.memoLabel25.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoLabel25.IsDirectViewValue = true;
            this.memoLabel25.IsUsingValue = true;
            this.memoLabel25.Location = new System.Drawing.Point( 1, 49 );
            this.memoLabel25.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoLabel25.Name = "memoLabel25";
            this.memoLabel25.Size = new System.Drawing.Size( 85, 23 );
            this.memoLabel25.TabIndex = 133;
            this.memoLabel25.Text = "設置年月日";
            this.memoLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //=====================
            // memoLabel28
            //=====================
            this.memoLabel28.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 2, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleLabel, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel28.BackColor = System.Drawing.Color.FromArgb( 150, 190, 240 );
            this.memoLabel28.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoLabel28.IsDirectViewValue = true;
            this.memoLabel28.IsUsingValue = true;
            this.memoLabel28.Location = new System.Drawing.Point( 1, 73 );
            this.memoLabel28.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoLabel28.Name = "memoLabel28";
            this.memoLabel28.Size = new System.Drawing.Size( 85, 23 );
            this.memoLabel28.TabIndex = 134;
            this.memoLabel28.Text = "上下種別";
            this.memoLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //=====================
            // memoComboBox6
            //=====================
            this.memoComboBox6.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 2, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single, CStyle = this.styleInput, FieldID = "上下種別", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "", TableID = "main" };
            this.memoComboBox6.BackColor = System.Drawing.Color.White;
            this.memoComboBox6.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox6.DescriptionText = "";
            this.memoComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox6.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoComboBox6.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox6.FormattingEnabled = true;
            this.memoComboBox6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox6.IsAutoSizeList = false;
            this.memoComboBox6.IsBlank = true;
            this.memoComboBox6.IsSelectByKey = false;
            this.memoComboBox6.IsUseOtherInputCode = false;
            this.memoComboBox6.IsUseTextForFieldValue = false;
            this.memoComboBox6.IsUsingValue = true;
            this.memoComboBox6.Location = new System.Drawing.Point( 87, 73 );
            this.memoComboBox6.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoComboBox6.MasterDisplay = "上下種別名称";
            this.memoComboBox6.MasterFilter = "";
            this.memoComboBox6.MasterName = "M_上下種別";
            this.memoComboBox6.MasterValue = "上下種別コード";
            this.memoComboBox6.MaxLength = 255;
            this.memoComboBox6.Name = "memoComboBox6";
            this.memoComboBox6.OtherInputCode = "";
            this.memoComboBox6.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox6.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox6.Size = new System.Drawing.Size( 200, 23 );
            this.memoComboBox6.TabIndex = 135;

            //=====================
            // memoLabel29
            //=====================
            this.memoLabel29.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 2, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleLabel, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel29.BackColor = System.Drawing.Color.FromArgb( 150, 190, 240 );
            this.memoLabel29.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoLabel29.IsDirectViewValue = true;
            this.memoLabel29.IsUsingValue = true;
            this.memoLabel29.Location = new System.Drawing.Point( 288, 73 );
            this.memoLabel29.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoLabel29.Name = "memoLabel29";
            this.memoLabel29.Size = new System.Drawing.Size( 85, 23 );
            this.memoLabel29.TabIndex = 136;
            this.memoLabel29.Text = "設置位置";
            this.memoLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //=====================
            // memoComboBox3
            //=====================
            this.memoComboBox3.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 2, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single, CStyle = this.styleInput, FieldID = "設置位置", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "", TableID = "main" };
            this.memoComboBox3.BackColor = System.Drawing.Color.White;
            this.memoComboBox3.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox3.DescriptionText = "";
            this.memoComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox3.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoComboBox3.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox3.FormattingEnabled = true;
            this.memoComboBox3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox3.IsAutoSizeList = false;
            this.memoComboBox3.IsBlank = true;
            this.memoComboBox3.IsSelectByKey = false;
            this.memoComboBox3.IsUseOtherInputCode = false;
            this.memoComboBox3.IsUseTextForFieldValue = false;
            this.memoComboBox3.IsUsingValue = true;
            this.memoComboBox3.Location = new System.Drawing.Point( 374, 73 );
            this.memoComboBox3.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoComboBox3.MasterDisplay = "設置位置名称";
            this.memoComboBox3.MasterFilter = "";
            this.memoComboBox3.MasterName = "M_設置位置";
            this.memoComboBox3.MasterValue = "設置位置コード";
            this.memoComboBox3.MaxLength = 255;
            this.memoComboBox3.Name = "memoComboBox3";
            this.memoComboBox3.OtherInputCode = "";
            this.memoComboBox3.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox3.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox3.Size = new System.Drawing.Size( 200, 23 );
            this.memoComboBox3.TabIndex = 137;

            //=====================
            // memoLabel30
            //=====================
            this.memoLabel30.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 2, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleLabel, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel30.BackColor = System.Drawing.Color.FromArgb( 150, 190, 240 );
            this.memoLabel30.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoLabel30.IsDirectViewValue = true;
            this.memoLabel30.IsUsingValue = true;
            this.memoLabel30.Location = new System.Drawing.Point( 1, 97 );
            this.memoLabel30.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoLabel30.Name = "memoLabel30";
            this.memoLabel30.Size = new System.Drawing.Size( 85, 23 );
            this.memoLabel30.TabIndex = 138;
            this.memoLabel30.Text = "備考";
            this.memoLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //=====================
            // tableLayoutPanel2
            //=====================
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb( 220, 220, 255 );
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 85F ) );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 200F ) );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 85F ) );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 200F ) );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel2.Controls.Add( this.memoTextBox19, 3, 6 );
            this.tableLayoutPanel2.Controls.Add( this.memoComboBox10, 3, 3 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel15, 0, 0 );
            this.tableLayoutPanel2.Controls.Add( this.panel6, 1, 0 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel4, 0, 1 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel5, 2, 1 );
            this.tableLayoutPanel2.Controls.Add( this.cboSetHousiki, 1, 1 );
            this.tableLayoutPanel2.Controls.Add( this.cboSetHousiki2, 3, 1 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel6, 0, 2 );
            this.tableLayoutPanel2.Controls.Add( this.memoTextBox16, 1, 2 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel33, 0, 3 );
            this.tableLayoutPanel2.Controls.Add( this.memoComboBox11, 1, 3 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel7, 2, 3 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel11, 0, 4 );
            this.tableLayoutPanel2.Controls.Add( this.memoTextBox17, 1, 4 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel12, 2, 4 );
            this.tableLayoutPanel2.Controls.Add( this.memoTextBox18, 3, 4 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel13, 0, 5 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel14, 2, 5 );
            this.tableLayoutPanel2.Controls.Add( this.memoComboBox13, 1, 5 );
            this.tableLayoutPanel2.Controls.Add( this.memoComboBox14, 3, 5 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel16, 0, 6 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel17, 2, 6 );
            this.tableLayoutPanel2.Controls.Add( this.memoComboBox15, 1, 6 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel18, 0, 7 );
            this.tableLayoutPanel2.Controls.Add( this.txtSetchi1, 1, 7 );
            this.tableLayoutPanel2.Controls.Add( this.memoLabel20, 0, 8 );
            this.tableLayoutPanel2.Controls.Add( this.memoTextBox5, 1, 8 );
            this.tableLayoutPanel2.Location = new System.Drawing.Point( 5, 304 );
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 10;
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 23F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 23F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 23F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 23F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 23F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 23F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 23F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 23F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 23F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanel2.Size = new System.Drawing.Size( 577, 217 );
            this.tableLayoutPanel2.TabIndex = 3;

            //=====================
            // memoTextBox19
            //=====================
            this.memoTextBox19.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 1, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single, CStyle = this.styleInput, FieldID = "基礎寸法", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "", TableID = "main" };
            this.memoTextBox19.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.memoTextBox19.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.SetColumnSpan( this.memoTextBox19, 2 );
            this.memoTextBox19.DescriptionText = "幅 × 深さ × 長さ (mm)";
            this.memoTextBox19.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoTextBox19.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox19.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.memoTextBox19.IsDirectViewValue = true;
            this.memoTextBox19.IsUseInputHelper = false;
            this.memoTextBox19.IsUsingValue = true;
            this.memoTextBox19.Location = new System.Drawing.Point( 374, 145 );
            this.memoTextBox19.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoTextBox19.MaxLength = 50;
            this.memoTextBox19.Name = "memoTextBox19";
            this.memoTextBox19.NumPrecision = 0;
            this.memoTextBox19.NumScale = 0;
            this.memoTextBox19.RegexPattern = null;
            this.memoTextBox19.Size = new System.Drawing.Size( 202, 22 );
            this.memoTextBox19.TabIndex = 101;
            this.memoTextBox19.Text = "幅 × 深さ × 長さ (mm)";

            //=====================
            // memoComboBox10
            //=====================
            this.memoComboBox10.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 1, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single, CStyle = this.styleInput, FieldID = "標識板材質", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "", TableID = "main" };
            this.memoComboBox10.BackColor = System.Drawing.Color.White;
            this.memoComboBox10.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox10.DescriptionText = "";
            this.memoComboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox10.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoComboBox10.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox10.FormattingEnabled = true;
            this.memoComboBox10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox10.IsAutoSizeList = false;
            this.memoComboBox10.IsBlank = true;
            this.memoComboBox10.IsSelectByKey = false;
            this.memoComboBox10.IsUseOtherInputCode = false;
            this.memoComboBox10.IsUseTextForFieldValue = false;
            this.memoComboBox10.IsUsingValue = true;
            this.memoComboBox10.Location = new System.Drawing.Point( 374, 73 );
            this.memoComboBox10.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoComboBox10.MasterDisplay = "材料正式名称";
            this.memoComboBox10.MasterFilter = "材料区分=1";
            this.memoComboBox10.MasterName = "M_材料";
            this.memoComboBox10.MasterValue = "材料コード";
            this.memoComboBox10.MaxLength = 255;
            this.memoComboBox10.Name = "memoComboBox10";
            this.memoComboBox10.OtherInputCode = "";
            this.memoComboBox10.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox10.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox10.Size = new System.Drawing.Size( 200, 23 );
            this.memoComboBox10.TabIndex = 93;

            //=====================
            // memoLabel15
            //=====================
            this.memoLabel15.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 3, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleLabel, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel15.BackColor = System.Drawing.Color.FromArgb( 250, 250, 180 );
            this.memoLabel15.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoLabel15.IsDirectViewValue = true;
            this.memoLabel15.IsUsingValue = true;
            this.memoLabel15.Location = new System.Drawing.Point( 1, 1 );
            this.memoLabel15.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoLabel15.Name = "memoLabel15";
            this.memoLabel15.Size = new System.Drawing.Size( 85, 23 );
            this.memoLabel15.TabIndex = 20;
            this.memoLabel15.Text = "発注者";
            this.memoLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //=====================
            // panel6
            //=====================
            this.panel6.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.panel6.BackColor = System.Drawing.Color.FromArgb( 220, 220, 255 );
            this.tableLayoutPanel2.SetColumnSpan( this.panel6, 4 );
            this.panel6.Controls.Add( this.btnSelHatchu );
            this.panel6.Controls.Add( this.txtHattusha );
            this.panel6.Location = new System.Drawing.Point( 87, 1 );
            this.panel6.Margin = new System.Windows.Forms.Padding( 0 );
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size( 489, 23 );
            this.panel6.TabIndex = 28;

            //=====================
            // btnSelHatchu
            //=====================
            this.btnSelHatchu.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.btnSelHatchu.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.btnSelHatchu.Location = new System.Drawing.Point( 414, 1 );
            this.btnSelHatchu.Margin = new System.Windows.Forms.Padding( 0 );
            this.btnSelHatchu.Name = "btnSelHatchu";
            this.btnSelHatchu.Size = new System.Drawing.Size( 75, 22 );
            this.btnSelHatchu.TabIndex = 63;
            this.btnSelHatchu.Tag = "txtHattusha";
            this.btnSelHatchu.Text = "選択";
            this.btnSelHatchu.UseVisualStyleBackColor = true;
            this.btnSelHatchu.Click += new System.EventHandler( this.btnSelHatchu_Click );

            //=====================
            // txtHattusha
            //=====================
            this.txtHattusha.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 1, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single, CStyle = this.styleInput, FieldID = "発注者", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "main" };

            this.txtHattusha.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtHattusha.BackColor = System.Drawing.Color.White;
            this.txtHattusha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHattusha.DescriptionText = "選択ボタンで選んでください";
            this.txtHattusha.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.txtHattusha.ForeColor = System.Drawing.Color.Gray;
            this.txtHattusha.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtHattusha.IsDirectViewValue = false;
            this.txtHattusha.IsUseInputHelper = false;
            this.txtHattusha.IsUsingValue = true;
            this.txtHattusha.Location = new System.Drawing.Point( 0, 1 );
            this.txtHattusha.Margin = new System.Windows.Forms.Padding( 0 );
            this.txtHattusha.MaxLength = 255;
            this.txtHattusha.Name = "txtHattusha";
            this.txtHattusha.NumPrecision = 0;
            this.txtHattusha.NumScale = 0;
            this.txtHattusha.ReadOnly = true;
            this.txtHattusha.RegexPattern = null;
            this.txtHattusha.Size = new System.Drawing.Size( 414, 22 );
            this.txtHattusha.TabIndex = 62;
            this.txtHattusha.Text = "選択ボタンで選んでください";
            this.txtHattusha.SettingFieldValue += new MemoLibrary_OBLELOR.Controls.FieldValueEventHandler( this.txtHattusha_SettingFieldValue );

            //=====================
            // memoLabel4
            //=====================
            this.memoLabel4.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 3, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleLabel, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel4.BackColor = System.Drawing.Color.FromArgb( 250, 250, 180 );
            this.memoLabel4.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoLabel4.IsDirectViewValue = true;
            this.memoLabel4.IsUsingValue = true;
            this.memoLabel4.Location = new System.Drawing.Point( 1, 25 );
            this.memoLabel4.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoLabel4.Name = "memoLabel4";
            this.memoLabel4.Size = new System.Drawing.Size( 85, 23 );
            this.memoLabel4.TabIndex = 29;
            this.memoLabel4.Text = "設置方法1";
            this.memoLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //=====================
            // memoLabel5
            //=====================
            this.memoLabel5.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 3, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleLabel, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel5.BackColor = System.Drawing.Color.FromArgb( 250, 250, 180 );
            this.memoLabel5.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoLabel5.IsDirectViewValue = true;
            this.memoLabel5.IsUsingValue = true;
            this.memoLabel5.Location = new System.Drawing.Point( 288, 25 );
            this.memoLabel5.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoLabel5.Name = "memoLabel5";
            this.memoLabel5.Size = new System.Drawing.Size( 85, 23 );
            this.memoLabel5.TabIndex = 30;
            this.memoLabel5.Text = "設置方法2";
            this.memoLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //=====================
            // cboSetHousiki
            //=====================
            this.cboSetHousiki.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 1, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single, CStyle = this.styleInput, FieldID = "設置方法1", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "", TableID = "main" };
            this.cboSetHousiki.BackColor = System.Drawing.Color.White;
            this.cboSetHousiki.BorderColor = System.Drawing.Color.Gray;
            this.cboSetHousiki.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cboSetHousiki.DescriptionText = "";
            this.cboSetHousiki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSetHousiki.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.cboSetHousiki.ForeColor = System.Drawing.Color.Gray;
            this.cboSetHousiki.FormattingEnabled = true;
            this.cboSetHousiki.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboSetHousiki.IsAutoSizeList = false;
            this.cboSetHousiki.IsBlank = true;
            this.cboSetHousiki.IsSelectByKey = false;
            this.cboSetHousiki.IsUseOtherInputCode = false;
            this.cboSetHousiki.IsUseTextForFieldValue = false;
            this.cboSetHousiki.IsUsingValue = true;
            this.cboSetHousiki.Location = new System.Drawing.Point( 87, 25 );
            this.cboSetHousiki.Margin = new System.Windows.Forms.Padding( 0 );
            this.cboSetHousiki.MasterDisplay = "設置方法名称";
            this.cboSetHousiki.MasterFilter = "設置方法区分=1";
            this.cboSetHousiki.MasterName = "M_設置方法";
            this.cboSetHousiki.MasterValue = "設置方法コード";
            this.cboSetHousiki.MaxLength = 255;
            this.cboSetHousiki.Name = "cboSetHousiki";
            this.cboSetHousiki.OtherInputCode = "";
            this.cboSetHousiki.OtherInputCueBannerText = "文字列を入力してください";
            this.cboSetHousiki.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cboSetHousiki.Size = new System.Drawing.Size( 200, 23 );
            this.cboSetHousiki.TabIndex = 81;
            this.cboSetHousiki.SelectedIndexChanged += new System.EventHandler( this.cboSetHousiki_SelectedIndexChanged );

            //=====================
            // cboSetHousiki2
            //=====================
            this.cboSetHousiki2.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 1, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single, CStyle = this.styleInput, FieldID = "設置方法2", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "", TableID = "main" };
            this.cboSetHousiki2.BackColor = System.Drawing.Color.White;
            this.cboSetHousiki2.BorderColor = System.Drawing.Color.Gray;
            this.cboSetHousiki2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cboSetHousiki2.DescriptionText = "";
            this.cboSetHousiki2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSetHousiki2.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.cboSetHousiki2.ForeColor = System.Drawing.Color.Gray;
            this.cboSetHousiki2.FormattingEnabled = true;
            this.cboSetHousiki2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboSetHousiki2.IsAutoSizeList = false;
            this.cboSetHousiki2.IsBlank = true;
            this.cboSetHousiki2.IsSelectByKey = false;
            this.cboSetHousiki2.IsUseOtherInputCode = false;
            this.cboSetHousiki2.IsUseTextForFieldValue = false;
            this.cboSetHousiki2.IsUsingValue = true;
            this.cboSetHousiki2.Location = new System.Drawing.Point( 374, 25 );
            this.cboSetHousiki2.Margin = new System.Windows.Forms.Padding( 0 );
            this.cboSetHousiki2.MasterDisplay = "設置方法名称";
            this.cboSetHousiki2.MasterFilter = "設置方法区分=2";
            this.cboSetHousiki2.MasterName = "M_設置方法";
            this.cboSetHousiki2.MasterValue = "設置方法コード";
            this.cboSetHousiki2.MaxLength = 255;
            this.cboSetHousiki2.Name = "cboSetHousiki2";
            this.cboSetHousiki2.OtherInputCode = "";
            this.cboSetHousiki2.OtherInputCueBannerText = "文字列を入力してください";
            this.cboSetHousiki2.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cboSetHousiki2.Size = new System.Drawing.Size( 200, 23 );
            this.cboSetHousiki2.TabIndex = 82;

            //=====================
            // memoLabel6
            //=====================
            this.memoLabel6.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 3, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleLabel, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel6.BackColor = System.Drawing.Color.FromArgb( 250, 250, 180 );
            this.memoLabel6.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoLabel6.IsDirectViewValue = true;
            this.memoLabel6.IsUsingValue = true;
            this.memoLabel6.Location = new System.Drawing.Point( 1, 49 );
            this.memoLabel6.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoLabel6.Name = "memoLabel6";
            this.memoLabel6.Size = new System.Drawing.Size( 85, 23 );
            this.memoLabel6.TabIndex = 83;
            this.memoLabel6.Text = "標識板寸法";
            this.memoLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //=====================
            // memoTextBox16
            //=====================
            this.memoTextBox16.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 1, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single, CStyle = this.styleInput, FieldID = "標識板寸法", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "", TableID = "main" };
            this.memoTextBox16.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.memoTextBox16.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.SetColumnSpan( this.memoTextBox16, 4 );
            this.memoTextBox16.DescriptionText = "縦 × 横 × 肉厚 (mm)";
            this.memoTextBox16.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoTextBox16.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox16.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.memoTextBox16.IsDirectViewValue = true;
            this.memoTextBox16.IsUseInputHelper = false;
            this.memoTextBox16.IsUsingValue = true;
            this.memoTextBox16.Location = new System.Drawing.Point( 87, 49 );
            this.memoTextBox16.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoTextBox16.MaxLength = 50;
            this.memoTextBox16.Name = "memoTextBox16";
            this.memoTextBox16.NumPrecision = 0;
            this.memoTextBox16.NumScale = 0;
            this.memoTextBox16.RegexPattern = null;
            this.memoTextBox16.Size = new System.Drawing.Size( 489, 22 );
            this.memoTextBox16.TabIndex = 91;
            this.memoTextBox16.Text = "縦 × 横 × 肉厚 (mm)";

            //=====================
            // memoLabel33
            //=====================
            this.memoLabel33.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 3, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleLabel, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel33.BackColor = System.Drawing.Color.FromArgb( 250, 250, 180 );
            this.memoLabel33.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoLabel33.IsDirectViewValue = true;
            this.memoLabel33.IsUsingValue = true;
            this.memoLabel33.Location = new System.Drawing.Point( 1, 73 );
            this.memoLabel33.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoLabel33.Name = "memoLabel33";
            this.memoLabel33.Size = new System.Drawing.Size( 85, 23 );
            this.memoLabel33.TabIndex = 92;
            this.memoLabel33.Text = "反射材料";
            this.memoLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //=====================
            // memoComboBox11
            //=====================
            this.memoComboBox11.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 1, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single, CStyle = this.styleInput, FieldID = "反射材料", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "", TableID = "main" };
            this.memoComboBox11.BackColor = System.Drawing.Color.White;
            this.memoComboBox11.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox11.DescriptionText = "";
            this.memoComboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox11.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoComboBox11.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox11.FormattingEnabled = true;
            this.memoComboBox11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox11.IsAutoSizeList = false;
            this.memoComboBox11.IsBlank = true;
            this.memoComboBox11.IsSelectByKey = false;
            this.memoComboBox11.IsUseOtherInputCode = false;
            this.memoComboBox11.IsUseTextForFieldValue = false;
            this.memoComboBox11.IsUsingValue = true;
            this.memoComboBox11.Location = new System.Drawing.Point( 87, 73 );
            this.memoComboBox11.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoComboBox11.MasterDisplay = "材料正式名称";
            this.memoComboBox11.MasterFilter = "材料区分=0";
            this.memoComboBox11.MasterName = "M_材料";
            this.memoComboBox11.MasterValue = "材料コード";
            this.memoComboBox11.MaxLength = 255;
            this.memoComboBox11.Name = "memoComboBox11";
            this.memoComboBox11.OtherInputCode = "";
            this.memoComboBox11.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox11.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox11.Size = new System.Drawing.Size( 200, 23 );
            this.memoComboBox11.TabIndex = 94;

            //=====================
            // memoLabel7
            //=====================
            this.memoLabel7.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 3, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleLabel, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel7.BackColor = System.Drawing.Color.FromArgb( 250, 250, 180 );
            this.memoLabel7.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoLabel7.IsDirectViewValue = true;
            this.memoLabel7.IsUsingValue = true;
            this.memoLabel7.Location = new System.Drawing.Point( 288, 73 );
            this.memoLabel7.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoLabel7.Name = "memoLabel7";
            this.memoLabel7.Size = new System.Drawing.Size( 85, 23 );
            this.memoLabel7.TabIndex = 95;
            this.memoLabel7.Text = "標識板材質";
            this.memoLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //=====================
            // memoLabel11
            //=====================
            this.memoLabel11.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 3, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleLabel, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel11.BackColor = System.Drawing.Color.FromArgb( 250, 250, 180 );
            this.memoLabel11.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoLabel11.IsDirectViewValue = true;
            this.memoLabel11.IsUsingValue = true;
            this.memoLabel11.Location = new System.Drawing.Point( 1, 97 );
            this.memoLabel11.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoLabel11.Name = "memoLabel11";
            this.memoLabel11.Size = new System.Drawing.Size( 85, 23 );
            this.memoLabel11.TabIndex = 96;
            this.memoLabel11.Text = "支柱寸法";
            this.memoLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //=====================
            // memoTextBox17
            //=====================
            this.memoTextBox17.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 1, CData = this.dataMain, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single, CStyle = this.styleInput, FieldID = "支柱寸法", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "", TableID = "main" };
            this.memoTextBox17.BackColor = System.Drawing.Color.White;
            this.memoTextBox17.DescriptionText = "φ × 肉厚 (mm)";
            this.memoTextBox17.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.memoTextBox17.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox17.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.memoTextBox17.IsDirectViewValue = true;
            this.memoTextBox17.IsUseInputHelper = false;
            this.memoTextBox17.IsUsingValue = true;
            this.memoTextBox17.Location = new System.Drawing.Point( 87, 97 );
            this.memoTextBox17.Margin = new System.Windows.Forms.Padding( 0 );
            this.memoTextBox17.MaxLength = 50;
            this.memoTextBox17.Name = "memoTextBox17";
            this.memoTextBox17.NumPrecision = 0;
            this.memoTextBox17.NumScale = 0;
            this.memoTextBox17.RegexPattern = null;
            this.memoTextBox17.Size = new System.Drawing.Size( 200, 22 );
            this.memoTextBox17.TabIndex = 97;
            this.memoTextBox17.Text = "φ × 肉厚 (mm)";

            //=====================
            // memoLabel12
            //=====================
            this.memoLabel12.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 3, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = this.styleLabel, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            this.memoLabel12.BackColor = System.Drawing.Color.FromArgb( 250, 250, 180 );
            this.memoLabel12.Font = new System.Drawing.Font( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
        }

    }
}
