using System;

using MemoLibrary_OBLELOR.Controls;
using System.Drawing;

namespace MEMO2014Client
{
	/// <summary>
	/// 点検入力画面
	/// </summary>
	public partial class frm点検入力 : N_System.Form.frmBase
	{
		/// <summary>
		/// コンポーネントを初期化します
		/// </summary>
		private void InitializeComponentPart3()
		{
			this.memoLabel154.IsDirectViewValue = true;
			this.memoLabel154.Location = new System.Drawing.Point(569, 405);
			this.memoLabel154.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel154.Name = "memoLabel154";
			this.memoLabel154.Size = new System.Drawing.Size(46, 24);
			this.memoLabel154.TabIndex = 295;
			this.memoLabel154.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel154.Click += new System.EventHandler(this.lblSonsyou_Click);
			// 
			// memoComboBox110
			// 
			BaseCommonProperty p350 = new BaseCommonProperty();
			p350.Category = 0;
			p350.CData = dataA;
			p350.Condition = FieldCondition.None;
			p350.CStyle = styleDetailB;
			p350.FieldID = "H_3";
			p350.FieldType = DBType.String;
			p350.IsChanged = true;
			p350.IsReadOnly = false;
			p350.IsRequired = false;
			p350.SubFieldID = "15";
			p350.TableID = "";
			this.memoComboBox110.AccCommonProperty = p350;
			this.memoComboBox110.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoComboBox110.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoComboBox110.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoComboBox110.ForeColor = System.Drawing.Color.Black;
			this.memoComboBox110.FormattingEnabled = true;
			this.memoComboBox110.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox110.IsAutoSizeList = false;
			this.memoComboBox110.IsBlank = false;
			this.memoComboBox110.IsSelectByKey = true;
			this.memoComboBox110.IsUseOtherInputCode = false;
			this.memoComboBox110.IsUseTextForFieldValue = false;
			this.memoComboBox110.Location = new System.Drawing.Point(523, 405);
			this.memoComboBox110.Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox110.MasterDisplay = "";
			this.memoComboBox110.MasterFilter = "";
			this.memoComboBox110.MasterName = "";
			this.memoComboBox110.MasterValue = "";
			this.memoComboBox110.MaxLength = 255;
			this.memoComboBox110.Name = "memoComboBox110";
			this.memoComboBox110.OtherInputCode = "";
			this.memoComboBox110.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox110.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.memoComboBox110.Size = new System.Drawing.Size(46, 24);
			this.memoComboBox110.TabIndex = 292;
			// 
			// memoLabel155
			// 
			BaseCommonProperty p351 = new BaseCommonProperty();
			p351.Category = 0;
			p351.CData = dataA;
			p351.Condition = FieldCondition.None;
			p351.CStyle = styleDetailA;
			p351.FieldID = "S_3";
			p351.FieldType = DBType.String;
			p351.IsChanged = false;
			p351.IsReadOnly = true;
			p351.IsRequired = false;
			p351.SubFieldID = "15";
			p351.TableID = "";
			this.memoLabel155.AccCommonProperty = p351;
			this.memoLabel155.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoLabel155.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel155.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel155.IsDirectViewValue = true;
			this.memoLabel155.Location = new System.Drawing.Point(477, 405);
			this.memoLabel155.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel155.Name = "memoLabel155";
			this.memoLabel155.Size = new System.Drawing.Size(46, 24);
			this.memoLabel155.TabIndex = 293;
			this.memoLabel155.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel155.Click += new System.EventHandler(this.lblSonsyou_Click);
			// 
			// memoComboBox111
			// 
			BaseCommonProperty p352 = new BaseCommonProperty();
			p352.Category = 0;
			p352.CData = dataA;
			p352.Condition = FieldCondition.None;
			p352.CStyle = styleDetailB;
			p352.FieldID = "H_2";
			p352.FieldType = DBType.String;
			p352.IsChanged = true;
			p352.IsReadOnly = false;
			p352.IsRequired = false;
			p352.SubFieldID = "15";
			p352.TableID = "";
			this.memoComboBox111.AccCommonProperty = p352;
			this.memoComboBox111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoComboBox111.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoComboBox111.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoComboBox111.ForeColor = System.Drawing.Color.Black;
			this.memoComboBox111.FormattingEnabled = true;
			this.memoComboBox111.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox111.IsAutoSizeList = false;
			this.memoComboBox111.IsBlank = false;
			this.memoComboBox111.IsSelectByKey = true;
			this.memoComboBox111.IsUseOtherInputCode = false;
			this.memoComboBox111.IsUseTextForFieldValue = false;
			this.memoComboBox111.Location = new System.Drawing.Point(431, 405);
			this.memoComboBox111.Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox111.MasterDisplay = "";
			this.memoComboBox111.MasterFilter = "";
			this.memoComboBox111.MasterName = "";
			this.memoComboBox111.MasterValue = "";
			this.memoComboBox111.MaxLength = 255;
			this.memoComboBox111.Name = "memoComboBox111";
			this.memoComboBox111.OtherInputCode = "";
			this.memoComboBox111.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox111.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.memoComboBox111.Size = new System.Drawing.Size(46, 24);
			this.memoComboBox111.TabIndex = 290;

			// 
			// memoLabel156
			// 
			BaseCommonProperty p353 = new BaseCommonProperty();
			p353.Category = 0;
			p353.CData = dataA;
			p353.Condition = FieldCondition.None;
			p353.CStyle = styleDetailA;
			p353.FieldID = "S_2";
			p353.FieldType = DBType.String;
			p353.IsChanged = false;
			p353.IsReadOnly = true;
			p353.IsRequired = false;
			p353.SubFieldID = "15";
			p353.TableID = "";
			this.memoLabel156.AccCommonProperty = p353;
			this.memoLabel156.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoLabel156.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel156.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel156.IsDirectViewValue = true;
			this.memoLabel156.Location = new System.Drawing.Point(385, 405);
			this.memoLabel156.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel156.Name = "memoLabel156";
			this.memoLabel156.Size = new System.Drawing.Size(46, 24);
			this.memoLabel156.TabIndex = 291;
			this.memoLabel156.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel156.Click += new System.EventHandler(this.lblSonsyou_Click);

			// 
			// memoComboBox112
			// 
			BaseCommonProperty p354 = new BaseCommonProperty();
			p354.Category = 0;
			p354.CData = dataA;
			p354.Condition = FieldCondition.None;
			p354.CStyle = styleDetailB;
			p354.FieldID = "H_1";
			p354.FieldType = DBType.String;
			p354.IsChanged = true;
			p354.IsReadOnly = false;
			p354.IsRequired = false;
			p354.SubFieldID = "15";
			p354.TableID = "";
			this.memoComboBox112.AccCommonProperty = p354;
			this.memoComboBox112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoComboBox112.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoComboBox112.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoComboBox112.ForeColor = System.Drawing.Color.Black;
			this.memoComboBox112.FormattingEnabled = true;
			this.memoComboBox112.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox112.IsAutoSizeList = false;
			this.memoComboBox112.IsBlank = false;
			this.memoComboBox112.IsSelectByKey = true;
			this.memoComboBox112.IsUseOtherInputCode = false;
			this.memoComboBox112.IsUseTextForFieldValue = false;
			this.memoComboBox112.Location = new System.Drawing.Point(339, 405);
			this.memoComboBox112.Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox112.MasterDisplay = "";
			this.memoComboBox112.MasterFilter = "";
			this.memoComboBox112.MasterName = "";
			this.memoComboBox112.MasterValue = "";
			this.memoComboBox112.MaxLength = 255;
			this.memoComboBox112.Name = "memoComboBox112";
			this.memoComboBox112.OtherInputCode = "";
			this.memoComboBox112.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox112.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.memoComboBox112.Size = new System.Drawing.Size(46, 24);
			this.memoComboBox112.TabIndex = 287;
			// 
			// memoLabel157
			// 
			BaseCommonProperty p355 = new BaseCommonProperty();
			p355.Category = 0;
			p355.CData = null;
			p355.Condition = FieldCondition.None;
			p355.CStyle = styleTitleA;
			p355.FieldID = "";
			p355.FieldType = DBType.Empty;
			p355.IsChanged = false;
			p355.IsReadOnly = true;
			p355.IsRequired = false;
			p355.SubFieldID = "15";
			p355.TableID = "";
			this.memoLabel157.AccCommonProperty = p355;
			this.memoLabel157.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.memoLabel157.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel157.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel157.IsDirectViewValue = true;
			this.memoLabel157.Location = new System.Drawing.Point(120, 405);
			this.memoLabel157.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel157.Name = "memoLabel157";
			this.memoLabel157.Size = new System.Drawing.Size(173, 24);
			this.memoLabel157.TabIndex = 289;
			this.memoLabel157.Text = "プラケット取付";
			this.memoLabel157.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// memoLabel158
			// 
			BaseCommonProperty p356 = new BaseCommonProperty();
			p356.Category = 0;
			p356.CData = dataA;
			p356.Condition = FieldCondition.None;
			p356.CStyle = styleDetailA;
			p356.FieldID = "S_1";
			p356.FieldType = DBType.String;
			p356.IsChanged = false;
			p356.IsReadOnly = true;
			p356.IsRequired = false;
			p356.SubFieldID = "15";
			p356.TableID = "";
			this.memoLabel158.AccCommonProperty = p356;
			this.memoLabel158.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoLabel158.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel158.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel158.IsDirectViewValue = true;
			this.memoLabel158.Location = new System.Drawing.Point(293, 405);
			this.memoLabel158.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel158.Name = "memoLabel158";
			this.memoLabel158.Size = new System.Drawing.Size(46, 24);
			this.memoLabel158.TabIndex = 288;
			this.memoLabel158.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel158.Click += new System.EventHandler(this.lblSonsyou_Click);
			// 
			// memoTextBox15
			// 
			BaseCommonProperty p357 = new BaseCommonProperty();
			p357.Category = 0;
			p357.CData = dataA;
			p357.Condition = FieldCondition.None;
			p357.CStyle = styleDetailA;
			p357.FieldID = "所見";
			p357.FieldType = DBType.Empty;
			p357.IsChanged = false;
			p357.IsReadOnly = false;
			p357.IsRequired = false;
			p357.SubFieldID = "14";
			p357.TableID = "";
			this.memoTextBox15.AccCommonProperty = p357;
			this.memoTextBox15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoTextBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoTextBox15.DescriptionText = "";
			this.memoTextBox15.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoTextBox15.ForeColor = System.Drawing.Color.Gray;
			this.memoTextBox15.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoTextBox15.IsDirectViewValue = true;
			this.memoTextBox15.Location = new System.Drawing.Point(1029, 381);
			this.memoTextBox15.Margin = new System.Windows.Forms.Padding(0);
			this.memoTextBox15.MaxLength = 200;
			this.memoTextBox15.Multiline = true;
			this.memoTextBox15.Name = "memoTextBox15";
			this.memoTextBox15.NumScale = 0;
			this.memoTextBox15.RegexPattern = null;
			this.memoTextBox15.Size = new System.Drawing.Size(191, 24);
			this.memoTextBox15.TabIndex = 286;
			// 
			// memoComboBox113
			// 
			BaseCommonProperty p358 = new BaseCommonProperty();
			p358.Category = 0;
			p358.CData = dataA;
			p358.Condition = FieldCondition.None;
			p358.CStyle = styleDetailB;
			p358.FieldID = "H_8";
			p358.FieldType = DBType.String;
			p358.IsChanged = true;
			p358.IsReadOnly = false;
			p358.IsRequired = false;
			p358.SubFieldID = "14";
			p358.TableID = "";
			this.memoComboBox113.AccCommonProperty = p358;
			this.memoComboBox113.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoComboBox113.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoComboBox113.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoComboBox113.ForeColor = System.Drawing.Color.Black;
			this.memoComboBox113.FormattingEnabled = true;
			this.memoComboBox113.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox113.IsAutoSizeList = false;
			this.memoComboBox113.IsBlank = false;
			this.memoComboBox113.IsSelectByKey = true;
			this.memoComboBox113.IsUseOtherInputCode = false;
			this.memoComboBox113.IsUseTextForFieldValue = false;
			this.memoComboBox113.Location = new System.Drawing.Point(983, 381);
			this.memoComboBox113.Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox113.MasterDisplay = "";
			this.memoComboBox113.MasterFilter = "";
			this.memoComboBox113.MasterName = "";
			this.memoComboBox113.MasterValue = "";
			this.memoComboBox113.MaxLength = 255;
			this.memoComboBox113.Name = "memoComboBox113";
			this.memoComboBox113.OtherInputCode = "";
			this.memoComboBox113.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox113.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.memoComboBox113.Size = new System.Drawing.Size(46, 24);
			this.memoComboBox113.TabIndex = 284;
			// 
			// memoLabel159
			// 
			BaseCommonProperty p359 = new BaseCommonProperty();
			p359.Category = 0;
			p359.CData = dataA;
			p359.Condition = FieldCondition.None;
			p359.CStyle = styleDetailA;
			p359.FieldID = "S_8";
			p359.FieldType = DBType.String;
			p359.IsChanged = false;
			p359.IsReadOnly = true;
			p359.IsRequired = false;
			p359.SubFieldID = "14";
			p359.TableID = "";
			this.memoLabel159.AccCommonProperty = p359;
			this.memoLabel159.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoLabel159.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel159.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel159.IsDirectViewValue = true;
			this.memoLabel159.Location = new System.Drawing.Point(937, 381);
			this.memoLabel159.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel159.Name = "memoLabel159";
			this.memoLabel159.Size = new System.Drawing.Size(46, 24);
			this.memoLabel159.TabIndex = 285;
			this.memoLabel159.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel159.Click += new System.EventHandler(this.lblSonsyou_Click);
			// 
			// memoComboBox114
			// 
			BaseCommonProperty p360 = new BaseCommonProperty();
			p360.Category = 0;
			p360.CData = dataA;
			p360.Condition = FieldCondition.None;
			p360.CStyle = styleDetailB;
			p360.FieldID = "H_7";
			p360.FieldType = DBType.String;
			p360.IsChanged = true;
			p360.IsReadOnly = false;
			p360.IsRequired = false;
			p360.SubFieldID = "14";
			p360.TableID = "";
			this.memoComboBox114.AccCommonProperty = p360;
			this.memoComboBox114.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoComboBox114.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoComboBox114.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoComboBox114.ForeColor = System.Drawing.Color.Black;
			this.memoComboBox114.FormattingEnabled = true;
			this.memoComboBox114.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox114.IsAutoSizeList = false;
			this.memoComboBox114.IsBlank = false;
			this.memoComboBox114.IsSelectByKey = true;
			this.memoComboBox114.IsUseOtherInputCode = false;
			this.memoComboBox114.IsUseTextForFieldValue = false;
			this.memoComboBox114.Location = new System.Drawing.Point(891, 381);
			this.memoComboBox114.Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox114.MasterDisplay = "";
			this.memoComboBox114.MasterFilter = "";
			this.memoComboBox114.MasterName = "";
			this.memoComboBox114.MasterValue = "";
			this.memoComboBox114.MaxLength = 255;
			this.memoComboBox114.Name = "memoComboBox114";
			this.memoComboBox114.OtherInputCode = "";
			this.memoComboBox114.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox114.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.memoComboBox114.Size = new System.Drawing.Size(46, 24);
			this.memoComboBox114.TabIndex = 282;
			// 
			// memoLabel160
			// 
			BaseCommonProperty p361 = new BaseCommonProperty();
			p361.Category = 0;
			p361.CData = dataA;
			p361.Condition = FieldCondition.None;
			p361.CStyle = styleDetailA;
			p361.FieldID = "S_7";
			p361.FieldType = DBType.String;
			p361.IsChanged = false;
			p361.IsReadOnly = true;
			p361.IsRequired = false;
			p361.SubFieldID = "14";
			p361.TableID = "";
			this.memoLabel160.AccCommonProperty = p361;
			this.memoLabel160.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoLabel160.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel160.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel160.IsDirectViewValue = true;
			this.memoLabel160.Location = new System.Drawing.Point(845, 381);
			this.memoLabel160.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel160.Name = "memoLabel160";
			this.memoLabel160.Size = new System.Drawing.Size(46, 24);
			this.memoLabel160.TabIndex = 283;
			this.memoLabel160.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel160.Click += new System.EventHandler(this.lblSonsyou_Click);
			// 
			// memoComboBox115
			// 
			BaseCommonProperty p362 = new BaseCommonProperty();
			p362.Category = 0;
			p362.CData = dataA;
			p362.Condition = FieldCondition.None;
			p362.CStyle = styleDetailB;
			p362.FieldID = "H_6";
			p362.FieldType = DBType.String;
			p362.IsChanged = true;
			p362.IsReadOnly = false;
			p362.IsRequired = false;
			p362.SubFieldID = "14";
			p362.TableID = "";
			this.memoComboBox115.AccCommonProperty = p362;
			this.memoComboBox115.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoComboBox115.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoComboBox115.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoComboBox115.ForeColor = System.Drawing.Color.Black;
			this.memoComboBox115.FormattingEnabled = true;
			this.memoComboBox115.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox115.IsAutoSizeList = false;
			this.memoComboBox115.IsBlank = false;
			this.memoComboBox115.IsSelectByKey = true;
			this.memoComboBox115.IsUseOtherInputCode = false;
			this.memoComboBox115.IsUseTextForFieldValue = false;
			this.memoComboBox115.Location = new System.Drawing.Point(799, 381);
			this.memoComboBox115.Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox115.MasterDisplay = "";
			this.memoComboBox115.MasterFilter = "";
			this.memoComboBox115.MasterName = "";
			this.memoComboBox115.MasterValue = "";
			this.memoComboBox115.MaxLength = 255;
			this.memoComboBox115.Name = "memoComboBox115";
			this.memoComboBox115.OtherInputCode = "";
			this.memoComboBox115.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox115.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.memoComboBox115.Size = new System.Drawing.Size(46, 24);
			this.memoComboBox115.TabIndex = 280;
			// 
			// memoLabel161
			// 
			BaseCommonProperty p363 = new BaseCommonProperty();
			p363.Category = 0;
			p363.CData = dataA;
			p363.Condition = FieldCondition.None;
			p363.CStyle = styleDetailA;
			p363.FieldID = "S_6";
			p363.FieldType = DBType.String;
			p363.IsChanged = false;
			p363.IsReadOnly = true;
			p363.IsRequired = false;
			p363.SubFieldID = "14";
			p363.TableID = "";
			this.memoLabel161.AccCommonProperty = p363;
			this.memoLabel161.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoLabel161.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel161.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel161.IsDirectViewValue = true;
			this.memoLabel161.Location = new System.Drawing.Point(753, 381);
			this.memoLabel161.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel161.Name = "memoLabel161";
			this.memoLabel161.Size = new System.Drawing.Size(46, 24);
			this.memoLabel161.TabIndex = 281;
			this.memoLabel161.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel161.Click += new System.EventHandler(this.lblSonsyou_Click);
			// 
			// memoComboBox116
			// 
			BaseCommonProperty p364 = new BaseCommonProperty();
			p364.Category = 0;
			p364.CData = dataA;
			p364.Condition = FieldCondition.None;
			p364.CStyle = styleDetailB;
			p364.FieldID = "H_5";
			p364.FieldType = DBType.String;
			p364.IsChanged = true;
			p364.IsReadOnly = false;
			p364.IsRequired = false;
			p364.SubFieldID = "14";
			p364.TableID = "";
			this.memoComboBox116.AccCommonProperty = p364;
			this.memoComboBox116.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoComboBox116.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoComboBox116.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoComboBox116.ForeColor = System.Drawing.Color.Black;
			this.memoComboBox116.FormattingEnabled = true;
			this.memoComboBox116.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox116.IsAutoSizeList = false;
			this.memoComboBox116.IsBlank = false;
			this.memoComboBox116.IsSelectByKey = true;
			this.memoComboBox116.IsUseOtherInputCode = false;
			this.memoComboBox116.IsUseTextForFieldValue = false;
			this.memoComboBox116.Location = new System.Drawing.Point(707, 381);
			this.memoComboBox116.Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox116.MasterDisplay = "";
			this.memoComboBox116.MasterFilter = "";
			this.memoComboBox116.MasterName = "";
			this.memoComboBox116.MasterValue = "";
			this.memoComboBox116.MaxLength = 255;
			this.memoComboBox116.Name = "memoComboBox116";
			this.memoComboBox116.OtherInputCode = "";
			this.memoComboBox116.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox116.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.memoComboBox116.Size = new System.Drawing.Size(46, 24);
			this.memoComboBox116.TabIndex = 278;
			// 
			// memoLabel162
			// 
			BaseCommonProperty p365 = new BaseCommonProperty();
			p365.Category = 0;
			p365.CData = dataA;
			p365.Condition = FieldCondition.None;
			p365.CStyle = styleDetailA;
			p365.FieldID = "S_5";
			p365.FieldType = DBType.String;
			p365.IsChanged = false;
			p365.IsReadOnly = true;
			p365.IsRequired = false;
			p365.SubFieldID = "14";
			p365.TableID = "";
			this.memoLabel162.AccCommonProperty = p365;
			this.memoLabel162.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoLabel162.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel162.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel162.IsDirectViewValue = true;
			this.memoLabel162.Location = new System.Drawing.Point(661, 381);
			this.memoLabel162.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel162.Name = "memoLabel162";
			this.memoLabel162.Size = new System.Drawing.Size(46, 24);
			this.memoLabel162.TabIndex = 279;
			this.memoLabel162.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel162.Click += new System.EventHandler(this.lblSonsyou_Click);
			// 
			// memoComboBox117
			// 
			BaseCommonProperty p366 = new BaseCommonProperty();
			p366.Category = 0;
			p366.CData = dataA;
			p366.Condition = FieldCondition.None;
			p366.CStyle = styleDetailB;
			p366.FieldID = "H_4";
			p366.FieldType = DBType.String;
			p366.IsChanged = true;
			p366.IsReadOnly = false;
			p366.IsRequired = false;
			p366.SubFieldID = "14";
			p366.TableID = "";
			this.memoComboBox117.AccCommonProperty = p366;
			this.memoComboBox117.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoComboBox117.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoComboBox117.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoComboBox117.ForeColor = System.Drawing.Color.Black;
			this.memoComboBox117.FormattingEnabled = true;
			this.memoComboBox117.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox117.IsAutoSizeList = false;
			this.memoComboBox117.IsBlank = false;
			this.memoComboBox117.IsSelectByKey = true;
			this.memoComboBox117.IsUseOtherInputCode = false;
			this.memoComboBox117.IsUseTextForFieldValue = false;
			this.memoComboBox117.Location = new System.Drawing.Point(615, 381);
			this.memoComboBox117.Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox117.MasterDisplay = "";
			this.memoComboBox117.MasterFilter = "";
			this.memoComboBox117.MasterName = "";
			this.memoComboBox117.MasterValue = "";
			this.memoComboBox117.MaxLength = 255;
			this.memoComboBox117.Name = "memoComboBox117";
			this.memoComboBox117.OtherInputCode = "";
			this.memoComboBox117.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox117.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.memoComboBox117.Size = new System.Drawing.Size(46, 24);
			this.memoComboBox117.TabIndex = 276;
			// 
			// memoLabel163
			// 
			BaseCommonProperty p367 = new BaseCommonProperty();
			p367.Category = 0;
			p367.CData = dataA;
			p367.Condition = FieldCondition.None;
			p367.CStyle = styleDetailA;
			p367.FieldID = "S_4";
			p367.FieldType = DBType.String;
			p367.IsChanged = false;
			p367.IsReadOnly = true;
			p367.IsRequired = false;
			p367.SubFieldID = "14";
			p367.TableID = "";
			this.memoLabel163.AccCommonProperty = p367;
			this.memoLabel163.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoLabel163.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel163.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel163.IsDirectViewValue = true;
			this.memoLabel163.Location = new System.Drawing.Point(569, 381);
			this.memoLabel163.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel163.Name = "memoLabel163";
			this.memoLabel163.Size = new System.Drawing.Size(46, 24);
			this.memoLabel163.TabIndex = 277;
			this.memoLabel163.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel163.Click += new System.EventHandler(this.lblSonsyou_Click);
			// 
			// memoComboBox118
			// 
			BaseCommonProperty p368 = new BaseCommonProperty();
			p368.Category = 0;
			p368.CData = dataA;
			p368.Condition = FieldCondition.None;
			p368.CStyle = styleDetailB;
			p368.FieldID = "H_3";
			p368.FieldType = DBType.String;
			p368.IsChanged = true;
			p368.IsReadOnly = false;
			p368.IsRequired = false;
			p368.SubFieldID = "14";
			p368.TableID = "";
			this.memoComboBox118.AccCommonProperty = p368;
			this.memoComboBox118.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoComboBox118.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoComboBox118.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoComboBox118.ForeColor = System.Drawing.Color.Black;
			this.memoComboBox118.FormattingEnabled = true;
			this.memoComboBox118.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox118.IsAutoSizeList = false;
			this.memoComboBox118.IsBlank = false;
			this.memoComboBox118.IsSelectByKey = true;
			this.memoComboBox118.IsUseOtherInputCode = false;
			this.memoComboBox118.IsUseTextForFieldValue = false;
			this.memoComboBox118.Location = new System.Drawing.Point(523, 381);
			this.memoComboBox118.Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox118.MasterDisplay = "";
			this.memoComboBox118.MasterFilter = "";
			this.memoComboBox118.MasterName = "";
			this.memoComboBox118.MasterValue = "";
			this.memoComboBox118.MaxLength = 255;
			this.memoComboBox118.Name = "memoComboBox118";
			this.memoComboBox118.OtherInputCode = "";
			this.memoComboBox118.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox118.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.memoComboBox118.Size = new System.Drawing.Size(46, 24);
			this.memoComboBox118.TabIndex = 274;
			// 
			// memoLabel164
			// 
			BaseCommonProperty p369 = new BaseCommonProperty();
			p369.Category = 0;
			p369.CData = dataA;
			p369.Condition = FieldCondition.None;
			p369.CStyle = styleDetailA;
			p369.FieldID = "S_3";
			p369.FieldType = DBType.String;
			p369.IsChanged = false;
			p369.IsReadOnly = true;
			p369.IsRequired = false;
			p369.SubFieldID = "14";
			p369.TableID = "";
			this.memoLabel164.AccCommonProperty = p369;
			this.memoLabel164.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoLabel164.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel164.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel164.IsDirectViewValue = true;
			this.memoLabel164.Location = new System.Drawing.Point(477, 381);
			this.memoLabel164.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel164.Name = "memoLabel164";
			this.memoLabel164.Size = new System.Drawing.Size(46, 24);
			this.memoLabel164.TabIndex = 275;
			this.memoLabel164.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel164.Click += new System.EventHandler(this.lblSonsyou_Click);
			// 
			// memoComboBox119
			// 
			BaseCommonProperty p370 = new BaseCommonProperty();
			p370.Category = 0;
			p370.CData = dataA;
			p370.Condition = FieldCondition.None;
			p370.CStyle = styleDetailB;
			p370.FieldID = "H_2";
			p370.FieldType = DBType.String;
			p370.IsChanged = true;
			p370.IsReadOnly = false;
			p370.IsRequired = false;
			p370.SubFieldID = "14";
			p370.TableID = "";
			this.memoComboBox119.AccCommonProperty = p370;
			this.memoComboBox119.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoComboBox119.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoComboBox119.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoComboBox119.ForeColor = System.Drawing.Color.Black;
			this.memoComboBox119.FormattingEnabled = true;
			this.memoComboBox119.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox119.IsAutoSizeList = false;
			this.memoComboBox119.IsBlank = false;
			this.memoComboBox119.IsSelectByKey = true;
			this.memoComboBox119.IsUseOtherInputCode = false;
			this.memoComboBox119.IsUseTextForFieldValue = false;
			this.memoComboBox119.Location = new System.Drawing.Point(431, 381);
			this.memoComboBox119.Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox119.MasterDisplay = "";
			this.memoComboBox119.MasterFilter = "";
			this.memoComboBox119.MasterName = "";
			this.memoComboBox119.MasterValue = "";
			this.memoComboBox119.MaxLength = 255;
			this.memoComboBox119.Name = "memoComboBox119";
			this.memoComboBox119.OtherInputCode = "";
			this.memoComboBox119.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox119.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.memoComboBox119.Size = new System.Drawing.Size(46, 24);
			this.memoComboBox119.TabIndex = 272;
			// 
			// memoLabel165
			// 
			BaseCommonProperty p371 = new BaseCommonProperty();
			p371.Category = 0;
			p371.CData = dataA;
			p371.Condition = FieldCondition.None;
			p371.CStyle = styleDetailA;
			p371.FieldID = "S_2";
			p371.FieldType = DBType.String;
			p371.IsChanged = false;
			p371.IsReadOnly = true;
			p371.IsRequired = false;
			p371.SubFieldID = "14";
			p371.TableID = "";
			this.memoLabel165.AccCommonProperty = p371;
			this.memoLabel165.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoLabel165.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel165.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel165.IsDirectViewValue = true;
			this.memoLabel165.Location = new System.Drawing.Point(385, 381);
			this.memoLabel165.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel165.Name = "memoLabel165";
			this.memoLabel165.Size = new System.Drawing.Size(46, 24);
			this.memoLabel165.TabIndex = 273;
			this.memoLabel165.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel165.Click += new System.EventHandler(this.lblSonsyou_Click);
			// 
			// memoComboBox120
			// 
			BaseCommonProperty p372 = new BaseCommonProperty();
			p372.Category = 0;
			p372.CData = dataA;
			p372.Condition = FieldCondition.None;
			p372.CStyle = styleDetailB;
			p372.FieldID = "H_1";
			p372.FieldType = DBType.String;
			p372.IsChanged = true;
			p372.IsReadOnly = false;
			p372.IsRequired = false;
			p372.SubFieldID = "14";
			p372.TableID = "";
			this.memoComboBox120.AccCommonProperty = p372;
			this.memoComboBox120.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoComboBox120.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoComboBox120.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoComboBox120.ForeColor = System.Drawing.Color.Black;
			this.memoComboBox120.FormattingEnabled = true;
			this.memoComboBox120.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox120.IsAutoSizeList = false;
			this.memoComboBox120.IsBlank = false;
			this.memoComboBox120.IsSelectByKey = true;
			this.memoComboBox120.IsUseOtherInputCode = false;
			this.memoComboBox120.IsUseTextForFieldValue = false;
			this.memoComboBox120.Location = new System.Drawing.Point(339, 381);
			this.memoComboBox120.Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox120.MasterDisplay = "";
			this.memoComboBox120.MasterFilter = "";
			this.memoComboBox120.MasterName = "";
			this.memoComboBox120.MasterValue = "";
			this.memoComboBox120.MaxLength = 255;
			this.memoComboBox120.Name = "memoComboBox120";
			this.memoComboBox120.OtherInputCode = "";
			this.memoComboBox120.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox120.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.memoComboBox120.Size = new System.Drawing.Size(46, 24);
			this.memoComboBox120.TabIndex = 269;

			// 
			// memoLabel166
			// 
			BaseCommonProperty p373 = new BaseCommonProperty();
			p373.Category = 0;
			p373.CData = null;
			p373.Condition = FieldCondition.None;
			p373.CStyle = styleTitleA;
			p373.FieldID = "";
			p373.FieldType = DBType.Empty;
			p373.IsChanged = false;
			p373.IsReadOnly = true;
			p373.IsRequired = false;
			p373.SubFieldID = "14";
			p373.TableID = "";
			this.memoLabel166.AccCommonProperty = p373;
			this.memoLabel166.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.memoLabel166.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel166.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel166.IsDirectViewValue = true;
			this.memoLabel166.Location = new System.Drawing.Point(120, 381);
			this.memoLabel166.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel166.Name = "memoLabel166";
			this.memoLabel166.Size = new System.Drawing.Size(173, 24);
			this.memoLabel166.TabIndex = 271;
			this.memoLabel166.Text = "プラケット本体";
			this.memoLabel166.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// memoLabel167
			// 
			BaseCommonProperty p374 = new BaseCommonProperty();
			p374.Category = 0;
			p374.CData = dataA;
			p374.Condition = FieldCondition.None;
			p374.CStyle = styleDetailA;
			p374.FieldID = "S_1";
			p374.FieldType = DBType.String;
			p374.IsChanged = false;
			p374.IsReadOnly = true;
			p374.IsRequired = false;
			p374.SubFieldID = "14";
			p374.TableID = "";
			this.memoLabel167.AccCommonProperty = p374;
			this.memoLabel167.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoLabel167.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel167.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel167.IsDirectViewValue = true;
			this.memoLabel167.Location = new System.Drawing.Point(293, 381);
			this.memoLabel167.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel167.Name = "memoLabel167";
			this.memoLabel167.Size = new System.Drawing.Size(46, 24);
			this.memoLabel167.TabIndex = 270;
			this.memoLabel167.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel167.Click += new System.EventHandler(this.lblSonsyou_Click);

			// 
			// memoLabel122
			// 
			BaseCommonProperty p375 = new BaseCommonProperty();
			p375.Category = 0;
			p375.CData = null;
			p375.Condition = FieldCondition.None;
			p375.CStyle = styleTitleA;
			p375.FieldID = "";
			p375.FieldType = DBType.Empty;
			p375.IsChanged = false;
			p375.IsReadOnly = true;
			p375.IsRequired = false;
			p375.SubFieldID = "";
			p375.TableID = "";
			this.memoLabel122.AccCommonProperty = p375;
			this.memoLabel122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.memoLabel122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel122.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel122.IsDirectViewValue = true;
			this.memoLabel122.Location = new System.Drawing.Point(0, 309);
			this.memoLabel122.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel122.Name = "memoLabel122";
			this.memoLabel122.Size = new System.Drawing.Size(120, 72);
			this.memoLabel122.TabIndex = 268;
			this.memoLabel122.Text = "基礎";
			this.memoLabel122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// memoTextBox11
			// 
			BaseCommonProperty p376 = new BaseCommonProperty();
			p376.Category = 0;
			p376.CData = dataA;
			p376.Condition = FieldCondition.None;
			p376.CStyle = styleDetailA;
			p376.FieldID = "所見";
			p376.FieldType = DBType.Empty;
			p376.IsChanged = false;
			p376.IsReadOnly = false;
			p376.IsRequired = false;
			p376.SubFieldID = "13";
			p376.TableID = "";
			this.memoTextBox11.AccCommonProperty = p376;
			this.memoTextBox11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoTextBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoTextBox11.DescriptionText = "";
			this.memoTextBox11.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoTextBox11.ForeColor = System.Drawing.Color.Gray;
			this.memoTextBox11.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoTextBox11.IsDirectViewValue = true;
			this.memoTextBox11.Location = new System.Drawing.Point(1029, 357);
			this.memoTextBox11.Margin = new System.Windows.Forms.Padding(0);
			this.memoTextBox11.MaxLength = 200;
			this.memoTextBox11.Multiline = true;
			this.memoTextBox11.Name = "memoTextBox11";
			this.memoTextBox11.NumScale = 0;
			this.memoTextBox11.RegexPattern = null;
			this.memoTextBox11.Size = new System.Drawing.Size(191, 24);
			this.memoTextBox11.TabIndex = 267;

			// 
			// memoComboBox81
			// 
			BaseCommonProperty p377 = new BaseCommonProperty();
			p377.Category = 0;
			p377.CData = dataA;
			p377.Condition = FieldCondition.None;
			p377.CStyle = styleDetailB;
			p377.FieldID = "H_8";
			p377.FieldType = DBType.String;
			p377.IsChanged = true;
			p377.IsReadOnly = false;
			p377.IsRequired = false;
			p377.SubFieldID = "13";
			p377.TableID = "";
			this.memoComboBox81.AccCommonProperty = p377;
			this.memoComboBox81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoComboBox81.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoComboBox81.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoComboBox81.ForeColor = System.Drawing.Color.Black;
			this.memoComboBox81.FormattingEnabled = true;
			this.memoComboBox81.ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox81.IsAutoSizeList = false;
			this.memoComboBox81.IsBlank = false;
			this.memoComboBox81.IsSelectByKey = true;
			this.memoComboBox81.IsUseOtherInputCode = false;
			this.memoComboBox81.IsUseTextForFieldValue = false;
			this.memoComboBox81.Location = new System.Drawing.Point(983, 357);
			this.memoComboBox81.Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox81.MasterDisplay = "";
			this.memoComboBox81.MasterFilter = "";
			this.memoComboBox81.MasterName = "";
			this.memoComboBox81.MasterValue = "";
			this.memoComboBox81.MaxLength = 255;
			this.memoComboBox81.Name = "memoComboBox81";
			this.memoComboBox81.OtherInputCode = "";
			this.memoComboBox81.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox81.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.memoComboBox81.Size = new System.Drawing.Size(46, 24);
			this.memoComboBox81.TabIndex = 265;

			// 
			// memoLabel123
			// 
			BaseCommonProperty p378 = new BaseCommonProperty();
			p378.Category = 0;
			p378.CData = dataA;
			p378.Condition = FieldCondition.None;
			p378.CStyle = styleDetailA;
			p378.FieldID = "S_8";
			p378.FieldType = DBType.String;
			p378.IsChanged = false;
			p378.IsReadOnly = true;
			p378.IsRequired = false;
			p378.SubFieldID = "13";
			p378.TableID = "";
			this.memoLabel123.AccCommonProperty = p378;
			this.memoLabel123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.memoLabel123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoLabel123.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.memoLabel123.IsDirectViewValue = true;
			this.memoLabel123.Location = new System.Drawing.Point(937, 357);
			this.memoLabel123.Margin = new System.Windows.Forms.Padding(0);
			this.memoLabel123.Name = "memoLabel123";
			this.memoLabel123.Size = new System.Drawing.Size(46, 24);
			this.memoLabel123.TabIndex = 266;
			this.memoLabel123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.memoLabel123.Click += new System.EventHandler(this.lblSonsyou_Click);
		}
	}
}
