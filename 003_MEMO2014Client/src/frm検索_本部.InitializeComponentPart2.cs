/*
 * Sets up search controls bound to dataMain fields, with From/To date pairs.
 */
using System;

namespace MEMO2014Client {
    public partial class frm検索_本部 : N_System.Form.frmBase {
        /// <summary>
        /// Calendar buttons share btnCalender_Click, and each Tag holds a date control's name.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // dateSek2
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty.Category = 1;
            baseCommonProperty.CData = this.dataMain;
            baseCommonProperty.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.To;
            baseCommonProperty.CStyle = this.styleInput;
            baseCommonProperty.FieldID = "施工日付";
            baseCommonProperty.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty.IsChanged = false;
            baseCommonProperty.IsReadOnly = false;
            baseCommonProperty.IsRequired = false;
            baseCommonProperty.SubFieldID = "";
            baseCommonProperty.TableID = "main";
            this.dateSek2.AccCommonProperty = baseCommonProperty;
            this.dateSek2.BackColor = System.Drawing.Color.Transparent;
            this.dateSek2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateSek2.IsUsingValue = true;
            this.dateSek2.Location = new System.Drawing.Point(211, 0);
            this.dateSek2.Margin = new System.Windows.Forms.Padding(0);
            this.dateSek2.Name = "dateSek2";
            this.dateSek2.Size = new System.Drawing.Size(167, 22);
            this.dateSek2.TabIndex = 131;
            this.dateSek2.Value = null;
            this.dateSek2.ViewType = MemoLibrary_OBLELOR.Controls.DateType.WEST;
            // 
            // memoLabel40
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty1 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty1.Category = 0;
            baseCommonProperty1.CData = null;
            baseCommonProperty1.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty1.CStyle = this.styleInput;
            baseCommonProperty1.FieldID = "";
            baseCommonProperty1.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty1.IsChanged = false;
            baseCommonProperty1.IsReadOnly = true;
            baseCommonProperty1.IsRequired = false;
            baseCommonProperty1.SubFieldID = "";
            baseCommonProperty1.TableID = "";
            this.memoLabel40.AccCommonProperty = baseCommonProperty1;
            this.memoLabel40.BackColor = System.Drawing.Color.White;
            this.memoLabel40.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel40.IsDirectViewValue = true;
            this.memoLabel40.IsUsingValue = true;
            this.memoLabel40.Location = new System.Drawing.Point(195, 3);
            this.memoLabel40.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel40.Name = "memoLabel40";
            this.memoLabel40.Size = new System.Drawing.Size(16, 19);
            this.memoLabel40.TabIndex = 130;
            this.memoLabel40.Text = "～";
            this.memoLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button7
            // 
            this.button7.Image = MEMO2014Client.Properties.Resources.Calender2;
            this.button7.Location = new System.Drawing.Point(164, -1);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(27, 24);
            this.button7.TabIndex = 129;
            this.button7.Tag = "dateSek1";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // dateSek1
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty2 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty2.Category = 1;
            baseCommonProperty2.CData = this.dataMain;
            baseCommonProperty2.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.From;
            baseCommonProperty2.CStyle = this.styleInput;
            baseCommonProperty2.FieldID = "施工日付";
            baseCommonProperty2.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty2.IsChanged = false;
            baseCommonProperty2.IsReadOnly = false;
            baseCommonProperty2.IsRequired = false;
            baseCommonProperty2.SubFieldID = "";
            baseCommonProperty2.TableID = "main";
            this.dateSek1.AccCommonProperty = baseCommonProperty2;
            this.dateSek1.BackColor = System.Drawing.Color.Transparent;
            this.dateSek1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateSek1.IsUsingValue = true;
            this.dateSek1.Location = new System.Drawing.Point(0, 0);
            this.dateSek1.Margin = new System.Windows.Forms.Padding(0);
            this.dateSek1.Name = "dateSek1";
            this.dateSek1.Size = new System.Drawing.Size(167, 22);
            this.dateSek1.TabIndex = 128;
            this.dateSek1.Value = null;
            this.dateSek1.ViewType = MemoLibrary_OBLELOR.Controls.DateType.WEST;
            // 
            // memoComboBox1
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty3 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty3.Category = 2;
            baseCommonProperty3.CData = this.dataMain;
            baseCommonProperty3.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty3.CStyle = this.styleInput;
            baseCommonProperty3.FieldID = "施工区分";
            baseCommonProperty3.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty3.IsChanged = false;
            baseCommonProperty3.IsReadOnly = false;
            baseCommonProperty3.IsRequired = false;
            baseCommonProperty3.SubFieldID = "";
            baseCommonProperty3.TableID = "main";
            this.memoComboBox1.AccCommonProperty = baseCommonProperty3;
            this.memoComboBox1.BackColor = System.Drawing.Color.White;
            this.memoComboBox1.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox1.DescriptionText = "";
            this.memoComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox1.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox1.FormattingEnabled = true;
            this.memoComboBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox1.IsAutoSizeList = false;
            this.memoComboBox1.IsBlank = true;
            this.memoComboBox1.IsSelectByKey = false;
            this.memoComboBox1.IsUseOtherInputCode = false;
            this.memoComboBox1.IsUseTextForFieldValue = false;
            this.memoComboBox1.IsUsingValue = true;
            this.memoComboBox1.Location = new System.Drawing.Point(87, 1);
            this.memoComboBox1.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox1.MasterDisplay = "名称";
            this.memoComboBox1.MasterFilter = "コード区分=7000";
            this.memoComboBox1.MasterName = "M_コード";
            this.memoComboBox1.MasterValue = "コード";
            this.memoComboBox1.MaxLength = 255;
            this.memoComboBox1.Name = "memoComboBox1";
            this.memoComboBox1.OtherInputCode = "";
            this.memoComboBox1.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox1.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox1.Size = new System.Drawing.Size(211, 23);
            this.memoComboBox1.TabIndex = 147;
            // 
            // memoTextBox3
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty4 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty4.Category = 1;
            baseCommonProperty4.CData = this.dataMain;
            baseCommonProperty4.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty4.CStyle = this.styleInput;
            baseCommonProperty4.FieldID = "施工内容";
            baseCommonProperty4.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty4.IsChanged = false;
            baseCommonProperty4.IsReadOnly = false;
            baseCommonProperty4.IsRequired = false;
            baseCommonProperty4.SubFieldID = "";
            baseCommonProperty4.TableID = "main";
            this.memoTextBox3.AccCommonProperty = baseCommonProperty4;
            this.memoTextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoTextBox3.BackColor = System.Drawing.Color.White;
            this.memoTextBox3.DescriptionText = null;
            this.memoTextBox3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox3.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox3.IsDirectViewValue = true;
            this.memoTextBox3.IsUseInputHelper = false;
            this.memoTextBox3.IsUsingValue = true;
            this.memoTextBox3.Location = new System.Drawing.Point(87, 49);
            this.memoTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox3.MaxLength = 200;
            this.memoTextBox3.Name = "memoTextBox3";
            this.memoTextBox3.NumPrecision = 0;
            this.memoTextBox3.NumScale = 0;
            this.memoTextBox3.RegexPattern = null;
            this.memoTextBox3.Size = new System.Drawing.Size(466, 22);
            this.memoTextBox3.TabIndex = 148;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightGray;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(5, 669);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(575, 23);
            this.label4.TabIndex = 31;
            this.label4.Text = " 入力者情報";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.txtアドレス, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.panel9, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.memoLabel31, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.memoLabel32, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.memoLabel34, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.memoLabel35, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.memoLabel36, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.memoLabel37, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.panel7, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.memoTextBox1, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.memoTextBox2, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.txt連絡先, 3, 3);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(6, 694);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(577, 122);
            this.tableLayoutPanel4.TabIndex = 30;
            // 
            // txtアドレス
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty5 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty5.Category = 1;
            baseCommonProperty5.CData = this.dataMain;
            baseCommonProperty5.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty5.CStyle = this.styleInput;
            baseCommonProperty5.FieldID = "アドレス";
            baseCommonProperty5.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty5.IsChanged = false;
            baseCommonProperty5.IsReadOnly = false;
            baseCommonProperty5.IsRequired = false;
            baseCommonProperty5.SubFieldID = "";
            baseCommonProperty5.TableID = "main";
            this.txtアドレス.AccCommonProperty = baseCommonProperty5;
            this.txtアドレス.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtアドレス.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.SetColumnSpan(this.txtアドレス, 4);
            this.txtアドレス.DescriptionText = null;
            this.txtアドレス.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtアドレス.ForeColor = System.Drawing.Color.Gray;
            this.txtアドレス.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtアドレス.IsDirectViewValue = true;
            this.txtアドレス.IsUseInputHelper = false;
            this.txtアドレス.IsUsingValue = true;
            this.txtアドレス.Location = new System.Drawing.Point(87, 97);
            this.txtアドレス.Margin = new System.Windows.Forms.Padding(0);
            this.txtアドレス.MaxLength = 50;
            this.txtアドレス.Name = "txtアドレス";
            this.txtアドレス.NumPrecision = 0;
            this.txtアドレス.NumScale = 0;
            this.txtアドレス.RegexPattern = null;
            this.txtアドレス.Size = new System.Drawing.Size(489, 22);
            this.txtアドレス.TabIndex = 149;
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel4.SetColumnSpan(this.panel9, 3);
            this.panel9.Controls.Add(this.button4);
            this.panel9.Controls.Add(this.dateKinyu2);
            this.panel9.Controls.Add(this.memoLabel39);
            this.panel9.Controls.Add(this.button5);
            this.panel9.Controls.Add(this.dateKinyu1);
            this.panel9.Location = new System.Drawing.Point(87, 25);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(487, 23);
            this.panel9.TabIndex = 145;
            // 
            // button4
            // 
            this.button4.Image = MEMO2014Client.Properties.Resources.Calender2;
            this.button4.Location = new System.Drawing.Point(375, -1);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(27, 24);
            this.button4.TabIndex = 132;
            this.button4.Tag = "dateKinyu2";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // dateKinyu2
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty6 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty6.Category = 1;
            baseCommonProperty6.CData = this.dataMain;
            baseCommonProperty6.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.To;
            baseCommonProperty6.CStyle = this.styleInput;
            baseCommonProperty6.FieldID = "記入日";
            baseCommonProperty6.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty6.IsChanged = false;
            baseCommonProperty6.IsReadOnly = false;
            baseCommonProperty6.IsRequired = false;
            baseCommonProperty6.SubFieldID = "";
            baseCommonProperty6.TableID = "main";
            this.dateKinyu2.AccCommonProperty = baseCommonProperty6;
            this.dateKinyu2.BackColor = System.Drawing.Color.Transparent;
            this.dateKinyu2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateKinyu2.IsUsingValue = true;
            this.dateKinyu2.Location = new System.Drawing.Point(211, 0);
            this.dateKinyu2.Margin = new System.Windows.Forms.Padding(0);
            this.dateKinyu2.Name = "dateKinyu2";
            this.dateKinyu2.Size = new System.Drawing.Size(167, 22);
            this.dateKinyu2.TabIndex = 131;
            this.dateKinyu2.Value = null;
            this.dateKinyu2.ViewType = MemoLibrary_OBLELOR.Controls.DateType.WEST;
            // 
            // memoLabel39
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty7 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty7.Category = 0;
            baseCommonProperty7.CData = null;
            baseCommonProperty7.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty7.CStyle = this.styleInput;
            baseCommonProperty7.FieldID = "";
            baseCommonProperty7.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty7.IsChanged = false;
            baseCommonProperty7.IsReadOnly = true;
            baseCommonProperty7.IsRequired = false;
            baseCommonProperty7.SubFieldID = "";
            baseCommonProperty7.TableID = "";
            this.memoLabel39.AccCommonProperty = baseCommonProperty7;
            this.memoLabel39.BackColor = System.Drawing.Color.White;
            this.memoLabel39.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel39.IsDirectViewValue = true;
            this.memoLabel39.IsUsingValue = true;
            this.memoLabel39.Location = new System.Drawing.Point(195, 3);
            this.memoLabel39.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel39.Name = "memoLabel39";
            this.memoLabel39.Size = new System.Drawing.Size(16, 19);
            this.memoLabel39.TabIndex = 130;
            this.memoLabel39.Text = "～";
            this.memoLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button5
            // 
            this.button5.Image = MEMO2014Client.Properties.Resources.Calender2;
            this.button5.Location = new System.Drawing.Point(164, -1);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(27, 24);
            this.button5.TabIndex = 129;
            this.button5.Tag = "dateKinyu1";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // dateKinyu1
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty8 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty8.Category = 1;
            baseCommonProperty8.CData = this.dataMain;
            baseCommonProperty8.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.From;
            baseCommonProperty8.CStyle = this.styleInput;
            baseCommonProperty8.FieldID = "記入日";
            baseCommonProperty8.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty8.IsChanged = false;
            baseCommonProperty8.IsReadOnly = false;
            baseCommonProperty8.IsRequired = false;
            baseCommonProperty8.SubFieldID = "";
            baseCommonProperty8.TableID = "main";
            this.dateKinyu1.AccCommonProperty = baseCommonProperty8;
            this.dateKinyu1.BackColor = System.Drawing.Color.Transparent;
            this.dateKinyu1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateKinyu1.IsUsingValue = true;
            this.dateKinyu1.Location = new System.Drawing.Point(0, 0);
            this.dateKinyu1.Margin = new System.Windows.Forms.Padding(0);
            this.dateKinyu1.Name = "dateKinyu1";
            this.dateKinyu1.Size = new System.Drawing.Size(167, 22);
            this.dateKinyu1.TabIndex = 128;
            this.dateKinyu1.Value = null;
            this.dateKinyu1.ViewType = MemoLibrary_OBLELOR.Controls.DateType.WEST;
            // 
            // memoLabel31
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty9 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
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
            this.memoLabel31.AccCommonProperty = baseCommonProperty9;
            this.memoLabel31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(190)))), ((int)(((byte)(240)))));
            this.memoLabel31.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel31.IsDirectViewValue = true;
            this.memoLabel31.IsUsingValue = true;
            this.memoLabel31.Location = new System.Drawing.Point(1, 1);
            this.memoLabel31.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel31.Name = "memoLabel31";
            this.memoLabel31.Size = new System.Drawing.Size(85, 23);
            this.memoLabel31.TabIndex = 139;
            this.memoLabel31.Text = "登録日";
            this.memoLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel32
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty10 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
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
            this.memoLabel32.AccCommonProperty = baseCommonProperty10;
            this.memoLabel32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(190)))), ((int)(((byte)(240)))));
            this.memoLabel32.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel32.IsDirectViewValue = true;
            this.memoLabel32.IsUsingValue = true;
            this.memoLabel32.Location = new System.Drawing.Point(1, 25);
            this.memoLabel32.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel32.Name = "memoLabel32";
            this.memoLabel32.Size = new System.Drawing.Size(85, 23);
            this.memoLabel32.TabIndex = 140;
            this.memoLabel32.Text = "記入日";
            this.memoLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel34
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty11 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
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
            this.memoLabel34.AccCommonProperty = baseCommonProperty11;
            this.memoLabel34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(190)))), ((int)(((byte)(240)))));
            this.memoLabel34.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel34.IsDirectViewValue = true;
            this.memoLabel34.IsUsingValue = true;
            this.memoLabel34.Location = new System.Drawing.Point(1, 49);
            this.memoLabel34.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel34.Name = "memoLabel34";
            this.memoLabel34.Size = new System.Drawing.Size(85, 23);
            this.memoLabel34.TabIndex = 141;
            this.memoLabel34.Text = "記入者";
            this.memoLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel35
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty12 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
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
            this.memoLabel35.AccCommonProperty = baseCommonProperty12;
            this.memoLabel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(190)))), ((int)(((byte)(240)))));
            this.memoLabel35.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel35.IsDirectViewValue = true;
            this.memoLabel35.IsUsingValue = true;
            this.memoLabel35.Location = new System.Drawing.Point(1, 73);
            this.memoLabel35.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel35.Name = "memoLabel35";
            this.memoLabel35.Size = new System.Drawing.Size(85, 23);
            this.memoLabel35.TabIndex = 142;
            this.memoLabel35.Text = "会社名";
            this.memoLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel36
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty13 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty13.Category = 2;
            baseCommonProperty13.CData = null;
            baseCommonProperty13.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty13.CStyle = this.styleLabel;
            baseCommonProperty13.FieldID = "";
            baseCommonProperty13.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty13.IsChanged = false;
            baseCommonProperty13.IsReadOnly = true;
            baseCommonProperty13.IsRequired = false;
            baseCommonProperty13.SubFieldID = "";
            baseCommonProperty13.TableID = "";
            this.memoLabel36.AccCommonProperty = baseCommonProperty13;
            this.memoLabel36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(190)))), ((int)(((byte)(240)))));
            this.memoLabel36.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel36.IsDirectViewValue = true;
            this.memoLabel36.IsUsingValue = true;
            this.memoLabel36.Location = new System.Drawing.Point(1, 97);
            this.memoLabel36.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel36.Name = "memoLabel36";
            this.memoLabel36.Size = new System.Drawing.Size(85, 23);
            this.memoLabel36.TabIndex = 143;
            this.memoLabel36.Text = "アドレス";
            this.memoLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel37
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty14 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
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
            this.memoLabel37.AccCommonProperty = baseCommonProperty14;
            this.memoLabel37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(190)))), ((int)(((byte)(240)))));
            this.memoLabel37.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel37.IsDirectViewValue = true;
            this.memoLabel37.IsUsingValue = true;
            this.memoLabel37.Location = new System.Drawing.Point(288, 73);
            this.memoLabel37.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel37.Name = "memoLabel37";
            this.memoLabel37.Size = new System.Drawing.Size(85, 23);
            this.memoLabel37.TabIndex = 144;
            this.memoLabel37.Text = "連絡先TEL";
            this.memoLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel4.SetColumnSpan(this.panel7, 3);
            this.panel7.Controls.Add(this.button3);
            this.panel7.Controls.Add(this.dateTouroku2);
            this.panel7.Controls.Add(this.memoLabel38);
            this.panel7.Controls.Add(this.btnKinyu);
            this.panel7.Controls.Add(this.dateTouroku1);
            this.panel7.Location = new System.Drawing.Point(87, 1);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(487, 23);
            this.panel7.TabIndex = 27;
            // 
            // button3
            // 
            this.button3.Image = MEMO2014Client.Properties.Resources.Calender2;
            this.button3.Location = new System.Drawing.Point(375, -1);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(27, 24);
            this.button3.TabIndex = 127;
            this.button3.Tag = "dateTouroku2";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // dateTouroku2
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty15 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty15.Category = 1;
            baseCommonProperty15.CData = this.dataMain;
            baseCommonProperty15.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.To;
            baseCommonProperty15.CStyle = this.styleInput;
            baseCommonProperty15.FieldID = "登録日";
            baseCommonProperty15.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty15.IsChanged = false;
            baseCommonProperty15.IsReadOnly = false;
            baseCommonProperty15.IsRequired = false;
            baseCommonProperty15.SubFieldID = "";
            baseCommonProperty15.TableID = "main";
            this.dateTouroku2.AccCommonProperty = baseCommonProperty15;
            this.dateTouroku2.BackColor = System.Drawing.Color.Transparent;
            this.dateTouroku2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTouroku2.IsUsingValue = true;
            this.dateTouroku2.Location = new System.Drawing.Point(211, 0);
            this.dateTouroku2.Margin = new System.Windows.Forms.Padding(0);
            this.dateTouroku2.Name = "dateTouroku2";
            this.dateTouroku2.Size = new System.Drawing.Size(167, 22);
            this.dateTouroku2.TabIndex = 126;
            this.dateTouroku2.Value = null;
            this.dateTouroku2.ViewType = MemoLibrary_OBLELOR.Controls.DateType.WEST;
            // 
            // memoLabel38
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty16 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty16.Category = 0;
            baseCommonProperty16.CData = null;
            baseCommonProperty16.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty16.CStyle = this.styleInput;
            baseCommonProperty16.FieldID = "";
            baseCommonProperty16.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty16.IsChanged = false;
            baseCommonProperty16.IsReadOnly = true;
            baseCommonProperty16.IsRequired = false;
            baseCommonProperty16.SubFieldID = "";
            baseCommonProperty16.TableID = "";
            this.memoLabel38.AccCommonProperty = baseCommonProperty16;
            this.memoLabel38.BackColor = System.Drawing.Color.White;
            this.memoLabel38.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel38.IsDirectViewValue = true;
            this.memoLabel38.IsUsingValue = true;
            this.memoLabel38.Location = new System.Drawing.Point(195, 2);
            this.memoLabel38.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel38.Name = "memoLabel38";
            this.memoLabel38.Size = new System.Drawing.Size(16, 19);
            this.memoLabel38.TabIndex = 125;
            this.memoLabel38.Text = "～";
            this.memoLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnKinyu
            // 
            this.btnKinyu.Image = MEMO2014Client.Properties.Resources.Calender2;
            this.btnKinyu.Location = new System.Drawing.Point(164, -1);
            this.btnKinyu.Name = "btnKinyu";
            this.btnKinyu.Size = new System.Drawing.Size(27, 24);
            this.btnKinyu.TabIndex = 3;
            this.btnKinyu.Tag = "dateTouroku1";
            this.btnKinyu.UseVisualStyleBackColor = true;
            this.btnKinyu.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // dateTouroku1
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty17 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty17.Category = 1;
            baseCommonProperty17.CData = this.dataMain;
            baseCommonProperty17.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.From;
            baseCommonProperty17.CStyle = this.styleInput;
            baseCommonProperty17.FieldID = "登録日";
            baseCommonProperty17.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty17.IsChanged = false;
            baseCommonProperty17.IsReadOnly = false;
            baseCommonProperty17.IsRequired = false;
            baseCommonProperty17.SubFieldID = "";
            baseCommonProperty17.TableID = "main";
            this.dateTouroku1.AccCommonProperty = baseCommonProperty17;
            this.dateTouroku1.BackColor = System.Drawing.Color.Transparent;
            this.dateTouroku1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTouroku1.IsUsingValue = true;
            this.dateTouroku1.Location = new System.Drawing.Point(0, 0);
            this.dateTouroku1.Margin = new System.Windows.Forms.Padding(0);
            this.dateTouroku1.Name = "dateTouroku1";
            this.dateTouroku1.Size = new System.Drawing.Size(167, 22);
            this.dateTouroku1.TabIndex = 2;
            this.dateTouroku1.Value = null;
            this.dateTouroku1.ViewType = MemoLibrary_OBLELOR.Controls.DateType.WEST;
            // 
            // memoTextBox1
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty18 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty18.Category = 1;
            baseCommonProperty18.CData = this.dataMain;
            baseCommonProperty18.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty18.CStyle = this.styleInput;
            baseCommonProperty18.FieldID = "記入者";
            baseCommonProperty18.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty18.IsChanged = false;
            baseCommonProperty18.IsReadOnly = false;
            baseCommonProperty18.IsRequired = false;
            baseCommonProperty18.SubFieldID = "";
            baseCommonProperty18.TableID = "main";
            this.memoTextBox1.AccCommonProperty = baseCommonProperty18;
            this.memoTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoTextBox1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.SetColumnSpan(this.memoTextBox1, 4);
            this.memoTextBox1.DescriptionText = null;
            this.memoTextBox1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox1.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox1.IsDirectViewValue = true;
            this.memoTextBox1.IsUseInputHelper = false;
            this.memoTextBox1.IsUsingValue = true;
            this.memoTextBox1.Location = new System.Drawing.Point(87, 49);
            this.memoTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox1.MaxLength = 50;
            this.memoTextBox1.Name = "memoTextBox1";
            this.memoTextBox1.NumPrecision = 0;
            this.memoTextBox1.NumScale = 0;
            this.memoTextBox1.RegexPattern = null;
            this.memoTextBox1.Size = new System.Drawing.Size(489, 22);
            this.memoTextBox1.TabIndex = 146;
            // 
            // memoTextBox2
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty19 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty19.Category = 1;
            baseCommonProperty19.CData = this.dataMain;
            baseCommonProperty19.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty19.CStyle = this.styleInput;
            baseCommonProperty19.FieldID = "会社名";
            baseCommonProperty19.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty19.IsChanged = false;
            baseCommonProperty19.IsReadOnly = false;
            baseCommonProperty19.IsRequired = false;
            baseCommonProperty19.SubFieldID = "";
            baseCommonProperty19.TableID = "main";
            this.memoTextBox2.AccCommonProperty = baseCommonProperty19;
            this.memoTextBox2.BackColor = System.Drawing.Color.White;
            this.memoTextBox2.DescriptionText = null;
            this.memoTextBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox2.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox2.IsDirectViewValue = true;
            this.memoTextBox2.IsUseInputHelper = false;
            this.memoTextBox2.IsUsingValue = true;
            this.memoTextBox2.Location = new System.Drawing.Point(87, 73);
            this.memoTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox2.MaxLength = 50;
            this.memoTextBox2.Name = "memoTextBox2";
            this.memoTextBox2.NumPrecision = 0;
            this.memoTextBox2.NumScale = 0;
            this.memoTextBox2.RegexPattern = null;
            this.memoTextBox2.Size = new System.Drawing.Size(200, 22);
            this.memoTextBox2.TabIndex = 147;
            // 
            // txt連絡先
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty20 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty20.Category = 1;
            baseCommonProperty20.CData = this.dataMain;
            baseCommonProperty20.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty20.CStyle = this.styleInput;
            baseCommonProperty20.FieldID = "連絡先TEL";
            baseCommonProperty20.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty20.IsChanged = false;
            baseCommonProperty20.IsReadOnly = false;
            baseCommonProperty20.IsRequired = false;
            baseCommonProperty20.SubFieldID = "";
            baseCommonProperty20.TableID = "main";
            this.txt連絡先.AccCommonProperty = baseCommonProperty20;
            this.txt連絡先.BackColor = System.Drawing.Color.White;
            this.txt連絡先.DescriptionText = "XXX-XXXX-XXXX";
            this.txt連絡先.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt連絡先.ForeColor = System.Drawing.Color.Gray;
            this.txt連絡先.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt連絡先.IsDirectViewValue = true;
            this.txt連絡先.IsUseInputHelper = false;
            this.txt連絡先.IsUsingValue = true;
            this.txt連絡先.Location = new System.Drawing.Point(374, 73);
            this.txt連絡先.Margin = new System.Windows.Forms.Padding(0);
            this.txt連絡先.MaxLength = 50;
            this.txt連絡先.Name = "txt連絡先";
            this.txt連絡先.NumPrecision = 0;
            this.txt連絡先.NumScale = 0;
            this.txt連絡先.RegexPattern = null;
            this.txt連絡先.Size = new System.Drawing.Size(200, 22);
            this.txt連絡先.TabIndex = 148;
            this.txt連絡先.Text = "XXX-XXXX-XXXX";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightGray;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(5, 522);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(575, 23);
            this.label3.TabIndex = 29;
            this.label3.Text = " 設置情報2";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.memoTextBox23, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.memoComboBox2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.memoLabel21, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.memoLabel22, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.memoLabel24, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.memoTextBox9, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel5, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.memoTextBox10, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.memoLabel25, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.memoLabel28, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.memoComboBox6, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.memoLabel29, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.memoComboBox3, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.memoLabel30, 0, 4);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(5, 546);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(577, 122);
            this.tableLayoutPanel3.TabIndex = 28;
            // 
            // memoTextBox23
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty21 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty21.Category = 1;
            baseCommonProperty21.CData = this.dataMain;
            baseCommonProperty21.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty21.CStyle = this.styleInput;
            baseCommonProperty21.FieldID = "備考";
            baseCommonProperty21.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty21.IsChanged = false;
            baseCommonProperty21.IsReadOnly = false;
            baseCommonProperty21.IsRequired = false;
            baseCommonProperty21.SubFieldID = "";
            baseCommonProperty21.TableID = "main";
            this.memoTextBox23.AccCommonProperty = baseCommonProperty21;
            this.memoTextBox23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoTextBox23.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.SetColumnSpan(this.memoTextBox23, 4);
            this.memoTextBox23.DescriptionText = null;
            this.memoTextBox23.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox23.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox23.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox23.IsDirectViewValue = true;
            this.memoTextBox23.IsUseInputHelper = false;
            this.memoTextBox23.IsUsingValue = true;
            this.memoTextBox23.Location = new System.Drawing.Point(87, 97);
            this.memoTextBox23.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox23.MaxLength = 200;
            this.memoTextBox23.Name = "memoTextBox23";
            this.memoTextBox23.NumPrecision = 0;
            this.memoTextBox23.NumScale = 0;
            this.memoTextBox23.RegexPattern = null;
            this.memoTextBox23.Size = new System.Drawing.Size(489, 22);
            this.memoTextBox23.TabIndex = 139;
            // 
            // memoComboBox2
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty22 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty22.Category = 3;
            baseCommonProperty22.CData = this.dataMain;
            baseCommonProperty22.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty22.CStyle = this.styleInput;
            baseCommonProperty22.FieldID = "道路管理者";
            baseCommonProperty22.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty22.IsChanged = false;
            baseCommonProperty22.IsReadOnly = false;
            baseCommonProperty22.IsRequired = false;
            baseCommonProperty22.SubFieldID = "";
            baseCommonProperty22.TableID = "main";
            this.memoComboBox2.AccCommonProperty = baseCommonProperty22;
            this.memoComboBox2.BackColor = System.Drawing.Color.White;
            this.memoComboBox2.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel3.SetColumnSpan(this.memoComboBox2, 2);
            this.memoComboBox2.DescriptionText = "";
            this.memoComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox2.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox2.FormattingEnabled = true;
            this.memoComboBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox2.IsAutoSizeList = false;
            this.memoComboBox2.IsBlank = true;
            this.memoComboBox2.IsSelectByKey = false;
            this.memoComboBox2.IsUseOtherInputCode = false;
            this.memoComboBox2.IsUseTextForFieldValue = false;
            this.memoComboBox2.IsUsingValue = true;
            this.memoComboBox2.Location = new System.Drawing.Point(87, 1);
            this.memoComboBox2.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox2.MasterDisplay = "道路管理者名称";
            this.memoComboBox2.MasterFilter = "";
            this.memoComboBox2.MasterName = "M_道路管理者";
            this.memoComboBox2.MasterValue = "道路管理者コード";
            this.memoComboBox2.MaxLength = 255;
            this.memoComboBox2.Name = "memoComboBox2";
            this.memoComboBox2.OtherInputCode = "";
            this.memoComboBox2.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox2.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox2.Size = new System.Drawing.Size(286, 23);
            this.memoComboBox2.TabIndex = 71;
            // 
            // memoLabel21
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty23 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty23.Category = 2;
            baseCommonProperty23.CData = null;
            baseCommonProperty23.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty23.CStyle = this.styleLabel;
            baseCommonProperty23.FieldID = "";
            baseCommonProperty23.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty23.IsChanged = false;
            baseCommonProperty23.IsReadOnly = true;
            baseCommonProperty23.IsRequired = false;
            baseCommonProperty23.SubFieldID = "";
            baseCommonProperty23.TableID = "";
            this.memoLabel21.AccCommonProperty = baseCommonProperty23;
            this.memoLabel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(190)))), ((int)(((byte)(240)))));
            this.memoLabel21.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel21.IsDirectViewValue = true;
            this.memoLabel21.IsUsingValue = true;
            this.memoLabel21.Location = new System.Drawing.Point(1, 1);
            this.memoLabel21.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel21.Name = "memoLabel21";
            this.memoLabel21.Size = new System.Drawing.Size(85, 23);
            this.memoLabel21.TabIndex = 72;
            this.memoLabel21.Text = "道路管理者";
            this.memoLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel22
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty24 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty24.Category = 2;
            baseCommonProperty24.CData = null;
            baseCommonProperty24.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty24.CStyle = this.styleLabel;
            baseCommonProperty24.FieldID = "";
            baseCommonProperty24.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty24.IsChanged = false;
            baseCommonProperty24.IsReadOnly = true;
            baseCommonProperty24.IsRequired = false;
            baseCommonProperty24.SubFieldID = "";
            baseCommonProperty24.TableID = "";
            this.memoLabel22.AccCommonProperty = baseCommonProperty24;
            this.memoLabel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(190)))), ((int)(((byte)(240)))));
            this.memoLabel22.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel22.IsDirectViewValue = true;
            this.memoLabel22.IsUsingValue = true;
            this.memoLabel22.Location = new System.Drawing.Point(1, 25);
            this.memoLabel22.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel22.Name = "memoLabel22";
            this.memoLabel22.Size = new System.Drawing.Size(85, 23);
            this.memoLabel22.TabIndex = 73;
            this.memoLabel22.Text = "路線名";
            this.memoLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel24
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty25 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty25.Category = 2;
            baseCommonProperty25.CData = null;
            baseCommonProperty25.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty25.CStyle = this.styleLabel;
            baseCommonProperty25.FieldID = "";
            baseCommonProperty25.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty25.IsChanged = false;
            baseCommonProperty25.IsReadOnly = true;
            baseCommonProperty25.IsRequired = false;
            baseCommonProperty25.SubFieldID = "";
            baseCommonProperty25.TableID = "";
            this.memoLabel24.AccCommonProperty = baseCommonProperty25;
            this.memoLabel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(190)))), ((int)(((byte)(240)))));
            this.memoLabel24.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel24.IsDirectViewValue = true;
            this.memoLabel24.IsUsingValue = true;
            this.memoLabel24.Location = new System.Drawing.Point(288, 25);
            this.memoLabel24.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel24.Name = "memoLabel24";
            this.memoLabel24.Size = new System.Drawing.Size(85, 23);
            this.memoLabel24.TabIndex = 74;
            this.memoLabel24.Text = "通称名";
            this.memoLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoTextBox9
            // 
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty26 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty26.Category = 2;
            baseCommonProperty26.CData = this.dataMain;
            baseCommonProperty26.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty26.CStyle = this.styleInput;
            baseCommonProperty26.FieldID = "路線名_番号";
            baseCommonProperty26.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty26.IsChanged = false;
            baseCommonProperty26.IsReadOnly = false;
            baseCommonProperty26.IsRequired = false;
            baseCommonProperty26.SubFieldID = "";
            baseCommonProperty26.TableID = "main";
            this.memoTextBox9.AccCommonProperty = baseCommonProperty26;
            this.memoTextBox9.BackColor = System.Drawing.Color.White;
            this.memoTextBox9.DescriptionText = null;
            this.memoTextBox9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox9.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox9.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox9.IsDirectViewValue = true;
            this.memoTextBox9.IsUseInputHelper = false;
            this.memoTextBox9.IsUsingValue = true;
        }
    }
}
