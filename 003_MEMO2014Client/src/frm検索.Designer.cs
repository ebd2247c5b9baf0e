using MemoLibrary_OBLELOR.Controls;
using System.Windows.Forms;

namespace MEMO2014Client
{
    partial class frm検索
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.dataMain = new MemoLibrary_OBLELOR.Controls.DataModel(this.components);
            this.styleInput = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.styleLabel = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.memoComboBox11 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoComboBox7 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.cboJoutai = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnHskNum = new System.Windows.Forms.Button();
            this.txtHskName1 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox2 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.cboHskSyubetsu1 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.txtAddress = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.cboTodofuken = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.txtRoadNum = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox20 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.memoLabel9 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.button2 = new System.Windows.Forms.Button();
            this.dateKyoyo12 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.btnKyoyo = new System.Windows.Forms.Button();
            this.dateKyoyo11 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.dateKinyu12 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.btnKinyu = new System.Windows.Forms.Button();
            this.memoLabel8 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.dateKinyu11 = new MemoLibrary_OBLELOR.Controls.MemoDateTextBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.btnSelHatchu = new System.Windows.Forms.Button();
            this.txtHattusha1 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.memoLabel1 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel10 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.memoLabel52 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel7 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel50 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel18 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel23 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel26 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel15 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel14 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel28 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel33 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel21.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
        System.Drawing.Color.Empty,
        System.Drawing.Color.White,
        System.Drawing.Color.White,
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            this.styleInput.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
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
        System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))))};
            this.styleLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.styleLabel.MAX_LENGTH = 255;
            this.styleLabel.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleLabel.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.styleLabel.ReadOnlyBackColor = System.Drawing.Color.WhiteSmoke;
            this.styleLabel.RequiredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.styleLabel.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.Location = new System.Drawing.Point(8, 391);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(95, 30);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSet
            // 
            this.btnSet.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSet.Location = new System.Drawing.Point(109, 391);
            this.btnSet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(95, 30);
            this.btnSet.TabIndex = 3;
            this.btnSet.Text = "検索";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(217, 391);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.memoComboBox11, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.memoComboBox7, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.cboJoutai, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.memoComboBox2, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.cboHskSyubetsu1, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.txtAddress, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.cboTodofuken, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtRoadNum, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.memoComboBox20, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel8, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel21, 0, 9);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(94, 2);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 15;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(231, 373);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // memoComboBox11
            // 
            baseCommonProperty1.Category = 3;
            baseCommonProperty1.CData = this.dataMain;
            baseCommonProperty1.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty1.CStyle = this.styleInput;
            baseCommonProperty1.FieldID = "反射材料";
            baseCommonProperty1.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty1.IsChanged = false;
            baseCommonProperty1.IsReadOnly = false;
            baseCommonProperty1.IsRequired = false;
            baseCommonProperty1.SubFieldID = "0";
            baseCommonProperty1.TableID = "main";
            this.memoComboBox11.AccCommonProperty = baseCommonProperty1;
            this.memoComboBox11.BackColor = System.Drawing.Color.White;
            this.memoComboBox11.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox11.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox11.FormattingEnabled = true;
            this.memoComboBox11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox11.IsAutoSizeList = false;
            this.memoComboBox11.IsBlank = true;
            this.memoComboBox11.IsSelectByKey = false;
            this.memoComboBox11.IsUseOtherInputCode = false;
            this.memoComboBox11.IsUseTextForFieldValue = false;
            this.memoComboBox11.IsUsingValue = true;
            this.memoComboBox11.Location = new System.Drawing.Point(1, 349);
            this.memoComboBox11.Margin = new System.Windows.Forms.Padding(0);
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
            this.memoComboBox11.Size = new System.Drawing.Size(229, 23);
            this.memoComboBox11.TabIndex = 42;
            // 
            // memoComboBox7
            // 
            baseCommonProperty2.Category = 3;
            baseCommonProperty2.CData = this.dataMain;
            baseCommonProperty2.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty2.CStyle = this.styleInput;
            baseCommonProperty2.FieldID = "設置方法1";
            baseCommonProperty2.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty2.IsChanged = false;
            baseCommonProperty2.IsReadOnly = false;
            baseCommonProperty2.IsRequired = false;
            baseCommonProperty2.SubFieldID = "0";
            baseCommonProperty2.TableID = "main";
            this.memoComboBox7.AccCommonProperty = baseCommonProperty2;
            this.memoComboBox7.BackColor = System.Drawing.Color.White;
            this.memoComboBox7.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox7.FormattingEnabled = true;
            this.memoComboBox7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox7.IsAutoSizeList = false;
            this.memoComboBox7.IsBlank = true;
            this.memoComboBox7.IsSelectByKey = false;
            this.memoComboBox7.IsUseOtherInputCode = false;
            this.memoComboBox7.IsUseTextForFieldValue = false;
            this.memoComboBox7.IsUsingValue = true;
            this.memoComboBox7.Location = new System.Drawing.Point(1, 324);
            this.memoComboBox7.Margin = new System.Windows.Forms.Padding(0);
            this.memoComboBox7.MasterDisplay = "設置方法名称";
            this.memoComboBox7.MasterFilter = "設置方法区分=1";
            this.memoComboBox7.MasterName = "M_設置方法";
            this.memoComboBox7.MasterValue = "設置方法コード";
            this.memoComboBox7.MaxLength = 255;
            this.memoComboBox7.Name = "memoComboBox7";
            this.memoComboBox7.OtherInputCode = "";
            this.memoComboBox7.OtherInputCueBannerText = "文字列を入力してください";
            this.memoComboBox7.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.memoComboBox7.Size = new System.Drawing.Size(229, 23);
            this.memoComboBox7.TabIndex = 41;
            // 
            // cboJoutai
            // 
            baseCommonProperty3.Category = 3;
            baseCommonProperty3.CData = this.dataMain;
            baseCommonProperty3.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty3.CStyle = this.styleInput;
            baseCommonProperty3.FieldID = "状態フラグ";
            baseCommonProperty3.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty3.IsChanged = false;
            baseCommonProperty3.IsReadOnly = false;
            baseCommonProperty3.IsRequired = false;
            baseCommonProperty3.SubFieldID = "0";
            baseCommonProperty3.TableID = "main";
            this.cboJoutai.AccCommonProperty = baseCommonProperty3;
            this.cboJoutai.BackColor = System.Drawing.Color.White;
            this.cboJoutai.BorderColor = System.Drawing.Color.Gray;
            this.cboJoutai.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cboJoutai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJoutai.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboJoutai.FormattingEnabled = true;
            this.cboJoutai.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboJoutai.IsAutoSizeList = false;
            this.cboJoutai.IsBlank = true;
            this.cboJoutai.IsSelectByKey = false;
            this.cboJoutai.IsUseOtherInputCode = false;
            this.cboJoutai.IsUseTextForFieldValue = false;
            this.cboJoutai.IsUsingValue = true;
            this.cboJoutai.Location = new System.Drawing.Point(1, 1);
            this.cboJoutai.Margin = new System.Windows.Forms.Padding(0);
            this.cboJoutai.MasterDisplay = "名称";
            this.cboJoutai.MasterFilter = "コード区分=4000";
            this.cboJoutai.MasterName = "M_コード";
            this.cboJoutai.MasterValue = "コード";
            this.cboJoutai.MaxLength = 255;
            this.cboJoutai.Name = "cboJoutai";
            this.cboJoutai.OtherInputCode = "";
            this.cboJoutai.OtherInputCueBannerText = "文字列を入力してください";
            this.cboJoutai.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cboJoutai.Size = new System.Drawing.Size(229, 23);
            this.cboJoutai.TabIndex = 43;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnHskNum);
            this.panel3.Controls.Add(this.txtHskName1);
            this.panel3.Location = new System.Drawing.Point(1, 249);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(229, 22);
            this.panel3.TabIndex = 30;
            // 
            // btnHskNum
            // 
            this.btnHskNum.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHskNum.Location = new System.Drawing.Point(188, 0);
            this.btnHskNum.Margin = new System.Windows.Forms.Padding(0);
            this.btnHskNum.Name = "btnHskNum";
            this.btnHskNum.Size = new System.Drawing.Size(47, 23);
            this.btnHskNum.TabIndex = 1;
            this.btnHskNum.Tag = "txtHskName1";
            this.btnHskNum.Text = "選択";
            this.btnHskNum.UseVisualStyleBackColor = true;
            this.btnHskNum.Click += new System.EventHandler(this.btnHskNum_Click);
            // 
            // txtHskName1
            // 
            baseCommonProperty4.Category = 4;
            baseCommonProperty4.CData = this.dataMain;
            baseCommonProperty4.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty4.CStyle = this.styleInput;
            baseCommonProperty4.FieldID = "標識番号";
            baseCommonProperty4.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty4.IsChanged = false;
            baseCommonProperty4.IsReadOnly = false;
            baseCommonProperty4.IsRequired = false;
            baseCommonProperty4.SubFieldID = "0";
            baseCommonProperty4.TableID = "main";
            this.txtHskName1.AccCommonProperty = baseCommonProperty4;
            this.txtHskName1.BackColor = System.Drawing.Color.White;
            this.txtHskName1.DescriptionText = null;
            this.txtHskName1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHskName1.ForeColor = System.Drawing.Color.Gray;
            this.txtHskName1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtHskName1.IsDirectViewValue = true;
            this.txtHskName1.IsUseInputHelper = false;
            this.txtHskName1.IsUsingValue = true;
            this.txtHskName1.Location = new System.Drawing.Point(1, 2);
            this.txtHskName1.Margin = new System.Windows.Forms.Padding(0);
            this.txtHskName1.MaxLength = 255;
            this.txtHskName1.Name = "txtHskName1";
            this.txtHskName1.NumPrecision = 0;
            this.txtHskName1.NumScale = 0;
            this.txtHskName1.RegexPattern = null;
            this.txtHskName1.Size = new System.Drawing.Size(187, 22);
            this.txtHskName1.TabIndex = 0;
            this.txtHskName1.Tag = "cboHskSyubetsu1";
            // 
            // memoComboBox2
            // 
            baseCommonProperty5.Category = 3;
            baseCommonProperty5.CData = this.dataMain;
            baseCommonProperty5.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty5.CStyle = this.styleInput;
            baseCommonProperty5.FieldID = "道路管理者";
            baseCommonProperty5.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty5.IsChanged = false;
            baseCommonProperty5.IsReadOnly = false;
            baseCommonProperty5.IsRequired = false;
            baseCommonProperty5.SubFieldID = "0";
            baseCommonProperty5.TableID = "main";
            this.memoComboBox2.AccCommonProperty = baseCommonProperty5;
            this.memoComboBox2.BackColor = System.Drawing.Color.White;
            this.memoComboBox2.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox2.FormattingEnabled = true;
            this.memoComboBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.memoComboBox2.IsAutoSizeList = false;
            this.memoComboBox2.IsBlank = true;
            this.memoComboBox2.IsSelectByKey = false;
            this.memoComboBox2.IsUseOtherInputCode = false;
            this.memoComboBox2.IsUseTextForFieldValue = false;
            this.memoComboBox2.IsUsingValue = true;
            this.memoComboBox2.Location = new System.Drawing.Point(1, 299);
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
            this.memoComboBox2.Size = new System.Drawing.Size(229, 23);
            this.memoComboBox2.TabIndex = 40;
            // 
            // cboHskSyubetsu1
            // 
            baseCommonProperty6.Category = 4;
            baseCommonProperty6.CData = this.dataMain;
            baseCommonProperty6.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty6.CStyle = this.styleInput;
            baseCommonProperty6.FieldID = "標識種別";
            baseCommonProperty6.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty6.IsChanged = false;
            baseCommonProperty6.IsReadOnly = false;
            baseCommonProperty6.IsRequired = false;
            baseCommonProperty6.SubFieldID = "0";
            baseCommonProperty6.TableID = "main";
            this.cboHskSyubetsu1.AccCommonProperty = baseCommonProperty6;
            this.cboHskSyubetsu1.BackColor = System.Drawing.Color.White;
            this.cboHskSyubetsu1.BorderColor = System.Drawing.Color.Gray;
            this.cboHskSyubetsu1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cboHskSyubetsu1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHskSyubetsu1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboHskSyubetsu1.FormattingEnabled = true;
            this.cboHskSyubetsu1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboHskSyubetsu1.IsAutoSizeList = false;
            this.cboHskSyubetsu1.IsBlank = true;
            this.cboHskSyubetsu1.IsSelectByKey = false;
            this.cboHskSyubetsu1.IsUseOtherInputCode = false;
            this.cboHskSyubetsu1.IsUseTextForFieldValue = false;
            this.cboHskSyubetsu1.IsUsingValue = true;
            this.cboHskSyubetsu1.Location = new System.Drawing.Point(1, 224);
            this.cboHskSyubetsu1.Margin = new System.Windows.Forms.Padding(0);
            this.cboHskSyubetsu1.MasterDisplay = "標識種別名称";
            this.cboHskSyubetsu1.MasterFilter = "";
            this.cboHskSyubetsu1.MasterName = "M_標識種別";
            this.cboHskSyubetsu1.MasterValue = "標識種別コード";
            this.cboHskSyubetsu1.MaxLength = 255;
            this.cboHskSyubetsu1.Name = "cboHskSyubetsu1";
            this.cboHskSyubetsu1.OtherInputCode = "";
            this.cboHskSyubetsu1.OtherInputCueBannerText = "文字列を入力してください";
            this.cboHskSyubetsu1.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cboHskSyubetsu1.Size = new System.Drawing.Size(229, 23);
            this.cboHskSyubetsu1.TabIndex = 25;
            this.cboHskSyubetsu1.Tag = "txtHskName1";
            // 
            // txtAddress
            // 
            baseCommonProperty7.Category = 4;
            baseCommonProperty7.CData = this.dataMain;
            baseCommonProperty7.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty7.CStyle = this.styleInput;
            baseCommonProperty7.FieldID = "住所";
            baseCommonProperty7.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty7.IsChanged = false;
            baseCommonProperty7.IsReadOnly = false;
            baseCommonProperty7.IsRequired = false;
            baseCommonProperty7.SubFieldID = "0";
            baseCommonProperty7.TableID = "main";
            this.txtAddress.AccCommonProperty = baseCommonProperty7;
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.DescriptionText = null;
            this.txtAddress.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAddress.ForeColor = System.Drawing.Color.Gray;
            this.txtAddress.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAddress.IsDirectViewValue = true;
            this.txtAddress.IsUseInputHelper = false;
            this.txtAddress.IsUsingValue = true;
            this.txtAddress.Location = new System.Drawing.Point(1, 199);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txtAddress.MaxLength = 255;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.NumPrecision = 0;
            this.txtAddress.NumScale = 0;
            this.txtAddress.RegexPattern = null;
            this.txtAddress.Size = new System.Drawing.Size(229, 22);
            this.txtAddress.TabIndex = 21;
            // 
            // cboTodofuken
            // 
            baseCommonProperty8.Category = 4;
            baseCommonProperty8.CData = this.dataMain;
            baseCommonProperty8.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty8.CStyle = this.styleInput;
            baseCommonProperty8.FieldID = "都道府県";
            baseCommonProperty8.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty8.IsChanged = false;
            baseCommonProperty8.IsReadOnly = false;
            baseCommonProperty8.IsRequired = false;
            baseCommonProperty8.SubFieldID = "0";
            baseCommonProperty8.TableID = "main";
            this.cboTodofuken.AccCommonProperty = baseCommonProperty8;
            this.cboTodofuken.BackColor = System.Drawing.Color.White;
            this.cboTodofuken.BorderColor = System.Drawing.Color.Gray;
            this.cboTodofuken.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cboTodofuken.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTodofuken.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboTodofuken.FormattingEnabled = true;
            this.cboTodofuken.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboTodofuken.IsAutoSizeList = false;
            this.cboTodofuken.IsBlank = true;
            this.cboTodofuken.IsSelectByKey = false;
            this.cboTodofuken.IsUseOtherInputCode = false;
            this.cboTodofuken.IsUseTextForFieldValue = false;
            this.cboTodofuken.IsUsingValue = true;
            this.cboTodofuken.Location = new System.Drawing.Point(1, 174);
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
            this.cboTodofuken.Size = new System.Drawing.Size(229, 23);
            this.cboTodofuken.TabIndex = 20;
            // 
            // txtRoadNum
            // 
            baseCommonProperty9.Category = 1;
            baseCommonProperty9.CData = this.dataMain;
            baseCommonProperty9.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty9.CStyle = this.styleInput;
            baseCommonProperty9.FieldID = "道路番号";
            baseCommonProperty9.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty9.IsChanged = false;
            baseCommonProperty9.IsReadOnly = false;
            baseCommonProperty9.IsRequired = false;
            baseCommonProperty9.SubFieldID = "0";
            baseCommonProperty9.TableID = "main";
            this.txtRoadNum.AccCommonProperty = baseCommonProperty9;
            this.txtRoadNum.BackColor = System.Drawing.Color.White;
            this.txtRoadNum.DescriptionText = "道路番号";
            this.txtRoadNum.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRoadNum.ForeColor = System.Drawing.Color.Gray;
            this.txtRoadNum.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtRoadNum.IsDirectViewValue = true;
            this.txtRoadNum.IsUseInputHelper = false;
            this.txtRoadNum.IsUsingValue = true;
            this.txtRoadNum.Location = new System.Drawing.Point(1, 149);
            this.txtRoadNum.Margin = new System.Windows.Forms.Padding(0);
            this.txtRoadNum.MaxLength = 255;
            this.txtRoadNum.Name = "txtRoadNum";
            this.txtRoadNum.NumPrecision = 0;
            this.txtRoadNum.NumScale = 0;
            this.txtRoadNum.RegexPattern = null;
            this.txtRoadNum.Size = new System.Drawing.Size(229, 22);
            this.txtRoadNum.TabIndex = 16;
            this.txtRoadNum.Text = "道路番号";
            // 
            // memoComboBox20
            // 
            baseCommonProperty10.Category = 4;
            baseCommonProperty10.CData = this.dataMain;
            baseCommonProperty10.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty10.CStyle = this.styleInput;
            baseCommonProperty10.FieldID = "道路種別";
            baseCommonProperty10.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Integer;
            baseCommonProperty10.IsChanged = false;
            baseCommonProperty10.IsReadOnly = false;
            baseCommonProperty10.IsRequired = false;
            baseCommonProperty10.SubFieldID = "0";
            baseCommonProperty10.TableID = "main";
            this.memoComboBox20.AccCommonProperty = baseCommonProperty10;
            this.memoComboBox20.BackColor = System.Drawing.Color.White;
            this.memoComboBox20.BorderColor = System.Drawing.Color.Gray;
            this.memoComboBox20.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoComboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.memoComboBox20.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoComboBox20.FormattingEnabled = true;
            this.memoComboBox20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.memoComboBox20.IsAutoSizeList = false;
            this.memoComboBox20.IsBlank = true;
            this.memoComboBox20.IsSelectByKey = false;
            this.memoComboBox20.IsUseOtherInputCode = false;
            this.memoComboBox20.IsUseTextForFieldValue = false;
            this.memoComboBox20.IsUsingValue = true;
            this.memoComboBox20.Location = new System.Drawing.Point(1, 124);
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
            this.memoComboBox20.Size = new System.Drawing.Size(229, 23);
            this.memoComboBox20.TabIndex = 15;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Controls.Add(this.memoLabel9);
            this.panel8.Controls.Add(this.button2);
            this.panel8.Controls.Add(this.dateKyoyo12);
            this.panel8.Controls.Add(this.btnKyoyo);
            this.panel8.Controls.Add(this.dateKyoyo11);
            this.panel8.Location = new System.Drawing.Point(1, 75);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(229, 48);
            this.panel8.TabIndex = 11;
            // 
            // memoLabel9
            // 
            baseCommonProperty11.Category = 0;
            baseCommonProperty11.CData = null;
            baseCommonProperty11.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty11.CStyle = this.styleInput;
            baseCommonProperty11.FieldID = "";
            baseCommonProperty11.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty11.IsChanged = false;
            baseCommonProperty11.IsReadOnly = true;
            baseCommonProperty11.IsRequired = false;
            baseCommonProperty11.SubFieldID = "";
            baseCommonProperty11.TableID = "";
            this.memoLabel9.AccCommonProperty = baseCommonProperty11;
            this.memoLabel9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel9.IsDirectViewValue = true;
            this.memoLabel9.IsUsingValue = true;
            this.memoLabel9.Location = new System.Drawing.Point(15, 22);
            this.memoLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel9.Name = "memoLabel9";
            this.memoLabel9.Size = new System.Drawing.Size(16, 19);
            this.memoLabel9.TabIndex = 6;
            this.memoLabel9.Text = "～";
            this.memoLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.button2.Location = new System.Drawing.Point(195, 22);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 23);
            this.button2.TabIndex = 4;
            this.button2.Tag = "dateKyoyo12";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // dateKyoyo12
            // 
            baseCommonProperty12.Category = 4;
            baseCommonProperty12.CData = this.dataMain;
            baseCommonProperty12.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.To;
            baseCommonProperty12.CStyle = this.styleInput;
            baseCommonProperty12.FieldID = "供用年月日";
            baseCommonProperty12.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty12.IsChanged = false;
            baseCommonProperty12.IsReadOnly = false;
            baseCommonProperty12.IsRequired = false;
            baseCommonProperty12.SubFieldID = "0";
            baseCommonProperty12.TableID = "main";
            this.dateKyoyo12.AccCommonProperty = baseCommonProperty12;
            this.dateKyoyo12.BackColor = System.Drawing.Color.Transparent;
            this.dateKyoyo12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateKyoyo12.IsUsingValue = true;
            this.dateKyoyo12.Location = new System.Drawing.Point(31, 22);
            this.dateKyoyo12.Margin = new System.Windows.Forms.Padding(0);
            this.dateKyoyo12.Name = "dateKyoyo12";
            this.dateKyoyo12.Size = new System.Drawing.Size(163, 22);
            this.dateKyoyo12.TabIndex = 3;
            this.dateKyoyo12.Value = new System.DateTime?();
            this.dateKyoyo12.ViewType = MemoLibrary_OBLELOR.Controls.DateType.Default;
            // 
            // btnKyoyo
            // 
            this.btnKyoyo.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.btnKyoyo.Location = new System.Drawing.Point(165, 0);
            this.btnKyoyo.Name = "btnKyoyo";
            this.btnKyoyo.Size = new System.Drawing.Size(28, 23);
            this.btnKyoyo.TabIndex = 2;
            this.btnKyoyo.Tag = "dateKyoyo11";
            this.btnKyoyo.UseVisualStyleBackColor = true;
            this.btnKyoyo.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // dateKyoyo11
            // 
            baseCommonProperty13.Category = 4;
            baseCommonProperty13.CData = this.dataMain;
            baseCommonProperty13.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.From;
            baseCommonProperty13.CStyle = this.styleInput;
            baseCommonProperty13.FieldID = "供用年月日";
            baseCommonProperty13.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty13.IsChanged = false;
            baseCommonProperty13.IsReadOnly = false;
            baseCommonProperty13.IsRequired = false;
            baseCommonProperty13.SubFieldID = "0";
            baseCommonProperty13.TableID = "main";
            this.dateKyoyo11.AccCommonProperty = baseCommonProperty13;
            this.dateKyoyo11.BackColor = System.Drawing.Color.Transparent;
            this.dateKyoyo11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateKyoyo11.IsUsingValue = true;
            this.dateKyoyo11.Location = new System.Drawing.Point(1, 0);
            this.dateKyoyo11.Margin = new System.Windows.Forms.Padding(0);
            this.dateKyoyo11.Name = "dateKyoyo11";
            this.dateKyoyo11.Size = new System.Drawing.Size(163, 22);
            this.dateKyoyo11.TabIndex = 1;
            this.dateKyoyo11.Value = new System.DateTime?();
            this.dateKyoyo11.ViewType = MemoLibrary_OBLELOR.Controls.DateType.Default;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.dateKinyu12);
            this.panel2.Controls.Add(this.btnKinyu);
            this.panel2.Controls.Add(this.memoLabel8);
            this.panel2.Controls.Add(this.dateKinyu11);
            this.panel2.Location = new System.Drawing.Point(1, 26);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(229, 48);
            this.panel2.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.button1.Location = new System.Drawing.Point(201, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 24);
            this.button1.TabIndex = 7;
            this.button1.Tag = "dateKinyu12";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // dateKinyu12
            // 
            baseCommonProperty14.Category = 4;
            baseCommonProperty14.CData = this.dataMain;
            baseCommonProperty14.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.To;
            baseCommonProperty14.CStyle = this.styleInput;
            baseCommonProperty14.FieldID = "記入日";
            baseCommonProperty14.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty14.IsChanged = false;
            baseCommonProperty14.IsReadOnly = false;
            baseCommonProperty14.IsRequired = false;
            baseCommonProperty14.SubFieldID = "0";
            baseCommonProperty14.TableID = "main";
            this.dateKinyu12.AccCommonProperty = baseCommonProperty14;
            this.dateKinyu12.BackColor = System.Drawing.Color.Transparent;
            this.dateKinyu12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateKinyu12.IsUsingValue = true;
            this.dateKinyu12.Location = new System.Drawing.Point(31, 22);
            this.dateKinyu12.Margin = new System.Windows.Forms.Padding(0);
            this.dateKinyu12.Name = "dateKinyu12";
            this.dateKinyu12.Size = new System.Drawing.Size(167, 22);
            this.dateKinyu12.TabIndex = 6;
            this.dateKinyu12.Value = new System.DateTime?();
            this.dateKinyu12.ViewType = MemoLibrary_OBLELOR.Controls.DateType.Default;
            // 
            // btnKinyu
            // 
            this.btnKinyu.Image = global::MEMO2014Client.Properties.Resources.Calender2;
            this.btnKinyu.Location = new System.Drawing.Point(171, -1);
            this.btnKinyu.Name = "btnKinyu";
            this.btnKinyu.Size = new System.Drawing.Size(27, 24);
            this.btnKinyu.TabIndex = 1;
            this.btnKinyu.Tag = "dateKinyu11";
            this.btnKinyu.UseVisualStyleBackColor = true;
            this.btnKinyu.Click += new System.EventHandler(this.btnCalender_Click);
            // 
            // memoLabel8
            // 
            baseCommonProperty15.Category = 0;
            baseCommonProperty15.CData = null;
            baseCommonProperty15.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty15.CStyle = this.styleInput;
            baseCommonProperty15.FieldID = "";
            baseCommonProperty15.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty15.IsChanged = false;
            baseCommonProperty15.IsReadOnly = true;
            baseCommonProperty15.IsRequired = false;
            baseCommonProperty15.SubFieldID = "";
            baseCommonProperty15.TableID = "";
            this.memoLabel8.AccCommonProperty = baseCommonProperty15;
            this.memoLabel8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel8.IsDirectViewValue = true;
            this.memoLabel8.IsUsingValue = true;
            this.memoLabel8.Location = new System.Drawing.Point(15, 22);
            this.memoLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel8.Name = "memoLabel8";
            this.memoLabel8.Size = new System.Drawing.Size(16, 19);
            this.memoLabel8.TabIndex = 5;
            this.memoLabel8.Text = "～";
            this.memoLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateKinyu11
            // 
            baseCommonProperty16.Category = 4;
            baseCommonProperty16.CData = this.dataMain;
            baseCommonProperty16.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.From;
            baseCommonProperty16.CStyle = this.styleInput;
            baseCommonProperty16.FieldID = "記入日";
            baseCommonProperty16.FieldType = MemoLibrary_OBLELOR.Controls.DBType.DeteTime;
            baseCommonProperty16.IsChanged = false;
            baseCommonProperty16.IsReadOnly = false;
            baseCommonProperty16.IsRequired = false;
            baseCommonProperty16.SubFieldID = "0";
            baseCommonProperty16.TableID = "main";
            this.dateKinyu11.AccCommonProperty = baseCommonProperty16;
            this.dateKinyu11.BackColor = System.Drawing.Color.Transparent;
            this.dateKinyu11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateKinyu11.IsUsingValue = true;
            this.dateKinyu11.Location = new System.Drawing.Point(1, 0);
            this.dateKinyu11.Margin = new System.Windows.Forms.Padding(0);
            this.dateKinyu11.Name = "dateKinyu11";
            this.dateKinyu11.Size = new System.Drawing.Size(167, 22);
            this.dateKinyu11.TabIndex = 0;
            this.dateKinyu11.Value = new System.DateTime?();
            this.dateKinyu11.ViewType = MemoLibrary_OBLELOR.Controls.DateType.Default;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.btnSelHatchu);
            this.panel21.Controls.Add(this.txtHattusha1);
            this.panel21.Location = new System.Drawing.Point(1, 274);
            this.panel21.Margin = new System.Windows.Forms.Padding(0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(229, 22);
            this.panel21.TabIndex = 35;
            // 
            // btnSelHatchu
            // 
            this.btnSelHatchu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelHatchu.Location = new System.Drawing.Point(188, -1);
            this.btnSelHatchu.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelHatchu.Name = "btnSelHatchu";
            this.btnSelHatchu.Size = new System.Drawing.Size(47, 22);
            this.btnSelHatchu.TabIndex = 1;
            this.btnSelHatchu.Tag = "txtHattusha1";
            this.btnSelHatchu.Text = "選択";
            this.btnSelHatchu.UseVisualStyleBackColor = true;
            this.btnSelHatchu.Click += new System.EventHandler(this.btnSelHatchu_Click);
            // 
            // txtHattusha1
            // 
            baseCommonProperty17.Category = 2;
            baseCommonProperty17.CData = this.dataMain;
            baseCommonProperty17.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.Single;
            baseCommonProperty17.CStyle = this.styleInput;
            baseCommonProperty17.FieldID = "発注者";
            baseCommonProperty17.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty17.IsChanged = false;
            baseCommonProperty17.IsReadOnly = true;
            baseCommonProperty17.IsRequired = false;
            baseCommonProperty17.SubFieldID = "0";
            baseCommonProperty17.TableID = "main";
            this.txtHattusha1.AccCommonProperty = baseCommonProperty17;
            this.txtHattusha1.BackColor = System.Drawing.Color.White;
            this.txtHattusha1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHattusha1.DescriptionText = null;
            this.txtHattusha1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHattusha1.ForeColor = System.Drawing.Color.Gray;
            this.txtHattusha1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtHattusha1.IsDirectViewValue = false;
            this.txtHattusha1.IsUseInputHelper = false;
            this.txtHattusha1.IsUsingValue = true;
            this.txtHattusha1.Location = new System.Drawing.Point(1, 0);
            this.txtHattusha1.Margin = new System.Windows.Forms.Padding(0);
            this.txtHattusha1.MaxLength = 255;
            this.txtHattusha1.Name = "txtHattusha1";
            this.txtHattusha1.NumPrecision = 0;
            this.txtHattusha1.NumScale = 0;
            this.txtHattusha1.ReadOnly = true;
            this.txtHattusha1.RegexPattern = null;
            this.txtHattusha1.Size = new System.Drawing.Size(187, 22);
            this.txtHattusha1.TabIndex = 0;
            this.txtHattusha1.SettingFieldValue += new MemoLibrary_OBLELOR.Controls.FieldValueEventHandler(this.txtHattusha_SettingFieldValue);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.memoLabel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel10, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel52, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel7, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel50, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel18, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel23, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel26, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel15, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel14, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel28, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.memoLabel33, 0, 12);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 15;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(94, 374);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // memoLabel1
            // 
            baseCommonProperty18.Category = 4;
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
            this.memoLabel1.AccCommonProperty = baseCommonProperty18;
            this.memoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.memoLabel1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel1.IsDirectViewValue = true;
            this.memoLabel1.IsUsingValue = true;
            this.memoLabel1.Location = new System.Drawing.Point(1, 26);
            this.memoLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel1.Name = "memoLabel1";
            this.memoLabel1.Size = new System.Drawing.Size(92, 48);
            this.memoLabel1.TabIndex = 4;
            this.memoLabel1.Text = "記入日";
            this.memoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel10
            // 
            baseCommonProperty19.Category = 4;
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
            this.memoLabel10.AccCommonProperty = baseCommonProperty19;
            this.memoLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.memoLabel10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel10.IsDirectViewValue = true;
            this.memoLabel10.IsUsingValue = true;
            this.memoLabel10.Location = new System.Drawing.Point(1, 75);
            this.memoLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel10.Name = "memoLabel10";
            this.memoLabel10.Size = new System.Drawing.Size(92, 48);
            this.memoLabel10.TabIndex = 76;
            this.memoLabel10.Text = "供用日";
            this.memoLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(1, 1);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 24);
            this.label1.TabIndex = 87;
            this.label1.Text = "状態:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel52
            // 
            baseCommonProperty20.Category = 4;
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
            this.memoLabel52.AccCommonProperty = baseCommonProperty20;
            this.memoLabel52.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoLabel52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.memoLabel52.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel52.IsDirectViewValue = true;
            this.memoLabel52.IsUsingValue = true;
            this.memoLabel52.Location = new System.Drawing.Point(1, 124);
            this.memoLabel52.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel52.Name = "memoLabel52";
            this.memoLabel52.Size = new System.Drawing.Size(92, 24);
            this.memoLabel52.TabIndex = 77;
            this.memoLabel52.Text = "道路種別";
            this.memoLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel7
            // 
            baseCommonProperty21.Category = 4;
            baseCommonProperty21.CData = null;
            baseCommonProperty21.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty21.CStyle = this.styleLabel;
            baseCommonProperty21.FieldID = "";
            baseCommonProperty21.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty21.IsChanged = false;
            baseCommonProperty21.IsReadOnly = true;
            baseCommonProperty21.IsRequired = false;
            baseCommonProperty21.SubFieldID = "";
            baseCommonProperty21.TableID = "";
            this.memoLabel7.AccCommonProperty = baseCommonProperty21;
            this.memoLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.memoLabel7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel7.IsDirectViewValue = true;
            this.memoLabel7.IsUsingValue = true;
            this.memoLabel7.Location = new System.Drawing.Point(1, 149);
            this.memoLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel7.Name = "memoLabel7";
            this.memoLabel7.Size = new System.Drawing.Size(92, 24);
            this.memoLabel7.TabIndex = 78;
            this.memoLabel7.Text = "道路番号";
            this.memoLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel50
            // 
            baseCommonProperty22.Category = 4;
            baseCommonProperty22.CData = null;
            baseCommonProperty22.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty22.CStyle = this.styleLabel;
            baseCommonProperty22.FieldID = "";
            baseCommonProperty22.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty22.IsChanged = false;
            baseCommonProperty22.IsReadOnly = true;
            baseCommonProperty22.IsRequired = false;
            baseCommonProperty22.SubFieldID = "";
            baseCommonProperty22.TableID = "";
            this.memoLabel50.AccCommonProperty = baseCommonProperty22;
            this.memoLabel50.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoLabel50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.memoLabel50.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel50.IsDirectViewValue = true;
            this.memoLabel50.IsUsingValue = true;
            this.memoLabel50.Location = new System.Drawing.Point(1, 174);
            this.memoLabel50.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel50.Name = "memoLabel50";
            this.memoLabel50.Size = new System.Drawing.Size(92, 24);
            this.memoLabel50.TabIndex = 79;
            this.memoLabel50.Text = "都道府県";
            this.memoLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel18
            // 
            baseCommonProperty23.Category = 4;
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
            this.memoLabel18.AccCommonProperty = baseCommonProperty23;
            this.memoLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoLabel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.memoLabel18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel18.IsDirectViewValue = true;
            this.memoLabel18.IsUsingValue = true;
            this.memoLabel18.Location = new System.Drawing.Point(1, 199);
            this.memoLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel18.Name = "memoLabel18";
            this.memoLabel18.Size = new System.Drawing.Size(92, 24);
            this.memoLabel18.TabIndex = 80;
            this.memoLabel18.Text = "住所";
            this.memoLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel23
            // 
            baseCommonProperty24.Category = 4;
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
            this.memoLabel23.AccCommonProperty = baseCommonProperty24;
            this.memoLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoLabel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.memoLabel23.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel23.IsDirectViewValue = true;
            this.memoLabel23.IsUsingValue = true;
            this.memoLabel23.Location = new System.Drawing.Point(1, 224);
            this.memoLabel23.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel23.Name = "memoLabel23";
            this.memoLabel23.Size = new System.Drawing.Size(92, 24);
            this.memoLabel23.TabIndex = 81;
            this.memoLabel23.Text = "標識種別";
            this.memoLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel26
            // 
            baseCommonProperty25.Category = 4;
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
            this.memoLabel26.AccCommonProperty = baseCommonProperty25;
            this.memoLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoLabel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.memoLabel26.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel26.IsDirectViewValue = true;
            this.memoLabel26.IsUsingValue = true;
            this.memoLabel26.Location = new System.Drawing.Point(1, 249);
            this.memoLabel26.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel26.Name = "memoLabel26";
            this.memoLabel26.Size = new System.Drawing.Size(92, 24);
            this.memoLabel26.TabIndex = 82;
            this.memoLabel26.Text = "標識番号";
            this.memoLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel15
            // 
            baseCommonProperty26.Category = 3;
            baseCommonProperty26.CData = null;
            baseCommonProperty26.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty26.CStyle = this.styleLabel;
            baseCommonProperty26.FieldID = "";
            baseCommonProperty26.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty26.IsChanged = false;
            baseCommonProperty26.IsReadOnly = true;
            baseCommonProperty26.IsRequired = false;
            baseCommonProperty26.SubFieldID = "";
            baseCommonProperty26.TableID = "";
            this.memoLabel15.AccCommonProperty = baseCommonProperty26;
            this.memoLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoLabel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel15.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel15.IsDirectViewValue = true;
            this.memoLabel15.IsUsingValue = true;
            this.memoLabel15.Location = new System.Drawing.Point(1, 274);
            this.memoLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel15.Name = "memoLabel15";
            this.memoLabel15.Size = new System.Drawing.Size(92, 24);
            this.memoLabel15.TabIndex = 83;
            this.memoLabel15.Text = "発注者";
            this.memoLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel14
            // 
            baseCommonProperty27.Category = 3;
            baseCommonProperty27.CData = null;
            baseCommonProperty27.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty27.CStyle = this.styleLabel;
            baseCommonProperty27.FieldID = "";
            baseCommonProperty27.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty27.IsChanged = false;
            baseCommonProperty27.IsReadOnly = true;
            baseCommonProperty27.IsRequired = false;
            baseCommonProperty27.SubFieldID = "";
            baseCommonProperty27.TableID = "";
            this.memoLabel14.AccCommonProperty = baseCommonProperty27;
            this.memoLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoLabel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel14.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel14.IsDirectViewValue = true;
            this.memoLabel14.IsUsingValue = true;
            this.memoLabel14.Location = new System.Drawing.Point(1, 299);
            this.memoLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel14.Name = "memoLabel14";
            this.memoLabel14.Size = new System.Drawing.Size(92, 24);
            this.memoLabel14.TabIndex = 84;
            this.memoLabel14.Text = "道路管理者";
            this.memoLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel28
            // 
            baseCommonProperty28.Category = 3;
            baseCommonProperty28.CData = null;
            baseCommonProperty28.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty28.CStyle = this.styleLabel;
            baseCommonProperty28.FieldID = "";
            baseCommonProperty28.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty28.IsChanged = false;
            baseCommonProperty28.IsReadOnly = true;
            baseCommonProperty28.IsRequired = false;
            baseCommonProperty28.SubFieldID = "";
            baseCommonProperty28.TableID = "";
            this.memoLabel28.AccCommonProperty = baseCommonProperty28;
            this.memoLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoLabel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel28.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel28.IsDirectViewValue = true;
            this.memoLabel28.IsUsingValue = true;
            this.memoLabel28.Location = new System.Drawing.Point(1, 324);
            this.memoLabel28.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel28.Name = "memoLabel28";
            this.memoLabel28.Size = new System.Drawing.Size(92, 24);
            this.memoLabel28.TabIndex = 85;
            this.memoLabel28.Text = "設置方式";
            this.memoLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoLabel33
            // 
            baseCommonProperty29.Category = 3;
            baseCommonProperty29.CData = null;
            baseCommonProperty29.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty29.CStyle = this.styleLabel;
            baseCommonProperty29.FieldID = "";
            baseCommonProperty29.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            baseCommonProperty29.IsChanged = false;
            baseCommonProperty29.IsReadOnly = true;
            baseCommonProperty29.IsRequired = false;
            baseCommonProperty29.SubFieldID = "";
            baseCommonProperty29.TableID = "";
            this.memoLabel33.AccCommonProperty = baseCommonProperty29;
            this.memoLabel33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoLabel33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel33.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel33.IsDirectViewValue = true;
            this.memoLabel33.IsUsingValue = true;
            this.memoLabel33.Location = new System.Drawing.Point(1, 349);
            this.memoLabel33.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel33.Name = "memoLabel33";
            this.memoLabel33.Size = new System.Drawing.Size(92, 24);
            this.memoLabel33.TabIndex = 86;
            this.memoLabel33.Text = "反射材料";
            this.memoLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm検索
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 429);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnClear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm検索";
            this.Text = "検索";
            this.Load += new System.EventHandler(this.frm検索_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

        private Button btnClear;
        private Button btnSet;
        private Button btnClose;
        private Panel panel2;
        private Button button1;
        private MemoDateTextBox dateKinyu12;
        private Button btnKinyu;
        private MemoDateTextBox dateKinyu11;
        private Panel panel3;
        private Panel panel8;
        private MemoLabel memoLabel9;
        private Button button2;
        private MemoDateTextBox dateKyoyo12;
        private Button btnKyoyo;
        private MemoDateTextBox dateKyoyo11;
        private MemoComboBox cboJoutai;
        private MemoTextBox txtRoadNum;
        private MemoComboBox memoComboBox20;
        private MemoComboBox cboTodofuken;
        private MemoTextBox txtAddress;
        private MemoComboBox cboHskSyubetsu1;
        private MemoTextBox txtHskName1;
        private MemoComboBox memoComboBox2;
        private Panel panel21;
        private Button btnHskNum;
        private MemoTextBox txtHattusha1;
        private Button btnSelHatchu;
        private MemoComboBox memoComboBox7;
        private MemoComboBox memoComboBox11;
        private StyleModel styleLabel;
        private StyleModel styleInput;
        private ToolTip toolTip1;
        private MemoLabel memoLabel8;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private MemoLabel memoLabel1;
        private Label label1;
        private MemoLabel memoLabel52;
        private MemoLabel memoLabel7;
        private MemoLabel memoLabel50;
        private MemoLabel memoLabel18;
        private MemoLabel memoLabel23;
        private MemoLabel memoLabel26;
        private MemoLabel memoLabel15;
        private MemoLabel memoLabel14;
        private MemoLabel memoLabel28;
        private MemoLabel memoLabel33;
        private DataModel dataMain;
        private MemoLabel memoLabel10;
    }
}
