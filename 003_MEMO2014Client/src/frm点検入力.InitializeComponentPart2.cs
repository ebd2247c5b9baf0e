/*
 * Lays out two grid rows of read-only labels paired with editable combo boxes, each bound to a
 * field ID and row key.
 */
namespace MEMO2014Client
{
    partial class frm点検入力
    {
        private void InitializeComponentPart2()
        {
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
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty23 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty24 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty25 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty26 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty27 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty28 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty29 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            this.memoTextBox16.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox16.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox16.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox16.IsDirectViewValue = true;
            this.memoTextBox16.Location = new System.Drawing.Point(1029, 429);
            this.memoTextBox16.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox16.MaxLength = 200;
            this.memoTextBox16.Multiline = true;
            this.memoTextBox16.Name = "memoTextBox16";
            this.memoTextBox16.NumScale = 0;
            this.memoTextBox16.RegexPattern = null;
            this.memoTextBox16.Size = new System.Drawing.Size(191, 24);
            this.memoTextBox16.TabIndex = 323;
            // 
            // memoComboBox121
            // 
            baseCommonProperty1.Category = 0;
            baseCommonProperty1.CData = dataA;
            baseCommonProperty1.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty1.CStyle = styleDetailB;
            baseCommonProperty1.FieldID = "H_8";
            baseCommonProperty1.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty1.IsChanged = true;
            baseCommonProperty1.IsReadOnly = false;
            baseCommonProperty1.IsRequired = false;
            baseCommonProperty1.SubFieldID = "16";
            baseCommonProperty1.TableID = "";
            this.memoComboBox121.AccCommonProperty = baseCommonProperty1;
            this.memoComboBox121.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox121.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox121.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox121.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox121.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox121.FormattingEnabled = true;
            this.memoComboBox121.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox121.IsAutoSizeList = false;
            this.memoComboBox121.IsBlank = false;
            this.memoComboBox121.IsSelectByKey = true;
            this.memoComboBox121.IsUseOtherInputCode = false;
            this.memoComboBox121.IsUseTextForFieldValue = false;
            this.memoComboBox121.Location = new System.Drawing.Point(983, 429);
            this.memoComboBox121.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox121.MasterDisplay = "";
            this.memoComboBox121.MasterFilter = "";
            this.memoComboBox121.MasterName = "";
            this.memoComboBox121.MasterValue = "";
            this.memoComboBox121.MaxLength = 255;
            this.memoComboBox121.Name = "memoComboBox121";
            this.memoComboBox121.OtherInputCode = "";
            this.memoComboBox121.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox121.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox121.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox121.TabIndex = 321;
            // 
            // memoLabel169
            // 
            baseCommonProperty2.Category = 0;
            baseCommonProperty2.CData = dataA;
            baseCommonProperty2.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty2.CStyle = styleDetailA;
            baseCommonProperty2.FieldID = "S_8";
            baseCommonProperty2.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty2.IsChanged = false;
            baseCommonProperty2.IsReadOnly = true;
            baseCommonProperty2.IsRequired = false;
            baseCommonProperty2.SubFieldID = "16";
            baseCommonProperty2.TableID = "";
            this.memoLabel169.AccCommonProperty = baseCommonProperty2;
            this.memoLabel169.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel169.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel169.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel169.IsDirectViewValue = true;
            this.memoLabel169.Location = new System.Drawing.Point(937, 429);
            this.memoLabel169.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel169.Name = "memoLabel169";
            this.memoLabel169.Size = new System.Drawing.Size(46, 24);
            this.memoLabel169.TabIndex = 322;
            this.memoLabel169.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel169.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox122
            // 
            baseCommonProperty3.Category = 0;
            baseCommonProperty3.CData = dataA;
            baseCommonProperty3.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty3.CStyle = styleDetailB;
            baseCommonProperty3.FieldID = "H_7";
            baseCommonProperty3.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty3.IsChanged = true;
            baseCommonProperty3.IsReadOnly = false;
            baseCommonProperty3.IsRequired = false;
            baseCommonProperty3.SubFieldID = "16";
            baseCommonProperty3.TableID = "";
            this.memoComboBox122.AccCommonProperty = baseCommonProperty3;
            this.memoComboBox122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox122.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox122.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox122.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox122.FormattingEnabled = true;
            this.memoComboBox122.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox122.IsAutoSizeList = false;
            this.memoComboBox122.IsBlank = false;
            this.memoComboBox122.IsSelectByKey = true;
            this.memoComboBox122.IsUseOtherInputCode = false;
            this.memoComboBox122.IsUseTextForFieldValue = false;
            this.memoComboBox122.Location = new System.Drawing.Point(891, 429);
            this.memoComboBox122.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox122.MasterDisplay = "";
            this.memoComboBox122.MasterFilter = "";
            this.memoComboBox122.MasterName = "";
            this.memoComboBox122.MasterValue = "";
            this.memoComboBox122.MaxLength = 255;
            this.memoComboBox122.Name = "memoComboBox122";
            this.memoComboBox122.OtherInputCode = "";
            this.memoComboBox122.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox122.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox122.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox122.TabIndex = 319;
            // 
            // memoLabel170
            // 
            baseCommonProperty4.Category = 0;
            baseCommonProperty4.CData = dataA;
            baseCommonProperty4.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty4.CStyle = styleDetailA;
            baseCommonProperty4.FieldID = "S_7";
            baseCommonProperty4.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty4.IsChanged = false;
            baseCommonProperty4.IsReadOnly = true;
            baseCommonProperty4.IsRequired = false;
            baseCommonProperty4.SubFieldID = "16";
            baseCommonProperty4.TableID = "";
            this.memoLabel170.AccCommonProperty = baseCommonProperty4;
            this.memoLabel170.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel170.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel170.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel170.IsDirectViewValue = true;
            this.memoLabel170.Location = new System.Drawing.Point(845, 429);
            this.memoLabel170.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel170.Name = "memoLabel170";
            this.memoLabel170.Size = new System.Drawing.Size(46, 24);
            this.memoLabel170.TabIndex = 320;
            this.memoLabel170.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel170.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox123
            // 
            baseCommonProperty5.Category = 0;
            baseCommonProperty5.CData = dataA;
            baseCommonProperty5.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty5.CStyle = styleDetailB;
            baseCommonProperty5.FieldID = "H_6";
            baseCommonProperty5.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty5.IsChanged = true;
            baseCommonProperty5.IsReadOnly = false;
            baseCommonProperty5.IsRequired = false;
            baseCommonProperty5.SubFieldID = "16";
            baseCommonProperty5.TableID = "";
            this.memoComboBox123.AccCommonProperty = baseCommonProperty5;
            this.memoComboBox123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox123.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox123.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox123.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox123.FormattingEnabled = true;
            this.memoComboBox123.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox123.IsAutoSizeList = false;
            this.memoComboBox123.IsBlank = false;
            this.memoComboBox123.IsSelectByKey = true;
            this.memoComboBox123.IsUseOtherInputCode = false;
            this.memoComboBox123.IsUseTextForFieldValue = false;
            this.memoComboBox123.Location = new System.Drawing.Point(799, 429);
            this.memoComboBox123.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox123.MasterDisplay = "";
            this.memoComboBox123.MasterFilter = "";
            this.memoComboBox123.MasterName = "";
            this.memoComboBox123.MasterValue = "";
            this.memoComboBox123.MaxLength = 255;
            this.memoComboBox123.Name = "memoComboBox123";
            this.memoComboBox123.OtherInputCode = "";
            this.memoComboBox123.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox123.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox123.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox123.TabIndex = 317;
            // 
            // memoLabel171
            // 
            baseCommonProperty6.Category = 0;
            baseCommonProperty6.CData = dataA;
            baseCommonProperty6.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty6.CStyle = styleDetailA;
            baseCommonProperty6.FieldID = "S_6";
            baseCommonProperty6.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty6.IsChanged = false;
            baseCommonProperty6.IsReadOnly = true;
            baseCommonProperty6.IsRequired = false;
            baseCommonProperty6.SubFieldID = "16";
            baseCommonProperty6.TableID = "";
            this.memoLabel171.AccCommonProperty = baseCommonProperty6;
            this.memoLabel171.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel171.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel171.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel171.IsDirectViewValue = true;
            this.memoLabel171.Location = new System.Drawing.Point(753, 429);
            this.memoLabel171.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel171.Name = "memoLabel171";
            this.memoLabel171.Size = new System.Drawing.Size(46, 24);
            this.memoLabel171.TabIndex = 318;
            this.memoLabel171.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel171.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox124
            // 
            baseCommonProperty7.Category = 0;
            baseCommonProperty7.CData = dataA;
            baseCommonProperty7.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty7.CStyle = styleDetailB;
            baseCommonProperty7.FieldID = "H_5";
            baseCommonProperty7.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty7.IsChanged = true;
            baseCommonProperty7.IsReadOnly = false;
            baseCommonProperty7.IsRequired = false;
            baseCommonProperty7.SubFieldID = "16";
            baseCommonProperty7.TableID = "";
            this.memoComboBox124.AccCommonProperty = baseCommonProperty7;
            this.memoComboBox124.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox124.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox124.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox124.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox124.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox124.FormattingEnabled = true;
            this.memoComboBox124.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox124.IsAutoSizeList = false;
            this.memoComboBox124.IsBlank = false;
            this.memoComboBox124.IsSelectByKey = true;
            this.memoComboBox124.IsUseOtherInputCode = false;
            this.memoComboBox124.IsUseTextForFieldValue = false;
            this.memoComboBox124.Location = new System.Drawing.Point(707, 429);
            this.memoComboBox124.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox124.MasterDisplay = "";
            this.memoComboBox124.MasterFilter = "";
            this.memoComboBox124.MasterName = "";
            this.memoComboBox124.MasterValue = "";
            this.memoComboBox124.MaxLength = 255;
            this.memoComboBox124.Name = "memoComboBox124";
            this.memoComboBox124.OtherInputCode = "";
            this.memoComboBox124.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox124.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox124.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox124.TabIndex = 315;
            // 
            // memoLabel172
            // 
            baseCommonProperty8.Category = 0;
            baseCommonProperty8.CData = dataA;
            baseCommonProperty8.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty8.CStyle = styleDetailA;
            baseCommonProperty8.FieldID = "S_5";
            baseCommonProperty8.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty8.IsChanged = false;
            baseCommonProperty8.IsReadOnly = true;
            baseCommonProperty8.IsRequired = false;
            baseCommonProperty8.SubFieldID = "16";
            baseCommonProperty8.TableID = "";
            this.memoLabel172.AccCommonProperty = baseCommonProperty8;
            this.memoLabel172.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel172.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel172.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel172.IsDirectViewValue = true;
            this.memoLabel172.Location = new System.Drawing.Point(661, 429);
            this.memoLabel172.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel172.Name = "memoLabel172";
            this.memoLabel172.Size = new System.Drawing.Size(46, 24);
            this.memoLabel172.TabIndex = 316;
            this.memoLabel172.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel172.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox125
            // 
            baseCommonProperty9.Category = 0;
            baseCommonProperty9.CData = dataA;
            baseCommonProperty9.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty9.CStyle = styleDetailB;
            baseCommonProperty9.FieldID = "H_4";
            baseCommonProperty9.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty9.IsChanged = true;
            baseCommonProperty9.IsReadOnly = false;
            baseCommonProperty9.IsRequired = false;
            baseCommonProperty9.SubFieldID = "16";
            baseCommonProperty9.TableID = "";
            this.memoComboBox125.AccCommonProperty = baseCommonProperty9;
            this.memoComboBox125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox125.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox125.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox125.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox125.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox125.FormattingEnabled = true;
            this.memoComboBox125.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox125.IsAutoSizeList = false;
            this.memoComboBox125.IsBlank = false;
            this.memoComboBox125.IsSelectByKey = true;
            this.memoComboBox125.IsUseOtherInputCode = false;
            this.memoComboBox125.IsUseTextForFieldValue = false;
            this.memoComboBox125.Location = new System.Drawing.Point(615, 429);
            this.memoComboBox125.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox125.MasterDisplay = "";
            this.memoComboBox125.MasterFilter = "";
            this.memoComboBox125.MasterName = "";
            this.memoComboBox125.MasterValue = "";
            this.memoComboBox125.MaxLength = 255;
            this.memoComboBox125.Name = "memoComboBox125";
            this.memoComboBox125.OtherInputCode = "";
            this.memoComboBox125.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox125.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox125.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox125.TabIndex = 313;
            // 
            // memoLabel173
            // 
            baseCommonProperty10.Category = 0;
            baseCommonProperty10.CData = dataA;
            baseCommonProperty10.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty10.CStyle = styleDetailA;
            baseCommonProperty10.FieldID = "S_4";
            baseCommonProperty10.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty10.IsChanged = false;
            baseCommonProperty10.IsReadOnly = true;
            baseCommonProperty10.IsRequired = false;
            baseCommonProperty10.SubFieldID = "16";
            baseCommonProperty10.TableID = "";
            this.memoLabel173.AccCommonProperty = baseCommonProperty10;
            this.memoLabel173.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel173.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel173.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel173.IsDirectViewValue = true;
            this.memoLabel173.Location = new System.Drawing.Point(569, 429);
            this.memoLabel173.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel173.Name = "memoLabel173";
            this.memoLabel173.Size = new System.Drawing.Size(46, 24);
            this.memoLabel173.TabIndex = 314;
            this.memoLabel173.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel173.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox126
            // 
            baseCommonProperty11.Category = 0;
            baseCommonProperty11.CData = dataA;
            baseCommonProperty11.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty11.CStyle = styleDetailB;
            baseCommonProperty11.FieldID = "H_3";
            baseCommonProperty11.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty11.IsChanged = true;
            baseCommonProperty11.IsReadOnly = false;
            baseCommonProperty11.IsRequired = false;
            baseCommonProperty11.SubFieldID = "16";
            baseCommonProperty11.TableID = "";
            this.memoComboBox126.AccCommonProperty = baseCommonProperty11;
            this.memoComboBox126.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox126.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox126.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox126.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox126.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox126.FormattingEnabled = true;
            this.memoComboBox126.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox126.IsAutoSizeList = false;
            this.memoComboBox126.IsBlank = false;
            this.memoComboBox126.IsSelectByKey = true;
            this.memoComboBox126.IsUseOtherInputCode = false;
            this.memoComboBox126.IsUseTextForFieldValue = false;
            this.memoComboBox126.Location = new System.Drawing.Point(523, 429);
            this.memoComboBox126.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox126.MasterDisplay = "";
            this.memoComboBox126.MasterFilter = "";
            this.memoComboBox126.MasterName = "";
            this.memoComboBox126.MasterValue = "";
            this.memoComboBox126.MaxLength = 255;
            this.memoComboBox126.Name = "memoComboBox126";
            this.memoComboBox126.OtherInputCode = "";
            this.memoComboBox126.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox126.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox126.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox126.TabIndex = 311;
            // 
            // memoLabel174
            // 
            baseCommonProperty12.Category = 0;
            baseCommonProperty12.CData = dataA;
            baseCommonProperty12.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty12.CStyle = styleDetailA;
            baseCommonProperty12.FieldID = "S_3";
            baseCommonProperty12.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty12.IsChanged = false;
            baseCommonProperty12.IsReadOnly = true;
            baseCommonProperty12.IsRequired = false;
            baseCommonProperty12.SubFieldID = "16";
            baseCommonProperty12.TableID = "";
            this.memoLabel174.AccCommonProperty = baseCommonProperty12;
            this.memoLabel174.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel174.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel174.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel174.IsDirectViewValue = true;
            this.memoLabel174.Location = new System.Drawing.Point(477, 429);
            this.memoLabel174.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel174.Name = "memoLabel174";
            this.memoLabel174.Size = new System.Drawing.Size(46, 24);
            this.memoLabel174.TabIndex = 312;
            this.memoLabel174.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel174.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox127
            // 
            baseCommonProperty13.Category = 0;
            baseCommonProperty13.CData = dataA;
            baseCommonProperty13.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty13.CStyle = styleDetailB;
            baseCommonProperty13.FieldID = "H_2";
            baseCommonProperty13.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty13.IsChanged = true;
            baseCommonProperty13.IsReadOnly = false;
            baseCommonProperty13.IsRequired = false;
            baseCommonProperty13.SubFieldID = "16";
            baseCommonProperty13.TableID = "";
            this.memoComboBox127.AccCommonProperty = baseCommonProperty13;
            this.memoComboBox127.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox127.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox127.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox127.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox127.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox127.FormattingEnabled = true;
            this.memoComboBox127.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox127.IsAutoSizeList = false;
            this.memoComboBox127.IsBlank = false;
            this.memoComboBox127.IsSelectByKey = true;
            this.memoComboBox127.IsUseOtherInputCode = false;
            this.memoComboBox127.IsUseTextForFieldValue = false;
            this.memoComboBox127.Location = new System.Drawing.Point(431, 429);
            this.memoComboBox127.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox127.MasterDisplay = "";
            this.memoComboBox127.MasterFilter = "";
            this.memoComboBox127.MasterName = "";
            this.memoComboBox127.MasterValue = "";
            this.memoComboBox127.MaxLength = 255;
            this.memoComboBox127.Name = "memoComboBox127";
            this.memoComboBox127.OtherInputCode = "";
            this.memoComboBox127.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox127.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox127.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox127.TabIndex = 309;
            // 
            // memoLabel175
            // 
            baseCommonProperty14.Category = 0;
            baseCommonProperty14.CData = dataA;
            baseCommonProperty14.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty14.CStyle = styleDetailA;
            baseCommonProperty14.FieldID = "S_2";
            baseCommonProperty14.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty14.IsChanged = false;
            baseCommonProperty14.IsReadOnly = true;
            baseCommonProperty14.IsRequired = false;
            baseCommonProperty14.SubFieldID = "16";
            baseCommonProperty14.TableID = "";
            this.memoLabel175.AccCommonProperty = baseCommonProperty14;
            this.memoLabel175.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel175.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel175.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel175.IsDirectViewValue = true;
            this.memoLabel175.Location = new System.Drawing.Point(385, 429);
            this.memoLabel175.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel175.Name = "memoLabel175";
            this.memoLabel175.Size = new System.Drawing.Size(46, 24);
            this.memoLabel175.TabIndex = 310;
            this.memoLabel175.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel175.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox128
            // 
            baseCommonProperty15.Category = 0;
            baseCommonProperty15.CData = dataA;
            baseCommonProperty15.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty15.CStyle = styleDetailB;
            baseCommonProperty15.FieldID = "H_1";
            baseCommonProperty15.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty15.IsChanged = true;
            baseCommonProperty15.IsReadOnly = false;
            baseCommonProperty15.IsRequired = false;
            baseCommonProperty15.SubFieldID = "16";
            baseCommonProperty15.TableID = "";
            this.memoComboBox128.AccCommonProperty = baseCommonProperty15;
            this.memoComboBox128.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox128.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox128.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox128.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox128.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox128.FormattingEnabled = true;
            this.memoComboBox128.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox128.IsAutoSizeList = false;
            this.memoComboBox128.IsBlank = false;
            this.memoComboBox128.IsSelectByKey = true;
            this.memoComboBox128.IsUseOtherInputCode = false;
            this.memoComboBox128.IsUseTextForFieldValue = false;
            this.memoComboBox128.Location = new System.Drawing.Point(339, 429);
            this.memoComboBox128.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox128.MasterDisplay = "";
            this.memoComboBox128.MasterFilter = "";
            this.memoComboBox128.MasterName = "";
            this.memoComboBox128.MasterValue = "";
            this.memoComboBox128.MaxLength = 255;
            this.memoComboBox128.Name = "memoComboBox128";
            this.memoComboBox128.OtherInputCode = "";
            this.memoComboBox128.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox128.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox128.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox128.TabIndex = 306;
            // 
            // memoLabel176
            // 
            baseCommonProperty16.Category = 0;
            baseCommonProperty16.CData = null;
            baseCommonProperty16.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty16.CStyle = styleTitleA;
            baseCommonProperty16.FieldID = "";
            baseCommonProperty16.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty16.IsChanged = false;
            baseCommonProperty16.IsReadOnly = true;
            baseCommonProperty16.IsRequired = false;
            baseCommonProperty16.SubFieldID = "16";
            baseCommonProperty16.TableID = "";
            this.memoLabel176.AccCommonProperty = baseCommonProperty16;
            this.memoLabel176.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel176.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel176.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel176.IsDirectViewValue = true;
            this.memoLabel176.Location = new System.Drawing.Point(120, 429);
            this.memoLabel176.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel176.Name = "memoLabel176";
            this.memoLabel176.Size = new System.Drawing.Size(173, 24);
            this.memoLabel176.TabIndex = 308;
            this.memoLabel176.Text = "バンド部(共架型)";
            this.memoLabel176.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // memoLabel177
            // 
            baseCommonProperty17.Category = 0;
            baseCommonProperty17.CData = dataA;
            baseCommonProperty17.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty17.CStyle = styleDetailA;
            baseCommonProperty17.FieldID = "S_1";
            baseCommonProperty17.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty17.IsChanged = false;
            baseCommonProperty17.IsReadOnly = true;
            baseCommonProperty17.IsRequired = false;
            baseCommonProperty17.SubFieldID = "16";
            baseCommonProperty17.TableID = "";
            this.memoLabel177.AccCommonProperty = baseCommonProperty17;
            this.memoLabel177.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel177.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel177.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel177.IsDirectViewValue = true;
            this.memoLabel177.Location = new System.Drawing.Point(293, 429);
            this.memoLabel177.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel177.Name = "memoLabel177";
            this.memoLabel177.Size = new System.Drawing.Size(46, 24);
            this.memoLabel177.TabIndex = 307;
            this.memoLabel177.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel177.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoLabel168
            // 
            baseCommonProperty18.Category = 0;
            baseCommonProperty18.CData = null;
            baseCommonProperty18.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty18.CStyle = styleTitleA;
            baseCommonProperty18.FieldID = "";
            baseCommonProperty18.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty18.IsChanged = false;
            baseCommonProperty18.IsReadOnly = true;
            baseCommonProperty18.IsRequired = false;
            baseCommonProperty18.SubFieldID = "";
            baseCommonProperty18.TableID = "";
            this.memoLabel168.AccCommonProperty = baseCommonProperty18;
            this.memoLabel168.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel168.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel168.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel168.IsDirectViewValue = true;
            this.memoLabel168.Location = new System.Drawing.Point(0, 381);
            this.memoLabel168.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel168.Name = "memoLabel168";
            this.memoLabel168.Size = new System.Drawing.Size(120, 48);
            this.memoLabel168.TabIndex = 305;
            this.memoLabel168.Text = "プラケット";
            this.memoLabel168.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoTextBox14
            // 
            baseCommonProperty19.Category = 0;
            baseCommonProperty19.CData = dataA;
            baseCommonProperty19.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty19.CStyle = styleDetailA;
            baseCommonProperty19.FieldID = "所見";
            baseCommonProperty19.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty19.IsChanged = false;
            baseCommonProperty19.IsReadOnly = false;
            baseCommonProperty19.IsRequired = false;
            baseCommonProperty19.SubFieldID = "15";
            baseCommonProperty19.TableID = "";
            this.memoTextBox14.AccCommonProperty = baseCommonProperty19;
            this.memoTextBox14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoTextBox14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoTextBox14.DescriptionText = "";
            this.memoTextBox14.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox14.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox14.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox14.IsDirectViewValue = true;
            this.memoTextBox14.Location = new System.Drawing.Point(1029, 405);
            this.memoTextBox14.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox14.MaxLength = 200;
            this.memoTextBox14.Multiline = true;
            this.memoTextBox14.Name = "memoTextBox14";
            this.memoTextBox14.NumScale = 0;
            this.memoTextBox14.RegexPattern = null;
            this.memoTextBox14.Size = new System.Drawing.Size(191, 24);
            this.memoTextBox14.TabIndex = 304;
            // 
            // memoComboBox105
            // 
            baseCommonProperty20.Category = 0;
            baseCommonProperty20.CData = dataA;
            baseCommonProperty20.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty20.CStyle = styleDetailB;
            baseCommonProperty20.FieldID = "H_8";
            baseCommonProperty20.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty20.IsChanged = true;
            baseCommonProperty20.IsReadOnly = false;
            baseCommonProperty20.IsRequired = false;
            baseCommonProperty20.SubFieldID = "15";
            baseCommonProperty20.TableID = "";
            this.memoComboBox105.AccCommonProperty = baseCommonProperty20;
            this.memoComboBox105.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox105.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox105.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox105.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox105.FormattingEnabled = true;
            this.memoComboBox105.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox105.IsAutoSizeList = false;
            this.memoComboBox105.IsBlank = false;
            this.memoComboBox105.IsSelectByKey = true;
            this.memoComboBox105.IsUseOtherInputCode = false;
            this.memoComboBox105.IsUseTextForFieldValue = false;
            this.memoComboBox105.Location = new System.Drawing.Point(983, 405);
            this.memoComboBox105.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox105.MasterDisplay = "";
            this.memoComboBox105.MasterFilter = "";
            this.memoComboBox105.MasterName = "";
            this.memoComboBox105.MasterValue = "";
            this.memoComboBox105.MaxLength = 255;
            this.memoComboBox105.Name = "memoComboBox105";
            this.memoComboBox105.OtherInputCode = "";
            this.memoComboBox105.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox105.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox105.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox105.TabIndex = 302;
            // 
            // memoLabel150
            // 
            baseCommonProperty21.Category = 0;
            baseCommonProperty21.CData = dataA;
            baseCommonProperty21.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty21.CStyle = styleDetailA;
            baseCommonProperty21.FieldID = "S_8";
            baseCommonProperty21.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty21.IsChanged = false;
            baseCommonProperty21.IsReadOnly = true;
            baseCommonProperty21.IsRequired = false;
            baseCommonProperty21.SubFieldID = "15";
            baseCommonProperty21.TableID = "";
            this.memoLabel150.AccCommonProperty = baseCommonProperty21;
            this.memoLabel150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel150.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel150.IsDirectViewValue = true;
            this.memoLabel150.Location = new System.Drawing.Point(937, 405);
            this.memoLabel150.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel150.Name = "memoLabel150";
            this.memoLabel150.Size = new System.Drawing.Size(46, 24);
            this.memoLabel150.TabIndex = 303;
            this.memoLabel150.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel150.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox106
            // 
            baseCommonProperty22.Category = 0;
            baseCommonProperty22.CData = dataA;
            baseCommonProperty22.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty22.CStyle = styleDetailB;
            baseCommonProperty22.FieldID = "H_7";
            baseCommonProperty22.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty22.IsChanged = true;
            baseCommonProperty22.IsReadOnly = false;
            baseCommonProperty22.IsRequired = false;
            baseCommonProperty22.SubFieldID = "15";
            baseCommonProperty22.TableID = "";
            this.memoComboBox106.AccCommonProperty = baseCommonProperty22;
            this.memoComboBox106.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox106.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox106.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox106.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox106.FormattingEnabled = true;
            this.memoComboBox106.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox106.IsAutoSizeList = false;
            this.memoComboBox106.IsBlank = false;
            this.memoComboBox106.IsSelectByKey = true;
            this.memoComboBox106.IsUseOtherInputCode = false;
            this.memoComboBox106.IsUseTextForFieldValue = false;
            this.memoComboBox106.Location = new System.Drawing.Point(891, 405);
            this.memoComboBox106.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox106.MasterDisplay = "";
            this.memoComboBox106.MasterFilter = "";
            this.memoComboBox106.MasterName = "";
            this.memoComboBox106.MasterValue = "";
            this.memoComboBox106.MaxLength = 255;
            this.memoComboBox106.Name = "memoComboBox106";
            this.memoComboBox106.OtherInputCode = "";
            this.memoComboBox106.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox106.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox106.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox106.TabIndex = 300;
            // 
            // memoLabel151
            // 
            baseCommonProperty23.Category = 0;
            baseCommonProperty23.CData = dataA;
            baseCommonProperty23.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty23.CStyle = styleDetailA;
            baseCommonProperty23.FieldID = "S_7";
            baseCommonProperty23.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty23.IsChanged = false;
            baseCommonProperty23.IsReadOnly = true;
            baseCommonProperty23.IsRequired = false;
            baseCommonProperty23.SubFieldID = "15";
            baseCommonProperty23.TableID = "";
            this.memoLabel151.AccCommonProperty = baseCommonProperty23;
            this.memoLabel151.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel151.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel151.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel151.IsDirectViewValue = true;
            this.memoLabel151.Location = new System.Drawing.Point(845, 405);
            this.memoLabel151.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel151.Name = "memoLabel151";
            this.memoLabel151.Size = new System.Drawing.Size(46, 24);
            this.memoLabel151.TabIndex = 301;
            this.memoLabel151.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel151.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox107
            // 
            baseCommonProperty24.Category = 0;
            baseCommonProperty24.CData = dataA;
            baseCommonProperty24.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty24.CStyle = styleDetailB;
            baseCommonProperty24.FieldID = "H_6";
            baseCommonProperty24.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty24.IsChanged = true;
            baseCommonProperty24.IsReadOnly = false;
            baseCommonProperty24.IsRequired = false;
            baseCommonProperty24.SubFieldID = "15";
            baseCommonProperty24.TableID = "";
            this.memoComboBox107.AccCommonProperty = baseCommonProperty24;
            this.memoComboBox107.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox107.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox107.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox107.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox107.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox107.FormattingEnabled = true;
            this.memoComboBox107.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox107.IsAutoSizeList = false;
            this.memoComboBox107.IsBlank = false;
            this.memoComboBox107.IsSelectByKey = true;
            this.memoComboBox107.IsUseOtherInputCode = false;
            this.memoComboBox107.IsUseTextForFieldValue = false;
            this.memoComboBox107.Location = new System.Drawing.Point(799, 405);
            this.memoComboBox107.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox107.MasterDisplay = "";
            this.memoComboBox107.MasterFilter = "";
            this.memoComboBox107.MasterName = "";
            this.memoComboBox107.MasterValue = "";
            this.memoComboBox107.MaxLength = 255;
            this.memoComboBox107.Name = "memoComboBox107";
            this.memoComboBox107.OtherInputCode = "";
            this.memoComboBox107.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox107.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox107.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox107.TabIndex = 298;
            // 
            // memoLabel152
            // 
            baseCommonProperty25.Category = 0;
            baseCommonProperty25.CData = dataA;
            baseCommonProperty25.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty25.CStyle = styleDetailA;
            baseCommonProperty25.FieldID = "S_6";
            baseCommonProperty25.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty25.IsChanged = false;
            baseCommonProperty25.IsReadOnly = true;
            baseCommonProperty25.IsRequired = false;
            baseCommonProperty25.SubFieldID = "15";
            baseCommonProperty25.TableID = "";
            this.memoLabel152.AccCommonProperty = baseCommonProperty25;
            this.memoLabel152.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel152.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel152.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel152.IsDirectViewValue = true;
            this.memoLabel152.Location = new System.Drawing.Point(753, 405);
            this.memoLabel152.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel152.Name = "memoLabel152";
            this.memoLabel152.Size = new System.Drawing.Size(46, 24);
            this.memoLabel152.TabIndex = 299;
            this.memoLabel152.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel152.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox108
            // 
            baseCommonProperty26.Category = 0;
            baseCommonProperty26.CData = dataA;
            baseCommonProperty26.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty26.CStyle = styleDetailB;
            baseCommonProperty26.FieldID = "H_5";
            baseCommonProperty26.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty26.IsChanged = true;
            baseCommonProperty26.IsReadOnly = false;
            baseCommonProperty26.IsRequired = false;
            baseCommonProperty26.SubFieldID = "15";
            baseCommonProperty26.TableID = "";
            this.memoComboBox108.AccCommonProperty = baseCommonProperty26;
            this.memoComboBox108.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox108.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox108.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox108.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox108.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox108.FormattingEnabled = true;
            this.memoComboBox108.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox108.IsAutoSizeList = false;
            this.memoComboBox108.IsBlank = false;
            this.memoComboBox108.IsSelectByKey = true;
            this.memoComboBox108.IsUseOtherInputCode = false;
            this.memoComboBox108.IsUseTextForFieldValue = false;
            this.memoComboBox108.Location = new System.Drawing.Point(707, 405);
            this.memoComboBox108.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox108.MasterDisplay = "";
            this.memoComboBox108.MasterFilter = "";
            this.memoComboBox108.MasterName = "";
            this.memoComboBox108.MasterValue = "";
            this.memoComboBox108.MaxLength = 255;
            this.memoComboBox108.Name = "memoComboBox108";
            this.memoComboBox108.OtherInputCode = "";
            this.memoComboBox108.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox108.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox108.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox108.TabIndex = 296;
            // 
            // memoLabel153
            // 
            baseCommonProperty27.Category = 0;
            baseCommonProperty27.CData = dataA;
            baseCommonProperty27.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty27.CStyle = styleDetailA;
            baseCommonProperty27.FieldID = "S_5";
            baseCommonProperty27.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty27.IsChanged = false;
            baseCommonProperty27.IsReadOnly = true;
            baseCommonProperty27.IsRequired = false;
            baseCommonProperty27.SubFieldID = "15";
            baseCommonProperty27.TableID = "";
            this.memoLabel153.AccCommonProperty = baseCommonProperty27;
            this.memoLabel153.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel153.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel153.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel153.IsDirectViewValue = true;
            this.memoLabel153.Location = new System.Drawing.Point(661, 405);
            this.memoLabel153.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel153.Name = "memoLabel153";
            this.memoLabel153.Size = new System.Drawing.Size(46, 24);
            this.memoLabel153.TabIndex = 297;
            this.memoLabel153.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel153.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox109
            // 
            baseCommonProperty28.Category = 0;
            baseCommonProperty28.CData = dataA;
            baseCommonProperty28.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty28.CStyle = styleDetailB;
            baseCommonProperty28.FieldID = "H_4";
            baseCommonProperty28.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty28.IsChanged = true;
            baseCommonProperty28.IsReadOnly = false;
            baseCommonProperty28.IsRequired = false;
            baseCommonProperty28.SubFieldID = "15";
            baseCommonProperty28.TableID = "";
            this.memoComboBox109.AccCommonProperty = baseCommonProperty28;
            this.memoComboBox109.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox109.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox109.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox109.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox109.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox109.FormattingEnabled = true;
            this.memoComboBox109.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox109.IsAutoSizeList = false;
            this.memoComboBox109.IsBlank = false;
            this.memoComboBox109.IsSelectByKey = true;
            this.memoComboBox109.IsUseOtherInputCode = false;
            this.memoComboBox109.IsUseTextForFieldValue = false;
            this.memoComboBox109.Location = new System.Drawing.Point(615, 405);
            this.memoComboBox109.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox109.MasterDisplay = "";
            this.memoComboBox109.MasterFilter = "";
            this.memoComboBox109.MasterName = "";
            this.memoComboBox109.MasterValue = "";
            this.memoComboBox109.MaxLength = 255;
            this.memoComboBox109.Name = "memoComboBox109";
            this.memoComboBox109.OtherInputCode = "";
            this.memoComboBox109.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox109.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox109.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox109.TabIndex = 294;
            // 
            // memoLabel154
            // 
            baseCommonProperty29.Category = 0;
            baseCommonProperty29.CData = dataA;
            baseCommonProperty29.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty29.CStyle = styleDetailA;
            baseCommonProperty29.FieldID = "S_4";
            baseCommonProperty29.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty29.IsChanged = false;
            baseCommonProperty29.IsReadOnly = true;
            baseCommonProperty29.IsRequired = false;
            baseCommonProperty29.SubFieldID = "15";
            baseCommonProperty29.TableID = "";
            this.memoLabel154.AccCommonProperty = baseCommonProperty29;
            this.memoLabel154.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel154.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel154.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        }
    }
}
