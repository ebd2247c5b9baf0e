using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MemoLibrary_OBLELOR.Controls;
namespace MEMO2014Client
{
    partial class frm点検入力
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponentPart8()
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
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty30 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            baseCommonProperty1.Category = 0;
            baseCommonProperty1.CData = this.dataA;
            baseCommonProperty1.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty1.CStyle = this.styleDetailA;
            baseCommonProperty1.FieldID = "S_4";
            baseCommonProperty1.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty1.IsChanged = false;
            baseCommonProperty1.IsReadOnly = true;
            baseCommonProperty1.IsRequired = false;
            baseCommonProperty1.SubFieldID = "7";
            baseCommonProperty1.TableID = "";
            this.memoLabel79.AccCommonProperty = baseCommonProperty1;
            this.memoLabel79.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel79.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel79.IsDirectViewValue = true;
            this.memoLabel79.Location = new System.Drawing.Point(569, 213);
            this.memoLabel79.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel79.Name = "memoLabel79";
            this.memoLabel79.Size = new System.Drawing.Size(46, 24);
            this.memoLabel79.TabIndex = 148;
            this.memoLabel79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel79.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox46
            // 
            baseCommonProperty2.Category = 0;
            baseCommonProperty2.CData = this.dataA;
            baseCommonProperty2.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty2.CStyle = this.styleDetailB;
            baseCommonProperty2.FieldID = "H_3";
            baseCommonProperty2.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty2.IsChanged = true;
            baseCommonProperty2.IsReadOnly = false;
            baseCommonProperty2.IsRequired = false;
            baseCommonProperty2.SubFieldID = "7";
            baseCommonProperty2.TableID = "";
            this.memoComboBox46.AccCommonProperty = baseCommonProperty2;
            this.memoComboBox46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox46.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox46.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox46.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox46.FormattingEnabled = true;
            this.memoComboBox46.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox46.IsAutoSizeList = false;
            this.memoComboBox46.IsBlank = false;
            this.memoComboBox46.IsSelectByKey = true;
            this.memoComboBox46.IsUseOtherInputCode = false;
            this.memoComboBox46.IsUseTextForFieldValue = false;
            this.memoComboBox46.Location = new System.Drawing.Point(523, 213);
            this.memoComboBox46.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox46.MasterDisplay = "";
            this.memoComboBox46.MasterFilter = "";
            this.memoComboBox46.MasterName = "";
            this.memoComboBox46.MasterValue = "";
            this.memoComboBox46.MaxLength = 255;
            this.memoComboBox46.Name = "memoComboBox46";
            this.memoComboBox46.OtherInputCode = "";
            this.memoComboBox46.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox46.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox46.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox46.TabIndex = 145;
            // 
            // memoLabel80
            // 
            baseCommonProperty3.Category = 0;
            baseCommonProperty3.CData = this.dataA;
            baseCommonProperty3.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty3.CStyle = this.styleDetailA;
            baseCommonProperty3.FieldID = "S_3";
            baseCommonProperty3.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty3.IsChanged = false;
            baseCommonProperty3.IsReadOnly = true;
            baseCommonProperty3.IsRequired = false;
            baseCommonProperty3.SubFieldID = "7";
            baseCommonProperty3.TableID = "";
            this.memoLabel80.AccCommonProperty = baseCommonProperty3;
            this.memoLabel80.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel80.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel80.IsDirectViewValue = true;
            this.memoLabel80.Location = new System.Drawing.Point(477, 213);
            this.memoLabel80.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel80.Name = "memoLabel80";
            this.memoLabel80.Size = new System.Drawing.Size(46, 24);
            this.memoLabel80.TabIndex = 146;
            this.memoLabel80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel80.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox47
            // 
            baseCommonProperty4.Category = 0;
            baseCommonProperty4.CData = this.dataA;
            baseCommonProperty4.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty4.CStyle = this.styleDetailB;
            baseCommonProperty4.FieldID = "H_2";
            baseCommonProperty4.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty4.IsChanged = true;
            baseCommonProperty4.IsReadOnly = false;
            baseCommonProperty4.IsRequired = false;
            baseCommonProperty4.SubFieldID = "7";
            baseCommonProperty4.TableID = "";
            this.memoComboBox47.AccCommonProperty = baseCommonProperty4;
            this.memoComboBox47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox47.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox47.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox47.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox47.FormattingEnabled = true;
            this.memoComboBox47.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox47.IsAutoSizeList = false;
            this.memoComboBox47.IsBlank = false;
            this.memoComboBox47.IsSelectByKey = true;
            this.memoComboBox47.IsUseOtherInputCode = false;
            this.memoComboBox47.IsUseTextForFieldValue = false;
            this.memoComboBox47.Location = new System.Drawing.Point(431, 213);
            this.memoComboBox47.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox47.MasterDisplay = "";
            this.memoComboBox47.MasterFilter = "";
            this.memoComboBox47.MasterName = "";
            this.memoComboBox47.MasterValue = "";
            this.memoComboBox47.MaxLength = 255;
            this.memoComboBox47.Name = "memoComboBox47";
            this.memoComboBox47.OtherInputCode = "";
            this.memoComboBox47.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox47.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox47.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox47.TabIndex = 143;
            // 
            // memoLabel81
            // 
            baseCommonProperty5.Category = 0;
            baseCommonProperty5.CData = this.dataA;
            baseCommonProperty5.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty5.CStyle = this.styleDetailA;
            baseCommonProperty5.FieldID = "S_2";
            baseCommonProperty5.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty5.IsChanged = false;
            baseCommonProperty5.IsReadOnly = true;
            baseCommonProperty5.IsRequired = false;
            baseCommonProperty5.SubFieldID = "7";
            baseCommonProperty5.TableID = "";
            this.memoLabel81.AccCommonProperty = baseCommonProperty5;
            this.memoLabel81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel81.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel81.IsDirectViewValue = true;
            this.memoLabel81.Location = new System.Drawing.Point(385, 213);
            this.memoLabel81.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel81.Name = "memoLabel81";
            this.memoLabel81.Size = new System.Drawing.Size(46, 24);
            this.memoLabel81.TabIndex = 144;
            this.memoLabel81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel81.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox48
            // 
            baseCommonProperty6.Category = 0;
            baseCommonProperty6.CData = this.dataA;
            baseCommonProperty6.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty6.CStyle = this.styleDetailB;
            baseCommonProperty6.FieldID = "H_1";
            baseCommonProperty6.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty6.IsChanged = true;
            baseCommonProperty6.IsReadOnly = false;
            baseCommonProperty6.IsRequired = false;
            baseCommonProperty6.SubFieldID = "7";
            baseCommonProperty6.TableID = "";
            this.memoComboBox48.AccCommonProperty = baseCommonProperty6;
            this.memoComboBox48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox48.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox48.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox48.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox48.FormattingEnabled = true;
            this.memoComboBox48.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox48.IsAutoSizeList = false;
            this.memoComboBox48.IsBlank = false;
            this.memoComboBox48.IsSelectByKey = true;
            this.memoComboBox48.IsUseOtherInputCode = false;
            this.memoComboBox48.IsUseTextForFieldValue = false;
            this.memoComboBox48.Location = new System.Drawing.Point(339, 213);
            this.memoComboBox48.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox48.MasterDisplay = "";
            this.memoComboBox48.MasterFilter = "";
            this.memoComboBox48.MasterName = "";
            this.memoComboBox48.MasterValue = "";
            this.memoComboBox48.MaxLength = 255;
            this.memoComboBox48.Name = "memoComboBox48";
            this.memoComboBox48.OtherInputCode = "";
            this.memoComboBox48.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox48.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox48.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox48.TabIndex = 140;
            // 
            // memoLabel82
            // 
            baseCommonProperty7.Category = 0;
            baseCommonProperty7.CData = null;
            baseCommonProperty7.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty7.CStyle = this.styleTitleA;
            baseCommonProperty7.FieldID = "";
            baseCommonProperty7.FieldType = (MemoLibrary_OBLELOR.Controls.DBType)0;
            baseCommonProperty7.IsChanged = false;
            baseCommonProperty7.IsReadOnly = true;
            baseCommonProperty7.IsRequired = false;
            baseCommonProperty7.SubFieldID = "";
            baseCommonProperty7.TableID = "";
            this.memoLabel82.AccCommonProperty = baseCommonProperty7;
            this.memoLabel82.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel82.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel82.IsDirectViewValue = true;
            this.memoLabel82.Location = new System.Drawing.Point(120, 213);
            this.memoLabel82.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel82.Name = "memoLabel82";
            this.memoLabel82.Size = new System.Drawing.Size(173, 24);
            this.memoLabel82.TabIndex = 142;
            this.memoLabel82.Text = "地際上部";
            this.memoLabel82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // memoLabel83
            // 
            baseCommonProperty8.Category = 0;
            baseCommonProperty8.CData = this.dataA;
            baseCommonProperty8.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty8.CStyle = this.styleDetailA;
            baseCommonProperty8.FieldID = "S_1";
            baseCommonProperty8.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty8.IsChanged = false;
            baseCommonProperty8.IsReadOnly = true;
            baseCommonProperty8.IsRequired = false;
            baseCommonProperty8.SubFieldID = "7";
            baseCommonProperty8.TableID = "";
            this.memoLabel83.AccCommonProperty = baseCommonProperty8;
            this.memoLabel83.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel83.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel83.IsDirectViewValue = true;
            this.memoLabel83.Location = new System.Drawing.Point(293, 213);
            this.memoLabel83.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel83.Name = "memoLabel83";
            this.memoLabel83.Size = new System.Drawing.Size(46, 24);
            this.memoLabel83.TabIndex = 141;
            this.memoLabel83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel83.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoTextBox7
            // 
            baseCommonProperty9.Category = 0;
            baseCommonProperty9.CData = this.dataA;
            baseCommonProperty9.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty9.CStyle = this.styleDetailA;
            baseCommonProperty9.FieldID = "所見";
            baseCommonProperty9.FieldType = (MemoLibrary_OBLELOR.Controls.DBType)0;
            baseCommonProperty9.IsChanged = false;
            baseCommonProperty9.IsReadOnly = false;
            baseCommonProperty9.IsRequired = false;
            baseCommonProperty9.SubFieldID = "6";
            baseCommonProperty9.TableID = "";
            this.memoTextBox7.AccCommonProperty = baseCommonProperty9;
            this.memoTextBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoTextBox7.DescriptionText = "";
            this.memoTextBox7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox7.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox7.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox7.IsDirectViewValue = true;
            this.memoTextBox7.Location = new System.Drawing.Point(1029, 189);
            this.memoTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox7.MaxLength = 200;
            this.memoTextBox7.Multiline = true;
            this.memoTextBox7.Name = "memoTextBox7";
            this.memoTextBox7.NumScale = 0;
            this.memoTextBox7.RegexPattern = null;
            this.memoTextBox7.Size = new System.Drawing.Size(191, 24);
            this.memoTextBox7.TabIndex = 139;
            // 
            // memoComboBox49
            // 
            baseCommonProperty10.Category = 0;
            baseCommonProperty10.CData = this.dataA;
            baseCommonProperty10.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty10.CStyle = this.styleDetailB;
            baseCommonProperty10.FieldID = "H_8";
            baseCommonProperty10.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty10.IsChanged = true;
            baseCommonProperty10.IsReadOnly = false;
            baseCommonProperty10.IsRequired = false;
            baseCommonProperty10.SubFieldID = "6";
            baseCommonProperty10.TableID = "";
            this.memoComboBox49.AccCommonProperty = baseCommonProperty10;
            this.memoComboBox49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox49.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox49.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox49.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox49.FormattingEnabled = true;
            this.memoComboBox49.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox49.IsAutoSizeList = false;
            this.memoComboBox49.IsBlank = false;
            this.memoComboBox49.IsSelectByKey = true;
            this.memoComboBox49.IsUseOtherInputCode = false;
            this.memoComboBox49.IsUseTextForFieldValue = false;
            this.memoComboBox49.Location = new System.Drawing.Point(983, 189);
            this.memoComboBox49.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox49.MasterDisplay = "";
            this.memoComboBox49.MasterFilter = "";
            this.memoComboBox49.MasterName = "";
            this.memoComboBox49.MasterValue = "";
            this.memoComboBox49.MaxLength = 255;
            this.memoComboBox49.Name = "memoComboBox49";
            this.memoComboBox49.OtherInputCode = "";
            this.memoComboBox49.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox49.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox49.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox49.TabIndex = 137;
            // 
            // memoLabel84
            // 
            baseCommonProperty11.Category = 0;
            baseCommonProperty11.CData = this.dataA;
            baseCommonProperty11.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty11.CStyle = this.styleDetailA;
            baseCommonProperty11.FieldID = "S_8";
            baseCommonProperty11.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty11.IsChanged = false;
            baseCommonProperty11.IsReadOnly = true;
            baseCommonProperty11.IsRequired = false;
            baseCommonProperty11.SubFieldID = "6";
            baseCommonProperty11.TableID = "";
            this.memoLabel84.AccCommonProperty = baseCommonProperty11;
            this.memoLabel84.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel84.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel84.IsDirectViewValue = true;
            this.memoLabel84.Location = new System.Drawing.Point(937, 189);
            this.memoLabel84.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel84.Name = "memoLabel84";
            this.memoLabel84.Size = new System.Drawing.Size(46, 24);
            this.memoLabel84.TabIndex = 138;
            this.memoLabel84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel84.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox50
            // 
            baseCommonProperty12.Category = 0;
            baseCommonProperty12.CData = this.dataA;
            baseCommonProperty12.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty12.CStyle = this.styleDetailB;
            baseCommonProperty12.FieldID = "H_7";
            baseCommonProperty12.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty12.IsChanged = true;
            baseCommonProperty12.IsReadOnly = false;
            baseCommonProperty12.IsRequired = false;
            baseCommonProperty12.SubFieldID = "6";
            baseCommonProperty12.TableID = "";
            this.memoComboBox50.AccCommonProperty = baseCommonProperty12;
            this.memoComboBox50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox50.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox50.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox50.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox50.FormattingEnabled = true;
            this.memoComboBox50.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox50.IsAutoSizeList = false;
            this.memoComboBox50.IsBlank = false;
            this.memoComboBox50.IsSelectByKey = true;
            this.memoComboBox50.IsUseOtherInputCode = false;
            this.memoComboBox50.IsUseTextForFieldValue = false;
            this.memoComboBox50.Location = new System.Drawing.Point(891, 189);
            this.memoComboBox50.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox50.MasterDisplay = "";
            this.memoComboBox50.MasterFilter = "";
            this.memoComboBox50.MasterName = "";
            this.memoComboBox50.MasterValue = "";
            this.memoComboBox50.MaxLength = 255;
            this.memoComboBox50.Name = "memoComboBox50";
            this.memoComboBox50.OtherInputCode = "";
            this.memoComboBox50.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox50.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox50.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox50.TabIndex = 135;
            // 
            // memoLabel85
            // 
            baseCommonProperty13.Category = 0;
            baseCommonProperty13.CData = this.dataA;
            baseCommonProperty13.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty13.CStyle = this.styleDetailA;
            baseCommonProperty13.FieldID = "S_7";
            baseCommonProperty13.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty13.IsChanged = false;
            baseCommonProperty13.IsReadOnly = true;
            baseCommonProperty13.IsRequired = false;
            baseCommonProperty13.SubFieldID = "6";
            baseCommonProperty13.TableID = "";
            this.memoLabel85.AccCommonProperty = baseCommonProperty13;
            this.memoLabel85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel85.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel85.IsDirectViewValue = true;
            this.memoLabel85.Location = new System.Drawing.Point(845, 189);
            this.memoLabel85.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel85.Name = "memoLabel85";
            this.memoLabel85.Size = new System.Drawing.Size(46, 24);
            this.memoLabel85.TabIndex = 136;
            this.memoLabel85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel85.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox51
            // 
            baseCommonProperty14.Category = 0;
            baseCommonProperty14.CData = this.dataA;
            baseCommonProperty14.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty14.CStyle = this.styleDetailB;
            baseCommonProperty14.FieldID = "H_6";
            baseCommonProperty14.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty14.IsChanged = true;
            baseCommonProperty14.IsReadOnly = false;
            baseCommonProperty14.IsRequired = false;
            baseCommonProperty14.SubFieldID = "6";
            baseCommonProperty14.TableID = "";
            this.memoComboBox51.AccCommonProperty = baseCommonProperty14;
            this.memoComboBox51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox51.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox51.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox51.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox51.FormattingEnabled = true;
            this.memoComboBox51.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox51.IsAutoSizeList = false;
            this.memoComboBox51.IsBlank = false;
            this.memoComboBox51.IsSelectByKey = true;
            this.memoComboBox51.IsUseOtherInputCode = false;
            this.memoComboBox51.IsUseTextForFieldValue = false;
            this.memoComboBox51.Location = new System.Drawing.Point(799, 189);
            this.memoComboBox51.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox51.MasterDisplay = "";
            this.memoComboBox51.MasterFilter = "";
            this.memoComboBox51.MasterName = "";
            this.memoComboBox51.MasterValue = "";
            this.memoComboBox51.MaxLength = 255;
            this.memoComboBox51.Name = "memoComboBox51";
            this.memoComboBox51.OtherInputCode = "";
            this.memoComboBox51.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox51.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox51.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox51.TabIndex = 133;
            // 
            // memoLabel86
            // 
            baseCommonProperty15.Category = 0;
            baseCommonProperty15.CData = this.dataA;
            baseCommonProperty15.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty15.CStyle = this.styleDetailA;
            baseCommonProperty15.FieldID = "S_6";
            baseCommonProperty15.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty15.IsChanged = false;
            baseCommonProperty15.IsReadOnly = true;
            baseCommonProperty15.IsRequired = false;
            baseCommonProperty15.SubFieldID = "6";
            baseCommonProperty15.TableID = "";
            this.memoLabel86.AccCommonProperty = baseCommonProperty15;
            this.memoLabel86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel86.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel86.IsDirectViewValue = true;
            this.memoLabel86.Location = new System.Drawing.Point(753, 189);
            this.memoLabel86.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel86.Name = "memoLabel86";
            this.memoLabel86.Size = new System.Drawing.Size(46, 24);
            this.memoLabel86.TabIndex = 134;
            this.memoLabel86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel86.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox52
            // 
            baseCommonProperty16.Category = 0;
            baseCommonProperty16.CData = this.dataA;
            baseCommonProperty16.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty16.CStyle = this.styleDetailB;
            baseCommonProperty16.FieldID = "H_5";
            baseCommonProperty16.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty16.IsChanged = true;
            baseCommonProperty16.IsReadOnly = false;
            baseCommonProperty16.IsRequired = false;
            baseCommonProperty16.SubFieldID = "6";
            baseCommonProperty16.TableID = "";
            this.memoComboBox52.AccCommonProperty = baseCommonProperty16;
            this.memoComboBox52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox52.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox52.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox52.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox52.FormattingEnabled = true;
            this.memoComboBox52.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox52.IsAutoSizeList = false;
            this.memoComboBox52.IsBlank = false;
            this.memoComboBox52.IsSelectByKey = true;
            this.memoComboBox52.IsUseOtherInputCode = false;
            this.memoComboBox52.IsUseTextForFieldValue = false;
            this.memoComboBox52.Location = new System.Drawing.Point(707, 189);
            this.memoComboBox52.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox52.MasterDisplay = "";
            this.memoComboBox52.MasterFilter = "";
            this.memoComboBox52.MasterName = "";
            this.memoComboBox52.MasterValue = "";
            this.memoComboBox52.MaxLength = 255;
            this.memoComboBox52.Name = "memoComboBox52";
            this.memoComboBox52.OtherInputCode = "";
            this.memoComboBox52.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox52.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox52.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox52.TabIndex = 131;
            // 
            // memoLabel87
            // 
            baseCommonProperty17.Category = 0;
            baseCommonProperty17.CData = this.dataA;
            baseCommonProperty17.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty17.CStyle = this.styleDetailA;
            baseCommonProperty17.FieldID = "S_5";
            baseCommonProperty17.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty17.IsChanged = false;
            baseCommonProperty17.IsReadOnly = true;
            baseCommonProperty17.IsRequired = false;
            baseCommonProperty17.SubFieldID = "6";
            baseCommonProperty17.TableID = "";
            this.memoLabel87.AccCommonProperty = baseCommonProperty17;
            this.memoLabel87.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel87.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel87.IsDirectViewValue = true;
            this.memoLabel87.Location = new System.Drawing.Point(661, 189);
            this.memoLabel87.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel87.Name = "memoLabel87";
            this.memoLabel87.Size = new System.Drawing.Size(46, 24);
            this.memoLabel87.TabIndex = 132;
            this.memoLabel87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel87.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox53
            // 
            baseCommonProperty18.Category = 0;
            baseCommonProperty18.CData = this.dataA;
            baseCommonProperty18.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty18.CStyle = this.styleDetailB;
            baseCommonProperty18.FieldID = "H_4";
            baseCommonProperty18.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty18.IsChanged = true;
            baseCommonProperty18.IsReadOnly = false;
            baseCommonProperty18.IsRequired = false;
            baseCommonProperty18.SubFieldID = "6";
            baseCommonProperty18.TableID = "";
            this.memoComboBox53.AccCommonProperty = baseCommonProperty18;
            this.memoComboBox53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox53.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox53.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox53.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox53.FormattingEnabled = true;
            this.memoComboBox53.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox53.IsAutoSizeList = false;
            this.memoComboBox53.IsBlank = false;
            this.memoComboBox53.IsSelectByKey = true;
            this.memoComboBox53.IsUseOtherInputCode = false;
            this.memoComboBox53.IsUseTextForFieldValue = false;
            this.memoComboBox53.Location = new System.Drawing.Point(615, 189);
            this.memoComboBox53.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox53.MasterDisplay = "";
            this.memoComboBox53.MasterFilter = "";
            this.memoComboBox53.MasterName = "";
            this.memoComboBox53.MasterValue = "";
            this.memoComboBox53.MaxLength = 255;
            this.memoComboBox53.Name = "memoComboBox53";
            this.memoComboBox53.OtherInputCode = "";
            this.memoComboBox53.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox53.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox53.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox53.TabIndex = 129;
            // 
            // memoLabel88
            // 
            baseCommonProperty19.Category = 0;
            baseCommonProperty19.CData = this.dataA;
            baseCommonProperty19.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty19.CStyle = this.styleDetailA;
            baseCommonProperty19.FieldID = "S_4";
            baseCommonProperty19.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty19.IsChanged = false;
            baseCommonProperty19.IsReadOnly = true;
            baseCommonProperty19.IsRequired = false;
            baseCommonProperty19.SubFieldID = "6";
            baseCommonProperty19.TableID = "";
            this.memoLabel88.AccCommonProperty = baseCommonProperty19;
            this.memoLabel88.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel88.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel88.IsDirectViewValue = true;
            this.memoLabel88.Location = new System.Drawing.Point(569, 189);
            this.memoLabel88.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel88.Name = "memoLabel88";
            this.memoLabel88.Size = new System.Drawing.Size(46, 24);
            this.memoLabel88.TabIndex = 130;
            this.memoLabel88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel88.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox54
            // 
            baseCommonProperty20.Category = 0;
            baseCommonProperty20.CData = this.dataA;
            baseCommonProperty20.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty20.CStyle = this.styleDetailB;
            baseCommonProperty20.FieldID = "H_3";
            baseCommonProperty20.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty20.IsChanged = true;
            baseCommonProperty20.IsReadOnly = false;
            baseCommonProperty20.IsRequired = false;
            baseCommonProperty20.SubFieldID = "6";
            baseCommonProperty20.TableID = "";
            this.memoComboBox54.AccCommonProperty = baseCommonProperty20;
            this.memoComboBox54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox54.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox54.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox54.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox54.FormattingEnabled = true;
            this.memoComboBox54.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox54.IsAutoSizeList = false;
            this.memoComboBox54.IsBlank = false;
            this.memoComboBox54.IsSelectByKey = true;
            this.memoComboBox54.IsUseOtherInputCode = false;
            this.memoComboBox54.IsUseTextForFieldValue = false;
            this.memoComboBox54.Location = new System.Drawing.Point(523, 189);
            this.memoComboBox54.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox54.MasterDisplay = "";
            this.memoComboBox54.MasterFilter = "";
            this.memoComboBox54.MasterName = "";
            this.memoComboBox54.MasterValue = "";
            this.memoComboBox54.MaxLength = 255;
            this.memoComboBox54.Name = "memoComboBox54";
            this.memoComboBox54.OtherInputCode = "";
            this.memoComboBox54.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox54.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox54.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox54.TabIndex = 127;
            // 
            // memoLabel89
            // 
            baseCommonProperty21.Category = 0;
            baseCommonProperty21.CData = this.dataA;
            baseCommonProperty21.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty21.CStyle = this.styleDetailA;
            baseCommonProperty21.FieldID = "S_3";
            baseCommonProperty21.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty21.IsChanged = false;
            baseCommonProperty21.IsReadOnly = true;
            baseCommonProperty21.IsRequired = false;
            baseCommonProperty21.SubFieldID = "6";
            baseCommonProperty21.TableID = "";
            this.memoLabel89.AccCommonProperty = baseCommonProperty21;
            this.memoLabel89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel89.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel89.IsDirectViewValue = true;
            this.memoLabel89.Location = new System.Drawing.Point(477, 189);
            this.memoLabel89.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel89.Name = "memoLabel89";
            this.memoLabel89.Size = new System.Drawing.Size(46, 24);
            this.memoLabel89.TabIndex = 128;
            this.memoLabel89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel89.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox55
            // 
            baseCommonProperty22.Category = 0;
            baseCommonProperty22.CData = this.dataA;
            baseCommonProperty22.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty22.CStyle = this.styleDetailB;
            baseCommonProperty22.FieldID = "H_2";
            baseCommonProperty22.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty22.IsChanged = true;
            baseCommonProperty22.IsReadOnly = false;
            baseCommonProperty22.IsRequired = false;
            baseCommonProperty22.SubFieldID = "6";
            baseCommonProperty22.TableID = "";
            this.memoComboBox55.AccCommonProperty = baseCommonProperty22;
            this.memoComboBox55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox55.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox55.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox55.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox55.FormattingEnabled = true;
            this.memoComboBox55.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox55.IsAutoSizeList = false;
            this.memoComboBox55.IsBlank = false;
            this.memoComboBox55.IsSelectByKey = true;
            this.memoComboBox55.IsUseOtherInputCode = false;
            this.memoComboBox55.IsUseTextForFieldValue = false;
            this.memoComboBox55.Location = new System.Drawing.Point(431, 189);
            this.memoComboBox55.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox55.MasterDisplay = "";
            this.memoComboBox55.MasterFilter = "";
            this.memoComboBox55.MasterName = "";
            this.memoComboBox55.MasterValue = "";
            this.memoComboBox55.MaxLength = 255;
            this.memoComboBox55.Name = "memoComboBox55";
            this.memoComboBox55.OtherInputCode = "";
            this.memoComboBox55.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox55.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox55.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox55.TabIndex = 125;
            // 
            // memoLabel90
            // 
            baseCommonProperty23.Category = 0;
            baseCommonProperty23.CData = this.dataA;
            baseCommonProperty23.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty23.CStyle = this.styleDetailA;
            baseCommonProperty23.FieldID = "S_2";
            baseCommonProperty23.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty23.IsChanged = false;
            baseCommonProperty23.IsReadOnly = true;
            baseCommonProperty23.IsRequired = false;
            baseCommonProperty23.SubFieldID = "6";
            baseCommonProperty23.TableID = "";
            this.memoLabel90.AccCommonProperty = baseCommonProperty23;
            this.memoLabel90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel90.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel90.IsDirectViewValue = true;
            this.memoLabel90.Location = new System.Drawing.Point(385, 189);
            this.memoLabel90.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel90.Name = "memoLabel90";
            this.memoLabel90.Size = new System.Drawing.Size(46, 24);
            this.memoLabel90.TabIndex = 126;
            this.memoLabel90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel90.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox56
            // 
            baseCommonProperty24.Category = 0;
            baseCommonProperty24.CData = this.dataA;
            baseCommonProperty24.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty24.CStyle = this.styleDetailB;
            baseCommonProperty24.FieldID = "H_1";
            baseCommonProperty24.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty24.IsChanged = true;
            baseCommonProperty24.IsReadOnly = false;
            baseCommonProperty24.IsRequired = false;
            baseCommonProperty24.SubFieldID = "6";
            baseCommonProperty24.TableID = "";
            this.memoComboBox56.AccCommonProperty = baseCommonProperty24;
            this.memoComboBox56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox56.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox56.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox56.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox56.FormattingEnabled = true;
            this.memoComboBox56.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox56.IsAutoSizeList = false;
            this.memoComboBox56.IsBlank = false;
            this.memoComboBox56.IsSelectByKey = true;
            this.memoComboBox56.IsUseOtherInputCode = false;
            this.memoComboBox56.IsUseTextForFieldValue = false;
            this.memoComboBox56.Location = new System.Drawing.Point(339, 189);
            this.memoComboBox56.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox56.MasterDisplay = "";
            this.memoComboBox56.MasterFilter = "";
            this.memoComboBox56.MasterName = "";
            this.memoComboBox56.MasterValue = "";
            this.memoComboBox56.MaxLength = 255;
            this.memoComboBox56.Name = "memoComboBox56";
            this.memoComboBox56.OtherInputCode = "";
            this.memoComboBox56.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox56.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox56.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox56.TabIndex = 122;
            // 
            // memoLabel91
            // 
            baseCommonProperty25.Category = 0;
            baseCommonProperty25.CData = null;
            baseCommonProperty25.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty25.CStyle = this.styleTitleA;
            baseCommonProperty25.FieldID = "";
            baseCommonProperty25.FieldType = (MemoLibrary_OBLELOR.Controls.DBType)0;
            baseCommonProperty25.IsChanged = false;
            baseCommonProperty25.IsReadOnly = true;
            baseCommonProperty25.IsRequired = false;
            baseCommonProperty25.SubFieldID = "6";
            baseCommonProperty25.TableID = "";
            this.memoLabel91.AccCommonProperty = baseCommonProperty25;
            this.memoLabel91.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel91.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel91.IsDirectViewValue = true;
            this.memoLabel91.Location = new System.Drawing.Point(120, 189);
            this.memoLabel91.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel91.Name = "memoLabel91";
            this.memoLabel91.Size = new System.Drawing.Size(173, 24);
            this.memoLabel91.TabIndex = 124;
            this.memoLabel91.Text = "支柱本体";
            this.memoLabel91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // memoLabel92
            // 
            baseCommonProperty26.Category = 0;
            baseCommonProperty26.CData = this.dataA;
            baseCommonProperty26.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty26.CStyle = this.styleDetailA;
            baseCommonProperty26.FieldID = "S_1";
            baseCommonProperty26.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty26.IsChanged = false;
            baseCommonProperty26.IsReadOnly = true;
            baseCommonProperty26.IsRequired = false;
            baseCommonProperty26.SubFieldID = "6";
            baseCommonProperty26.TableID = "";
            this.memoLabel92.AccCommonProperty = baseCommonProperty26;
            this.memoLabel92.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel92.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel92.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel92.IsDirectViewValue = true;
            this.memoLabel92.Location = new System.Drawing.Point(293, 189);
            this.memoLabel92.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel92.Name = "memoLabel92";
            this.memoLabel92.Size = new System.Drawing.Size(46, 24);
            this.memoLabel92.TabIndex = 123;
            this.memoLabel92.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel92.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoTextBox5
            // 
            baseCommonProperty27.Category = 0;
            baseCommonProperty27.CData = this.dataA;
            baseCommonProperty27.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty27.CStyle = this.styleDetailA;
            baseCommonProperty27.FieldID = "所見";
            baseCommonProperty27.FieldType = (MemoLibrary_OBLELOR.Controls.DBType)0;
            baseCommonProperty27.IsChanged = false;
            baseCommonProperty27.IsReadOnly = false;
            baseCommonProperty27.IsRequired = false;
            baseCommonProperty27.SubFieldID = "5";
            baseCommonProperty27.TableID = "";
            this.memoTextBox5.AccCommonProperty = baseCommonProperty27;
            this.memoTextBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoTextBox5.DescriptionText = "";
            this.memoTextBox5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoTextBox5.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox5.IsDirectViewValue = true;
            this.memoTextBox5.Location = new System.Drawing.Point(1029, 165);
            this.memoTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox5.MaxLength = 200;
            this.memoTextBox5.Multiline = true;
            this.memoTextBox5.Name = "memoTextBox5";
            this.memoTextBox5.NumScale = 0;
            this.memoTextBox5.RegexPattern = null;
            this.memoTextBox5.Size = new System.Drawing.Size(191, 24);
            this.memoTextBox5.TabIndex = 121;
            // 
            // memoComboBox33
            // 
            baseCommonProperty28.Category = 0;
            baseCommonProperty28.CData = this.dataA;
            baseCommonProperty28.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty28.CStyle = this.styleDetailB;
            baseCommonProperty28.FieldID = "H_8";
            baseCommonProperty28.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty28.IsChanged = true;
            baseCommonProperty28.IsReadOnly = false;
            baseCommonProperty28.IsRequired = false;
            baseCommonProperty28.SubFieldID = "5";
            baseCommonProperty28.TableID = "";
            this.memoComboBox33.AccCommonProperty = baseCommonProperty28;
            this.memoComboBox33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox33.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox33.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox33.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox33.FormattingEnabled = true;
            this.memoComboBox33.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox33.IsAutoSizeList = false;
            this.memoComboBox33.IsBlank = false;
            this.memoComboBox33.IsSelectByKey = true;
            this.memoComboBox33.IsUseOtherInputCode = false;
            this.memoComboBox33.IsUseTextForFieldValue = false;
            this.memoComboBox33.Location = new System.Drawing.Point(983, 165);
            this.memoComboBox33.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox33.MasterDisplay = "";
            this.memoComboBox33.MasterFilter = "";
            this.memoComboBox33.MasterName = "";
            this.memoComboBox33.MasterValue = "";
            this.memoComboBox33.MaxLength = 255;
            this.memoComboBox33.Name = "memoComboBox33";
            this.memoComboBox33.OtherInputCode = "";
            this.memoComboBox33.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox33.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox33.Size = new System.Drawing.Size(46, 24);
            this.memoComboBox33.TabIndex = 119;
            // 
            // memoLabel66
            // 
            baseCommonProperty29.Category = 0;
            baseCommonProperty29.CData = this.dataA;
            baseCommonProperty29.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty29.CStyle = this.styleDetailA;
            baseCommonProperty29.FieldID = "S_8";
            baseCommonProperty29.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty29.IsChanged = false;
            baseCommonProperty29.IsReadOnly = true;
            baseCommonProperty29.IsRequired = false;
            baseCommonProperty29.SubFieldID = "5";
            baseCommonProperty29.TableID = "";
            this.memoLabel66.AccCommonProperty = baseCommonProperty29;
            this.memoLabel66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoLabel66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel66.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel66.IsDirectViewValue = true;
            this.memoLabel66.Location = new System.Drawing.Point(937, 165);
            this.memoLabel66.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel66.Name = "memoLabel66";
            this.memoLabel66.Size = new System.Drawing.Size(46, 24);
            this.memoLabel66.TabIndex = 120;
            this.memoLabel66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memoLabel66.Click += new System.EventHandler(this.lblSonsyou_Click);
            // 
            // memoComboBox34
            // 
            baseCommonProperty30.Category = 0;
            baseCommonProperty30.CData = this.dataA;
            baseCommonProperty30.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
            baseCommonProperty30.CStyle = this.styleDetailB;
            baseCommonProperty30.FieldID = "H_7";
            baseCommonProperty30.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty30.IsChanged = true;
            baseCommonProperty30.IsReadOnly = false;
            baseCommonProperty30.IsRequired = false;
            baseCommonProperty30.SubFieldID = "5";
            baseCommonProperty30.TableID = "";
            this.memoComboBox34.AccCommonProperty = baseCommonProperty30;
            this.memoComboBox34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoComboBox34.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoComboBox34.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox34.ForeColor = System.Drawing.Color.Black;
            this.memoComboBox34.FormattingEnabled = true;
            this.memoComboBox34.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox34.IsAutoSizeList = false;
            this.memoComboBox34.IsBlank = false;
        }

        #endregion
    }
}
