namespace MEMO2014Client
{
    using MemoLibrary_OBLELOR.Controls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Res = MEMO2014Client.Properties.Resources;

    partial class frm台帳
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataMain = new MemoLibrary_OBLELOR.Controls.DataModel(this.components);
            this.styleInput = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.styleLabel = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.txtSetchi1 = new MemoTextBox() { Name = "txtSetchi1" };
            this.memoLabel9 = new MemoLabel() { Name = "memoLabel9" };
            this.txtHoui = new MemoTextBox() { Name = "txtHoui" };
            this.memoLabel12 = new MemoLabel() { Name = "memoLabel12" };
            this.txtKeido = new MemoTextBox() { Name = "txtKeido" };
            this.memoLabel11 = new MemoLabel() { Name = "memoLabel11" };
            this.txtIdo = new MemoTextBox() { Name = "txtIdo" };
            this.txtKyori = new MemoTextBox() { Name = "txtKyori" };
            this.btnMapView = new MemoButton() { Name = "btnMapView" };
            this.memoTextBox10 = new MemoTextBox() { Name = "memoTextBox10" };
            this.memoLabel17 = new MemoLabel() { Name = "memoLabel17" };
            this.memoTextBox9 = new MemoTextBox() { Name = "memoTextBox9" };
            this.memoLabel16 = new MemoLabel() { Name = "memoLabel16" };
            this.memoLabel15 = new MemoLabel() { Name = "memoLabel15" };
            this.memoComboBox2 = new MemoComboBox() { Name = "memoComboBox2" };
            this.memoLabel14 = new MemoLabel() { Name = "memoLabel14" };
            this.memoTextBox6 = new MemoTextBox() { Name = "memoTextBox6" };
            this.btnSelHatchu = new MemoButton() { Name = "btnSelHatchu" };
            this.tlpBiko = new TableLayoutPanel() { Name = "tlpBiko" };
            this.panel11 = new Panel() { Name = "panel11" };
            this.txtAddress = new MemoTextBox() { Name = "txtAddress" };
            this.cboTodofuken = new MemoComboBox() { Name = "cboTodofuken" };
            this.memoLabel19 = new MemoLabel() { Name = "memoLabel19" };
            this.memoComboBox3 = new MemoComboBox() { Name = "memoComboBox3" };
            this.memoLabel20 = new MemoLabel() { Name = "memoLabel20" };
            this.memoLabel18 = new MemoLabel() { Name = "memoLabel18" };
            this.dateSetchi = new MemoDateTextBox() { Name = "dateSetchi" };
            this.memoLabel23 = new MemoLabel() { Name = "memoLabel23" };
            this.memoLabel7 = new MemoLabel() { Name = "memoLabel7" };
            this.memoLabel22 = new MemoLabel() { Name = "memoLabel22" };
            this.memoLabel21 = new MemoLabel() { Name = "memoLabel21" };
            this.memoTextBox12 = new MemoTextBox() { Name = "memoTextBox12" };
            this.memoTextBox13 = new MemoTextBox() { Name = "memoTextBox13" };
            this.cboHskSyubetsu = new MemoComboBox() { Name = "cboHskSyubetsu" };
            this.memoLabel24 = new MemoLabel() { Name = "memoLabel24" };
            this.memoLabel25 = new MemoLabel() { Name = "memoLabel25" };
            this.memoLabel26 = new MemoLabel() { Name = "memoLabel26" };
            this.memoComboBox6 = new MemoComboBox() { Name = "memoComboBox6" };
            this.memoTextBox14 = new MemoTextBox() { Name = "memoTextBox14" };
            this.txtHskName = new MemoTextBox() { Name = "txtHskName" };
            this.memoLabel34 = new MemoLabel() { Name = "memoLabel34" };
            this.memoLabel33 = new MemoLabel() { Name = "memoLabel33" };
            this.memoLabel32 = new MemoLabel() { Name = "memoLabel32" };
            this.memoLabel29 = new MemoLabel() { Name = "memoLabel29" };
            this.cboSetHousiki2 = new MemoComboBox() { Name = "cboSetHousiki2" };
            this.cboSetHousiki = new MemoComboBox() { Name = "cboSetHousiki" };
            this.memoLabel28 = new MemoLabel() { Name = "memoLabel28" };
            this.panel12 = new Panel() { Name = "panel12" };
            this.memoLabel27 = new MemoLabel() { Name = "memoLabel27" };
            this.memoLabel30 = new MemoLabel() { Name = "memoLabel30" };
            this.memoLabel31 = new MemoLabel() { Name = "memoLabel31" };
            this.memoComboBox12 = new MemoComboBox() { Name = "memoComboBox12" };
            this.memoComboBox11 = new MemoComboBox() { Name = "memoComboBox11" };
            this.memoComboBox10 = new MemoComboBox() { Name = "memoComboBox10" };
            this.memoComboBox9 = new MemoComboBox() { Name = "memoComboBox9" };
            this.memoTextBox16 = new MemoTextBox() { Name = "memoTextBox16" };
            this.tlpKikaku = new TableLayoutPanel() { Name = "tlpKikaku" };
            this.memoLabel46 = new MemoLabel() { Name = "memoLabel46" };
            this.memoTextBox20 = new MemoTextBox() { Name = "memoTextBox20" };
            this.memoLabel45 = new MemoLabel() { Name = "memoLabel45" };
            this.memoComboBox17 = new MemoComboBox() { Name = "memoComboBox17" };
            this.memoLabel42 = new MemoLabel() { Name = "memoLabel42" };
            this.memoComboBox16 = new MemoComboBox() { Name = "memoComboBox16" };
            this.memoLabel44 = new MemoLabel() { Name = "memoLabel44" };
            this.cboKisoKeisiki = new MemoComboBox() { Name = "cboKisoKeisiki" };
            this.memoLabel43 = new MemoLabel() { Name = "memoLabel43" };
            this.memoLabel40 = new MemoLabel() { Name = "memoLabel40" };
            this.memoComboBox14 = new MemoComboBox() { Name = "memoComboBox14" };
            this.memoComboBox13 = new MemoComboBox() { Name = "memoComboBox13" };
            this.memoTextBox18 = new MemoTextBox() { Name = "memoTextBox18" };
            this.memoLabel39 = new MemoLabel() { Name = "memoLabel39" };
            this.memoTextBox17 = new MemoTextBox() { Name = "memoTextBox17" };
            this.memoLabel38 = new MemoLabel() { Name = "memoLabel38" };
            this.memoLabel36 = new MemoLabel() { Name = "memoLabel36" };
            this.memoLabel35 = new MemoLabel() { Name = "memoLabel35" };
            this.memoLabel37 = new MemoLabel() { Name = "memoLabel37" };
            this.memoLabel41 = new MemoLabel() { Name = "memoLabel41" };
            this.txtKisoSize = new MemoTextBox() { Name = "txtKisoSize" };
            this.memoTextBox22 = new MemoTextBox() { Name = "memoTextBox22" };
            this.memoLabel49 = new MemoLabel() { Name = "memoLabel49" };
            this.memoComboBox19 = new MemoComboBox() { Name = "memoComboBox19" };
            this.memoLabel48 = new MemoLabel() { Name = "memoLabel48" };
            this.memoTextBox21 = new MemoTextBox() { Name = "memoTextBox21" };
            this.memoLabel47 = new MemoLabel() { Name = "memoLabel47" };
            this.panel17 = new Panel() { Name = "panel17" };
            this.memoLabel51 = new MemoLabel() { Name = "memoLabel51" };
            this.memoTextBox23 = new MemoTextBox() { Name = "memoTextBox23" };
            this.gridSekou = new DataGridView() { Name = "gridSekou" };
            this.gridTenpu = new DataGridView() { Name = "gridTenpu" };
            this.cboDoroSyubetu = new MemoComboBox() { Name = "cboDoroSyubetu" };
            this.lblSyuseiNaiyo = new MemoLabel() { Name = "lblSyuseiNaiyo" };
            this.memoTextBox7 = new MemoTextBox() { Name = "memoTextBox7" };
            this.btnHskNum = new MemoButton() { Name = "btnHskNum" };
            this.tlpHissu = new TableLayoutPanel() { Name = "tlpHissu" };
            this.memoLabel53 = new MemoLabel() { Name = "memoLabel53" };
            this.pnlMain = new Panel() { Name = "pnlMain" };
            this.memoLabel13 = new MemoLabel() { Name = "memoLabel13" };
            this.panel20 = new Panel() { Name = "panel20" };
            this.txtHattusha = new MemoTextBox() { Name = "txtHattusha" };
            this.toolTipHattusha = new ToolTip(this.components);
            this.mnuGrid = new ContextMenuStrip(this.components) { Name = "mnuGrid" };
            this.mnuAddGRow = new ToolStripMenuItem() { Name = "mnuAddGRow" };
            this.mnuDeleteGRow = new ToolStripMenuItem() { Name = "mnuDeleteGRow" };
            this.dateKyoyo = new MemoDateTextBox() { Name = "dateKyoyo" };
            this.memoLabel10 = new MemoLabel() { Name = "memoLabel10" };
            this.memoLabel6 = new MemoLabel() { Name = "memoLabel6" };
            this.memoTextBox5 = new MemoTextBox() { Name = "memoTextBox5" };
            this.mnuGridTenpu = new ContextMenuStrip(this.components) { Name = "mnuGridTenpu" };
            this.ファイルFToolStripMenuItem = new ToolStripMenuItem() { Name = "ファイルFToolStripMenuItem" };
            this.tsmiEdit = new ToolStripMenuItem() { Name = "tsmiEdit" };
            this.mnuCopy = new ToolStripMenuItem() { Name = "mnuCopy" };
            this.mnuPaste = new ToolStripMenuItem() { Name = "mnuPaste" };
            this.menuStrip1 = new MenuStrip() { Name = "menuStrip1" };
            this.mnuAddGRow_TP = new ToolStripMenuItem() { Name = "mnuAddGRow_TP" };
            this.mnuDeleteGRow_TP = new ToolStripMenuItem() { Name = "mnuDeleteGRow_TP" };
            this.cboShibu = new MemoComboBox() { Name = "cboShibu" };
            this.memoLabel8 = new MemoLabel() { Name = "memoLabel8" };
            this.panel22 = new Panel() { Name = "panel22" };
            this.panel21 = new Panel() { Name = "panel21" };
            this.tlpInfo = new TableLayoutPanel() { Name = "tlpInfo" };
            this.panel27 = new Panel() { Name = "panel27" };
            this.txtHskCode = new MemoTextBox() { Name = "txtHskCode" };
            this.txtSetchi2 = new MemoTextBox() { Name = "txtSetchi2" };
            this.panel2 = new Panel() { Name = "panel2" };
            this.panel8 = new Panel() { Name = "panel8" };
            this.btnKyoyo = new MemoButton() { Name = "btnKyoyo" };
            this.panel9 = new Panel() { Name = "panel9" };
            this.btnSetchi = new MemoButton() { Name = "btnSetchi" };
            this.mnuAddGRowTop = new ToolStripMenuItem() { Name = "mnuAddGRowTop" };
            this.mnuInsGRow = new ToolStripMenuItem() { Name = "mnuInsGRow" };
            this.toolStripMenuItem1 = new ToolStripSeparator() { Name = "toolStripMenuItem1" };
            this.cboSetchiKbn = new MemoComboBox() { Name = "cboSetchiKbn" };
            this.tsmiSend = new ToolStripMenuItem() { Name = "tsmiSend" };
            this.tsmiSendOne = new ToolStripMenuItem() { Name = "tsmiSendOne" };
            this.tsmiSendAll = new ToolStripMenuItem() { Name = "tsmiSendAll" };
            this.lblState = new MemoLabel() { Name = "lblState" };
            this.label1 = new Label() { Name = "label1" };
            this.tsmiDaicho = new ToolStripMenuItem() { Name = "tsmiDaicho" };
            this.tsmiDrmPrint = new ToolStripMenuItem() { Name = "tsmiDrmPrint" };
            this.tsmiExit = new ToolStripMenuItem() { Name = "tsmiExit" };
            this.tssDaicho1 = new ToolStripSeparator() { Name = "tssDaicho1" };
            this.tsmiDrmImport = new ToolStripMenuItem() { Name = "tsmiDrmImport" };
            this.tsmiHelp = new ToolStripMenuItem() { Name = "tsmiHelp" };
            this.btnMapInput = new MemoButton() { Name = "btnMapInput" };
            this.panel13 = new Panel() { Name = "panel13" };
            this.txtRoadNum = new MemoTextBox() { Name = "txtRoadNum" };
            this.panel15 = new Panel() { Name = "panel15" };
            this.tsmiSelectConstract = new ToolStripMenuItem() { Name = "tsmiSelectConstract" };
            this.pnlJotai = new Panel() { Name = "pnlJotai" };
            this.gridFuzoku = new DataGridView() { Name = "gridFuzoku" };
            this.mnuGridFuzoku = new ContextMenuStrip(this.components) { Name = "mnuGridFuzoku" };
            this.mnuAddGFRowTop = new ToolStripMenuItem() { Name = "mnuAddGFRowTop" };
            this.mnuInsGFRow = new ToolStripMenuItem() { Name = "mnuInsGFRow" };
            this.mnuAddGFRow = new ToolStripMenuItem() { Name = "mnuAddGFRow" };
            this.toolStripSeparator3 = new ToolStripSeparator() { Name = "toolStripSeparator3" };
            this.mnuDelGFRow = new ToolStripMenuItem() { Name = "mnuDelGFRow" };
            this.txtCode = new MemoTextBox() { Name = "txtCode" };
            this.lblCode = new MemoLabel() { Name = "lblCode" };
            this.tsmiSeikaiin = new ToolStripMenuItem() { Name = "tsmiSeikaiin" };
            this.tsmiHSeikaiin = new ToolStripSeparator() { Name = "tsmiHSeikaiin" };
            this.tsmiView = new ToolStripMenuItem() { Name = "tsmiView" };
            this.tsmiList = new ToolStripMenuItem() { Name = "tsmiList" };
            this.tsmiPhoto = new ToolStripMenuItem() { Name = "tsmiPhoto" };
            this.tsmiMemo = new ToolStripMenuItem() { Name = "tsmiMemo" };
            this.tsmiEditer = new ToolStripMenuItem() { Name = "tsmiEditer" };
            this.tsmiSeach = new ToolStripMenuItem() { Name = "tsmiSeach" };
            this.tlpGrid = new TableLayoutPanel() { Name = "tlpGrid" };
            this.memoLabel1 = new MemoLabel() { Name = "memoLabel1" };
            this.memoLabel2 = new MemoLabel() { Name = "memoLabel2" };
            this.memoLabel3 = new MemoLabel() { Name = "memoLabel3" };
            this.txtSetHouTa = new MemoTextBox() { Name = "txtSetHouTa" };
            this.Column1 = new DataGridViewComboBoxColumn() { Name = "Column1" };
            this.Column2 = new DataGridViewTextBoxColumn() { Name = "Column2" };
            this.Column4 = new DataGridViewImageButtonColumn() { Name = "Column4" };
            this.Column3 = new DataGridViewTextBoxColumn() { Name = "Column3" };
            this.Column5 = new DataGridViewTextBoxColumn() { Name = "Column5" };
            this.dataGridViewComboBoxColumn2 = new DataGridViewComboBoxColumn() { Name = "dataGridViewComboBoxColumn2" };
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn() { Name = "dataGridViewTextBoxColumn4" };
            this.dataGridViewButtonColumn3 = new DataGridViewImageButtonColumn() { Name = "dataGridViewButtonColumn3" };
            this.dataGridViewTextBoxColumn5 = new DataGridViewButtonColumn() { Name = "dataGridViewTextBoxColumn5" };
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn() { Name = "dataGridViewTextBoxColumn1" };
            this.Column6 = new DataGridViewImageButtonColumn() { Name = "Column6" };
            this.dataGridViewButtonColumn1 = new DataGridViewImageButtonColumn() { Name = "dataGridViewButtonColumn1" };
            this.tssDaicho2 = new ToolStripSeparator() { Name = "tssDaicho2" };
            this.tsmiListPrint = new ToolStripMenuItem() { Name = "tsmiListPrint" };
            this.tsmiListPrintDrm = new ToolStripMenuItem() { Name = "tsmiListPrintDrm" };
            this.dataGridViewImageButtonColumn1 = new DataGridViewImageButtonColumn() { Name = "dataGridViewImageButtonColumn1" };
            this.dataGridViewImageButtonColumn2 = new DataGridViewImageButtonColumn() { Name = "dataGridViewImageButtonColumn2" };
            this.dataGridViewImageButtonColumn3 = new DataGridViewImageButtonColumn() { Name = "dataGridViewImageButtonColumn3" };
            this.dataGridViewImageButtonColumn4 = new DataGridViewImageButtonColumn() { Name = "dataGridViewImageButtonColumn4" };
            this.tsmiMichiImport = new ToolStripMenuItem() { Name = "tsmiMichiImport" };
            this.tsmiShowPrint = new ToolStripMenuItem() { Name = "tsmiShowPrint" };
            this.tsmiListSelectPrint = new ToolStripMenuItem() { Name = "tsmiListSelectPrint" };
            this.tsmiListAllPrint = new ToolStripMenuItem() { Name = "tsmiListAllPrint" };
            this.tsmiTenkenPrint = new ToolStripMenuItem() { Name = "tsmiTenkenPrint" };
            this.tsmiShowTenkenPrint = new ToolStripMenuItem() { Name = "tsmiShowTenkenPrint" };
            this.tsmiListSelectTenkenPrint = new ToolStripMenuItem() { Name = "tsmiListSelectTenkenPrint" };
            this.tsmiListAllTenkenPrint = new ToolStripMenuItem() { Name = "tsmiListAllTenkenPrint" };
            this.tsmiTenkenImport = new ToolStripMenuItem() { Name = "tsmiTenkenImport" };
            this.tsmiBasicInfo = new ToolStripMenuItem() { Name = "tsmiBasicInfo" };
            this.tsmiManual = new ToolStripMenuItem() { Name = "tsmiManual" };
            this.tsmiSaportHp = new ToolStripMenuItem() { Name = "tsmiSaportHp" };
            this.tsmiVerInfo = new ToolStripMenuItem() { Name = "tsmiVerInfo" };
            this.tsmiHskDocImport = new ToolStripMenuItem() { Name = "tsmiHskDocImport" };
            this.tsmiHskPrint = new ToolStripMenuItem() { Name = "tsmiHskPrint" };
            this.tsmiShowHskPrint = new ToolStripMenuItem() { Name = "tsmiShowHskPrint" };
            this.tsmiListSelectHskPrint = new ToolStripMenuItem() { Name = "tsmiListSelectHskPrint" };
            this.tsmiListAllHskPrint = new ToolStripMenuItem() { Name = "tsmiListAllHskPrint" };
            this.txtHskJson = new MemoTextBox() { Name = "txtHskJson" };
            this.tsmiUser = new ToolStripMenuItem() { Name = "tsmiUser" };
            this.tsmiHUser = new ToolStripSeparator() { Name = "tsmiHUser" };
            this.panel5 = new Panel() { Name = "panel5" };
            this.memoLabel4 = new MemoLabel() { Name = "memoLabel4" };
            this.memoTextBox1 = new MemoTextBox() { Name = "memoTextBox1" };
            this.tlpHistory = new TableLayoutPanel() { Name = "tlpHistory" };
            this.memoLabel5 = new MemoLabel() { Name = "memoLabel5" };
            this.gridHskHistory = new MemoGridView() { Name = "gridHskHistory" };
            this.colCode = new DataGridViewTextBoxColumn() { Name = "colCode" };
            this.colUpDate = new DataGridViewTextBoxColumn() { Name = "colUpDate" };
            this.colUpCompany = new DataGridViewTextBoxColumn() { Name = "colUpCompany" };
            this.colUpUser = new DataGridViewTextBoxColumn() { Name = "colUpUser" };
            this.colBtn = new DataGridViewButtonColumn() { Name = "colBtn" };
            this.tsmiDrmNewHsk = new ToolStripMenuItem() { Name = "tsmiDrmNewHsk" };
            this.tsmiDrmUpdateHsk = new ToolStripMenuItem() { Name = "tsmiDrmUpdateHsk" };
            this.lblFileMsg = new Label() { Name = "lblFileMsg" };
            this.tsmiApproval = new ToolStripMenuItem() { Name = "tsmiApproval" };
            this.tsmiApprovalOne = new ToolStripMenuItem() { Name = "tsmiApprovalOne" };
            this.tsmiApprovalSelect = new ToolStripMenuItem() { Name = "tsmiApprovalSelect" };
            this.tsmiApprovalAll = new ToolStripMenuItem() { Name = "tsmiApprovalAll" };
            this.tsmiSendSelect = new ToolStripMenuItem() { Name = "tsmiSendSelect" };
            this.tsmiDownMarge = new ToolStripMenuItem() { Name = "tsmiDownMarge" };
            this.tsmiPastData = new ToolStripMenuItem() { Name = "tsmiPastData" };
            this.toolTipHint = new ToolTip(this.components);
            this.toolStrip1 = new MemoToolStrip() { Name = "toolStrip1" };
            this.btnNew = new ToolStripButton() { Name = "btnNew" };
            this.btnDelete = new ToolStripButton() { Name = "btnDelete" };
            this.toolStripSeparator4 = new ToolStripSeparator() { Name = "toolStripSeparator4" };
            this.btnEnd = new ToolStripButton() { Name = "btnEnd" };
            this.btnSave = new ToolStripButton() { Name = "btnSave" };
            this.btnCansel = new ToolStripButton() { Name = "btnCansel" };
            this.btnSend = new ToolStripButton() { Name = "btnSend" };
            this.btnPrint = new ToolStripButton() { Name = "btnPrint" };
            this.btnMap = new ToolStripButton() { Name = "btnMap" };
            this.panel16 = new Panel() { Name = "panel16" };
            this.panel18 = new Panel() { Name = "panel18" };
            this.toolStrip2 = new MemoToolStrip() { Name = "toolStrip2" };
            this.btnFirst = new ToolStripButton() { Name = "btnFirst" };
            this.btnPrevious = new ToolStripButton() { Name = "btnPrevious" };
            this.btnNext = new ToolStripButton() { Name = "btnNext" };
            this.btnLast = new ToolStripButton() { Name = "btnLast" };
            this.btnTenken = new ToolStripButton() { Name = "btnTenken" };
            this.lblCount = new ToolStripLabel() { Name = "lblCount" };
            this.btnKinyusha = new ToolStripButton() { Name = "btnKinyusha" };
            this.tsmiTenken = new ToolStripMenuItem() { Name = "tsmiTenken" };
            this.chkList = new CheckBox() { Name = "chkList" };
            this.chkInfo = new CheckBox() { Name = "chkInfo" };
            this.chkPhoto = new CheckBox() { Name = "chkPhoto" };
            this.txtSetchiNaiyo = new MemoTextBox() { Name = "txtSetchiNaiyo" };
            this.memoLabel50 = new MemoLabel() { Name = "memoLabel50" };
            this.tsmiFAQHp = new ToolStripMenuItem() { Name = "tsmiFAQHp" };
            this.cboDirection = new MemoComboBox() { Name = "cboDirection" };
            this.panel1 = new Panel() { Name = "panel1" };
            this.txtHighwayName = new MemoTextBox() { Name = "txtHighwayName" };
            this.cboHighwayUmu = new MemoComboBox() { Name = "cboHighwayUmu" };
            this.memoLabel52 = new MemoLabel() { Name = "memoLabel52" };
            this.toolTipHighwayName = new ToolTip(this.components);
            this.tsmiMstHsk = new ToolStripMenuItem() { Name = "tsmiMstHsk" };
            this.btnHighwayName = new MemoButton() { Name = "btnHighwayName" };
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSekou)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFuzoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTenpu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHskHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // dataMain
            // 
            this.dataMain.GetValueFromModel += new ModelFieldValueEventHandler(this.dataMain_GetValueFromModel);
            this.dataMain.SetValueToModel += new ModelFieldValueEventHandler(this.dataMain_SetValueToModel);
            this.dataMain.GetMasterFromModel += new ModelMasterDataEventHandler(this.dataMain_GetMasterFromModel);
            this.dataMain.GetAutoCompleteListFromModel += new ModelFieldAutoCompleteListEventHandler(this.dataMain_GetAutoCompleteListFromModel);
            // 
            // styleInput / styleLabel (カテゴリー 3:入力選択 4:必須)
            // 
            this.styleInput.ColorsByCategory = new Color[] { Color.White, Color.White, Color.White, Color.LightYellow, Color.MistyRose };
            this.styleInput.Font = new Font("MS UI Gothic", 10.5F);
            this.styleInput.NormalBackColor = Color.White;
            this.styleInput.ReadOnlyBackColor = Color.WhiteSmoke;
            this.styleInput.RequiredBackColor = Color.LightCyan;
            this.styleInput.ValidateColor = Color.Yellow;
            this.styleLabel.ColorsByCategory = new Color[] { Color.Gainsboro, Color.Gainsboro, Color.Gainsboro, Color.Khaki, Color.LightPink };
            this.styleLabel.Font = new Font("MS UI Gothic", 10.5F);
            this.styleLabel.NormalBackColor = Color.Gainsboro;
            // 
            // 基本情報(tlpHissu)
            // 
            this.cboTodofuken.AccCommonProperty = this.Field("main", "都道府県", DBType.Decimal, 4);
            this.Master(this.cboTodofuken, "M_都道府県", "", "都道府県名称", "都道府県コード");
            this.cboTodofuken.SelectedIndexChanged += new EventHandler(this.cboTodofuken_SelectedIndexChanged);
            this.cboShibu.AccCommonProperty = this.Field("main", "支部", DBType.String, 1);
            this.Master(this.cboShibu, "M_支部", "", "支部名称", "支部コード");
            this.txtAddress.AccCommonProperty = this.Field("main", "住所", DBType.String, 4);
            this.cboDoroSyubetu.AccCommonProperty = this.Field("main", "道路種別", DBType.Decimal, 4);
            this.Master(this.cboDoroSyubetu, "M_道路種別", "", "道路種別名称", "道路種別コード");
            this.txtRoadNum.AccCommonProperty = this.Field("main", "道路番号", DBType.String, 3);
            this.txtRoadNum.DescriptionText = "道路番号";
            this.cboHskSyubetsu.AccCommonProperty = this.Field("main", "標識種別", DBType.Decimal, 4);
            this.Master(this.cboHskSyubetsu, "M_標識種別", "", "標識種別名称", "標識種別コード");
            this.cboHskSyubetsu.SelectedIndexChanged += new EventHandler(this.cboHskSyubetsu_SelectedIndexChanged);
            this.txtHskName.AccCommonProperty = this.Field("main", "標識番号", DBType.String, 4);
            this.txtHskCode.AccCommonProperty = this.Field("main", "標識コード", DBType.String, 1);
            this.txtHskCode.ReadOnly = true;
            this.btnHskNum.Text = "選択";
            this.btnHskNum.Click += new EventHandler(this.btnHskNum_Click);
            this.cboSetchiKbn.AccCommonProperty = this.Field("main", "設置区分", DBType.Decimal, 4);
            this.Master(this.cboSetchiKbn, "M_コード", "コード区分=1000", "名称", "コード");
            this.cboSetchiKbn.SelectedIndexChanged += new EventHandler(this.cboSetchiKbn_SelectedIndexChanged);
            this.lblSyuseiNaiyo.Text = "修正理由";
            this.txtSetchiNaiyo.AccCommonProperty = this.Field("main", "設置内容", DBType.String, 1);
            this.txtSetchiNaiyo.DescriptionText = "既設修正の場合，理由を記入してください";
            this.cboSetHousiki.AccCommonProperty = this.Field("main", "設置方法1", DBType.Decimal, 3);
            this.Master(this.cboSetHousiki, "M_設置方法", "設置方法区分=1", "設置方法名称", "設置方法コード");
            this.cboSetHousiki.SelectedIndexChanged += new EventHandler(this.cboSetHousiki_SelectedIndexChanged);
            this.cboSetHousiki2.AccCommonProperty = this.Field("main", "設置方法2", DBType.Decimal, 3);
            this.Master(this.cboSetHousiki2, "M_設置方法", "設置方法区分=2", "設置方法名称", "設置方法コード");
            this.cboSetHousiki2.SelectedIndexChanged += new EventHandler(this.cboSetHousiki2_SelectedIndexChanged);
            this.txtSetHouTa.AccCommonProperty = this.Field("main", "設置方法他", DBType.String, 1);
            this.txtHattusha.AccCommonProperty = this.Field("main", "発注者", DBType.String, 3);
            this.txtHattusha.IsDirectViewValue = false;
            this.txtHattusha.ReadOnly = true;
            this.txtHattusha.SettingFieldValue += new FieldValueEventHandler(this.txtHattusha_SettingFieldValue);
            this.btnSelHatchu.Text = "選択";
            this.btnSelHatchu.Click += new EventHandler(this.btnSelHatchu_Click);
            this.dateKyoyo.AccCommonProperty = this.Field("main", "供用年月日", DBType.DeteTime, 3);
            this.btnKyoyo.Image = Res.Calender;
            this.btnKyoyo.Click += new EventHandler(this.btnKyoyo_Click);
            this.dateSetchi.AccCommonProperty = this.Field("main", "設置年月日", DBType.DeteTime, 1);
            this.btnSetchi.Image = Res.Calender;
            this.btnSetchi.Click += new EventHandler(this.btnSetchi_Click);
            this.cboHighwayUmu.AccCommonProperty = this.Field("", "", DBType.Decimal, 1);
            this.Master(this.cboHighwayUmu, "M_コード", "コード区分=2000", "名称", "コード");
            this.cboHighwayUmu.SelectedIndexChanged += new EventHandler(this.cboHighwayUmu_SelectedIndexChanged);
            this.txtHighwayName.AccCommonProperty = this.Field("main", "高速道路ナンバリング", DBType.String, 1);
            this.txtHighwayName.ReadOnly = true;
            this.btnHighwayName.Text = "路線";
            this.btnHighwayName.Click += new EventHandler(this.btnHighwayName_Click);
            this.Caption(this.memoLabel36, "支部", 1);
            this.Caption(this.memoLabel25, "設置年月日", 1);
            this.Box(this.panel11, this.cboTodofuken, this.memoLabel36, this.cboShibu);
            this.Box(this.panel13, this.cboDoroSyubetu, this.txtRoadNum);
            this.Box(this.panel27, this.cboHskSyubetsu, this.txtHskName, this.txtHskCode, this.btnHskNum);
            this.Box(this.panel15, this.cboSetchiKbn, this.lblSyuseiNaiyo, this.txtSetchiNaiyo);
            this.Box(this.panel12, this.cboSetHousiki, this.cboSetHousiki2, this.txtSetHouTa);
            this.Box(this.panel20, this.txtHattusha, this.btnSelHatchu);
            this.Box(this.panel8, this.dateKyoyo, this.btnKyoyo, this.memoLabel25, this.dateSetchi, this.btnSetchi);
            this.Box(this.panel1, this.cboHighwayUmu, this.txtHighwayName, this.btnHighwayName);
            this.Table(this.tlpHissu, "基本情報",
                this.Caption(this.memoLabel19, "都道府県", 4), this.panel11,
                this.Caption(this.memoLabel1, "住所", 4), this.txtAddress,
                this.Caption(this.memoLabel2, "道路種別・番号", 4), this.panel13,
                this.Caption(this.memoLabel23, "標識種別・番号", 4), this.panel27,
                this.Caption(this.memoLabel8, "設置区分", 4), this.panel15,
                this.Caption(this.memoLabel26, "設置方式", 3), this.panel12,
                this.Caption(this.memoLabel15, "発注者", 3), this.panel20,
                this.Caption(this.memoLabel37, "供用年月日", 3), this.panel8,
                this.Caption(this.memoLabel38, "高速道路", 1), this.panel1);
            // 
            // 位置情報(tlpInfo)
            // 
            this.txtIdo.AccCommonProperty = this.Field("main", "緯度", DBType.Decimal, 4);
            this.txtIdo.NumPrecision = 10; this.txtIdo.NumScale = 6;
            this.txtKeido.AccCommonProperty = this.Field("main", "経度", DBType.Decimal, 4);
            this.txtKeido.NumPrecision = 10; this.txtKeido.NumScale = 6;
            this.txtHoui.AccCommonProperty = this.Field("main", "方位", DBType.Decimal, 1);
            this.txtHoui.NumPrecision = 6; this.txtHoui.NumScale = 2;
            this.txtKyori.AccCommonProperty = this.Field("main", "計測起点からの距離", DBType.Decimal, 1);
            this.txtKyori.NumPrecision = 10; this.txtKyori.NumScale = 2;
            this.txtSetchi1.AccCommonProperty = this.Field("main", "設置情報1", DBType.String, 4);
            this.txtSetchi1.DescriptionText = "交差点名か目標物を入力してください";
            this.txtSetchi2.AccCommonProperty = this.Field("main", "設置情報2", DBType.String, 4);
            this.cboDirection.AccCommonProperty = this.Field("main", "進行方向に対する設置位置", DBType.String, 4);
            this.Master(this.cboDirection, "M_設置位置", "", "設置位置名称", "設置位置コード");
            this.cboDirection.IsUseTextForFieldValue = true;
            this.txtHskJson.AccCommonProperty = this.Field("main", "標識JSON", DBType.String, 0);
            this.txtHskJson.Visible = false;
            this.btnMapInput.Text = "地図入力";
            this.btnMapInput.Image = Res._3tizu;
            this.btnMapInput.Click += new EventHandler(this.btnMapInput_Click);
            this.btnMapView.Text = "地図表示";
            this.btnMapView.Click += new EventHandler(this.btnMapView_Click);
            this.Box(this.panel2, this.btnMapInput, this.btnMapView, this.txtHskJson);
            this.Table(this.tlpInfo, "位置情報",
                this.Caption(this.memoLabel9, "緯度", 4), this.txtIdo,
                this.Caption(this.memoLabel11, "経度", 4), this.txtKeido,
                this.Caption(this.memoLabel12, "方位", 1), this.txtHoui,
                this.Caption(this.memoLabel10, "計測起点からの距離", 1), this.txtKyori,
                this.Caption(this.memoLabel18, "設置情報", 4), this.txtSetchi1,
                this.Caption(this.memoLabel32, "目標物からの距離", 4), this.txtSetchi2,
                this.Caption(this.memoLabel34, "進行方向に対する設置位置", 4), this.cboDirection,
                this.Caption(this.memoLabel35, "地図", 1), this.panel2);
            // 
            // 規格(tlpKikaku)
            // 
            this.memoTextBox16.AccCommonProperty = this.Field("main", "標識板寸法", DBType.String, 3);
            this.memoTextBox16.DescriptionText = "縦 × 横 × 肉厚 (mm)";
            this.memoComboBox11.AccCommonProperty = this.Field("main", "反射材料", DBType.Decimal, 3);
            this.Master(this.memoComboBox11, "M_材料", "材料区分=0", "材料正式名称", "材料コード");
            this.memoComboBox10.AccCommonProperty = this.Field("main", "標識板材質", DBType.Decimal, 3);
            this.Master(this.memoComboBox10, "M_材料", "材料区分=1", "材料正式名称", "材料コード");
            this.memoTextBox17.AccCommonProperty = this.Field("main", "支柱寸法", DBType.String, 3);
            this.memoTextBox17.DescriptionText = "φ × 肉厚 (mm)";
            this.memoTextBox18.AccCommonProperty = this.Field("main", "梁寸法", DBType.String, 1);
            this.memoTextBox18.DescriptionText = "φ × 肉厚 (mm)";
            this.memoComboBox13.AccCommonProperty = this.Field("main", "支柱材質1", DBType.Decimal, 3);
            this.Master(this.memoComboBox13, "M_材料", "材料区分=2", "材料正式名称", "材料コード");
            this.memoComboBox14.AccCommonProperty = this.Field("main", "支柱材質2", DBType.Decimal, 1);
            this.Master(this.memoComboBox14, "M_材料", "材料区分=3", "材料正式名称", "材料コード");
            this.cboKisoKeisiki.AccCommonProperty = this.Field("main", "基礎種別", DBType.Decimal, 3);
            this.Master(this.cboKisoKeisiki, "M_材料", "材料区分=4", "材料正式名称", "材料コード");
            this.cboKisoKeisiki.SelectedIndexChanged += new EventHandler(this.cboKisoKeisiki_SelectedIndexChanged);
            this.txtKisoSize.AccCommonProperty = this.Field("main", "基礎寸法", DBType.String, 3);
            this.txtKisoSize.DescriptionText = "幅 × 長さ × 深さ (mm)";
            this.txtKisoSize.Enter += new EventHandler(this.txtKisoSize_Enter);
            foreach (MemoTextBox size in new[] { this.memoTextBox16, this.memoTextBox17, this.memoTextBox18, this.txtKisoSize })
            {
                size.IsUseInputHelper = true;
                size.SetInputHelper += new SetInputHelperHandler(this.memoTextBox_SetInputHelper);
            }
            this.memoComboBox12.AccCommonProperty = this.Field("main", "標識板裏面塗装", DBType.Decimal, 1);
            this.Master(this.memoComboBox12, "M_コード", "コード区分=2000", "名称", "コード");
            this.memoComboBox16.AccCommonProperty = this.Field("main", "補助標識", DBType.Decimal, 1);
            this.Master(this.memoComboBox16, "M_コード", "コード区分=2000", "名称", "コード");
            this.memoComboBox17.AccCommonProperty = this.Field("main", "照明", DBType.Decimal, 1);
            this.Master(this.memoComboBox17, "M_照明", "", "照明名称", "照明コード");
            this.memoTextBox12.AccCommonProperty = this.Field("main", "電力量", DBType.Decimal, 1);
            this.memoTextBox12.NumPrecision = 10; this.memoTextBox12.NumScale = 2;
            this.memoTextBox13.AccCommonProperty = this.Field("main", "ランプ", DBType.String, 1);
            this.memoTextBox14.AccCommonProperty = this.Field("main", "W", DBType.Decimal, 1);
            this.memoTextBox14.NumPrecision = 10; this.memoTextBox14.NumScale = 2;
            this.memoComboBox19.AccCommonProperty = this.Field("main", "裏面の有無", DBType.Decimal, 1);
            this.Master(this.memoComboBox19, "M_コード", "コード区分=2000", "名称", "コード");
            this.memoTextBox20.AccCommonProperty = this.Field("main", "板下高", DBType.Decimal, 1);
            this.memoTextBox20.NumPrecision = 10; this.memoTextBox20.NumScale = 2;
            this.memoTextBox21.AccCommonProperty = this.Field("main", "他の添架物", DBType.String, 1);
            this.Table(this.tlpKikaku, "規格",
                this.Caption(this.memoLabel6, "標識板寸法", 3), this.memoTextBox16,
                this.Caption(this.memoLabel33, "反射材料", 3), this.memoComboBox11,
                this.Caption(this.memoLabel7, "標識板材質", 3), this.memoComboBox10,
                this.Caption(this.memoLabel41, "標識板裏面塗装", 1), this.memoComboBox12,
                this.Caption(this.memoLabel39, "支柱寸法", 3), this.memoTextBox17,
                this.Caption(this.memoLabel40, "梁寸法", 1), this.memoTextBox18,
                this.Caption(this.memoLabel13, "支柱材質1", 3), this.memoComboBox13,
                this.Caption(this.memoLabel14, "支柱材質2", 1), this.memoComboBox14,
                this.Caption(this.memoLabel16, "基礎種別", 3), this.cboKisoKeisiki,
                this.Caption(this.memoLabel17, "基礎寸法", 3), this.txtKisoSize,
                this.Caption(this.memoLabel42, "補助標識", 1), this.memoComboBox16,
                this.Caption(this.memoLabel43, "照明", 1), this.memoComboBox17,
                this.Caption(this.memoLabel44, "電力量", 1), this.memoTextBox12,
                this.Caption(this.memoLabel45, "ランプ", 1), this.memoTextBox13,
                this.Caption(this.memoLabel46, "W", 1), this.memoTextBox14,
                this.Caption(this.memoLabel47, "裏面の有無", 1), this.memoComboBox19,
                this.Caption(this.memoLabel48, "板下高", 1), this.memoTextBox20,
                this.Caption(this.memoLabel49, "他の添架物", 1), this.memoTextBox21);
            // 
            // 管理情報・備考(tlpBiko)
            // 
            this.memoTextBox5.AccCommonProperty = this.Field("main", "管理番号", DBType.String, 2);
            this.memoComboBox2.AccCommonProperty = this.Field("main", "道路管理者", DBType.String, 2);
            this.Master(this.memoComboBox2, "M_道路管理者", "", "道路管理者名称", "道路管理者コード");
            this.memoTextBox9.AccCommonProperty = this.Field("main", "路線名_番号", DBType.String, 2);
            this.memoTextBox10.AccCommonProperty = this.Field("main", "通称名", DBType.String, 2);
            this.memoComboBox6.AccCommonProperty = this.Field("main", "上下種別", DBType.Decimal, 2);
            this.Master(this.memoComboBox6, "M_上下種別", "", "上下種別名称", "上下種別コード");
            this.memoComboBox3.AccCommonProperty = this.Field("main", "設置位置", DBType.Decimal, 2);
            this.Master(this.memoComboBox3, "M_設置位置", "", "設置位置名称", "設置位置コード");
            this.memoTextBox1.AccCommonProperty = this.Field("main", "整理番号", DBType.String, 2);
            this.memoComboBox9.AccCommonProperty = this.Field("main", "地点票", DBType.Decimal, 2);
            this.Master(this.memoComboBox9, "M_コード", "コード区分=2000", "名称", "コード");
            this.memoTextBox6.AccCommonProperty = this.Field("main", "車道幅員", DBType.Decimal, 2);
            this.memoTextBox6.NumPrecision = 8; this.memoTextBox6.NumScale = 2;
            this.memoTextBox7.AccCommonProperty = this.Field("main", "歩道幅員", DBType.Decimal, 2);
            this.memoTextBox7.NumPrecision = 8; this.memoTextBox7.NumScale = 2;
            this.memoTextBox22.AccCommonProperty = this.Field("main", "補注", DBType.String, 2);
            this.memoTextBox23.AccCommonProperty = this.Field("main", "備考", DBType.String, 2);
            this.memoTextBox23.Multiline = true;
            this.Box(this.panel17, this.memoTextBox23);
            this.panel17.Height = 60;
            this.Table(this.tlpBiko, "管理情報",
                this.Caption(this.memoLabel20, "管理番号", 2), this.memoTextBox5,
                this.Caption(this.memoLabel50, "整理番号", 2), this.memoTextBox1,
                this.Caption(this.memoLabel21, "道路管理者", 2), this.memoComboBox2,
                this.Caption(this.memoLabel22, "路線名", 2), this.memoTextBox9,
                this.Caption(this.memoLabel24, "通称名", 2), this.memoTextBox10,
                this.Caption(this.memoLabel28, "上下種別", 2), this.memoComboBox6,
                this.Caption(this.memoLabel29, "設置位置", 2), this.memoComboBox3,
                this.Caption(this.memoLabel51, "地点票", 2), this.memoComboBox9,
                this.Caption(this.memoLabel52, "車道幅員", 2), this.memoTextBox6,
                this.Caption(this.memoLabel53, "歩道幅員", 2), this.memoTextBox7,
                this.Caption(this.memoLabel27, "補注", 2), this.memoTextBox22,
                this.Caption(this.memoLabel30, "備考", 2), this.panel17);
            // 
            // gridSekou(施工履歴: 区分, 日付, カレンダー, 内容, 作成コード)
            // 
            this.Column1.HeaderText = "施工区分";
            this.Column2.HeaderText = "日付";
            this.Column2.DefaultCellStyle.Format = "d";
            this.Column4.DefaultPicture = Res.Calender;
            this.Column4.Width = 28;
            this.Column3.HeaderText = "内容";
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.HeaderText = "作成コード";
            this.Column5.Visible = false;
            this.gridSekou.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column4, this.Column3, this.Column5 });
            this.Grid(this.gridSekou, this.mnuGrid);
            this.gridSekou.CellContentClick += new DataGridViewCellEventHandler(this.gridSekou_CellContentClick);
            this.gridSekou.CellValueChanged += new DataGridViewCellEventHandler(this.gridSekou_CellValueChanged);
            this.mnuAddGRowTop.Text = "先頭に行を追加";
            this.mnuAddGRowTop.Click += new EventHandler(this.mnuAddGRowTop_Click);
            this.mnuInsGRow.Text = "行を挿入";
            this.mnuInsGRow.Click += new EventHandler(this.mnuInsGRow_Click);
            this.mnuAddGRow.Text = "行を追加";
            this.mnuAddGRow.Click += new EventHandler(this.mnuAddGRow_Click);
            this.mnuDeleteGRow.Text = "行を削除";
            this.mnuDeleteGRow.Click += new EventHandler(this.mnuDeleteGRow_Click);
            this.mnuGrid.Items.AddRange(new ToolStripItem[] { this.mnuAddGRowTop, this.mnuInsGRow, this.mnuAddGRow, this.toolStripMenuItem1, this.mnuDeleteGRow });
            // 
            // gridFuzoku(点検履歴: 区分, 日付, カレンダー, 詳細)
            // 
            this.dataGridViewComboBoxColumn2.HeaderText = "点検区分";
            this.dataGridViewTextBoxColumn4.HeaderText = "日付";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle.Format = "d";
            this.dataGridViewButtonColumn3.DefaultPicture = Res.Calender;
            this.dataGridViewButtonColumn3.Width = 28;
            this.dataGridViewTextBoxColumn5.HeaderText = "点検測定";
            this.dataGridViewTextBoxColumn5.Text = "詳細";
            this.dataGridViewTextBoxColumn5.UseColumnTextForButtonValue = true;
            this.dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.gridFuzoku.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewComboBoxColumn2, this.dataGridViewTextBoxColumn4, this.dataGridViewButtonColumn3, this.dataGridViewTextBoxColumn5 });
            this.Grid(this.gridFuzoku, this.mnuGridFuzoku);
            this.gridFuzoku.CellContentClick += new DataGridViewCellEventHandler(this.gridFuzoku_CellContentClick);
            this.gridFuzoku.CellValueChanged += new DataGridViewCellEventHandler(this.gridFuzoku_CellValueChanged);
            this.mnuAddGFRowTop.Text = "先頭に行を追加";
            this.mnuAddGFRowTop.Click += new EventHandler(this.mnuAddGFRowTop_Click);
            this.mnuInsGFRow.Text = "行を挿入";
            this.mnuInsGFRow.Click += new EventHandler(this.mnuInsGFRow_Click);
            this.mnuAddGFRow.Text = "行を追加";
            this.mnuAddGFRow.Click += new EventHandler(this.mnuAddGFRow_Click);
            this.mnuDelGFRow.Text = "行を削除";
            this.mnuDelGFRow.Click += new EventHandler(this.mnuDeleteGFRow_Click);
            this.mnuGridFuzoku.Items.AddRange(new ToolStripItem[] { this.mnuAddGFRowTop, this.mnuInsGFRow, this.mnuAddGFRow, this.toolStripSeparator3, this.mnuDelGFRow });
            // 
            // gridTenpu(添付資料: ファイル名, 追加, 表示)
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "ファイル名";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.DefaultPicture = Res.AddFile;
            this.Column6.Width = 28;
            this.dataGridViewButtonColumn1.DefaultPicture = Res.OpenFile;
            this.dataGridViewButtonColumn1.Width = 28;
            this.gridTenpu.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.Column6, this.dataGridViewButtonColumn1 });
            this.Grid(this.gridTenpu, this.mnuGridTenpu);
            this.gridTenpu.AllowDrop = true;
            this.gridTenpu.CellContentClick += new DataGridViewCellEventHandler(this.gridTenpu_CellContentClick);
            this.gridTenpu.CellEndEdit += new DataGridViewCellEventHandler(this.gridTenpu_CellEndEdit);
            this.gridTenpu.DragEnter += new DragEventHandler(this.gridTenpu_DragEnter);
            this.gridTenpu.DragDrop += new DragEventHandler(this.gridTenpu_DragDrop);
            this.mnuAddGRow_TP.Text = "ファイルを追加";
            this.mnuAddGRow_TP.Click += new EventHandler(this.mnuAddGRow_TP_Click);
            this.mnuDeleteGRow_TP.Text = "ファイルを削除";
            this.mnuDeleteGRow_TP.Click += new EventHandler(this.mnuDeleteGRow_TP_Click);
            this.mnuGridTenpu.Items.AddRange(new ToolStripItem[] { this.mnuAddGRow_TP, this.mnuDeleteGRow_TP });
            // (予備の画像ボタン列: どのグリッドにも置かない)
            foreach (DataGridViewImageButtonColumn spare in new[] { this.dataGridViewImageButtonColumn1, this.dataGridViewImageButtonColumn2, this.dataGridViewImageButtonColumn3, this.dataGridViewImageButtonColumn4 })
                spare.DefaultPicture = Res.Calender;
            this.Box(this.panel21, this.gridSekou);
            this.Box(this.panel22, this.gridFuzoku);
            this.Box(this.panel5, this.gridTenpu);
            this.Caption(this.memoLabel3, "施工履歴", 1).Dock = DockStyle.Top;
            this.Caption(this.memoLabel5, "点検履歴", 1).Dock = DockStyle.Top;
            this.Caption(this.memoLabel31, "添付資料(ドロップで追加)", 1).Dock = DockStyle.Top;
            this.panel21.Controls.Add(this.memoLabel3);
            this.panel22.Controls.Add(this.memoLabel5);
            this.panel5.Controls.Add(this.memoLabel31);
            this.tlpGrid.ColumnCount = 3;
            for (int i = 0; i < 3; i++) this.tlpGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            this.tlpGrid.RowStyles.Add(new RowStyle(SizeType.Absolute, 190F));
            this.tlpGrid.Controls.Add(this.panel21, 0, 0);
            this.tlpGrid.Controls.Add(this.panel22, 1, 0);
            this.tlpGrid.Controls.Add(this.panel5, 2, 0);
            this.tlpGrid.Dock = DockStyle.Top;
            this.tlpGrid.Height = 196;
            // 
            // gridHskHistory(版数: 履歴コード, 更新日, 更新社, 更新者, 表示)
            // 
            this.colCode.HeaderText = "履歴コード";
            this.colUpDate.HeaderText = "更新日";
            this.colUpCompany.HeaderText = "更新社";
            this.colUpCompany.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colUpUser.HeaderText = "更新者";
            this.colBtn.HeaderText = "";
            this.colBtn.Text = "表示";
            this.colBtn.UseColumnTextForButtonValue = true;
            this.gridHskHistory.Columns.AddRange(new DataGridViewColumn[] { this.colCode, this.colUpDate, this.colUpCompany, this.colUpUser, this.colBtn });
            this.Grid(this.gridHskHistory, null);
            this.gridHskHistory.ReadOnly = true;
            this.gridHskHistory.CellContentClick += new DataGridViewCellEventHandler(this.gridHskHistory_CellContentClick);
            this.tlpHistory.ColumnCount = 2;
            this.tlpHistory.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tlpHistory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpHistory.RowStyles.Add(new RowStyle(SizeType.Absolute, 130F));
            this.tlpHistory.Controls.Add(this.Caption(this.memoLabel4, "版数履歴", 1), 0, 0);
            this.tlpHistory.Controls.Add(this.gridHskHistory, 1, 0);
            this.tlpHistory.Dock = DockStyle.Top;
            this.tlpHistory.Height = 134;
            // 
            // pnlMain(上から 基本情報, 位置情報, 規格, 管理情報, 履歴グリッド, 版数)
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Controls.AddRange(new Control[] { this.tlpHistory, this.tlpGrid, this.tlpBiko, this.tlpKikaku, this.tlpInfo, this.tlpHissu });
            // 
            // pnlJotai(状態, 登録番号)
            // 
            this.label1.Text = "状態";
            this.label1.AutoSize = false;
            this.label1.Width = 50;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.lblState.AccCommonProperty = this.Field("main", "状態フラグ", DBType.Decimal, 0);
            this.lblState.IsDirectViewValue = false;
            this.lblState.SettingFieldValue += new FieldValueEventHandler(this.lblState_SettingFieldValue);
            this.lblState.AutoSize = false;
            this.lblState.Width = 100;
            this.lblState.TextAlign = ContentAlignment.MiddleLeft;
            this.Caption(this.lblCode, "登録番号", 1);
            this.txtCode.AccCommonProperty = this.Field("main2", "コード", DBType.String, 0);
            this.txtCode.ReadOnly = true;
            this.txtCode.Width = 100;
            this.lblFileMsg.AutoSize = false;
            this.lblFileMsg.TextAlign = ContentAlignment.MiddleLeft;
            this.lblFileMsg.Dock = DockStyle.Fill;
            foreach (Control c in new Control[] { this.txtCode, this.lblCode, this.lblState, this.label1 }) c.Dock = DockStyle.Left;
            this.pnlJotai.Controls.AddRange(new Control[] { this.lblFileMsg, this.txtCode, this.lblCode, this.lblState, this.label1 });
            this.pnlJotai.Dock = DockStyle.Top;
            this.pnlJotai.Height = 26;
            // 
            // toolStrip1(新規, 保存, 取消, 削除, 送信, 印刷, 地図, 記入者, 点検, 終了)
            // 
            this.Tool(this.btnNew, "新規", Res._1sinkisakusei, this.btnNew_Click);
            this.Tool(this.btnSave, "保存", Res._16kousin, this.btnSave_Click);
            this.Tool(this.btnCansel, "取消", Res._48cancel, this.btnCancel_Click);
            this.Tool(this.btnDelete, "削除", Res._10sakujo, this.btnDelete_Click);
            this.Tool(this.btnSend, "送信", Res._49sousin, this.btnSend_Click);
            this.Tool(this.btnPrint, "印刷", Res._4insatu, this.btnPrint_Click);
            this.Tool(this.btnMap, "地図", Res._3tizu, this.btnMap_Click);
            this.Tool(this.btnKinyusha, "記入者", Res._33henshu, this.btnKinyusha_Click);
            this.Tool(this.btnTenken, "点検", Res._22joukensitei, this.btnTenken_Click);
            this.Tool(this.btnEnd, "終了", Res._9tojiru, this.tsmiExit_Click);
            this.toolStrip1.ImageScalingSize = new Size(24, 24);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnNew, this.btnSave, this.btnCansel, this.btnDelete, this.toolStripSeparator4, this.btnSend, this.btnPrint, this.btnMap, this.btnKinyusha, this.btnTenken, this.btnEnd });
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.panel16.Controls.Add(this.toolStrip1);
            this.panel16.Dock = DockStyle.Top;
            this.panel16.Height = 52;
            // 
            // toolStrip2(先頭, 前, 件数, 次, 最終) と表示の切替
            // 
            this.Tool(this.btnFirst, "先頭", Res._11sentou, this.btnFirst_Click);
            this.Tool(this.btnPrevious, "前", Res._12mae, this.btnPrevious_Click);
            this.Tool(this.btnNext, "次", Res._13tugi, this.btnNext_Click);
            this.Tool(this.btnLast, "最終", Res._14saishu, this.btnLast_Click);
            foreach (ToolStripButton nav in new[] { this.btnFirst, this.btnPrevious, this.btnNext, this.btnLast })
                nav.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.lblCount.AutoSize = false;
            this.lblCount.Width = 90;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.btnFirst, this.btnPrevious, this.lblCount, this.btnNext, this.btnLast });
            this.toolStrip2.Dock = DockStyle.Fill;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.chkList.Text = "一覧";
            this.chkList.Image = Res._21ichiran;
            this.chkList.CheckedChanged += new EventHandler(this.chkList_CheckedChanged);
            this.chkPhoto.Text = "写真";
            this.chkPhoto.Image = Res._24shasin;
            this.chkPhoto.CheckedChanged += new EventHandler(this.chkPhoto_CheckedChanged);
            this.chkInfo.Text = "メモ";
            this.chkInfo.CheckedChanged += new EventHandler(this.chkInfo_CheckedChanged);
            foreach (CheckBox chk in new[] { this.chkInfo, this.chkPhoto, this.chkList })
            {
                chk.Appearance = Appearance.Button;
                chk.TextImageRelation = TextImageRelation.ImageBeforeText;
                chk.Dock = DockStyle.Right;
                chk.Width = 80;
                this.panel18.Controls.Add(chk);
            }
            this.panel18.Controls.Add(this.toolStrip2);
            this.toolStrip2.BringToFront();
            this.panel18.Dock = DockStyle.Top;
            this.panel18.Height = 30;
            // 
            // menuStrip1
            // 
            this.Item(this.tsmiShowPrint, "表示中の台帳", this.tsmiShowPrint_Click);
            this.Item(this.tsmiListSelectPrint, "一覧で選択した台帳", this.tsmiListSelectPrint_Click);
            this.Item(this.tsmiListAllPrint, "一覧のすべての台帳", this.tsmiListAllPrint_Click);
            this.Item(this.tsmiDrmPrint, "DRM台帳印刷", null, this.tsmiShowPrint, this.tsmiListSelectPrint, this.tsmiListAllPrint);
            this.Item(this.tsmiShowTenkenPrint, "表示中の台帳", this.tsmiShowTenkenPrint_Click);
            this.Item(this.tsmiListSelectTenkenPrint, "一覧で選択した台帳", this.tsmiListSelectTenkenPrint_Click);
            this.Item(this.tsmiListAllTenkenPrint, "一覧のすべての台帳", this.tsmiListAllTenkenPrint_Click);
            this.Item(this.tsmiTenkenPrint, "点検表印刷", null, this.tsmiShowTenkenPrint, this.tsmiListSelectTenkenPrint, this.tsmiListAllTenkenPrint);
            this.Item(this.tsmiShowHskPrint, "表示中の台帳", this.tsmiShowHskPrint_Click);
            this.Item(this.tsmiListSelectHskPrint, "一覧で選択した台帳", this.tsmiListSelectHskPrint_Click);
            this.Item(this.tsmiListAllHskPrint, "一覧のすべての台帳", this.tsmiListAllHskPrint_Click);
            this.Item(this.tsmiHskPrint, "13-2様式印刷", null, this.tsmiShowHskPrint, this.tsmiListSelectHskPrint, this.tsmiListAllHskPrint);
            this.Item(this.tsmiSelectConstract, "工事選択", this.tsmiSelectConstract_Click);
            this.Item(this.tsmiSeach, "検索", this.tsmiSeach_Click);
            this.tsmiSeach.Image = Res._2kensaku;
            this.Item(this.tsmiListPrint, "一覧印刷", this.tsmiListPrint_Click);
            this.tsmiListPrint.Image = Res._45excel;
            this.Item(this.tsmiListPrintDrm, "DRM一覧印刷", this.tsmiListPrintDrm_Click);
            this.Item(this.tsmiExit, "終了", this.tsmiExit_Click);
            this.Item(this.ファイルFToolStripMenuItem, "ファイル(&F)", null, this.tsmiSelectConstract, this.tsmiSeach, this.tssDaicho1, this.tsmiListPrint, this.tsmiListPrintDrm, this.tsmiDrmPrint, this.tsmiTenkenPrint, this.tsmiHskPrint, this.tssDaicho2, this.tsmiExit);
            this.Item(this.mnuCopy, "コピー", this.mnuCopy_Click);
            this.mnuCopy.ShortcutKeys = Keys.Control | Keys.Shift | Keys.C;
            this.Item(this.mnuPaste, "貼り付け", this.mnuPaste_Click);
            this.mnuPaste.ShortcutKeys = Keys.Control | Keys.Shift | Keys.V;
            this.Item(this.tsmiEdit, "編集(&E)", null, this.mnuCopy, this.mnuPaste);
            this.Item(this.tsmiDrmNewHsk, "新規の台帳として取込", this.tsmiDrmNewHsk_Click);
            this.Item(this.tsmiDrmUpdateHsk, "表示中の台帳を更新", this.tsmiDrmUpdateHsk_Click);
            this.Item(this.tsmiDrmImport, "DRMエクセル取込", this.tsmiDrmImport_Click, this.tsmiDrmNewHsk, this.tsmiDrmUpdateHsk);
            this.Item(this.tsmiTenkenImport, "点検表エクセル取込", this.tsmiTenkenImport_Click);
            this.Item(this.tsmiHskDocImport, "13-2様式エクセル取込", this.tsmiHskDocImport_Click);
            this.Item(this.tsmiMichiImport, "MICHI取込", this.tsmiMichiImport_Click);
            this.Item(this.tsmiDownMarge, "最新版に更新", this.tsmiDownMarge_Click);
            this.tsmiDownMarge.Image = Res._50jyusin;
            this.Item(this.tsmiPastData, "過去データ取込", (s, e) => this.DownloadPastData());
            this.Item(this.tsmiSendOne, "表示中の台帳", this.tsmiSendOne_Click);
            this.Item(this.tsmiSendSelect, "一覧で選択した台帳", this.tsmiSendSelect_Click);
            this.Item(this.tsmiSendAll, "一覧のすべての台帳", this.tsmiSendAll_Click);
            this.Item(this.tsmiSend, "送信", null, this.tsmiSendOne, this.tsmiSendSelect, this.tsmiSendAll);
            this.Item(this.tsmiApprovalOne, "表示中の台帳", this.tsmiApprovalOne_Click);
            this.Item(this.tsmiApprovalSelect, "一覧で選択した台帳", this.tsmiApprovalSelect_Click);
            this.Item(this.tsmiApprovalAll, "一覧のすべての台帳", this.tsmiApprovalAll_Click);
            this.Item(this.tsmiApproval, "承認", null, this.tsmiApprovalOne, this.tsmiApprovalSelect, this.tsmiApprovalAll);
            this.Item(this.tsmiTenken, "点検・測定", this.tsmiTenken_Click);
            this.Item(this.tsmiEditer, "記入者情報", this.tsmiEditer_Click);
            this.Item(this.tsmiDaicho, "台帳(&D)", null, this.tsmiDrmImport, this.tsmiTenkenImport, this.tsmiHskDocImport, this.tsmiMichiImport, this.tsmiDownMarge, this.tsmiPastData, this.tsmiSend, this.tsmiApproval, this.tsmiTenken, this.tsmiEditer);
            this.Item(this.tsmiList, "一覧", this.tsmiList_Click);
            this.Item(this.tsmiPhoto, "写真", this.tsmiPhoto_Click);
            this.Item(this.tsmiMemo, "メモ", this.tsmiMemo_Click);
            this.Item(this.tsmiBasicInfo, "基本情報", this.tsmiBasicInfo_Click);
            this.Item(this.tsmiView, "表示(&V)", null, this.tsmiList, this.tsmiPhoto, this.tsmiMemo, this.tsmiBasicInfo);
            this.Item(this.tsmiSeikaiin, "正会員登録", this.tsmiSeikaiin_Click);
            this.Item(this.tsmiUser, "ユーザー管理", this.tsmiUser_Click);
            this.Item(this.tsmiMstHsk, "標識マスタ", this.tsmiMstHsk_Click);
            this.Item(this.tsmiManual, "ガイドブック", this.tsmiManual_Click);
            this.Item(this.tsmiSaportHp, "サポートHP", this.tsmiSaportHp_Click);
            this.Item(this.tsmiFAQHp, "Q＆A", this.tsmiFAQHp_Click);
            this.Item(this.tsmiVerInfo, "バージョン情報", this.tsmiVerInfo_Click);
            this.Item(this.tsmiHelp, "ヘルプ(&H)", null, this.tsmiSeikaiin, this.tsmiHSeikaiin, this.tsmiUser, this.tsmiMstHsk, this.tsmiHUser, this.tsmiManual, this.tsmiSaportHp, this.tsmiFAQHp, this.tsmiVerInfo);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.ファイルFToolStripMenuItem, this.tsmiEdit, this.tsmiDaicho, this.tsmiView, this.tsmiHelp });
            // 
            // frm台帳
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(820, 860);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlJotai);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm台帳";
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(0, 0);
            this.Text = "標識台帳";
            this.Load += new EventHandler(this.frm台帳_Load);
            this.FormClosing += new FormClosingEventHandler(this.frm台帳_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.frm台帳_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSekou)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFuzoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTenpu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHskHistory)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region デザイナー補助

        /// <summary>dataMain/styleInputにつなぐ共通プロパティ(テーブルID "main":T_標識台帳, "main2":表示用)</summary>
        private BaseCommonProperty Field(string tableID, string fieldID, DBType type, int category)
        {
            return new BaseCommonProperty() { CData = this.dataMain, CStyle = this.styleInput, TableID = tableID, FieldID = fieldID, FieldType = type, Condition = FieldCondition.None, Category = category };
        }

        /// <summary>コンボボックスのマスタ</summary>
        private void Master(MemoComboBox cbo, string name, string filter, string display, string value)
        {
            cbo.MasterName = name;
            cbo.MasterFilter = filter;
            cbo.MasterDisplay = display;
            cbo.MasterValue = value;
            cbo.IsBlank = true;
            cbo.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>項目名のラベル(styleLabelでカテゴリー別に色付け)</summary>
        private MemoLabel Caption(MemoLabel label, string text, int category)
        {
            label.AccCommonProperty = new BaseCommonProperty() { CStyle = this.styleLabel, Category = category, IsReadOnly = true };
            label.AutoSize = false;
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.Dock = DockStyle.Fill;
            label.Margin = new Padding(1);
            return label;
        }

        /// <summary>パネルに左から並べます(最後の入力欄が残りの幅を使い、その後ろのボタンは右端に付きます)</summary>
        private void Box(Panel panel, params Control[] controls)
        {
            panel.Height = 26;
            panel.Margin = new Padding(1);
            panel.Dock = DockStyle.Fill;
            int fill = Array.FindLastIndex(controls, c => !(c is Button) && !(c is Label));
            for (int i = 0; i < controls.Length; i++)
            {
                Control c = controls[i];
                c.Dock = i == fill ? DockStyle.Fill : i < fill ? DockStyle.Left : DockStyle.Right;
                if (i == fill) continue;
                if (c is Button) c.Width = string.IsNullOrEmpty(c.Text) ? 28 : 80;
                else if (c is Label) c.Width = 64;
                else c.Width = 130;
            }
            // Dockは追加の逆順に並ぶので、Fillを最初に、左右の欄は逆順に追加します
            if (fill >= 0) panel.Controls.Add(controls[fill]);
            for (int i = controls.Length - 1; i >= 0; i--)
            {
                if (i != fill) panel.Controls.Add(controls[i]);
            }
        }

        /// <summary>項目名と入力欄の組を4列の表に並べます</summary>
        private void Table(TableLayoutPanel tlp, string title, params Control[] cells)
        {
            tlp.ColumnCount = 4;
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            int rows = (cells.Length + 3) / 4;
            tlp.RowCount = rows;
            int height = 0;
            for (int r = 0; r < rows; r++)
            {
                int h = 28;
                for (int c = 0; c < 4 && r * 4 + c < cells.Length; c++) h = Math.Max(h, cells[r * 4 + c].Height + 2);
                tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, h));
                height += h;
            }
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i].Dock = DockStyle.Fill;
                cells[i].Margin = new Padding(1);
                tlp.Controls.Add(cells[i], i % 4, i / 4);
            }
            tlp.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tlp.Dock = DockStyle.Top;
            tlp.Height = height + rows + 2;
        }

        /// <summary>明細グリッドの共通設定(空行はコードで管理します)</summary>
        private void Grid(DataGridView grid, ContextMenuStrip menu)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersWidth = 30;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid.ContextMenuStrip = menu;
            grid.Dock = DockStyle.Fill;
            MemoLibrary_OBLELOR.Controls.MemoGridView.MonoCombo(grid);
        }

        /// <summary>ツールバーのボタン</summary>
        private void Tool(ToolStripButton button, string text, Image image, EventHandler click)
        {
            button.Text = text;
            button.Image = image;
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            button.Click += click;
        }

        /// <summary>過去データ取込(DownloadPastData)</summary>
        private ToolStripMenuItem tsmiPastData;

        /// <summary>メニュー項目</summary>
        private void Item(ToolStripMenuItem item, string text, EventHandler click, params ToolStripItem[] children)
        {
            item.Text = text;
            if (click != null) item.Click += click;
            if (children.Length > 0) item.DropDownItems.AddRange(children);
        }

        #endregion
    }
}
