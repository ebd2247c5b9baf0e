/*
 * Finishes building the search form: binds each input to a data field, wires the buttons, then
 * resumes panel layouts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using N_System.Form;

using MemoLibrary_OBLELOR.Controls;

namespace MEMO2014Client
{
    /// <summary>
    /// 本部検索表示クラス。
    /// </summary>
    public partial class frm検索_本部 : frmBase
    {
        #region 標準処理

        /// <summary>
        /// dateKyoyo1 and dateKyoyo2 bind the same 供用年月日 field, as its From and To bounds.
        /// </summary>
        private void InitializeComponentPart5()
        {
            BaseCommonProperty accCommonProperty_374266102493316705 = new BaseCommonProperty();
            BaseCommonProperty accCommonProperty_08428885849148573 = new BaseCommonProperty();
            BaseCommonProperty accCommonProperty_1410066030137498175 = new BaseCommonProperty();
            BaseCommonProperty accCommonProperty_618376876505288699 = new BaseCommonProperty();
            BaseCommonProperty accCommonProperty_1073717745039126316 = new BaseCommonProperty();
            BaseCommonProperty accCommonProperty_1487392917219224654 = new BaseCommonProperty();
            BaseCommonProperty accCommonProperty_08315330579483787 = new BaseCommonProperty();
            BaseCommonProperty accCommonProperty_3592342675466276 = new BaseCommonProperty();
            BaseCommonProperty accCommonProperty_255434933091616297 = new BaseCommonProperty();
            BaseCommonProperty accCommonProperty_620998767174461808 = new BaseCommonProperty();
            BaseCommonProperty accCommonProperty_1250811782242412507 = new BaseCommonProperty();





            #region text移動
            this.txtAddress.Location = new System.Drawing.Point(294, 25);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txtAddress.MaxLength = 200;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.NumPrecision = 0;
            this.txtAddress.NumScale = 0;
            this.txtAddress.RegexPattern = null;
            this.txtAddress.Size = new System.Drawing.Size(283, 22);
            this.txtAddress.TabIndex = 10;
            #endregion

            #region panel

            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.btnHskNum);
            this.panel2.Controls.Add(this.txtHskName);
            this.panel2.Location = new System.Drawing.Point(294, 73);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(283, 23);
            this.panel2.TabIndex = 27;
            #endregion

            #region button
            this.btnHskNum.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnHskNum.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHskNum.Location = new System.Drawing.Point(208, 0);
            this.btnHskNum.Margin = new System.Windows.Forms.Padding(0);
            this.btnHskNum.Name = "btnHskNum";
            this.btnHskNum.Size = new System.Drawing.Size(75, 23);
            this.btnHskNum.TabIndex = 18;
            this.btnHskNum.Tag = "txtHskName";
            this.btnHskNum.Text = "選択";
            this.btnHskNum.UseVisualStyleBackColor = true;
            this.btnHskNum.Click += new System.EventHandler(this.btnHskNum_Click);
            #endregion

            #region textbox(label)

            #region 標識番号

            accCommonProperty_374266102493316705.Category = 1;
            accCommonProperty_374266102493316705.CData = dataMain;
            accCommonProperty_374266102493316705.Condition = FieldCondition.Single;
            accCommonProperty_374266102493316705.CStyle = styleInput;
            accCommonProperty_374266102493316705.FieldID = "標識番号";
            accCommonProperty_374266102493316705.FieldType = DBType.String;
            accCommonProperty_374266102493316705.IsChanged = false;
            accCommonProperty_374266102493316705.IsReadOnly = false;
            accCommonProperty_374266102493316705.IsRequired = false;
            accCommonProperty_374266102493316705.SubFieldID = "";
            accCommonProperty_374266102493316705.TableID = "main";
            this.txtHskName.AccCommonProperty = accCommonProperty_374266102493316705;
            this.txtHskName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtHskName.BackColor = System.Drawing.Color.White;
            this.txtHskName.DescriptionText = null;
            this.txtHskName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHskName.ForeColor = System.Drawing.Color.Gray;
            this.txtHskName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtHskName.IsDirectViewValue = true;
            this.txtHskName.IsUseInputHelper = false;
            this.txtHskName.IsUsingValue = true;
            this.txtHskName.Location = new System.Drawing.Point(0, 1);
            this.txtHskName.Margin = new System.Windows.Forms.Padding(0);
            this.txtHskName.MaxLength = 50;
            this.txtHskName.Name = "txtHskName";
            this.txtHskName.NumPrecision = 0;
            this.txtHskName.NumScale = 0;
            this.txtHskName.RegexPattern = null;
            this.txtHskName.Size = new System.Drawing.Size(208, 22);
            this.txtHskName.TabIndex = 17;
            this.txtHskName.Tag = "cboHskSyubetsu";
            #endregion

            accCommonProperty_08428885849148573.Category = 4;
            accCommonProperty_08428885849148573.CData = null;
            accCommonProperty_08428885849148573.Condition = FieldCondition.None;
            accCommonProperty_08428885849148573.CStyle = styleLabel;
            accCommonProperty_08428885849148573.FieldID = "";
            accCommonProperty_08428885849148573.FieldType = DBType.Empty;
            accCommonProperty_08428885849148573.IsChanged = false;
            accCommonProperty_08428885849148573.IsReadOnly = true;
            accCommonProperty_08428885849148573.IsRequired = false;
            accCommonProperty_08428885849148573.SubFieldID = "";
            accCommonProperty_08428885849148573.TableID = "";
            this.memoLabel50.AccCommonProperty = accCommonProperty_08428885849148573;
            this.memoLabel50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.memoLabel50.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel50.IsDirectViewValue = true;
            this.memoLabel50.IsUsingValue = true;
            this.memoLabel50.Location = new System.Drawing.Point(1, 1);
            this.memoLabel50.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel50.Name = "memoLabel50";
            this.memoLabel50.Size = new System.Drawing.Size(85, 23);
            this.memoLabel50.TabIndex = 77;
            this.memoLabel50.Text = "支部";
            this.memoLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            #region 高速道路ナンバリング有無

            //高速道路ナンバリング有無
            accCommonProperty_1410066030137498175.Category = 1;
            accCommonProperty_1410066030137498175.CData = dataMain;
            accCommonProperty_1410066030137498175.Condition = FieldCondition.Single;
            accCommonProperty_1410066030137498175.CStyle = styleInput;
            accCommonProperty_1410066030137498175.FieldID = "高速道路ナンバリング有無";
            accCommonProperty_1410066030137498175.FieldType = DBType.Integer;
            accCommonProperty_1410066030137498175.IsChanged = false;
            accCommonProperty_1410066030137498175.IsReadOnly = false;
            accCommonProperty_1410066030137498175.IsRequired = false;
            accCommonProperty_1410066030137498175.SubFieldID = "";
            accCommonProperty_1410066030137498175.TableID = "main";
            #endregion

            this.tableLayoutPanel1.SetColumnSpan(this.panel15, 5);
            this.panel15.Controls.Add(this.cboHighwayUmu);
            this.panel15.Controls.Add(this.cboHighwayNo);
            this.panel15.Controls.Add(this.txtHighwayName);
            this.panel15.Controls.Add(this.memoLabel52);
            this.panel15.Location = new System.Drawing.Point(1, 97);
            this.panel15.Margin = new System.Windows.Forms.Padding(0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(575, 23);
            this.panel15.TabIndex = 80;

            this.cboHighwayUmu.AccCommonProperty = accCommonProperty_1410066030137498175;
            this.cboHighwayUmu.BackColor = System.Drawing.Color.White;
            this.cboHighwayUmu.BorderColor = System.Drawing.Color.Gray;
            this.cboHighwayUmu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cboHighwayUmu.DescriptionText = "";
            this.cboHighwayUmu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHighwayUmu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboHighwayUmu.ForeColor = System.Drawing.Color.Gray;
            this.cboHighwayUmu.FormattingEnabled = true;
            this.cboHighwayUmu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboHighwayUmu.IsAutoSizeList = false;
            this.cboHighwayUmu.IsBlank = true;
            this.cboHighwayUmu.IsSelectByKey = false;
            this.cboHighwayUmu.IsUseOtherInputCode = false;
            this.cboHighwayUmu.IsUseTextForFieldValue = false;
            this.cboHighwayUmu.IsUsingValue = true;
            this.cboHighwayUmu.Location = new System.Drawing.Point(153, 0);
            this.cboHighwayUmu.Margin = new System.Windows.Forms.Padding(0);
            this.cboHighwayUmu.MasterDisplay = "名称";
            this.cboHighwayUmu.MasterFilter = "コード区分=2000";
            this.cboHighwayUmu.MasterName = "M_コード";
            this.cboHighwayUmu.MasterValue = "コード";
            this.cboHighwayUmu.MaxLength = 255;
            this.cboHighwayUmu.Name = "cboHighwayUmu";
            this.cboHighwayUmu.OtherInputCode = "";
            this.cboHighwayUmu.OtherInputCueBannerText = "文字列を入力してください";
            this.cboHighwayUmu.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cboHighwayUmu.Size = new System.Drawing.Size(42, 23);
            this.cboHighwayUmu.TabIndex = 29;

            #region 高速道路路線番号

            //高速道路路線番号
            accCommonProperty_08315330579483787.Category = 1;
            accCommonProperty_08315330579483787.CData = dataMain;
            accCommonProperty_08315330579483787.Condition = FieldCondition.Single;
            accCommonProperty_08315330579483787.CStyle = styleInput;
            accCommonProperty_08315330579483787.FieldID = "高速道路路線番号";
            accCommonProperty_08315330579483787.FieldType = DBType.String;
            accCommonProperty_08315330579483787.IsChanged = false;
            accCommonProperty_08315330579483787.IsReadOnly = false;
            accCommonProperty_08315330579483787.IsRequired = false;
            accCommonProperty_08315330579483787.SubFieldID = "";
            accCommonProperty_08315330579483787.TableID = "main";
            #endregion

            this.cboHighwayNo.AccCommonProperty = accCommonProperty_08315330579483787;
            this.cboHighwayNo.BackColor = System.Drawing.Color.White;
            this.cboHighwayNo.BorderColor = System.Drawing.Color.Gray;
            this.cboHighwayNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cboHighwayNo.DescriptionText = "";
            this.cboHighwayNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHighwayNo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboHighwayNo.ForeColor = System.Drawing.Color.Gray;
            this.cboHighwayNo.FormattingEnabled = true;
            this.cboHighwayNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cboHighwayNo.IsAutoSizeList = false;
            this.cboHighwayNo.IsBlank = true;
            this.cboHighwayNo.IsSelectByKey = false;
            this.cboHighwayNo.IsUseOtherInputCode = false;
            this.cboHighwayNo.IsUseTextForFieldValue = false;
            this.cboHighwayNo.IsUsingValue = true;
            this.cboHighwayNo.Location = new System.Drawing.Point(195, 0);
            this.cboHighwayNo.Margin = new System.Windows.Forms.Padding(0);
            this.cboHighwayNo.MasterDisplay = "路線番号";
            this.cboHighwayNo.MasterFilter = "";
            this.cboHighwayNo.MasterName = "M_高速道路路線";
            this.cboHighwayNo.MasterValue = "路線コード";
            this.cboHighwayNo.MaxLength = 255;
            this.cboHighwayNo.Name = "cboHighwayNo";
            this.cboHighwayNo.OtherInputCode = "";
            this.cboHighwayNo.OtherInputCueBannerText = "文字列を入力してください";
            this.cboHighwayNo.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cboHighwayNo.Size = new System.Drawing.Size(60, 23);
            this.cboHighwayNo.TabIndex = 30;

            #region 高速道路路線名

            //高速道路路線名
            accCommonProperty_618376876505288699.Category = 0;
            accCommonProperty_618376876505288699.CData = dataMain;
            accCommonProperty_618376876505288699.Condition = FieldCondition.Single;
            accCommonProperty_618376876505288699.CStyle = styleInput;
            accCommonProperty_618376876505288699.FieldID = "高速道路路線名";
            accCommonProperty_618376876505288699.FieldType = DBType.String;
            accCommonProperty_618376876505288699.IsChanged = false;
            accCommonProperty_618376876505288699.IsReadOnly = false;
            accCommonProperty_618376876505288699.IsRequired = false;
            accCommonProperty_618376876505288699.SubFieldID = "";
            accCommonProperty_618376876505288699.TableID = "M_高速道路路線";
            #endregion
            this.txtHighwayName.AccCommonProperty = accCommonProperty_618376876505288699;
            this.txtHighwayName.BackColor = System.Drawing.Color.White;
            this.txtHighwayName.DescriptionText = "高速道路路線名";
            this.txtHighwayName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHighwayName.ForeColor = System.Drawing.Color.Gray;
            this.txtHighwayName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtHighwayName.IsDirectViewValue = true;
            this.txtHighwayName.IsUseInputHelper = false;
            this.txtHighwayName.IsUsingValue = true;
            this.txtHighwayName.Location = new System.Drawing.Point(255, 1);
            this.txtHighwayName.Margin = new System.Windows.Forms.Padding(0);
            this.txtHighwayName.MaxLength = 200;
            this.txtHighwayName.Name = "txtHighwayName";
            this.txtHighwayName.NumPrecision = 0;
            this.txtHighwayName.NumScale = 0;
            this.txtHighwayName.RegexPattern = null;
            this.txtHighwayName.Size = new System.Drawing.Size(322, 22);
            this.txtHighwayName.TabIndex = 31;
            this.txtHighwayName.Text = "高速道路路線名";

            accCommonProperty_1073717745039126316.Category = 4;
            accCommonProperty_1073717745039126316.CData = null;
            accCommonProperty_1073717745039126316.Condition = FieldCondition.None;
            accCommonProperty_1073717745039126316.CStyle = styleLabel;
            accCommonProperty_1073717745039126316.FieldID = "";
            accCommonProperty_1073717745039126316.FieldType = DBType.Empty;
            accCommonProperty_1073717745039126316.IsChanged = false;
            accCommonProperty_1073717745039126316.IsReadOnly = true;
            accCommonProperty_1073717745039126316.IsRequired = false;
            accCommonProperty_1073717745039126316.SubFieldID = "";
            accCommonProperty_1073717745039126316.TableID = "";
            this.memoLabel52.AccCommonProperty = accCommonProperty_1073717745039126316;
            this.memoLabel52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.memoLabel52.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel52.IsDirectViewValue = true;
            this.memoLabel52.IsUsingValue = true;
            this.memoLabel52.Location = new System.Drawing.Point(0, 0);
            this.memoLabel52.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel52.Name = "memoLabel52";
            this.memoLabel52.Size = new System.Drawing.Size(153, 23);
            this.memoLabel52.TabIndex = 28;
            this.memoLabel52.Text = "高速道路ナンバリング";
            this.memoLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            #region 支部
            //支部
            accCommonProperty_1487392917219224654.Category = 1;
            accCommonProperty_1487392917219224654.CData = dataMain;
            accCommonProperty_1487392917219224654.Condition = FieldCondition.Single;
            accCommonProperty_1487392917219224654.CStyle = styleInput;
            accCommonProperty_1487392917219224654.FieldID = "支部";
            accCommonProperty_1487392917219224654.FieldType = DBType.String;
            accCommonProperty_1487392917219224654.IsChanged = false;
            accCommonProperty_1487392917219224654.IsReadOnly = false;
            accCommonProperty_1487392917219224654.IsRequired = false;
            accCommonProperty_1487392917219224654.SubFieldID = "";
            accCommonProperty_1487392917219224654.TableID = "main";
            #endregion

            this.cboShibu.AccCommonProperty = accCommonProperty_1487392917219224654;
            this.cboShibu.BackColor = System.Drawing.Color.White;
            this.cboShibu.BorderColor = System.Drawing.Color.Gray;
            this.cboShibu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.cboShibu, 2);
            this.cboShibu.DescriptionText = "";
            this.cboShibu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShibu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboShibu.ForeColor = System.Drawing.Color.Gray;
            this.cboShibu.FormattingEnabled = true;
            this.cboShibu.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cboShibu.IsAutoSizeList = false;
            this.cboShibu.IsBlank = true;
            this.cboShibu.IsSelectByKey = false;
            this.cboShibu.IsUseOtherInputCode = false;
            this.cboShibu.IsUseTextForFieldValue = false;
            this.cboShibu.IsUsingValue = true;
            this.cboShibu.Location = new System.Drawing.Point(87, 1);
            this.cboShibu.Margin = new System.Windows.Forms.Padding(0);
            this.cboShibu.MasterDisplay = "支部名称";
            this.cboShibu.MasterFilter = "";
            this.cboShibu.MasterName = "M_支部";
            this.cboShibu.MasterValue = "支部コード";
            this.cboShibu.MaxLength = 255;
            this.cboShibu.Name = "cboShibu";
            this.cboShibu.OtherInputCode = "";
            this.cboShibu.OtherInputCueBannerText = "文字列を入力してください";
            this.cboShibu.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cboShibu.Size = new System.Drawing.Size(206, 23);
            this.cboShibu.TabIndex = 79;
            accCommonProperty_3592342675466276.Category = 4;
            accCommonProperty_3592342675466276.CData = null;
            accCommonProperty_3592342675466276.Condition = FieldCondition.None;
            accCommonProperty_3592342675466276.CStyle = styleLabel;
            accCommonProperty_3592342675466276.FieldID = "";
            accCommonProperty_3592342675466276.FieldType = DBType.Empty;
            accCommonProperty_3592342675466276.IsChanged = false;
            accCommonProperty_3592342675466276.IsReadOnly = true;
            accCommonProperty_3592342675466276.IsRequired = false;
            accCommonProperty_3592342675466276.SubFieldID = "";
            accCommonProperty_3592342675466276.TableID = "";
            this.memoLabel10.AccCommonProperty = accCommonProperty_3592342675466276;
            this.memoLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.memoLabel10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel10.IsDirectViewValue = true;
            this.memoLabel10.IsUsingValue = true;
            this.memoLabel10.Location = new System.Drawing.Point(1, 145);
            this.memoLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel10.Name = "memoLabel10";
            this.memoLabel10.Size = new System.Drawing.Size(85, 23);
            this.memoLabel10.TabIndex = 76;
            this.memoLabel10.Text = "供用日";
            this.memoLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;


            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.tableLayoutPanel1.SetColumnSpan(this.panel4, 4);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.dateKyoyo2);
            this.panel4.Controls.Add(this.memoLabel9);
            this.panel4.Controls.Add(this.btnKyoyo);
            this.panel4.Controls.Add(this.dateKyoyo1);
            this.panel4.Location = new System.Drawing.Point(87, 145);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(490, 23);
            this.panel4.TabIndex = 3;
            this.button1.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.button1.Location = new System.Drawing.Point(375, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 23);
            this.button1.TabIndex = 9;
            this.button1.Tag = "dateKyoyo2";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnCalender_Click);

            #region dategbox引数
            //供用年月日
            accCommonProperty_255434933091616297.Category = 1;
            accCommonProperty_255434933091616297.CData = dataMain;
            accCommonProperty_255434933091616297.Condition = FieldCondition.To;
            accCommonProperty_255434933091616297.CStyle = styleInput;
            accCommonProperty_255434933091616297.FieldID = "供用年月日";
            accCommonProperty_255434933091616297.FieldType = DBType.DeteTime;
            accCommonProperty_255434933091616297.IsChanged = false;
            accCommonProperty_255434933091616297.IsReadOnly = false;
            accCommonProperty_255434933091616297.IsRequired = false;
            accCommonProperty_255434933091616297.SubFieldID = "";
            accCommonProperty_255434933091616297.TableID = "main";
            #endregion

            this.dateKyoyo2.AccCommonProperty = accCommonProperty_255434933091616297;
            this.dateKyoyo2.BackColor = System.Drawing.Color.Transparent;
            this.dateKyoyo2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateKyoyo2.IsUsingValue = true;
            this.dateKyoyo2.Location = new System.Drawing.Point(211, 0);
            this.dateKyoyo2.Margin = new System.Windows.Forms.Padding(0);
            this.dateKyoyo2.Name = "dateKyoyo2";
            this.dateKyoyo2.Size = new System.Drawing.Size(163, 22);
            this.dateKyoyo2.TabIndex = 8;
            this.dateKyoyo2.Value = null;
            this.dateKyoyo2.ViewType = MemoLibrary_OBLELOR.Controls.DateType.WEST;
            #region label引数

            //arraw
            accCommonProperty_620998767174461808.Category = 0;
            accCommonProperty_620998767174461808.CData = null;
            accCommonProperty_620998767174461808.Condition = FieldCondition.None;
            accCommonProperty_620998767174461808.CStyle = styleInput;
            accCommonProperty_620998767174461808.FieldID = "";
            accCommonProperty_620998767174461808.FieldType = DBType.Empty;
            accCommonProperty_620998767174461808.IsChanged = false;
            accCommonProperty_620998767174461808.IsReadOnly = true;
            accCommonProperty_620998767174461808.IsRequired = false;
            accCommonProperty_620998767174461808.SubFieldID = "";
            accCommonProperty_620998767174461808.TableID = "";

            #endregion

            this.memoLabel9.AccCommonProperty = accCommonProperty_620998767174461808;
            this.memoLabel9.BackColor = System.Drawing.Color.White;
            this.memoLabel9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel9.IsDirectViewValue = true;
            this.memoLabel9.IsUsingValue = true;
            this.memoLabel9.Location = new System.Drawing.Point(195, 2);
            this.memoLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel9.Name = "memoLabel9";
            this.memoLabel9.Size = new System.Drawing.Size(16, 19);
            this.memoLabel9.TabIndex = 7;
            this.memoLabel9.Text = "～";
            this.memoLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKyoyo.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.btnKyoyo.Location = new System.Drawing.Point(164, 0);
            this.btnKyoyo.Name = "btnKyoyo";
            this.btnKyoyo.Size = new System.Drawing.Size(28, 23);
            this.btnKyoyo.TabIndex = 4;
            this.btnKyoyo.Tag = "dateKyoyo1";
            this.btnKyoyo.UseVisualStyleBackColor = true;
            this.btnKyoyo.Click += new System.EventHandler(this.btnCalender_Click);

            #region dategbox引数

            //供用年月日
            accCommonProperty_1250811782242412507.Category = 1;
            accCommonProperty_1250811782242412507.CData = dataMain;
            accCommonProperty_1250811782242412507.Condition = FieldCondition.From;
            accCommonProperty_1250811782242412507.CStyle = styleInput;
            accCommonProperty_1250811782242412507.FieldID = "供用年月日";
            accCommonProperty_1250811782242412507.FieldType = DBType.DeteTime;
            accCommonProperty_1250811782242412507.IsChanged = false;
            accCommonProperty_1250811782242412507.IsReadOnly = false;
            accCommonProperty_1250811782242412507.IsRequired = false;
            accCommonProperty_1250811782242412507.SubFieldID = "";
            accCommonProperty_1250811782242412507.TableID = "main";
            #endregion

            this.dateKyoyo1.AccCommonProperty = accCommonProperty_1250811782242412507;
            this.dateKyoyo1.BackColor = System.Drawing.Color.Transparent;
            this.dateKyoyo1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateKyoyo1.IsUsingValue = true;
            this.dateKyoyo1.Location = new System.Drawing.Point(0, 0);
            this.dateKyoyo1.Margin = new System.Windows.Forms.Padding(0);
            this.dateKyoyo1.Name = "dateKyoyo1";
            this.dateKyoyo1.Size = new System.Drawing.Size(163, 22);
            this.dateKyoyo1.TabIndex = 3;
            this.dateKyoyo1.Value = null;
            this.dateKyoyo1.ViewType = MemoLibrary_OBLELOR.Controls.DateType.WEST;

            #endregion

            #region 右の3つbutton
            //close
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(507, 651);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 30);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            //search
            this.btnSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSet.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSet.Location = new System.Drawing.Point(406, 651);
            this.btnSet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(95, 30);
            this.btnSet.TabIndex = 6;
            this.btnSet.Text = "検索";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);

            //clear
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.Location = new System.Drawing.Point(305, 651);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(95, 30);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            #endregion

            #region 標準
            // settings
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 682);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm検索_本部";
            this.Text = "検索";
            this.Load += new System.EventHandler(this.frm検索_Load);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            #endregion
        }

        #endregion
    }
}
