/*
 * Lays out grid cells; bound ones use SubFieldID for row and FieldID for column in dataA.
 */
using System;
using System.Windows.Forms;
using MemoLibrary_OBLELOR.Controls;
using N_System.Form;

namespace MEMO2014Client
{
    public partial class frm点検入力 : frmBase
    {
        private void InitializeComponentPart10()
        {

            memoLabel63.Name = "memoLabel63";
            memoLabel63.Size = new System.Drawing.Size(46, 24);
            memoLabel63.TabIndex = 90;
            memoLabel63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel63.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoComboBox32.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_1", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "4", TableID = "" };
            memoComboBox32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox32.BorderColor = System.Drawing.Color.Gray;
            memoComboBox32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox32.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox32.ForeColor = System.Drawing.Color.Black;
            memoComboBox32.FormattingEnabled = true;
            memoComboBox32.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox32.IsAutoSizeList = false;
            memoComboBox32.IsBlank = false;
            memoComboBox32.IsSelectByKey = true;
            memoComboBox32.IsUseOtherInputCode = false;
            memoComboBox32.IsUseTextForFieldValue = false;
            memoComboBox32.Location = new System.Drawing.Point(339, 141);
            memoComboBox32.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox32.MasterDisplay = "";
            memoComboBox32.MasterFilter = "";
            memoComboBox32.MasterName = "";
            memoComboBox32.MasterValue = "";
            memoComboBox32.MaxLength = 255;
            memoComboBox32.Name = "memoComboBox32";
            memoComboBox32.OtherInputCode = "";
            memoComboBox32.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox32.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            memoComboBox32.Size = new System.Drawing.Size(46, 24);
            memoComboBox32.TabIndex = 86;
            memoLabel64.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleTitleA, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            memoLabel64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            memoLabel64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel64.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel64.IsDirectViewValue = true;
            memoLabel64.Location = new System.Drawing.Point(120, 141);
            memoLabel64.Margin = new System.Windows.Forms.Padding(0);
            memoLabel64.Name = "memoLabel64";
            memoLabel64.Size = new System.Drawing.Size(173, 24);
            memoLabel64.TabIndex = 88;
            memoLabel64.Text = "横梁トラス本体";
            memoLabel64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            memoLabel65.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "S_1", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "4", TableID = "" };
            memoLabel65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoLabel65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel65.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel65.IsDirectViewValue = true;
            memoLabel65.Location = new System.Drawing.Point(293, 141);
            memoLabel65.Margin = new System.Windows.Forms.Padding(0);
            memoLabel65.Name = "memoLabel65";
            memoLabel65.Size = new System.Drawing.Size(46, 24);
            memoLabel65.TabIndex = 87;
            memoLabel65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel65.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoTextBox3.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "所見", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoTextBox3.DescriptionText = "";
            memoTextBox3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoTextBox3.ForeColor = System.Drawing.Color.Gray;
            memoTextBox3.ImeMode = System.Windows.Forms.ImeMode.On;
            memoTextBox3.IsDirectViewValue = true;
            memoTextBox3.Location = new System.Drawing.Point(1029, 117);
            memoTextBox3.Margin = new System.Windows.Forms.Padding(0);
            memoTextBox3.MaxLength = 200;
            memoTextBox3.Multiline = true;
            memoTextBox3.Name = "memoTextBox3";
            memoTextBox3.NumScale = 0;
            memoTextBox3.RegexPattern = null;
            memoTextBox3.Size = new System.Drawing.Size(191, 24);
            memoTextBox3.TabIndex = 85;
            memoComboBox17.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_8", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoComboBox17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox17.BorderColor = System.Drawing.Color.Gray;
            memoComboBox17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox17.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox17.ForeColor = System.Drawing.Color.Black;
            memoComboBox17.FormattingEnabled = true;
            memoComboBox17.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox17.IsAutoSizeList = false;
            memoComboBox17.IsBlank = false;
            memoComboBox17.IsSelectByKey = true;
            memoComboBox17.IsUseOtherInputCode = false;
            memoComboBox17.IsUseTextForFieldValue = false;
            memoComboBox17.Location = new System.Drawing.Point(983, 117);
            memoComboBox17.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox17.MasterDisplay = "";
            memoComboBox17.MasterFilter = "";
            memoComboBox17.MasterName = "";
            memoComboBox17.MasterValue = "";
            memoComboBox17.MaxLength = 255;
            memoComboBox17.Name = "memoComboBox17";
            memoComboBox17.OtherInputCode = "";
            memoComboBox17.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox17.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            memoComboBox17.Size = new System.Drawing.Size(46, 24);
            memoComboBox17.TabIndex = 83;
            memoLabel47.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "S_8", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoLabel47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoLabel47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel47.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel47.IsDirectViewValue = true;
            memoLabel47.Location = new System.Drawing.Point(937, 117);
            memoLabel47.Margin = new System.Windows.Forms.Padding(0);
            memoLabel47.Name = "memoLabel47";
            memoLabel47.Size = new System.Drawing.Size(46, 24);
            memoLabel47.TabIndex = 84;
            memoLabel47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel47.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoComboBox18.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_7", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoComboBox18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox18.BorderColor = System.Drawing.Color.Gray;
            memoComboBox18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox18.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox18.ForeColor = System.Drawing.Color.Black;
            memoComboBox18.FormattingEnabled = true;
            memoComboBox18.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox18.IsAutoSizeList = false;
            memoComboBox18.IsBlank = false;
            memoComboBox18.IsSelectByKey = true;
            memoComboBox18.IsUseOtherInputCode = false;
            memoComboBox18.IsUseTextForFieldValue = false;
            memoComboBox18.Location = new System.Drawing.Point(891, 117);
            memoComboBox18.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox18.MasterDisplay = "";
            memoComboBox18.MasterFilter = "";
            memoComboBox18.MasterName = "";
            memoComboBox18.MasterValue = "";
            memoComboBox18.MaxLength = 255;
            memoComboBox18.Name = "memoComboBox18";
            memoComboBox18.OtherInputCode = "";
            memoComboBox18.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox18.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            memoComboBox18.Size = new System.Drawing.Size(46, 24);
            memoComboBox18.TabIndex = 81;
            memoLabel49.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "S_7", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoLabel49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoLabel49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel49.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel49.IsDirectViewValue = true;
            memoLabel49.Location = new System.Drawing.Point(845, 117);
            memoLabel49.Margin = new System.Windows.Forms.Padding(0);
            memoLabel49.Name = "memoLabel49";
            memoLabel49.Size = new System.Drawing.Size(46, 24);
            memoLabel49.TabIndex = 82;
            memoLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel49.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoComboBox19.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_6", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoComboBox19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox19.BorderColor = System.Drawing.Color.Gray;
            memoComboBox19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox19.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox19.ForeColor = System.Drawing.Color.Black;
            memoComboBox19.FormattingEnabled = true;
            memoComboBox19.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox19.IsAutoSizeList = false;
            memoComboBox19.IsBlank = false;
            memoComboBox19.IsSelectByKey = true;
            memoComboBox19.IsUseOtherInputCode = false;
            memoComboBox19.IsUseTextForFieldValue = false;
            memoComboBox19.Location = new System.Drawing.Point(799, 117);
            memoComboBox19.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox19.MasterDisplay = "";
            memoComboBox19.MasterFilter = "";
            memoComboBox19.MasterName = "";
            memoComboBox19.MasterValue = "";
            memoComboBox19.MaxLength = 255;
            memoComboBox19.Name = "memoComboBox19";
            memoComboBox19.OtherInputCode = "";
            memoComboBox19.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox19.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            memoComboBox19.Size = new System.Drawing.Size(46, 24);
            memoComboBox19.TabIndex = 79;
            memoLabel50.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "S_6", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoLabel50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoLabel50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel50.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel50.IsDirectViewValue = true;
            memoLabel50.Location = new System.Drawing.Point(753, 117);
            memoLabel50.Margin = new System.Windows.Forms.Padding(0);
            memoLabel50.Name = "memoLabel50";
            memoLabel50.Size = new System.Drawing.Size(46, 24);
            memoLabel50.TabIndex = 80;
            memoLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel50.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoComboBox20.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_5", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoComboBox20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox20.BorderColor = System.Drawing.Color.Gray;
            memoComboBox20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox20.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox20.ForeColor = System.Drawing.Color.Black;
            memoComboBox20.FormattingEnabled = true;
            memoComboBox20.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox20.IsAutoSizeList = false;
            memoComboBox20.IsBlank = false;
            memoComboBox20.IsSelectByKey = true;
            memoComboBox20.IsUseOtherInputCode = false;
            memoComboBox20.IsUseTextForFieldValue = false;
            memoComboBox20.Location = new System.Drawing.Point(707, 117);
            memoComboBox20.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox20.MasterDisplay = "";
            memoComboBox20.MasterFilter = "";
            memoComboBox20.MasterName = "";
            memoComboBox20.MasterValue = "";
            memoComboBox20.MaxLength = 255;
            memoComboBox20.Name = "memoComboBox20";
            memoComboBox20.OtherInputCode = "";
            memoComboBox20.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox20.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            memoComboBox20.Size = new System.Drawing.Size(46, 24);
            memoComboBox20.TabIndex = 77;
            memoLabel51.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "S_5", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoLabel51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoLabel51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel51.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel51.IsDirectViewValue = true;
            memoLabel51.Location = new System.Drawing.Point(661, 117);
            memoLabel51.Margin = new System.Windows.Forms.Padding(0);
            memoLabel51.Name = "memoLabel51";
            memoLabel51.Size = new System.Drawing.Size(46, 24);
            memoLabel51.TabIndex = 78;
            memoLabel51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel51.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoComboBox21.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_4", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoComboBox21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox21.BorderColor = System.Drawing.Color.Gray;
            memoComboBox21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox21.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox21.ForeColor = System.Drawing.Color.Black;
            memoComboBox21.FormattingEnabled = true;
            memoComboBox21.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox21.IsAutoSizeList = false;
            memoComboBox21.IsBlank = false;
            memoComboBox21.IsSelectByKey = true;
            memoComboBox21.IsUseOtherInputCode = false;
            memoComboBox21.IsUseTextForFieldValue = false;
            memoComboBox21.Location = new System.Drawing.Point(615, 117);
            memoComboBox21.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox21.MasterDisplay = "";
            memoComboBox21.MasterFilter = "";
            memoComboBox21.MasterName = "";
            memoComboBox21.MasterValue = "";
            memoComboBox21.MaxLength = 255;
            memoComboBox21.Name = "memoComboBox21";
            memoComboBox21.OtherInputCode = "";
            memoComboBox21.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox21.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            memoComboBox21.Size = new System.Drawing.Size(46, 24);
            memoComboBox21.TabIndex = 75;
            memoLabel52.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "S_4", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoLabel52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoLabel52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel52.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel52.IsDirectViewValue = true;
            memoLabel52.Location = new System.Drawing.Point(569, 117);
            memoLabel52.Margin = new System.Windows.Forms.Padding(0);
            memoLabel52.Name = "memoLabel52";
            memoLabel52.Size = new System.Drawing.Size(46, 24);
            memoLabel52.TabIndex = 76;
            memoLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel52.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoComboBox22.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_3", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoComboBox22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox22.BorderColor = System.Drawing.Color.Gray;
            memoComboBox22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox22.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox22.ForeColor = System.Drawing.Color.Black;
            memoComboBox22.FormattingEnabled = true;
            memoComboBox22.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox22.IsAutoSizeList = false;
            memoComboBox22.IsBlank = false;
            memoComboBox22.IsSelectByKey = true;
            memoComboBox22.IsUseOtherInputCode = false;
            memoComboBox22.IsUseTextForFieldValue = false;
            memoComboBox22.Location = new System.Drawing.Point(523, 117);
            memoComboBox22.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox22.MasterDisplay = "";
            memoComboBox22.MasterFilter = "";
            memoComboBox22.MasterName = "";
            memoComboBox22.MasterValue = "";
            memoComboBox22.MaxLength = 255;
            memoComboBox22.Name = "memoComboBox22";
            memoComboBox22.OtherInputCode = "";
            memoComboBox22.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox22.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            memoComboBox22.Size = new System.Drawing.Size(46, 24);
            memoComboBox22.TabIndex = 73;
            memoLabel53.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "S_3", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoLabel53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoLabel53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel53.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel53.IsDirectViewValue = true;
            memoLabel53.Location = new System.Drawing.Point(477, 117);
            memoLabel53.Margin = new System.Windows.Forms.Padding(0);
            memoLabel53.Name = "memoLabel53";
            memoLabel53.Size = new System.Drawing.Size(46, 24);
            memoLabel53.TabIndex = 74;
            memoLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel53.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoComboBox23.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_2", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoComboBox23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox23.BorderColor = System.Drawing.Color.Gray;
            memoComboBox23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox23.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox23.ForeColor = System.Drawing.Color.Black;
            memoComboBox23.FormattingEnabled = true;
            memoComboBox23.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox23.IsAutoSizeList = false;
            memoComboBox23.IsBlank = false;
            memoComboBox23.IsSelectByKey = true;
            memoComboBox23.IsUseOtherInputCode = false;
            memoComboBox23.IsUseTextForFieldValue = false;
            memoComboBox23.Location = new System.Drawing.Point(431, 117);
            memoComboBox23.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox23.MasterDisplay = "";
            memoComboBox23.MasterFilter = "";
            memoComboBox23.MasterName = "";
            memoComboBox23.MasterValue = "";
            memoComboBox23.MaxLength = 255;
            memoComboBox23.Name = "memoComboBox23";
            memoComboBox23.OtherInputCode = "";
            memoComboBox23.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox23.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            memoComboBox23.Size = new System.Drawing.Size(46, 24);
            memoComboBox23.TabIndex = 71;
            memoLabel54.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "S_2", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoLabel54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoLabel54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel54.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel54.IsDirectViewValue = true;
            memoLabel54.Location = new System.Drawing.Point(385, 117);
            memoLabel54.Margin = new System.Windows.Forms.Padding(0);
            memoLabel54.Name = "memoLabel54";
            memoLabel54.Size = new System.Drawing.Size(46, 24);
            memoLabel54.TabIndex = 72;
            memoLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel54.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoComboBox24.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_1", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoComboBox24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox24.BorderColor = System.Drawing.Color.Gray;
            memoComboBox24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox24.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox24.ForeColor = System.Drawing.Color.Black;
            memoComboBox24.FormattingEnabled = true;
            memoComboBox24.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox24.IsAutoSizeList = false;
            memoComboBox24.IsBlank = false;
            memoComboBox24.IsSelectByKey = true;
            memoComboBox24.IsUseOtherInputCode = false;
            memoComboBox24.IsUseTextForFieldValue = false;
            memoComboBox24.Location = new System.Drawing.Point(339, 117);
            memoComboBox24.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox24.MasterDisplay = "";
            memoComboBox24.MasterFilter = "";
            memoComboBox24.MasterName = "";
            memoComboBox24.MasterValue = "";
            memoComboBox24.MaxLength = 255;
            memoComboBox24.Name = "memoComboBox24";
            memoComboBox24.OtherInputCode = "";
            memoComboBox24.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox24.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            memoComboBox24.Size = new System.Drawing.Size(46, 24);
            memoComboBox24.TabIndex = 68;
            memoLabel55.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = null, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleTitleA, FieldID = "", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "", TableID = "" };
            memoLabel55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            memoLabel55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel55.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel55.IsDirectViewValue = true;
            memoLabel55.Location = new System.Drawing.Point(120, 117);
            memoLabel55.Margin = new System.Windows.Forms.Padding(0);
            memoLabel55.Name = "memoLabel55";
            memoLabel55.Size = new System.Drawing.Size(173, 24);
            memoLabel55.TabIndex = 70;
            memoLabel55.Text = "横梁本体";
            memoLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            memoLabel56.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "S_1", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "3", TableID = "" };
            memoLabel56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoLabel56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel56.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel56.IsDirectViewValue = true;
            memoLabel56.Location = new System.Drawing.Point(293, 117);
            memoLabel56.Margin = new System.Windows.Forms.Padding(0);
            memoLabel56.Name = "memoLabel56";
            memoLabel56.Size = new System.Drawing.Size(46, 24);
            memoLabel56.TabIndex = 69;
            memoLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel56.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoTextBox2.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "所見", FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty, IsChanged = false, IsReadOnly = false, IsRequired = false, SubFieldID = "2", TableID = "" };
            memoTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoTextBox2.DescriptionText = "";
            memoTextBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoTextBox2.ForeColor = System.Drawing.Color.Gray;
            memoTextBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            memoTextBox2.IsDirectViewValue = true;
            memoTextBox2.Location = new System.Drawing.Point(1029, 93);
            memoTextBox2.Margin = new System.Windows.Forms.Padding(0);
            memoTextBox2.MaxLength = 200;
            memoTextBox2.Multiline = true;
            memoTextBox2.Name = "memoTextBox2";
            memoTextBox2.NumScale = 0;
            memoTextBox2.RegexPattern = null;
            memoTextBox2.Size = new System.Drawing.Size(191, 24);
            memoTextBox2.TabIndex = 67;
            memoComboBox9.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_8", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "2", TableID = "" };
            memoComboBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox9.BorderColor = System.Drawing.Color.Gray;
            memoComboBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox9.ForeColor = System.Drawing.Color.Black;
            memoComboBox9.FormattingEnabled = true;
            memoComboBox9.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox9.IsAutoSizeList = false;
            memoComboBox9.IsBlank = false;
            memoComboBox9.IsSelectByKey = true;
            memoComboBox9.IsUseOtherInputCode = false;
            memoComboBox9.IsUseTextForFieldValue = false;
            memoComboBox9.Location = new System.Drawing.Point(983, 93);
            memoComboBox9.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox9.MasterDisplay = "";
            memoComboBox9.MasterFilter = "";
            memoComboBox9.MasterName = "";
            memoComboBox9.MasterValue = "";
            memoComboBox9.MaxLength = 255;
            memoComboBox9.Name = "memoComboBox9";
            memoComboBox9.OtherInputCode = "";
            memoComboBox9.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox9.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            memoComboBox9.Size = new System.Drawing.Size(46, 24);
            memoComboBox9.TabIndex = 65;
            memoLabel39.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "S_8", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "2", TableID = "" };
            memoLabel39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoLabel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel39.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel39.IsDirectViewValue = true;
            memoLabel39.Location = new System.Drawing.Point(937, 93);
            memoLabel39.Margin = new System.Windows.Forms.Padding(0);
            memoLabel39.Name = "memoLabel39";
            memoLabel39.Size = new System.Drawing.Size(46, 24);
            memoLabel39.TabIndex = 66;
            memoLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel39.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoComboBox10.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_7", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "2", TableID = "" };
            memoComboBox10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox10.BorderColor = System.Drawing.Color.Gray;
            memoComboBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox10.ForeColor = System.Drawing.Color.Black;
            memoComboBox10.FormattingEnabled = true;
            memoComboBox10.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox10.IsAutoSizeList = false;
            memoComboBox10.IsBlank = false;
            memoComboBox10.IsSelectByKey = true;
            memoComboBox10.IsUseOtherInputCode = false;
            memoComboBox10.IsUseTextForFieldValue = false;
            memoComboBox10.Location = new System.Drawing.Point(891, 93);
            memoComboBox10.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox10.MasterDisplay = "";
            memoComboBox10.MasterFilter = "";
            memoComboBox10.MasterName = "";
            memoComboBox10.MasterValue = "";
            memoComboBox10.MaxLength = 255;
            memoComboBox10.Name = "memoComboBox10";
            memoComboBox10.OtherInputCode = "";
            memoComboBox10.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox10.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            memoComboBox10.Size = new System.Drawing.Size(46, 24);
            memoComboBox10.TabIndex = 63;
            memoLabel40.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "S_7", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "2", TableID = "" };
            memoLabel40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoLabel40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel40.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel40.IsDirectViewValue = true;
            memoLabel40.Location = new System.Drawing.Point(845, 93);
            memoLabel40.Margin = new System.Windows.Forms.Padding(0);
            memoLabel40.Name = "memoLabel40";
            memoLabel40.Size = new System.Drawing.Size(46, 24);
            memoLabel40.TabIndex = 64;
            memoLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel40.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoComboBox11.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_6", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "2", TableID = "" };
            memoComboBox11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox11.BorderColor = System.Drawing.Color.Gray;
            memoComboBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox11.ForeColor = System.Drawing.Color.Black;
            memoComboBox11.FormattingEnabled = true;
            memoComboBox11.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox11.IsAutoSizeList = false;
            memoComboBox11.IsBlank = false;
            memoComboBox11.IsSelectByKey = true;
            memoComboBox11.IsUseOtherInputCode = false;
            memoComboBox11.IsUseTextForFieldValue = false;
            memoComboBox11.Location = new System.Drawing.Point(799, 93);
            memoComboBox11.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox11.MasterDisplay = "";
            memoComboBox11.MasterFilter = "";
            memoComboBox11.MasterName = "";
            memoComboBox11.MasterValue = "";
            memoComboBox11.MaxLength = 255;
            memoComboBox11.Name = "memoComboBox11";
            memoComboBox11.OtherInputCode = "";
            memoComboBox11.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox11.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            memoComboBox11.Size = new System.Drawing.Size(46, 24);
            memoComboBox11.TabIndex = 61;
            memoLabel41.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailA, FieldID = "S_6", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = false, IsReadOnly = true, IsRequired = false, SubFieldID = "2", TableID = "" };
            memoLabel41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoLabel41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoLabel41.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoLabel41.IsDirectViewValue = true;
            memoLabel41.Location = new System.Drawing.Point(753, 93);
            memoLabel41.Margin = new System.Windows.Forms.Padding(0);
            memoLabel41.Name = "memoLabel41";
            memoLabel41.Size = new System.Drawing.Size(46, 24);
            memoLabel41.TabIndex = 62;
            memoLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            memoLabel41.Click += new System.EventHandler(this.lblSonsyou_Click);
            memoComboBox12.AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty() { Category = 0, CData = this.dataA, Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None, CStyle = styleDetailB, FieldID = "H_5", FieldType = MemoLibrary_OBLELOR.Controls.DBType.String, IsChanged = true, IsReadOnly = false, IsRequired = false, SubFieldID = "2", TableID = "" };
            memoComboBox12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            memoComboBox12.BorderColor = System.Drawing.Color.Gray;
            memoComboBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            memoComboBox12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            memoComboBox12.ForeColor = System.Drawing.Color.Black;
            memoComboBox12.FormattingEnabled = true;
            memoComboBox12.ImeMode = System.Windows.Forms.ImeMode.On;
            memoComboBox12.IsAutoSizeList = false;
            memoComboBox12.IsBlank = false;
            memoComboBox12.IsSelectByKey = true;
            memoComboBox12.IsUseOtherInputCode = false;
            memoComboBox12.IsUseTextForFieldValue = false;
            memoComboBox12.Location = new System.Drawing.Point(707, 93);
            memoComboBox12.Margin = new System.Windows.Forms.Padding(0);
            memoComboBox12.MasterDisplay = "";
            memoComboBox12.MasterFilter = "";
            memoComboBox12.MasterName = "";
            memoComboBox12.MasterValue = "";
            memoComboBox12.MaxLength = 255;
            memoComboBox12.Name = "memoComboBox12";
            memoComboBox12.OtherInputCode = "";
            memoComboBox12.OtherInputCueBannerText = "文字列を入力してください";
            memoComboBox12.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
        }
    }
}
