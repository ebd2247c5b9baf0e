using System;
using System.Drawing;
using MemoLibrary_OBLELOR.Controls;
using N_System.Form;

namespace MEMO2014Client
{
    partial class frm検索_本部
    {
        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty1 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty3 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty5 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty6 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty8 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty9 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty11 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty13 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty14 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty15 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty17 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty18 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty19 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty20 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            this.dataMain = new DataModel(this.components);
            this.styleInput = new StyleModel(this.components);
            this.styleLabel = new StyleModel(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkHistory = new System.Windows.Forms.CheckBox();
            this.chkShonin = new System.Windows.Forms.CheckBox();
            this.chkMishonin = new System.Windows.Forms.CheckBox();
            this.chkIchijiHozon = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button10 = new System.Windows.Forms.Button();
            this.dateTaisho2 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.memoLabel49 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.button11 = new System.Windows.Forms.Button();
            this.dateTaisho1 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.cboNendoStMonth = new System.Windows.Forms.ComboBox();
            this.chkYearNow = new System.Windows.Forms.CheckBox();
            this.chkYearAgo = new System.Windows.Forms.CheckBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.memoLabel44 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel45 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel46 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.button8 = new System.Windows.Forms.Button();
            this.dateTenken2 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.memoLabel47 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.button9 = new System.Windows.Forms.Button();
            this.dateTenken1 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.memoComboBox4 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoTextBox4 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.memoLabel41 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel42 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel43 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.dateSek2 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.memoLabel40 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.button7 = new System.Windows.Forms.Button();
            this.dateSek1 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.memoComboBox1 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoTextBox3 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtアドレス = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.dateKinyu2 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.memoLabel39 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.button5 = new System.Windows.Forms.Button();
            this.dateKinyu1 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.memoLabel31 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel32 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel34 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel35 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel36 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel37 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.dateTouroku2 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.memoLabel38 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.btnKinyu = new System.Windows.Forms.Button();
            this.dateTouroku1 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.memoTextBox1 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox2 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.txt連絡先 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.memoTextBox23 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox2 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel21 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel22 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel24 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox9 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.dateSetchi2 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.memoLabel27 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.btnSetchi = new System.Windows.Forms.Button();
            this.dateSetchi1 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.memoTextBox10 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel25 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel28 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox6 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel29 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox3 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel30 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.memoTextBox19 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox10 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel15 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnSelHatchu = new System.Windows.Forms.Button();
            this.txtHattusha = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel4 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel5 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.cboSetHousiki = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.cboSetHousiki2 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel6 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox16 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel33 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox11 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel7 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel11 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox17 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel12 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox18 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel13 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel14 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox13 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoComboBox14 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel16 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel17 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox15 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel18 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.txtSetchi1 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel20 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox5 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.memoLabel48 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel26 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.cboHskSyubetsu = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel23 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.cboSetchiKbn = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.txtRoadNum = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel3 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel8 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox20 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel1 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel19 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox6 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.cboTodofuken = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel2 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.txtAddress = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnHskNum = new System.Windows.Forms.Button();
            this.txtHskName = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel50 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.cboHighwayUmu = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.cboHighwayNo = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.txtHighwayName = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel52 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.cboShibu = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel10 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.dateKyoyo2 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.memoLabel9 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.btnKyoyo = new System.Windows.Forms.Button();
            this.dateKyoyo1 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel4.SuspendLayout();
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
        System.Drawing.Color.White,
        System.Drawing.Color.White,
        System.Drawing.Color.White,
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            this.styleInput.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.styleInput.MAX_LENGTH = 255;
            this.styleInput.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleInput.NormalBackColor = System.Drawing.Color.Transparent;
            this.styleInput.ReadOnlyBackColor = System.Drawing.Color.WhiteSmoke;
            this.styleInput.RequiredBackColor = System.Drawing.Color.White;
            this.styleInput.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // styleLabel
            // 
            this.styleLabel.ColorsByCategory = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224))))),
        System.Drawing.Color.FromArgb(((int) (((byte) (150)))), ((int) (((byte) (190)))), ((int) (((byte) (240))))),
        System.Drawing.Color.FromArgb(((int) (((byte) (250)))), ((int) (((byte) (250)))), ((int) (((byte) (180))))),
        System.Drawing.Color.FromArgb(((int) (((byte) (250)))), ((int) (((byte) (200)))), ((int) (((byte) (200)))))};
            this.styleLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.styleLabel.MAX_LENGTH = 255;
            this.styleLabel.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleLabel.NormalBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.styleLabel.ReadOnlyBackColor = System.Drawing.Color.WhiteSmoke;
            this.styleLabel.RequiredBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (192)))), ((int) (((byte) (192)))));
            this.styleLabel.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tableLayoutPanel7);
            this.panel1.Controls.Add(this.panel12);
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tableLayoutPanel4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(602, 648);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (240)))), ((int) (((byte) (255)))));
            this.tableLayoutPanel7.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.label8, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.label9, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.panel8, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.panel14, 1, 1);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 12);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(576, 73);
            this.tableLayoutPanel7.TabIndex = 34;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkHistory);
            this.panel3.Controls.Add(this.chkShonin);
            this.panel3.Controls.Add(this.chkMishonin);
            this.panel3.Controls.Add(this.chkIchijiHozon);
            this.panel3.Location = new System.Drawing.Point(87, 1);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(488, 23);
            this.panel3.TabIndex = 0;
            this.panel3.TabStop = true;
            // 
            // chkHistory
            // 
            this.chkHistory.AutoSize = true;
            this.chkHistory.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.chkHistory.Location = new System.Drawing.Point(216, 4);
            this.chkHistory.Name = "chkHistory";
            this.chkHistory.Size = new System.Drawing.Size(52, 17);
            this.chkHistory.TabIndex = 3;
            this.chkHistory.Text = "履歴";
            this.chkHistory.UseVisualStyleBackColor = true;
            // 
            // chkShonin
            // 
            this.chkShonin.AutoSize = true;
            this.chkShonin.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.chkShonin.Location = new System.Drawing.Point(158, 4);
            this.chkShonin.Name = "chkShonin";
            this.chkShonin.Size = new System.Drawing.Size(52, 17);
            this.chkShonin.TabIndex = 2;
            this.chkShonin.Text = "承認";
            this.chkShonin.UseVisualStyleBackColor = true;
            this.chkShonin.CheckedChanged += new System.EventHandler(this.chkShonin_CheckedChanged);
            // 
            // chkMishonin
            // 
            this.chkMishonin.AutoSize = true;
            this.chkMishonin.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.chkMishonin.Location = new System.Drawing.Point(90, 4);
            this.chkMishonin.Name = "chkMishonin";
            this.chkMishonin.Size = new System.Drawing.Size(65, 17);
            this.chkMishonin.TabIndex = 1;
            this.chkMishonin.Text = "未承認";
            this.chkMishonin.UseVisualStyleBackColor = true;
            // 
            // chkIchijiHozon
            // 
            this.chkIchijiHozon.AutoSize = true;
            this.chkIchijiHozon.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.chkIchijiHozon.Location = new System.Drawing.Point(6, 4);
            this.chkIchijiHozon.Name = "chkIchijiHozon";
            this.chkIchijiHozon.Size = new System.Drawing.Size(78, 17);
            this.chkIchijiHozon.TabIndex = 0;
            this.chkIchijiHozon.Text = "一時保存";
            this.chkIchijiHozon.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.label7.Location = new System.Drawing.Point(1, 1);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 23);
            this.label7.TabIndex = 88;
            this.label7.Text = "状態:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.label8.Location = new System.Drawing.Point(1, 25);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 23);
            this.label8.TabIndex = 89;
            this.label8.Text = "対象年度:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.label9.Location = new System.Drawing.Point(1, 49);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 23);
            this.label9.TabIndex = 89;
            this.label9.Text = "対象期間:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (240)))), ((int) (((byte) (255)))));
            this.panel8.Controls.Add(this.button10);
            this.panel8.Controls.Add(this.dateTaisho2);
            this.panel8.Controls.Add(this.memoLabel49);
            this.panel8.Controls.Add(this.button11);
            this.panel8.Controls.Add(this.dateTaisho1);
            this.panel8.Location = new System.Drawing.Point(87, 49);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(488, 23);
            this.panel8.TabIndex = 2;
            this.panel8.TabStop = true;
            // 
            // button10
            // 
            this.button10.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.button10.Location = new System.Drawing.Point(375, -1);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(27, 24);
            this.button10.TabIndex = 3;
            this.button10.Tag = "dateTaisho2";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // dateTaisho2
            // 
            baseCommonProperty1.Category = ((short)(1));
            baseCommonProperty1.CData = this.dataMain;
            baseCommonProperty1.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.To;
            baseCommonProperty1.CStyle = this.styleInput;
            baseCommonProperty1.FieldID = "対象期間";
            baseCommonProperty1.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty1.IsChanged = false;
            baseCommonProperty1.IsReadOnly = false;
            baseCommonProperty1.IsRequired = false;
            baseCommonProperty1.SubFieldID = "";
            baseCommonProperty1.TableID = "main";
            this.dateTaisho2.AccCommonProperty = baseCommonProperty1;
            this.dateTaisho2.BackColor = System.Drawing.Color.Transparent;
            this.dateTaisho2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.dateTaisho2.IsUsingValue = true;
            this.dateTaisho2.Location = new System.Drawing.Point(211, 0);
            this.dateTaisho2.Margin = new System.Windows.Forms.Padding(0);
            this.dateTaisho2.Name = "dateTaisho2";
            this.dateTaisho2.Size = new System.Drawing.Size(167, 22);
            this.dateTaisho2.TabIndex = 2;
            this.dateTaisho2.Value = null;
            this.dateTaisho2.ViewType = MemoLibrary_OBLELOR.Controls.DateType.Default;
            // 
            // memoLabel49
            // 
            baseCommonProperty3.Category = ((short)(0));
            baseCommonProperty3.CData = null;
            baseCommonProperty3.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty3.CStyle = null;
            baseCommonProperty3.FieldID = "";
            baseCommonProperty3.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty3.IsChanged = false;
            baseCommonProperty3.IsReadOnly = true;
            baseCommonProperty3.IsRequired = false;
            baseCommonProperty3.SubFieldID = "";
            baseCommonProperty3.TableID = "";
            this.memoLabel49.AccCommonProperty = baseCommonProperty3;
            this.memoLabel49.BackColor = System.Drawing.Color.Transparent;
            this.memoLabel49.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.memoLabel49.IsDirectViewValue = true;
            this.memoLabel49.IsUsingValue = true;
            this.memoLabel49.Location = new System.Drawing.Point(195, 2);
            this.memoLabel49.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel49.Name = "memoLabel49";
            this.memoLabel49.Size = new System.Drawing.Size(16, 19);
            this.memoLabel49.TabIndex = 125;
            this.memoLabel49.Text = "～";
            this.memoLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button11
            // 
            this.button11.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.button11.Location = new System.Drawing.Point(164, -1);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(27, 24);
            this.button11.TabIndex = 1;
            this.button11.Tag = "dateTaisho1";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // dateTaisho1
            // 
            baseCommonProperty5.Category = ((short)(1));
            baseCommonProperty5.CData = this.dataMain;
            baseCommonProperty5.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.From;
            baseCommonProperty5.CStyle = this.styleInput;
            baseCommonProperty5.FieldID = "対象期間";
            baseCommonProperty5.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty5.IsChanged = false;
            baseCommonProperty5.IsReadOnly = false;
            baseCommonProperty5.IsRequired = false;
            baseCommonProperty5.SubFieldID = "";
            baseCommonProperty5.TableID = "main";
            this.dateTaisho1.AccCommonProperty = baseCommonProperty5;
            this.dateTaisho1.BackColor = System.Drawing.Color.Transparent;
            this.dateTaisho1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.dateTaisho1.IsUsingValue = true;
            this.dateTaisho1.Location = new System.Drawing.Point(0, 0);
            this.dateTaisho1.Margin = new System.Windows.Forms.Padding(0);
            this.dateTaisho1.Name = "dateTaisho1";
            this.dateTaisho1.Size = new System.Drawing.Size(167, 22);
            this.dateTaisho1.TabIndex = 0;
            this.dateTaisho1.Value = null;
            this.dateTaisho1.ViewType = MemoLibrary_OBLELOR.Controls.DateType.Default;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label10);
            this.panel14.Controls.Add(this.cboNendoStMonth);
            this.panel14.Controls.Add(this.chkYearNow);
            this.panel14.Controls.Add(this.chkYearAgo);
            this.panel14.Location = new System.Drawing.Point(87, 25);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(488, 23);
            this.panel14.TabIndex = 1;
            this.panel14.TabStop = true;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.label10.Location = new System.Drawing.Point(298, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(109, 17);
            this.label10.TabIndex = 3;
            this.label10.Text = "年度開始月:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboNendoStMonth
            // 
            this.cboNendoStMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNendoStMonth.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.cboNendoStMonth.FormattingEnabled = true;
            this.cboNendoStMonth.Location = new System.Drawing.Point(413, 1);
            this.cboNendoStMonth.Name = "cboNendoStMonth";
            this.cboNendoStMonth.Size = new System.Drawing.Size(75, 23);
            this.cboNendoStMonth.TabIndex = 2;
            this.cboNendoStMonth.SelectedIndexChanged += new System.EventHandler(this.cboNendoStMonth_SelectedIndexChanged);
            // 
            // chkYearNow
            // 
            this.chkYearNow.AutoSize = true;
            this.chkYearNow.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.chkYearNow.Location = new System.Drawing.Point(90, 4);
            this.chkYearNow.Name = "chkYearNow";
            this.chkYearNow.Size = new System.Drawing.Size(65, 17);
            this.chkYearNow.TabIndex = 1;
            this.chkYearNow.Text = "今年度";
            this.chkYearNow.UseVisualStyleBackColor = true;
            this.chkYearNow.CheckedChanged += new System.EventHandler(this.chkNendo_CheckedChanged);
            // 
            // chkYearAgo
            // 
            this.chkYearAgo.AutoSize = true;
            this.chkYearAgo.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.chkYearAgo.Location = new System.Drawing.Point(6, 4);
            this.chkYearAgo.Name = "chkYearAgo";
            this.chkYearAgo.Size = new System.Drawing.Size(65, 17);
            this.chkYearAgo.TabIndex = 0;
            this.chkYearAgo.Text = "前年度";
            this.chkYearAgo.UseVisualStyleBackColor = true;
            this.chkYearAgo.CheckedChanged += new System.EventHandler(this.chkNendo_CheckedChanged);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (210)))), ((int) (((byte) (180)))));
            this.panel12.Controls.Add(this.label6);
            this.panel12.Controls.Add(this.tableLayoutPanel6);
            this.panel12.Location = new System.Drawing.Point(7, 927);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(576, 110);
            this.panel12.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.label6.Location = new System.Drawing.Point(9, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 23);
            this.label6.TabIndex = 32;
            this.label6.Text = " 点検履歴";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (240)))), ((int) (((byte) (255)))));
            this.tableLayoutPanel6.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.memoLabel44, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.memoLabel45, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.memoLabel46, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.panel13, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.memoComboBox4, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.memoTextBox4, 1, 2);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(12, 26);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(554, 75);
            this.tableLayoutPanel6.TabIndex = 31;
            // 
            // memoLabel44
            // 
            baseCommonProperty6.Category = ((short)(2));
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
            this.memoLabel44.AccCommonProperty = baseCommonProperty6;
            this.memoLabel44.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (150)))), ((int) (((byte) (190)))), ((int) (((byte) (240)))));
            this.memoLabel44.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.memoLabel44.IsDirectViewValue = true;
            this.memoLabel44.IsUsingValue = true;
            this.memoLabel44.Location = new System.Drawing.Point(1, 1);
            this.memoLabel44.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel44.Name = "memoLabel44";
            this.memoLabel44.Size = new System.Drawing.Size(85, 23);
            this.memoLabel44.TabIndex = 139;
            this.memoLabel44.Text = "点検区分";
            this.memoLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel45
            // 
            baseCommonProperty8.Category = ((short)(2));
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
            this.memoLabel45.AccCommonProperty = baseCommonProperty8;
            this.memoLabel45.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (150)))), ((int) (((byte) (190)))), ((int) (((byte) (240)))));
            this.memoLabel45.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.memoLabel45.IsDirectViewValue = true;
            this.memoLabel45.IsUsingValue = true;
            this.memoLabel45.Location = new System.Drawing.Point(1, 25);
            this.memoLabel45.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel45.Name = "memoLabel45";
            this.memoLabel45.Size = new System.Drawing.Size(85, 23);
            this.memoLabel45.TabIndex = 140;
            this.memoLabel45.Text = "点検日付";
            this.memoLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel46
            // 
            baseCommonProperty9.Category = ((short)(2));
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
            this.memoLabel46.AccCommonProperty = baseCommonProperty9;
            this.memoLabel46.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (150)))), ((int) (((byte) (190)))), ((int) (((byte) (240)))));
            this.memoLabel46.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.memoLabel46.IsDirectViewValue = true;
            this.memoLabel46.IsUsingValue = true;
            this.memoLabel46.Location = new System.Drawing.Point(1, 49);
            this.memoLabel46.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel46.Name = "memoLabel46";
            this.memoLabel46.Size = new System.Drawing.Size(85, 23);
            this.memoLabel46.TabIndex = 141;
            this.memoLabel46.Text = "点検内容";
            this.memoLabel46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            this.panel13.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (240)))), ((int) (((byte) (255)))));
            this.panel13.Controls.Add(this.button8);
            this.panel13.Controls.Add(this.dateTenken2);
            this.panel13.Controls.Add(this.memoLabel47);
            this.panel13.Controls.Add(this.button9);
            this.panel13.Controls.Add(this.dateTenken1);
            this.panel13.Location = new System.Drawing.Point(87, 25);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(466, 23);
            this.panel13.TabIndex = 146;
            // 
            // button8
            // 
            this.button8.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.button8.Location = new System.Drawing.Point(375, -1);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(27, 24);
            this.button8.TabIndex = 132;
            this.button8.Tag = "dateTenken2";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // dateTenken2
            // 
            baseCommonProperty11.Category = ((short)(1));
            baseCommonProperty11.CData = this.dataMain;
            baseCommonProperty11.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.To;
            baseCommonProperty11.CStyle = this.styleInput;
            baseCommonProperty11.FieldID = "点検日付";
            baseCommonProperty11.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty11.IsChanged = false;
            baseCommonProperty11.IsReadOnly = false;
            baseCommonProperty11.IsRequired = false;
            baseCommonProperty11.SubFieldID = "";
            baseCommonProperty11.TableID = "main";
            this.dateTenken2.AccCommonProperty = baseCommonProperty11;
            this.dateTenken2.BackColor = System.Drawing.Color.Transparent;
            this.dateTenken2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.dateTenken2.IsUsingValue = true;
            this.dateTenken2.Location = new System.Drawing.Point(211, 0);
            this.dateTenken2.Margin = new System.Windows.Forms.Padding(0);
            this.dateTenken2.Name = "dateTenken2";
            this.dateTenken2.Size = new System.Drawing.Size(167, 22);
            this.dateTenken2.TabIndex = 131;
            this.dateTenken2.Value = null;
            this.dateTenken2.ViewType = MemoLibrary_OBLELOR.Controls.DateType.Default;
            // 
            // memoLabel47
            // 
            baseCommonProperty13.Category = ((short)(0));
            baseCommonProperty13.CData = null;
            baseCommonProperty13.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty13.CStyle = this.styleInput;
            baseCommonProperty13.FieldID = "";
            baseCommonProperty13.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty13.IsChanged = false;
            baseCommonProperty13.IsReadOnly = true;
            baseCommonProperty13.IsRequired = false;
            baseCommonProperty13.SubFieldID = "";
            baseCommonProperty13.TableID = "";
            this.memoLabel47.AccCommonProperty = baseCommonProperty13;
            this.memoLabel47.BackColor = System.Drawing.Color.White;
            this.memoLabel47.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.memoLabel47.IsDirectViewValue = true;
            this.memoLabel47.IsUsingValue = true;
            this.memoLabel47.Location = new System.Drawing.Point(195, 3);
            this.memoLabel47.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel47.Name = "memoLabel47";
            this.memoLabel47.Size = new System.Drawing.Size(16, 19);
            this.memoLabel47.TabIndex = 130;
            this.memoLabel47.Text = "～";
            this.memoLabel47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button9
            // 
            this.button9.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.button9.Location = new System.Drawing.Point(164, -1);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(27, 24);
            this.button9.TabIndex = 129;
            this.button9.Tag = "dateTenken1";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // dateTenken1
            // 
            baseCommonProperty14.Category = ((short)(1));
            baseCommonProperty14.CData = this.dataMain;
            baseCommonProperty14.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.From;
            baseCommonProperty14.CStyle = this.styleInput;
            baseCommonProperty14.FieldID = "点検日付";
            baseCommonProperty14.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty14.IsChanged = false;
            baseCommonProperty14.IsReadOnly = false;
            baseCommonProperty14.IsRequired = false;
            baseCommonProperty14.SubFieldID = "";
            baseCommonProperty14.TableID = "main";
            this.dateTenken1.AccCommonProperty = baseCommonProperty14;
            this.dateTenken1.BackColor = System.Drawing.Color.Transparent;
            this.dateTenken1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.dateTenken1.IsUsingValue = true;
            this.dateTenken1.Location = new System.Drawing.Point(0, 0);
            this.dateTenken1.Margin = new System.Windows.Forms.Padding(0);
            this.dateTenken1.Name = "dateTenken1";
            this.dateTenken1.Size = new System.Drawing.Size(167, 22);
            this.dateTenken1.TabIndex = 128;
            this.dateTenken1.Value = null;
            this.dateTenken1.ViewType = MemoLibrary_OBLELOR.Controls.DateType.Default;
            // 
            // memoComboBox4
            // 
            baseCommonProperty15.Category = ((short)(2));
            baseCommonProperty15.CData = this.dataMain;
            baseCommonProperty15.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty15.CStyle = this.styleInput;
            baseCommonProperty15.FieldID = "点検区分";
            baseCommonProperty15.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty15.IsChanged = false;
            baseCommonProperty15.IsReadOnly = false;
            baseCommonProperty15.IsRequired = false;
            baseCommonProperty15.SubFieldID = "";
            baseCommonProperty15.TableID = "main";
            this.memoComboBox4.AccCommonProperty = baseCommonProperty15;
            this.memoComboBox4.BackColor = System.Drawing.Color.White;
            this.memoComboBox4.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox4.DescriptionText = "";
            this.memoComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.memoComboBox4.ForeColor = System.Drawing.Color.Gray;
            this.memoComboBox4.FormattingEnabled = true;
            this.memoComboBox4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox4.IsAutoSizeList = false;
            this.memoComboBox4.IsBlank = true;
            this.memoComboBox4.IsSelectByKey = false;
            this.memoComboBox4.IsUseOtherInputCode = false;
            this.memoComboBox4.IsUseTextForFieldValue = false;
            this.memoComboBox4.IsUsingValue = true;
            this.memoComboBox4.Location = new System.Drawing.Point(87, 1);
            this.memoComboBox4.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox4.MasterDisplay = "名称";
            this.memoComboBox4.MasterFilter = "コード区分=8000";
            this.memoComboBox4.MasterName = "M_コード";
            this.memoComboBox4.MasterValue = "コード";
            this.memoComboBox4.MaxLength = 255;
            this.memoComboBox4.Name = "memoComboBox4";
            this.memoComboBox4.OtherInputCode = "";
            this.memoComboBox4.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox4.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox4.Size = new System.Drawing.Size(211, 23);
            this.memoComboBox4.TabIndex = 147;
            // 
            // memoTextBox4
            // 
            baseCommonProperty17.Category = ((short)(1));
            baseCommonProperty17.CData = this.dataMain;
            baseCommonProperty17.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty17.CStyle = this.styleInput;
            baseCommonProperty17.FieldID = "点検内容";
            baseCommonProperty17.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty17.IsChanged = false;
            baseCommonProperty17.IsReadOnly = false;
            baseCommonProperty17.IsRequired = false;
            baseCommonProperty17.SubFieldID = "";
            baseCommonProperty17.TableID = "main";
            this.memoTextBox4.AccCommonProperty = baseCommonProperty17;
            this.memoTextBox4.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoTextBox4.BackColor = System.Drawing.Color.White;
            this.memoTextBox4.DescriptionText = null;
            this.memoTextBox4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.memoTextBox4.ForeColor = System.Drawing.Color.Gray;
            this.memoTextBox4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoTextBox4.IsDirectViewValue = true;
            this.memoTextBox4.IsUseInputHelper = false;
            this.memoTextBox4.IsUsingValue = true;
            this.memoTextBox4.Location = new System.Drawing.Point(87, 49);
            this.memoTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.memoTextBox4.MaxLength = 200;
            this.memoTextBox4.Name = "memoTextBox4";
            this.memoTextBox4.NumPrecision = 0;
            this.memoTextBox4.NumScale = 0;
            this.memoTextBox4.RegexPattern = null;
            this.memoTextBox4.Size = new System.Drawing.Size(466, 22);
            this.memoTextBox4.TabIndex = 148;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (210)))), ((int) (((byte) (230)))), ((int) (((byte) (180)))));
            this.panel10.Controls.Add(this.label5);
            this.panel10.Controls.Add(this.tableLayoutPanel5);
            this.panel10.Location = new System.Drawing.Point(7, 816);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(576, 110);
            this.panel10.TabIndex = 32;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.label5.Location = new System.Drawing.Point(9, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 23);
            this.label5.TabIndex = 32;
            this.label5.Text = " 施工履歴";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (240)))), ((int) (((byte) (255)))));
            this.tableLayoutPanel5.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.memoLabel41, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel42, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.memoLabel43, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.panel11, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.memoComboBox1, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.memoTextBox3, 1, 2);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(12, 26);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(554, 75);
            this.tableLayoutPanel5.TabIndex = 31;
            // 
            // memoLabel41
            // 
            baseCommonProperty18.Category = ((short)(2));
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
            this.memoLabel41.AccCommonProperty = baseCommonProperty18;
            this.memoLabel41.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (150)))), ((int) (((byte) (190)))), ((int) (((byte) (240)))));
            this.memoLabel41.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.memoLabel41.IsDirectViewValue = true;
            this.memoLabel41.IsUsingValue = true;
            this.memoLabel41.Location = new System.Drawing.Point(1, 1);
            this.memoLabel41.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel41.Name = "memoLabel41";
            this.memoLabel41.Size = new System.Drawing.Size(85, 23);
            this.memoLabel41.TabIndex = 139;
            this.memoLabel41.Text = "施工区分";
            this.memoLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel42
            // 
            baseCommonProperty19.Category = ((short)(2));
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
            this.memoLabel42.AccCommonProperty = baseCommonProperty19;
            this.memoLabel42.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (150)))), ((int) (((byte) (190)))), ((int) (((byte) (240)))));
            this.memoLabel42.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.memoLabel42.IsDirectViewValue = true;
            this.memoLabel42.IsUsingValue = true;
            this.memoLabel42.Location = new System.Drawing.Point(1, 25);
            this.memoLabel42.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel42.Name = "memoLabel42";
            this.memoLabel42.Size = new System.Drawing.Size(85, 23);
            this.memoLabel42.TabIndex = 140;
            this.memoLabel42.Text = "施工日付";
            this.memoLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel43
            // 
            baseCommonProperty20.Category = ((short)(2));
            baseCommonProperty20.CData = null;
            baseCommonProperty20.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty20.CStyle = this.styleLabel;
            baseCommonProperty20.FieldID = "";
            baseCommonProperty20.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty20.IsChanged = false;
            baseCommonProperty20.IsReadOnly = true;
            baseCommonProperty20.IsRequired = false;
            baseCommonProperty20.SubFieldID = "";
            baseCommonProperty20.TableID = "";
            this.memoLabel43.AccCommonProperty = baseCommonProperty20;
            this.memoLabel43.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (150)))), ((int) (((byte) (190)))), ((int) (((byte) (240)))));
            this.memoLabel43.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
            this.memoLabel43.IsDirectViewValue = true;
            this.memoLabel43.IsUsingValue = true;
            this.memoLabel43.Location = new System.Drawing.Point(1, 49);
            this.memoLabel43.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel43.Name = "memoLabel43";
            this.memoLabel43.Size = new System.Drawing.Size(85, 23);
            this.memoLabel43.TabIndex = 141;
            this.memoLabel43.Text = "施工内容";
            this.memoLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (240)))), ((int) (((byte) (255)))));
            this.panel11.Controls.Add(this.button6);
            this.panel11.Controls.Add(this.dateSek2);
            this.panel11.Controls.Add(this.memoLabel40);
            this.panel11.Controls.Add(this.button7);
            this.panel11.Controls.Add(this.dateSek1);
            this.panel11.Location = new System.Drawing.Point(87, 25);
            this.panel11.Margin = new System.Windows.Forms.Padding(0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(466, 23);
            this.panel11.TabIndex = 146;
            // 
            // button6
            // 
            this.button6.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.button6.Location = new System.Drawing.Point(375, -1);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(27, 24);
            this.button6.TabIndex = 132;
            this.button6.Tag = "dateSek2";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.btnCalender_Click);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
