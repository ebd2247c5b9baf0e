/*
 * Lays out inspection-grid labels, combo boxes and text boxes, binding each cell to a dataA field.
 */
#pragma warning disable 1591

namespace MEMO2014Client
{
	public partial class frm点検入力 : N_System.Form.frmBase
	{
		/// <summary>
		/// Each cell's row comes from SubFieldID and its column from FieldID.
		/// </summary>
		private void InitializeComponentPart5()
		{
			((System.Windows.Forms.Control)memoComboBox95).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox95).TabIndex = (int)235;
			// 
			// memoLabel138
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC138 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC138.Category = 0;
			BasePropC138.CData = dataA;
			BasePropC138.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC138.CStyle = styleDetailA2;
			BasePropC138.FieldID = "S_2";
			BasePropC138.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC138.IsChanged = false;
			BasePropC138.IsReadOnly = true;
			BasePropC138.IsRequired = false;
			BasePropC138.SubFieldID = "12";
			BasePropC138.TableID = "";
			this.memoLabel138.AccCommonProperty = BasePropC138;
			((System.Windows.Forms.Control)memoLabel138).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			((System.Windows.Forms.Label)memoLabel138).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel138).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel138.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel138).Location = new System.Drawing.Point(385, 333);
			((System.Windows.Forms.Control)memoLabel138).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel138).Name = "memoLabel138";
			((System.Windows.Forms.Control)memoLabel138).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoLabel138).TabIndex = (int)236;
			((System.Windows.Forms.Label)memoLabel138).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((System.Windows.Forms.Control)memoLabel138).Click += new System.EventHandler(lblSonsyou_Click);
			// 
			// memoComboBox96
			// 
			// コンボボックス
			// データベースに登録するフィールド情報の設定   
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropCB96 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropCB96.Category = 0;
			BasePropCB96.CData = dataA;
			BasePropCB96.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropCB96.CStyle = styleDetailB2;
			BasePropCB96.FieldID = "H_1";
			BasePropCB96.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropCB96.IsChanged = true;
			BasePropCB96.IsReadOnly = false;
			BasePropCB96.IsRequired = false;
			BasePropCB96.SubFieldID = "12";
			BasePropCB96.TableID = "";
			this.memoComboBox96.AccCommonProperty = BasePropCB96;
			((System.Windows.Forms.Control)memoComboBox96).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			this.memoComboBox96.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoComboBox96).Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoComboBox96).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)memoComboBox96).FormattingEnabled = true;
			((System.Windows.Forms.Control)memoComboBox96).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox96.IsAutoSizeList = false;
			this.memoComboBox96.IsBlank = false;
			this.memoComboBox96.IsSelectByKey = true;
			this.memoComboBox96.IsUseOtherInputCode = false;
			this.memoComboBox96.IsUseTextForFieldValue = false;
			((System.Windows.Forms.Control)memoComboBox96).Location = new System.Drawing.Point(339, 333);
			((System.Windows.Forms.Control)memoComboBox96).Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox96.MasterDisplay = "";
			this.memoComboBox96.MasterFilter = "";
			this.memoComboBox96.MasterName = "";
			this.memoComboBox96.MasterValue = "";
			((System.Windows.Forms.ComboBox)memoComboBox96).MaxLength = 255;
			((System.Windows.Forms.Control)memoComboBox96).Name = "memoComboBox96";
			this.memoComboBox96.OtherInputCode = "";
			this.memoComboBox96.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox96.SelectedCode = new decimal(new int[] {0,0,0,0});
			((System.Windows.Forms.Control)memoComboBox96).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox96).TabIndex = (int)232;
			// 
			// memoLabel139
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC139 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC139.Category = 0;
			BasePropC139.CData = (MemoLibrary_OBLELOR.Controls.DataModel)null;
			BasePropC139.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC139.CStyle = styleTitleA;
			BasePropC139.FieldID = "";
			BasePropC139.FieldType = (MemoLibrary_OBLELOR.Controls.DBType)0;
			BasePropC139.IsChanged = false;
			BasePropC139.IsReadOnly = true;
			BasePropC139.IsRequired = false;
			BasePropC139.SubFieldID = "12";
			BasePropC139.TableID = "";
			this.memoLabel139.AccCommonProperty = BasePropC139;
			((System.Windows.Forms.Control)memoLabel139).BackColor = System.Drawing.Color.FromArgb((int)(byte)192, (int)(byte)255, (int)(byte)192);
			((System.Windows.Forms.Label)memoLabel139).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel139).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel139.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel139).Location = new System.Drawing.Point(120, 333);
			((System.Windows.Forms.Control)memoLabel139).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel139).Name = "memoLabel139";
			((System.Windows.Forms.Control)memoLabel139).Size = new System.Drawing.Size((int)173, (int)24);
			((System.Windows.Forms.Control)memoLabel139).TabIndex = (int)234;
			((System.Windows.Forms.Control)memoLabel139).Text = "基礎又は根巻基礎天端";
			((System.Windows.Forms.Label)memoLabel139).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// memoLabel140
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC140 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC140.Category = 0;
			BasePropC140.CData = dataA;
			BasePropC140.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC140.CStyle = styleDetailA2;
			BasePropC140.FieldID = "S_1";
			BasePropC140.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC140.IsChanged = false;
			BasePropC140.IsReadOnly = true;
			BasePropC140.IsRequired = false;
			BasePropC140.SubFieldID = "12";
			BasePropC140.TableID = "";
			this.memoLabel140.AccCommonProperty = BasePropC140;
			((System.Windows.Forms.Control)memoLabel140).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			((System.Windows.Forms.Label)memoLabel140).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel140).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel140.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel140).Location = new System.Drawing.Point(293, 333);
			((System.Windows.Forms.Control)memoLabel140).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel140).Name = "memoLabel140";
			((System.Windows.Forms.Control)memoLabel140).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoLabel140).TabIndex = (int)233;
			((System.Windows.Forms.Label)memoLabel140).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((System.Windows.Forms.Control)memoLabel140).Click += new System.EventHandler(lblSonsyou_Click);
			// 
			// memoTextBox13
			// 
			// テキストボックス
			// テキストボックスの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropT13 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropT13.Category = 0;
			BasePropT13.CData = dataA;
			BasePropT13.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropT13.CStyle = styleDetailA;
			BasePropT13.FieldID = "所見";
			BasePropT13.FieldType = (MemoLibrary_OBLELOR.Controls.DBType)0;
			BasePropT13.IsChanged = false;
			BasePropT13.IsReadOnly = false;
			BasePropT13.IsRequired = false;
			BasePropT13.SubFieldID = "11";
			BasePropT13.TableID = "";
			this.memoTextBox13.AccCommonProperty = BasePropT13;
			((System.Windows.Forms.Control)memoTextBox13).BackColor = System.Drawing.Color.FromArgb((int)(byte)240, (int)(byte)240, (int)(byte)240);
			((System.Windows.Forms.TextBoxBase)memoTextBox13).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoTextBox13.DescriptionText = "";
			((System.Windows.Forms.Control)memoTextBox13).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoTextBox13).ForeColor = System.Drawing.Color.Gray;
			((System.Windows.Forms.Control)memoTextBox13).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoTextBox13.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoTextBox13).Location = new System.Drawing.Point(1029, 309);
			((System.Windows.Forms.Control)memoTextBox13).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.TextBoxBase)memoTextBox13).MaxLength = 200;
			((System.Windows.Forms.TextBoxBase)memoTextBox13).Multiline = true;
			((System.Windows.Forms.Control)memoTextBox13).Name = "memoTextBox13";
			this.memoTextBox13.NumScale = 0;
			this.memoTextBox13.RegexPattern = null;
			((System.Windows.Forms.Control)memoTextBox13).Size = new System.Drawing.Size((int)191, (int)24);
			((System.Windows.Forms.Control)memoTextBox13).TabIndex = (int)231;
			// 
			// memoComboBox97
			// 
			// コンボボックス
			// データベースに登録するフィールド情報の設定   
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropCB97 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropCB97.Category = 0;
			BasePropCB97.CData = dataA;
			BasePropCB97.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropCB97.CStyle = styleDetailB;
			BasePropCB97.FieldID = "H_8";
			BasePropCB97.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropCB97.IsChanged = true;
			BasePropCB97.IsReadOnly = false;
			BasePropCB97.IsRequired = false;
			BasePropCB97.SubFieldID = "11";
			BasePropCB97.TableID = "";
			this.memoComboBox97.AccCommonProperty = BasePropCB97;
			((System.Windows.Forms.Control)memoComboBox97).BackColor = System.Drawing.Color.FromArgb((int)(byte)240, (int)(byte)240, (int)(byte)240);
			this.memoComboBox97.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox97.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoComboBox97).Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoComboBox97).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)memoComboBox97).FormattingEnabled = true;
			((System.Windows.Forms.Control)memoComboBox97).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox97.IsAutoSizeList = false;
			this.memoComboBox97.IsBlank = false;
			this.memoComboBox97.IsSelectByKey = true;
			this.memoComboBox97.IsUseOtherInputCode = false;
			this.memoComboBox97.IsUseTextForFieldValue = false;
			((System.Windows.Forms.Control)memoComboBox97).Location = new System.Drawing.Point(983, 309);
			((System.Windows.Forms.Control)memoComboBox97).Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox97.MasterDisplay = "";
			this.memoComboBox97.MasterFilter = "";
			this.memoComboBox97.MasterName = "";
			this.memoComboBox97.MasterValue = "";
			((System.Windows.Forms.ComboBox)memoComboBox97).MaxLength = 255;
			((System.Windows.Forms.Control)memoComboBox97).Name = "memoComboBox97";
			this.memoComboBox97.OtherInputCode = "";
			this.memoComboBox97.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox97.SelectedCode = new decimal(new int[] {0,0,0,0});
			((System.Windows.Forms.Control)memoComboBox97).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox97).TabIndex = (int)229;
			// 
			// memoComboBox98
			// 
			// コンボボックス
			// データベースに登録するフィールド情報の設定   
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropCB98 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropCB98.Category = 0;
			BasePropCB98.CData = dataA;
			BasePropCB98.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropCB98.CStyle = styleDetailB;
			BasePropCB98.FieldID = "H_7";
			BasePropCB98.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropCB98.IsChanged = true;
			BasePropCB98.IsReadOnly = false;
			BasePropCB98.IsRequired = false;
			BasePropCB98.SubFieldID = "11";
			BasePropCB98.TableID = "";
			this.memoComboBox98.AccCommonProperty = BasePropCB98;
			((System.Windows.Forms.Control)memoComboBox98).BackColor = System.Drawing.Color.FromArgb((int)(byte)240, (int)(byte)240, (int)(byte)240);
			this.memoComboBox98.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox98.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoComboBox98).Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoComboBox98).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)memoComboBox98).FormattingEnabled = true;
			((System.Windows.Forms.Control)memoComboBox98).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox98.IsAutoSizeList = false;
			this.memoComboBox98.IsBlank = false;
			this.memoComboBox98.IsSelectByKey = true;
			this.memoComboBox98.IsUseOtherInputCode = false;
			this.memoComboBox98.IsUseTextForFieldValue = false;
			((System.Windows.Forms.Control)memoComboBox98).Location = new System.Drawing.Point(891, 309);
			((System.Windows.Forms.Control)memoComboBox98).Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox98.MasterDisplay = "";
			this.memoComboBox98.MasterFilter = "";
			this.memoComboBox98.MasterName = "";
			this.memoComboBox98.MasterValue = "";
			((System.Windows.Forms.ComboBox)memoComboBox98).MaxLength = 255;
			((System.Windows.Forms.Control)memoComboBox98).Name = "memoComboBox98";
			this.memoComboBox98.OtherInputCode = "";
			this.memoComboBox98.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox98.SelectedCode = new decimal(new int[] {0,0,0,0});
			((System.Windows.Forms.Control)memoComboBox98).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox98).TabIndex = (int)227;
			// 
			// memoLabel141
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC141 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC141.Category = 0;
			BasePropC141.CData = dataA;
			BasePropC141.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC141.CStyle = styleDetailA;
			BasePropC141.FieldID = "S_8";
			BasePropC141.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC141.IsChanged = false;
			BasePropC141.IsReadOnly = true;
			BasePropC141.IsRequired = false;
			BasePropC141.SubFieldID = "11";
			BasePropC141.TableID = "";
			this.memoLabel141.AccCommonProperty = BasePropC141;
			((System.Windows.Forms.Control)memoLabel141).BackColor = System.Drawing.Color.FromArgb((int)(byte)240, (int)(byte)240, (int)(byte)240);
			((System.Windows.Forms.Label)memoLabel141).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel141).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel141.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel141).Location = new System.Drawing.Point(937, 309);
			((System.Windows.Forms.Control)memoLabel141).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel141).Name = "memoLabel141";
			((System.Windows.Forms.Control)memoLabel141).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoLabel141).TabIndex = (int)230;
			((System.Windows.Forms.Label)memoLabel141).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((System.Windows.Forms.Control)memoLabel141).Click += new System.EventHandler(lblSonsyou_Click);
			// 
			// memoComboBox99
			// 
			// コンボボックス
			// データベースに登録するフィールド情報の設定   
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropCB99 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropCB99.Category = 0;
			BasePropCB99.CData = dataA;
			BasePropCB99.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropCB99.CStyle = styleDetailB2;
			BasePropCB99.FieldID = "H_6";
			BasePropCB99.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropCB99.IsChanged = true;
			BasePropCB99.IsReadOnly = false;
			BasePropCB99.IsRequired = false;
			BasePropCB99.SubFieldID = "11";
			BasePropCB99.TableID = "";
			this.memoComboBox99.AccCommonProperty = BasePropCB99;
			((System.Windows.Forms.Control)memoComboBox99).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			this.memoComboBox99.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox99.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoComboBox99).Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoComboBox99).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)memoComboBox99).FormattingEnabled = true;
			((System.Windows.Forms.Control)memoComboBox99).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox99.IsAutoSizeList = false;
			this.memoComboBox99.IsBlank = false;
			this.memoComboBox99.IsSelectByKey = true;
			this.memoComboBox99.IsUseOtherInputCode = false;
			this.memoComboBox99.IsUseTextForFieldValue = false;
			((System.Windows.Forms.Control)memoComboBox99).Location = new System.Drawing.Point(799, 309);
			((System.Windows.Forms.Control)memoComboBox99).Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox99.MasterDisplay = "";
			this.memoComboBox99.MasterFilter = "";
			this.memoComboBox99.MasterName = "";
			this.memoComboBox99.MasterValue = "";
			((System.Windows.Forms.ComboBox)memoComboBox99).MaxLength = 255;
			((System.Windows.Forms.Control)memoComboBox99).Name = "memoComboBox99";
			this.memoComboBox99.OtherInputCode = "";
			this.memoComboBox99.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox99.SelectedCode = new decimal(new int[] {0,0,0,0});
			((System.Windows.Forms.Control)memoComboBox99).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox99).TabIndex = (int)225;
			// 
			// memoLabel142
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC142 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC142.Category = 0;
			BasePropC142.CData = dataA;
			BasePropC142.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC142.CStyle = styleDetailA;
			BasePropC142.FieldID = "S_7";
			BasePropC142.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC142.IsChanged = false;
			BasePropC142.IsReadOnly = true;
			BasePropC142.IsRequired = false;
			BasePropC142.SubFieldID = "11";
			BasePropC142.TableID = "";
			this.memoLabel142.AccCommonProperty = BasePropC142;
			((System.Windows.Forms.Control)memoLabel142).BackColor = System.Drawing.Color.FromArgb((int)(byte)240, (int)(byte)240, (int)(byte)240);
			((System.Windows.Forms.Label)memoLabel142).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel142).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel142.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel142).Location = new System.Drawing.Point(845, 309);
			((System.Windows.Forms.Control)memoLabel142).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel142).Name = "memoLabel142";
			((System.Windows.Forms.Control)memoLabel142).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoLabel142).TabIndex = (int)228;
			((System.Windows.Forms.Label)memoLabel142).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((System.Windows.Forms.Control)memoLabel142).Click += new System.EventHandler(lblSonsyou_Click);
			// 
			// memoComboBox100
			// 
			// コンボボックス
			// データベースに登録するフィールド情報の設定   
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropCB100 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropCB100.Category = 0;
			BasePropCB100.CData = dataA;
			BasePropCB100.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropCB100.CStyle = styleDetailB2;
			BasePropCB100.FieldID = "H_5";
			BasePropCB100.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropCB100.IsChanged = true;
			BasePropCB100.IsReadOnly = false;
			BasePropCB100.IsRequired = false;
			BasePropCB100.SubFieldID = "11";
			BasePropCB100.TableID = "";
			this.memoComboBox100.AccCommonProperty = BasePropCB100;
			((System.Windows.Forms.Control)memoComboBox100).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			this.memoComboBox100.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoComboBox100).Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoComboBox100).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)memoComboBox100).FormattingEnabled = true;
			((System.Windows.Forms.Control)memoComboBox100).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox100.IsAutoSizeList = false;
			this.memoComboBox100.IsBlank = false;
			this.memoComboBox100.IsSelectByKey = true;
			this.memoComboBox100.IsUseOtherInputCode = false;
			this.memoComboBox100.IsUseTextForFieldValue = false;
			((System.Windows.Forms.Control)memoComboBox100).Location = new System.Drawing.Point(707, 309);
			((System.Windows.Forms.Control)memoComboBox100).Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox100.MasterDisplay = "";
			this.memoComboBox100.MasterFilter = "";
			this.memoComboBox100.MasterName = "";
			this.memoComboBox100.MasterValue = "";
			((System.Windows.Forms.ComboBox)memoComboBox100).MaxLength = 255;
			((System.Windows.Forms.Control)memoComboBox100).Name = "memoComboBox100";
			this.memoComboBox100.OtherInputCode = "";
			this.memoComboBox100.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox100.SelectedCode = new decimal(new int[] {0,0,0,0});
			((System.Windows.Forms.Control)memoComboBox100).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox100).TabIndex = (int)223;
			// 
			// memoLabel143
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC143 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC143.Category = 0;
			BasePropC143.CData = dataA;
			BasePropC143.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC143.CStyle = styleDetailA2;
			BasePropC143.FieldID = "S_6";
			BasePropC143.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC143.IsChanged = false;
			BasePropC143.IsReadOnly = true;
			BasePropC143.IsRequired = false;
			BasePropC143.SubFieldID = "11";
			BasePropC143.TableID = "";
			this.memoLabel143.AccCommonProperty = BasePropC143;
			((System.Windows.Forms.Control)memoLabel143).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			((System.Windows.Forms.Label)memoLabel143).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel143).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel143.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel143).Location = new System.Drawing.Point(753, 309);
			((System.Windows.Forms.Control)memoLabel143).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel143).Name = "memoLabel143";
			((System.Windows.Forms.Control)memoLabel143).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoLabel143).TabIndex = (int)226;
			((System.Windows.Forms.Label)memoLabel143).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((System.Windows.Forms.Control)memoLabel143).Click += new System.EventHandler(lblSonsyou_Click);
			// 
			// memoComboBox101
			// 
			// コンボボックス
			// データベースに登録するフィールド情報の設定   
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropCB101 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropCB101.Category = 0;
			BasePropCB101.CData = dataA;
			BasePropCB101.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropCB101.CStyle = styleDetailB2;
			BasePropCB101.FieldID = "H_4";
			BasePropCB101.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropCB101.IsChanged = true;
			BasePropCB101.IsReadOnly = false;
			BasePropCB101.IsRequired = false;
			BasePropCB101.SubFieldID = "11";
			BasePropCB101.TableID = "";
			this.memoComboBox101.AccCommonProperty = BasePropCB101;
			((System.Windows.Forms.Control)memoComboBox101).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			this.memoComboBox101.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox101.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoComboBox101).Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoComboBox101).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)memoComboBox101).FormattingEnabled = true;
			((System.Windows.Forms.Control)memoComboBox101).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox101.IsAutoSizeList = false;
			this.memoComboBox101.IsBlank = false;
			this.memoComboBox101.IsSelectByKey = true;
			this.memoComboBox101.IsUseOtherInputCode = false;
			this.memoComboBox101.IsUseTextForFieldValue = false;
			((System.Windows.Forms.Control)memoComboBox101).Location = new System.Drawing.Point(615, 309);
			((System.Windows.Forms.Control)memoComboBox101).Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox101.MasterDisplay = "";
			this.memoComboBox101.MasterFilter = "";
			this.memoComboBox101.MasterName = "";
			this.memoComboBox101.MasterValue = "";
			((System.Windows.Forms.ComboBox)memoComboBox101).MaxLength = 255;
			((System.Windows.Forms.Control)memoComboBox101).Name = "memoComboBox101";
			this.memoComboBox101.OtherInputCode = "";
			this.memoComboBox101.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox101.SelectedCode = new decimal(new int[] {0,0,0,0});
			((System.Windows.Forms.Control)memoComboBox101).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox101).TabIndex = (int)221;
			// 
			// memoLabel144
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC144 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC144.Category = 0;
			BasePropC144.CData = dataA;
			BasePropC144.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC144.CStyle = styleDetailA2;
			BasePropC144.FieldID = "S_5";
			BasePropC144.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC144.IsChanged = false;
			BasePropC144.IsReadOnly = true;
			BasePropC144.IsRequired = false;
			BasePropC144.SubFieldID = "11";
			BasePropC144.TableID = "";
			this.memoLabel144.AccCommonProperty = BasePropC144;
			((System.Windows.Forms.Control)memoLabel144).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			((System.Windows.Forms.Label)memoLabel144).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel144).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel144.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel144).Location = new System.Drawing.Point(661, 309);
			((System.Windows.Forms.Control)memoLabel144).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel144).Name = "memoLabel144";
			((System.Windows.Forms.Control)memoLabel144).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoLabel144).TabIndex = (int)224;
			((System.Windows.Forms.Label)memoLabel144).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((System.Windows.Forms.Control)memoLabel144).Click += new System.EventHandler(lblSonsyou_Click);
			// 
			// memoComboBox102
			// 
			// コンボボックス
			// データベースに登録するフィールド情報の設定   
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropCB102 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropCB102.Category = 0;
			BasePropCB102.CData = dataA;
			BasePropCB102.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropCB102.CStyle = styleDetailB2;
			BasePropCB102.FieldID = "H_3";
			BasePropCB102.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropCB102.IsChanged = true;
			BasePropCB102.IsReadOnly = false;
			BasePropCB102.IsRequired = false;
			BasePropCB102.SubFieldID = "11";
			BasePropCB102.TableID = "";
			this.memoComboBox102.AccCommonProperty = BasePropCB102;
			((System.Windows.Forms.Control)memoComboBox102).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			this.memoComboBox102.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoComboBox102).Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoComboBox102).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)memoComboBox102).FormattingEnabled = true;
			((System.Windows.Forms.Control)memoComboBox102).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox102.IsAutoSizeList = false;
			this.memoComboBox102.IsBlank = false;
			this.memoComboBox102.IsSelectByKey = true;
			this.memoComboBox102.IsUseOtherInputCode = false;
			this.memoComboBox102.IsUseTextForFieldValue = false;
			((System.Windows.Forms.Control)memoComboBox102).Location = new System.Drawing.Point(523, 309);
			((System.Windows.Forms.Control)memoComboBox102).Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox102.MasterDisplay = "";
			this.memoComboBox102.MasterFilter = "";
			this.memoComboBox102.MasterName = "";
			this.memoComboBox102.MasterValue = "";
			((System.Windows.Forms.ComboBox)memoComboBox102).MaxLength = 255;
			((System.Windows.Forms.Control)memoComboBox102).Name = "memoComboBox102";
			this.memoComboBox102.OtherInputCode = "";
			this.memoComboBox102.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox102.SelectedCode = new decimal(new int[] {0,0,0,0});
			((System.Windows.Forms.Control)memoComboBox102).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox102).TabIndex = (int)219;
			// 
			// memoLabel145
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC145 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC145.Category = 0;
			BasePropC145.CData = dataA;
			BasePropC145.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC145.CStyle = styleDetailA2;
			BasePropC145.FieldID = "S_4";
			BasePropC145.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC145.IsChanged = false;
			BasePropC145.IsReadOnly = true;
			BasePropC145.IsRequired = false;
			BasePropC145.SubFieldID = "11";
			BasePropC145.TableID = "";
			this.memoLabel145.AccCommonProperty = BasePropC145;
			((System.Windows.Forms.Control)memoLabel145).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			((System.Windows.Forms.Label)memoLabel145).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel145).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel145.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel145).Location = new System.Drawing.Point(569, 309);
			((System.Windows.Forms.Control)memoLabel145).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel145).Name = "memoLabel145";
			((System.Windows.Forms.Control)memoLabel145).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoLabel145).TabIndex = (int)222;
			((System.Windows.Forms.Label)memoLabel145).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((System.Windows.Forms.Control)memoLabel145).Click += new System.EventHandler(lblSonsyou_Click);
			// 
			// memoComboBox103
			// 
			// コンボボックス
			// データベースに登録するフィールド情報の設定   
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropCB103 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropCB103.Category = 0;
			BasePropCB103.CData = dataA;
			BasePropCB103.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropCB103.CStyle = styleDetailB2;
			BasePropCB103.FieldID = "H_2";
			BasePropCB103.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropCB103.IsChanged = true;
			BasePropCB103.IsReadOnly = false;
			BasePropCB103.IsRequired = false;
			BasePropCB103.SubFieldID = "11";
			BasePropCB103.TableID = "";
			this.memoComboBox103.AccCommonProperty = BasePropCB103;
			((System.Windows.Forms.Control)memoComboBox103).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			this.memoComboBox103.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoComboBox103).Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoComboBox103).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)memoComboBox103).FormattingEnabled = true;
			((System.Windows.Forms.Control)memoComboBox103).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox103.IsAutoSizeList = false;
			this.memoComboBox103.IsBlank = false;
			this.memoComboBox103.IsSelectByKey = true;
			this.memoComboBox103.IsUseOtherInputCode = false;
			this.memoComboBox103.IsUseTextForFieldValue = false;
			((System.Windows.Forms.Control)memoComboBox103).Location = new System.Drawing.Point(431, 309);
			((System.Windows.Forms.Control)memoComboBox103).Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox103.MasterDisplay = "";
			this.memoComboBox103.MasterFilter = "";
			this.memoComboBox103.MasterName = "";
			this.memoComboBox103.MasterValue = "";
			((System.Windows.Forms.ComboBox)memoComboBox103).MaxLength = 255;
			((System.Windows.Forms.Control)memoComboBox103).Name = "memoComboBox103";
			this.memoComboBox103.OtherInputCode = "";
			this.memoComboBox103.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox103.SelectedCode = new decimal(new int[] {0,0,0,0});
			((System.Windows.Forms.Control)memoComboBox103).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox103).TabIndex = (int)217;
			// 
			// memoLabel146
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC146 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC146.Category = 0;
			BasePropC146.CData = dataA;
			BasePropC146.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC146.CStyle = styleDetailA2;
			BasePropC146.FieldID = "S_3";
			BasePropC146.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC146.IsChanged = false;
			BasePropC146.IsReadOnly = true;
			BasePropC146.IsRequired = false;
			BasePropC146.SubFieldID = "11";
			BasePropC146.TableID = "";
			this.memoLabel146.AccCommonProperty = BasePropC146;
			((System.Windows.Forms.Control)memoLabel146).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			((System.Windows.Forms.Label)memoLabel146).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel146).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel146.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel146).Location = new System.Drawing.Point(477, 309);
			((System.Windows.Forms.Control)memoLabel146).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel146).Name = "memoLabel146";
			((System.Windows.Forms.Control)memoLabel146).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoLabel146).TabIndex = (int)220;
			((System.Windows.Forms.Label)memoLabel146).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((System.Windows.Forms.Control)memoLabel146).Click += new System.EventHandler(lblSonsyou_Click);
			// 
			// memoComboBox104
			// 
			// コンボボックス
			// データベースに登録するフィールド情報の設定   
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropCB104 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropCB104.Category = 0;
			BasePropCB104.CData = dataA;
			BasePropCB104.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropCB104.CStyle = styleDetailB2;
			BasePropCB104.FieldID = "H_1";
			BasePropCB104.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropCB104.IsChanged = true;
			BasePropCB104.IsReadOnly = false;
			BasePropCB104.IsRequired = false;
			BasePropCB104.SubFieldID = "11";
			BasePropCB104.TableID = "";
			this.memoComboBox104.AccCommonProperty = BasePropCB104;
			((System.Windows.Forms.Control)memoComboBox104).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			this.memoComboBox104.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox104.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoComboBox104).Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoComboBox104).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)memoComboBox104).FormattingEnabled = true;
			((System.Windows.Forms.Control)memoComboBox104).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox104.IsAutoSizeList = false;
			this.memoComboBox104.IsBlank = false;
			this.memoComboBox104.IsSelectByKey = true;
			this.memoComboBox104.IsUseOtherInputCode = false;
			this.memoComboBox104.IsUseTextForFieldValue = false;
			((System.Windows.Forms.Control)memoComboBox104).Location = new System.Drawing.Point(339, 309);
			((System.Windows.Forms.Control)memoComboBox104).Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox104.MasterDisplay = "";
			this.memoComboBox104.MasterFilter = "";
			this.memoComboBox104.MasterName = "";
			this.memoComboBox104.MasterValue = "";
			((System.Windows.Forms.ComboBox)memoComboBox104).MaxLength = 255;
			((System.Windows.Forms.Control)memoComboBox104).Name = "memoComboBox104";
			this.memoComboBox104.OtherInputCode = "";
			this.memoComboBox104.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox104.SelectedCode = new decimal(new int[] {0,0,0,0});
			((System.Windows.Forms.Control)memoComboBox104).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox104).TabIndex = (int)214;
			// 
			// memoLabel147
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC147 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC147.Category = 0;
			BasePropC147.CData = dataA;
			BasePropC147.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC147.CStyle = styleDetailA2;
			BasePropC147.FieldID = "S_2";
			BasePropC147.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC147.IsChanged = false;
			BasePropC147.IsReadOnly = true;
			BasePropC147.IsRequired = false;
			BasePropC147.SubFieldID = "11";
			BasePropC147.TableID = "";
			this.memoLabel147.AccCommonProperty = BasePropC147;
			((System.Windows.Forms.Control)memoLabel147).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			((System.Windows.Forms.Label)memoLabel147).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel147).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel147.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel147).Location = new System.Drawing.Point(385, 309);
			((System.Windows.Forms.Control)memoLabel147).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel147).Name = "memoLabel147";
			((System.Windows.Forms.Control)memoLabel147).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoLabel147).TabIndex = (int)218;
			((System.Windows.Forms.Label)memoLabel147).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((System.Windows.Forms.Control)memoLabel147).Click += new System.EventHandler(lblSonsyou_Click);
			// 
			// memoLabel148
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC148 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC148.Category = 0;
			BasePropC148.CData = (MemoLibrary_OBLELOR.Controls.DataModel)null;
			BasePropC148.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC148.CStyle = styleTitleA;
			BasePropC148.FieldID = "";
			BasePropC148.FieldType = (MemoLibrary_OBLELOR.Controls.DBType)0;
			BasePropC148.IsChanged = false;
			BasePropC148.IsReadOnly = true;
			BasePropC148.IsRequired = false;
			BasePropC148.SubFieldID = "11";
			BasePropC148.TableID = "";
			this.memoLabel148.AccCommonProperty = BasePropC148;
			((System.Windows.Forms.Control)memoLabel148).BackColor = System.Drawing.Color.FromArgb((int)(byte)192, (int)(byte)255, (int)(byte)192);
			((System.Windows.Forms.Label)memoLabel148).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel148).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel148.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel148).Location = new System.Drawing.Point(120, 309);
			((System.Windows.Forms.Control)memoLabel148).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel148).Name = "memoLabel148";
			((System.Windows.Forms.Control)memoLabel148).Size = new System.Drawing.Size((int)173, (int)24);
			((System.Windows.Forms.Control)memoLabel148).TabIndex = (int)216;
			((System.Windows.Forms.Control)memoLabel148).Text = "基礎コンクリート部";
			((System.Windows.Forms.Label)memoLabel148).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// memoLabel149
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC149 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC149.Category = 0;
			BasePropC149.CData = dataA;
			BasePropC149.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC149.CStyle = styleDetailA2;
			BasePropC149.FieldID = "S_1";
			BasePropC149.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC149.IsChanged = false;
			BasePropC149.IsReadOnly = true;
			BasePropC149.IsRequired = false;
			BasePropC149.SubFieldID = "11";
			BasePropC149.TableID = "";
			this.memoLabel149.AccCommonProperty = BasePropC149;
			((System.Windows.Forms.Control)memoLabel149).BackColor = System.Drawing.Color.FromArgb((int)(byte)250, (int)(byte)240, (int)(byte)160);
			((System.Windows.Forms.Label)memoLabel149).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel149).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel149.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel149).Location = new System.Drawing.Point(293, 309);
			((System.Windows.Forms.Control)memoLabel149).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel149).Name = "memoLabel149";
			((System.Windows.Forms.Control)memoLabel149).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoLabel149).TabIndex = (int)215;
			((System.Windows.Forms.Label)memoLabel149).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((System.Windows.Forms.Control)memoLabel149).Click += new System.EventHandler(lblSonsyou_Click);
			// 
			// memoLabel121
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC121 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC121.Category = 0;
			BasePropC121.CData = (MemoLibrary_OBLELOR.Controls.DataModel)null;
			BasePropC121.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC121.CStyle = styleTitleA;
			BasePropC121.FieldID = "";
			BasePropC121.FieldType = (MemoLibrary_OBLELOR.Controls.DBType)0;
			BasePropC121.IsChanged = false;
			BasePropC121.IsReadOnly = true;
			BasePropC121.IsRequired = false;
			BasePropC121.SubFieldID = "";
			BasePropC121.TableID = "";
			this.memoLabel121.AccCommonProperty = BasePropC121;
			((System.Windows.Forms.Control)memoLabel121).BackColor = System.Drawing.Color.FromArgb((int)(byte)192, (int)(byte)255, (int)(byte)192);
			((System.Windows.Forms.Label)memoLabel121).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel121).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel121.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel121).Location = new System.Drawing.Point(0, 237);
			((System.Windows.Forms.Control)memoLabel121).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel121).Name = "memoLabel121";
			((System.Windows.Forms.Control)memoLabel121).Size = new System.Drawing.Size((int)120, (int)72);
			((System.Windows.Forms.Control)memoLabel121).TabIndex = (int)213;
			((System.Windows.Forms.Control)memoLabel121).Text = "標識板取付部";
			((System.Windows.Forms.Label)memoLabel121).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// memoTextBox8
			// 
			// テキストボックス
			// テキストボックスの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropT8 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropT8.Category = 0;
			BasePropT8.CData = dataA;
			BasePropT8.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropT8.CStyle = styleDetailA;
			BasePropT8.FieldID = "所見";
			BasePropT8.FieldType = (MemoLibrary_OBLELOR.Controls.DBType)0;
			BasePropT8.IsChanged = false;
			BasePropT8.IsReadOnly = false;
			BasePropT8.IsRequired = false;
			BasePropT8.SubFieldID = "10";
			BasePropT8.TableID = "";
			this.memoTextBox8.AccCommonProperty = BasePropT8;
			((System.Windows.Forms.Control)memoTextBox8).BackColor = System.Drawing.Color.FromArgb((int)(byte)240, (int)(byte)240, (int)(byte)240);
			((System.Windows.Forms.TextBoxBase)memoTextBox8).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.memoTextBox8.DescriptionText = "";
			((System.Windows.Forms.Control)memoTextBox8).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoTextBox8).ForeColor = System.Drawing.Color.Gray;
			((System.Windows.Forms.Control)memoTextBox8).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoTextBox8.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoTextBox8).Location = new System.Drawing.Point(1029, 285);
			((System.Windows.Forms.Control)memoTextBox8).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.TextBoxBase)memoTextBox8).MaxLength = 200;
			((System.Windows.Forms.TextBoxBase)memoTextBox8).Multiline = true;
			((System.Windows.Forms.Control)memoTextBox8).Name = "memoTextBox8";
			this.memoTextBox8.NumScale = 0;
			this.memoTextBox8.RegexPattern = null;
			((System.Windows.Forms.Control)memoTextBox8).Size = new System.Drawing.Size((int)191, (int)24);
			((System.Windows.Forms.Control)memoTextBox8).TabIndex = (int)212;
			// 
			// memoComboBox57
			// 
			// コンボボックス
			// データベースに登録するフィールド情報の設定   
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropCB57 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropCB57.Category = 0;
			BasePropCB57.CData = dataA;
			BasePropCB57.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropCB57.CStyle = styleDetailB;
			BasePropCB57.FieldID = "H_8";
			BasePropCB57.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropCB57.IsChanged = true;
			BasePropCB57.IsReadOnly = false;
			BasePropCB57.IsRequired = false;
			BasePropCB57.SubFieldID = "10";
			BasePropCB57.TableID = "";
			this.memoComboBox57.AccCommonProperty = BasePropCB57;
			((System.Windows.Forms.Control)memoComboBox57).BackColor = System.Drawing.Color.FromArgb((int)(byte)240, (int)(byte)240, (int)(byte)240);
			this.memoComboBox57.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoComboBox57).Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoComboBox57).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)memoComboBox57).FormattingEnabled = true;
			((System.Windows.Forms.Control)memoComboBox57).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox57.IsAutoSizeList = false;
			this.memoComboBox57.IsBlank = false;
			this.memoComboBox57.IsSelectByKey = true;
			this.memoComboBox57.IsUseOtherInputCode = false;
			this.memoComboBox57.IsUseTextForFieldValue = false;
			((System.Windows.Forms.Control)memoComboBox57).Location = new System.Drawing.Point(983, 285);
			((System.Windows.Forms.Control)memoComboBox57).Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox57.MasterDisplay = "";
			this.memoComboBox57.MasterFilter = "";
			this.memoComboBox57.MasterName = "";
			this.memoComboBox57.MasterValue = "";
			((System.Windows.Forms.ComboBox)memoComboBox57).MaxLength = 255;
			((System.Windows.Forms.Control)memoComboBox57).Name = "memoComboBox57";
			this.memoComboBox57.OtherInputCode = "";
			this.memoComboBox57.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox57.SelectedCode = new decimal(new int[] {0,0,0,0});
			((System.Windows.Forms.Control)memoComboBox57).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox57).TabIndex = (int)210;
			// 
			// memoLabel94
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC94 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC94.Category = 0;
			BasePropC94.CData = dataA;
			BasePropC94.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC94.CStyle = styleDetailA;
			BasePropC94.FieldID = "S_8";
			BasePropC94.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC94.IsChanged = false;
			BasePropC94.IsReadOnly = true;
			BasePropC94.IsRequired = false;
			BasePropC94.SubFieldID = "10";
			BasePropC94.TableID = "";
			this.memoLabel94.AccCommonProperty = BasePropC94;
			((System.Windows.Forms.Control)memoLabel94).BackColor = System.Drawing.Color.FromArgb((int)(byte)240, (int)(byte)240, (int)(byte)240);
			((System.Windows.Forms.Label)memoLabel94).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel94).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel94.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel94).Location = new System.Drawing.Point(937, 285);
			((System.Windows.Forms.Control)memoLabel94).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel94).Name = "memoLabel94";
			((System.Windows.Forms.Control)memoLabel94).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoLabel94).TabIndex = (int)211;
			((System.Windows.Forms.Label)memoLabel94).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((System.Windows.Forms.Control)memoLabel94).Click += new System.EventHandler(lblSonsyou_Click);
			// 
			// memoComboBox58
			// 
			// コンボボックス
			// データベースに登録するフィールド情報の設定   
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropCB58 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropCB58.Category = 0;
			BasePropCB58.CData = dataA;
			BasePropCB58.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropCB58.CStyle = styleDetailB;
			BasePropCB58.FieldID = "H_7";
			BasePropCB58.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropCB58.IsChanged = true;
			BasePropCB58.IsReadOnly = false;
			BasePropCB58.IsRequired = false;
			BasePropCB58.SubFieldID = "10";
			BasePropCB58.TableID = "";
			this.memoComboBox58.AccCommonProperty = BasePropCB58;
			((System.Windows.Forms.Control)memoComboBox58).BackColor = System.Drawing.Color.FromArgb((int)(byte)240, (int)(byte)240, (int)(byte)240);
			this.memoComboBox58.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoComboBox58).Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoComboBox58).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)memoComboBox58).FormattingEnabled = true;
			((System.Windows.Forms.Control)memoComboBox58).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox58.IsAutoSizeList = false;
			this.memoComboBox58.IsBlank = false;
			this.memoComboBox58.IsSelectByKey = true;
			this.memoComboBox58.IsUseOtherInputCode = false;
			this.memoComboBox58.IsUseTextForFieldValue = false;
			((System.Windows.Forms.Control)memoComboBox58).Location = new System.Drawing.Point(891, 285);
			((System.Windows.Forms.Control)memoComboBox58).Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox58.MasterDisplay = "";
			this.memoComboBox58.MasterFilter = "";
			this.memoComboBox58.MasterName = "";
			this.memoComboBox58.MasterValue = "";
			((System.Windows.Forms.ComboBox)memoComboBox58).MaxLength = 255;
			((System.Windows.Forms.Control)memoComboBox58).Name = "memoComboBox58";
			this.memoComboBox58.OtherInputCode = "";
			this.memoComboBox58.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox58.SelectedCode = new decimal(new int[] {0,0,0,0});
			((System.Windows.Forms.Control)memoComboBox58).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox58).TabIndex = (int)208;
			// 
			// memoLabel95
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC95 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC95.Category = 0;
			BasePropC95.CData = dataA;
			BasePropC95.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC95.CStyle = styleDetailA;
			BasePropC95.FieldID = "S_7";
			BasePropC95.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC95.IsChanged = false;
			BasePropC95.IsReadOnly = true;
			BasePropC95.IsRequired = false;
			BasePropC95.SubFieldID = "10";
			BasePropC95.TableID = "";
			this.memoLabel95.AccCommonProperty = BasePropC95;
			((System.Windows.Forms.Control)memoLabel95).BackColor = System.Drawing.Color.FromArgb((int)(byte)240, (int)(byte)240, (int)(byte)240);
			((System.Windows.Forms.Label)memoLabel95).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoLabel95).Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			memoLabel95.IsDirectViewValue = true;
			((System.Windows.Forms.Control)memoLabel95).Location = new System.Drawing.Point(845, 285);
			((System.Windows.Forms.Control)memoLabel95).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)memoLabel95).Name = "memoLabel95";
			((System.Windows.Forms.Control)memoLabel95).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoLabel95).TabIndex = (int)209;
			((System.Windows.Forms.Label)memoLabel95).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((System.Windows.Forms.Control)memoLabel95).Click += new System.EventHandler(lblSonsyou_Click);
			// 
			// memoComboBox59
			// 
			// コンボボックス
			// データベースに登録するフィールド情報の設定   
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropCB59 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropCB59.Category = 0;
			BasePropCB59.CData = dataA;
			BasePropCB59.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropCB59.CStyle = styleDetailB;
			BasePropCB59.FieldID = "H_6";
			BasePropCB59.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropCB59.IsChanged = true;
			BasePropCB59.IsReadOnly = false;
			BasePropCB59.IsRequired = false;
			BasePropCB59.SubFieldID = "10";
			BasePropCB59.TableID = "";
			this.memoComboBox59.AccCommonProperty = BasePropCB59;
			((System.Windows.Forms.Control)memoComboBox59).BackColor = System.Drawing.Color.FromArgb((int)(byte)240, (int)(byte)240, (int)(byte)240);
			this.memoComboBox59.BorderColor = System.Drawing.Color.Gray;
			this.memoComboBox59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			((System.Windows.Forms.Control)memoComboBox59).Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			((System.Windows.Forms.Control)memoComboBox59).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ListControl)memoComboBox59).FormattingEnabled = true;
			((System.Windows.Forms.Control)memoComboBox59).ImeMode = System.Windows.Forms.ImeMode.On;
			this.memoComboBox59.IsAutoSizeList = false;
			this.memoComboBox59.IsBlank = false;
			this.memoComboBox59.IsSelectByKey = true;
			this.memoComboBox59.IsUseOtherInputCode = false;
			this.memoComboBox59.IsUseTextForFieldValue = false;
			((System.Windows.Forms.Control)memoComboBox59).Location = new System.Drawing.Point(799, 285);
			((System.Windows.Forms.Control)memoComboBox59).Margin = new System.Windows.Forms.Padding(0);
			this.memoComboBox59.MasterDisplay = "";
			this.memoComboBox59.MasterFilter = "";
			this.memoComboBox59.MasterName = "";
			this.memoComboBox59.MasterValue = "";
			((System.Windows.Forms.ComboBox)memoComboBox59).MaxLength = 255;
			((System.Windows.Forms.Control)memoComboBox59).Name = "memoComboBox59";
			this.memoComboBox59.OtherInputCode = "";
			this.memoComboBox59.OtherInputCueBannerText = "文字列を入力してください";
			this.memoComboBox59.SelectedCode = new decimal(new int[] {0,0,0,0});
			((System.Windows.Forms.Control)memoComboBox59).Size = new System.Drawing.Size((int)46, (int)24);
			((System.Windows.Forms.Control)memoComboBox59).TabIndex = (int)206;
			// 
			// memoLabel96
			// 
			// ラベル
			// ラベルの設定 
			MemoLibrary_OBLELOR.Controls.BaseCommonProperty BasePropC96 = 
			new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
			BasePropC96.Category = 0;
			BasePropC96.CData = dataA;
			BasePropC96.Condition = (MemoLibrary_OBLELOR.Controls.FieldCondition)0;
			BasePropC96.CStyle = styleDetailA;
			BasePropC96.FieldID = "S_6";
			BasePropC96.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
			BasePropC96.IsChanged = false;
			BasePropC96.IsReadOnly = true;
			BasePropC96.IsRequired = false;
			BasePropC96.SubFieldID = "10";
			BasePropC96.TableID = "";
			this.memoLabel96.AccCommonProperty = BasePropC96;
			((System.Windows.Forms.Control)memoLabel96).BackColor = System.Drawing.Color.FromArgb((int)(byte)240, (int)(byte)240, (int)(byte)240);
			((System.Windows.Forms.Label)memoLabel96).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		}
	}
}

#pragma warning restore 1591
