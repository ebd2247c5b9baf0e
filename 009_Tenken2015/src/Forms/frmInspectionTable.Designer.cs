namespace Tenken2015.Forms
{
    partial class frmInspectionTable
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtField2 = new System.Windows.Forms.TextBox();
            this.txtField3 = new System.Windows.Forms.TextBox();
            this.txtField1 = new System.Windows.Forms.TextBox();
            this.txtKNum1 = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblLinkCode = new System.Windows.Forms.Label();
            this.lblField3 = new System.Windows.Forms.Label();
            this.lblField2 = new System.Windows.Forms.Label();
            this.lblField1 = new System.Windows.Forms.Label();
            this.lblKnum1 = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.点検表名称 = new System.Windows.Forms.Label();
            this.lblTopLeft = new System.Windows.Forms.Label();
            this.cboTenkenhyo = new System.Windows.Forms.ComboBox();
            this.sidePnlTop = new DrawComponentLibrary.SideLinkPanel();
            this.sidePnlLeft = new DrawComponentLibrary.SideLinkPanel();
            this.mainLinkPanel1 = new DrawComponentLibrary.MainLinkPanel();
            this.gridMain = new System.Windows.Forms.DataGridView();
            this.btnExcel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.mainLinkPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLast
            // 
            this.btnLast.Location = new System.Drawing.Point(391, 3);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(55, 25);
            this.btnLast.TabIndex = 13;
            this.btnLast.Text = "最終へ";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(330, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(55, 25);
            this.btnNext.TabIndex = 12;
            this.btnNext.Text = "次へ";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(269, 3);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(55, 25);
            this.btnPrevious.TabIndex = 11;
            this.btnPrevious.Text = "前へ";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Location = new System.Drawing.Point(208, 3);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(55, 25);
            this.btnFirst.TabIndex = 10;
            this.btnFirst.Text = "先頭へ";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ForeColor = System.Drawing.Color.Red;
            this.btnDelete.Location = new System.Drawing.Point(570, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(63, 25);
            this.btnDelete.TabIndex = 30;
            this.btnDelete.Text = "削除する";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(452, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(111, 25);
            this.btnSearch.TabIndex = 20;
            this.btnSearch.Text = "点検データ検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btnUpdate.Location = new System.Drawing.Point(659, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(117, 25);
            this.btnUpdate.TabIndex = 40;
            this.btnUpdate.Text = "点検データ更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(782, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 25);
            this.btnClose.TabIndex = 50;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(95, 3);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(71, 25);
            this.btnAddNew.TabIndex = 1;
            this.btnAddNew.Text = "新規作成";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnExcel);
            this.groupBox1.Controls.Add(this.txtField2);
            this.groupBox1.Controls.Add(this.txtField3);
            this.groupBox1.Controls.Add(this.txtField1);
            this.groupBox1.Controls.Add(this.txtKNum1);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.lblLinkCode);
            this.groupBox1.Controls.Add(this.lblField3);
            this.groupBox1.Controls.Add(this.lblField2);
            this.groupBox1.Controls.Add(this.lblField1);
            this.groupBox1.Controls.Add(this.lblKnum1);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Location = new System.Drawing.Point(6, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(969, 66);
            this.groupBox1.TabIndex = 60;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "設置情報";
            // 
            // txtField2
            // 
            this.txtField2.Location = new System.Drawing.Point(361, 39);
            this.txtField2.Name = "txtField2";
            this.txtField2.Size = new System.Drawing.Size(177, 19);
            this.txtField2.TabIndex = 4;
            // 
            // txtField3
            // 
            this.txtField3.Location = new System.Drawing.Point(647, 18);
            this.txtField3.Name = "txtField3";
            this.txtField3.Size = new System.Drawing.Size(156, 19);
            this.txtField3.TabIndex = 5;
            // 
            // txtField1
            // 
            this.txtField1.Location = new System.Drawing.Point(361, 18);
            this.txtField1.Name = "txtField1";
            this.txtField1.Size = new System.Drawing.Size(177, 19);
            this.txtField1.TabIndex = 3;
            // 
            // txtKNum1
            // 
            this.txtKNum1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtKNum1.Location = new System.Drawing.Point(89, 39);
            this.txtKNum1.Name = "txtKNum1";
            this.txtKNum1.Size = new System.Drawing.Size(173, 19);
            this.txtKNum1.TabIndex = 2;
            this.txtKNum1.Text = "1-1001-0001";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(89, 18);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(173, 19);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.Text = "架空県見本市２－３－４";
            // 
            // lblLinkCode
            // 
            this.lblLinkCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLinkCode.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLinkCode.Location = new System.Drawing.Point(564, 43);
            this.lblLinkCode.Name = "lblLinkCode";
            this.lblLinkCode.Size = new System.Drawing.Size(390, 15);
            this.lblLinkCode.TabIndex = 0;
            this.lblLinkCode.Text = "データリンクコード：12345";
            this.lblLinkCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblField3
            // 
            this.lblField3.Location = new System.Drawing.Point(561, 21);
            this.lblField3.Name = "lblField3";
            this.lblField3.Size = new System.Drawing.Size(80, 12);
            this.lblField3.TabIndex = 0;
            this.lblField3.Text = "工区名：";
            // 
            // lblField2
            // 
            this.lblField2.Location = new System.Drawing.Point(281, 42);
            this.lblField2.Name = "lblField2";
            this.lblField2.Size = new System.Drawing.Size(80, 12);
            this.lblField2.TabIndex = 0;
            this.lblField2.Text = "路線名：";
            // 
            // lblField1
            // 
            this.lblField1.Location = new System.Drawing.Point(281, 21);
            this.lblField1.Name = "lblField1";
            this.lblField1.Size = new System.Drawing.Size(80, 12);
            this.lblField1.TabIndex = 0;
            this.lblField1.Text = "管理事務所：";
            // 
            // lblKnum1
            // 
            this.lblKnum1.AutoSize = true;
            this.lblKnum1.Location = new System.Drawing.Point(24, 42);
            this.lblKnum1.Name = "lblKnum1";
            this.lblKnum1.Size = new System.Drawing.Size(59, 12);
            this.lblKnum1.TabIndex = 1;
            this.lblKnum1.Text = "管理番号：";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(24, 21);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 12);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "設置場所：";
            // 
            // 点検表名称
            // 
            this.点検表名称.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.点検表名称.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.点検表名称.Location = new System.Drawing.Point(3, 96);
            this.点検表名称.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.点検表名称.Name = "点検表名称";
            this.点検表名称.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.点検表名称.Size = new System.Drawing.Size(541, 22);
            this.点検表名称.TabIndex = 10;
            this.点検表名称.Text = "支柱形式：単柱";
            this.点検表名称.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTopLeft
            // 
            this.lblTopLeft.BackColor = System.Drawing.Color.White;
            this.lblTopLeft.Location = new System.Drawing.Point(6, 121);
            this.lblTopLeft.Margin = new System.Windows.Forms.Padding(0);
            this.lblTopLeft.Name = "lblTopLeft";
            this.lblTopLeft.Size = new System.Drawing.Size(293, 139);
            this.lblTopLeft.TabIndex = 70;
            this.lblTopLeft.Text = "部材及び点検個所";
            this.lblTopLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboTenkenhyo
            // 
            this.cboTenkenhyo.AutoCompleteCustomSource.AddRange(new string[] {
            "支柱形式:単注",
            "支柱形式:門型",
            "(新規作成)"});
            this.cboTenkenhyo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTenkenhyo.FormattingEnabled = true;
            this.cboTenkenhyo.Items.AddRange(new object[] {
            "支柱形式:単注",
            "支柱形式:門型",
            "(新規作成)"});
            this.cboTenkenhyo.Location = new System.Drawing.Point(6, 96);
            this.cboTenkenhyo.Name = "cboTenkenhyo";
            this.cboTenkenhyo.Size = new System.Drawing.Size(537, 20);
            this.cboTenkenhyo.TabIndex = 65;
            this.cboTenkenhyo.SelectedIndexChanged += new System.EventHandler(this.cboTenkenhyo_SelectedIndexChanged);
            // 
            // sidePnlTop
            // 
            this.sidePnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sidePnlTop.IsItemTextSelect = false;
            this.sidePnlTop.Location = new System.Drawing.Point(302, 121);
            this.sidePnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.sidePnlTop.Name = "sidePnlTop";
            this.sidePnlTop.Size = new System.Drawing.Size(673, 139);
            this.sidePnlTop.TabIndex = 71;
            // 
            // sidePnlLeft
            // 
            this.sidePnlLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.sidePnlLeft.IsItemTextSelect = false;
            this.sidePnlLeft.Location = new System.Drawing.Point(6, 260);
            this.sidePnlLeft.Margin = new System.Windows.Forms.Padding(0);
            this.sidePnlLeft.Name = "sidePnlLeft";
            this.sidePnlLeft.Size = new System.Drawing.Size(296, 293);
            this.sidePnlLeft.TabIndex = 72;
            this.sidePnlLeft.MouseDownOnItem += new DrawComponentLibrary.LinkPanelEventHandler(this.sidePnlLeft_MouseDownOnItem);
            // 
            // mainLinkPanel1
            // 
            this.mainLinkPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainLinkPanel1.AutoScroll = true;
            this.mainLinkPanel1.AutoScrollControlIntoView = true;
            this.mainLinkPanel1.Controls.Add(this.gridMain);
            this.mainLinkPanel1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mainLinkPanel1.LeftFieldHeight = 26;
            this.mainLinkPanel1.LinkLeftPanel = this.sidePnlLeft;
            this.mainLinkPanel1.LinkTopPanel = this.sidePnlTop;
            this.mainLinkPanel1.Location = new System.Drawing.Point(302, 260);
            this.mainLinkPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.mainLinkPanel1.Name = "mainLinkPanel1";
            this.mainLinkPanel1.Size = new System.Drawing.Size(673, 293);
            this.mainLinkPanel1.TabIndex = 73;
            this.mainLinkPanel1.TopFieldWidth = 30;
            this.mainLinkPanel1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.mainLinkPanel1_Scroll);
            this.mainLinkPanel1.Resize += new System.EventHandler(this.mainLinkPanel1_Resize);
            // 
            // gridMain
            // 
            this.gridMain.AllowUserToAddRows = false;
            this.gridMain.AllowUserToDeleteRows = false;
            this.gridMain.AllowUserToResizeColumns = false;
            this.gridMain.AllowUserToResizeRows = false;
            this.gridMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMain.ColumnHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMain.DefaultCellStyle = dataGridViewCellStyle4;
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MultiSelect = false;
            this.gridMain.Name = "gridMain";
            this.gridMain.ReadOnly = true;
            this.gridMain.RowHeadersVisible = false;
            this.gridMain.RowTemplate.Height = 21;
            this.gridMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMain.Size = new System.Drawing.Size(623, 343);
            this.gridMain.TabIndex = 0;
            this.gridMain.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridMain_CellMouseClick);
            this.gridMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridMain_CellMouseDown);
            this.gridMain.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridMain_CellMouseMove);
            this.gridMain.MouseLeave += new System.EventHandler(this.gridMain_MouseLeave);
            // 
            // btnExcel
            // 
            this.btnExcel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnExcel.Location = new System.Drawing.Point(824, 15);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(130, 25);
            this.btnExcel.TabIndex = 10;
            this.btnExcel.Text = "Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // frmInspectionTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.cboTenkenhyo);
            this.Controls.Add(this.lblTopLeft);
            this.Controls.Add(this.sidePnlTop);
            this.Controls.Add(this.sidePnlLeft);
            this.Controls.Add(this.mainLinkPanel1);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.点検表名称);
            this.KeyPreview = true;
            this.Name = "frmInspectionTable";
            this.Text = "点検表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInspectionTable_FormClosing);
            this.Load += new System.EventHandler(this.frmInspectionTable_Load);
            this.ResizeEnd += new System.EventHandler(this.frmInspectionTable_ResizeEnd);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.frmInspectionTable_Scroll);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInspectionTable_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.mainLinkPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtField2;
        private System.Windows.Forms.TextBox txtField3;
        private System.Windows.Forms.TextBox txtField1;
        private System.Windows.Forms.TextBox txtKNum1;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblLinkCode;
        private System.Windows.Forms.Label lblField3;
        private System.Windows.Forms.Label lblField2;
        private System.Windows.Forms.Label lblField1;
        private System.Windows.Forms.Label lblKnum1;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label 点検表名称;
        private DrawComponentLibrary.MainLinkPanel mainLinkPanel1;
        private DrawComponentLibrary.SideLinkPanel sidePnlLeft;
        private DrawComponentLibrary.SideLinkPanel sidePnlTop;
        private System.Windows.Forms.Label lblTopLeft;
        private System.Windows.Forms.DataGridView gridMain;
        private System.Windows.Forms.ComboBox cboTenkenhyo;
        private System.Windows.Forms.Button btnExcel;

    }
}
