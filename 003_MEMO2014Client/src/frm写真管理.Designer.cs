namespace MEMO2014Client
{
    partial class frm写真管理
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm写真管理));
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty1 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            this.mnuMain = new MemoLibrary_OBLELOR.Controls.MemoToolStrip();
            this.mnuAddList = new System.Windows.Forms.ToolStripButton();
            this.mnuAdd = new System.Windows.Forms.ToolStripButton();
            this.mnuDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuL = new System.Windows.Forms.ToolStripButton();
            this.mnuS = new System.Windows.Forms.ToolStripButton();
            this.mnuAll = new System.Windows.Forms.ToolStripButton();
            this.mnuPhotoEdit = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiAdjustedImage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReturnImage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOther = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.cboState = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.chkMag = new System.Windows.Forms.CheckBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAddPhoto = new System.Windows.Forms.ToolStripMenuItem();
            this.flpPhoto = new System.Windows.Forms.FlowLayoutPanel();
            this.flpState1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblS1 = new System.Windows.Forms.Label();
            this.picS1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.flpPicture = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.pnlComment = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.mnuMain.SuspendLayout();
            this.mnuOther.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.flpPhoto.SuspendLayout();
            this.flpState1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picS1)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.flpPicture.SuspendLayout();
            this.pnlComment.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddList,
            this.mnuAdd,
            this.mnuDelete,
            this.toolStripSeparator1,
            this.mnuL,
            this.mnuS,
            this.mnuAll,
            this.mnuPhotoEdit});
            this.mnuMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(775, 30);
            this.mnuMain.TabIndex = 1;
            this.mnuMain.Text = "toolStrip1";
            // 
            // mnuAddList
            // 
            this.mnuAddList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuAddList.Image = ((System.Drawing.Image)(resources.GetObject("mnuAddList.Image")));
            this.mnuAddList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuAddList.Name = "mnuAddList";
            this.mnuAddList.Size = new System.Drawing.Size(104, 27);
            this.mnuAddList.Text = "一覧から追加";
            this.mnuAddList.Click += new System.EventHandler(this.mnuAddList_Click);
            // 
            // mnuAdd
            // 
            this.mnuAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuAdd.Image = ((System.Drawing.Image)(resources.GetObject("mnuAdd.Image")));
            this.mnuAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuAdd.Name = "mnuAdd";
            this.mnuAdd.Size = new System.Drawing.Size(44, 27);
            this.mnuAdd.Text = "追加";
            this.mnuAdd.Click += new System.EventHandler(this.mnuAdd_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuDelete.Image = ((System.Drawing.Image)(resources.GetObject("mnuDelete.Image")));
            this.mnuDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(44, 27);
            this.mnuDelete.Text = "削除";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // mnuL
            // 
            this.mnuL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuL.Image = ((System.Drawing.Image)(resources.GetObject("mnuL.Image")));
            this.mnuL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuL.Name = "mnuL";
            this.mnuL.Size = new System.Drawing.Size(44, 27);
            this.mnuL.Text = "拡大";
            this.mnuL.Click += new System.EventHandler(this.mnuL_Click);
            // 
            // mnuS
            // 
            this.mnuS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuS.Image = ((System.Drawing.Image)(resources.GetObject("mnuS.Image")));
            this.mnuS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuS.Name = "mnuS";
            this.mnuS.Size = new System.Drawing.Size(44, 27);
            this.mnuS.Text = "縮小";
            this.mnuS.Click += new System.EventHandler(this.mnuS_Click);
            // 
            // mnuAll
            // 
            this.mnuAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuAll.Image = ((System.Drawing.Image)(resources.GetObject("mnuAll.Image")));
            this.mnuAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuAll.Name = "mnuAll";
            this.mnuAll.Size = new System.Drawing.Size(74, 27);
            this.mnuAll.Text = "全体表示";
            this.mnuAll.Click += new System.EventHandler(this.mnuAll_Click);
            // 
            // mnuPhotoEdit
            // 
            this.mnuPhotoEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuPhotoEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdjustedImage,
            this.tsmiReturnImage});
            this.mnuPhotoEdit.Image = ((System.Drawing.Image)(resources.GetObject("mnuPhotoEdit.Image")));
            this.mnuPhotoEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuPhotoEdit.Name = "mnuPhotoEdit";
            this.mnuPhotoEdit.Size = new System.Drawing.Size(83, 27);
            this.mnuPhotoEdit.Text = "写真補正";
            // 
            // tsmiAdjustedImage
            // 
            this.tsmiAdjustedImage.Name = "tsmiAdjustedImage";
            this.tsmiAdjustedImage.Size = new System.Drawing.Size(165, 28);
            this.tsmiAdjustedImage.Text = "逆光補正(&H)";
            this.tsmiAdjustedImage.Click += new System.EventHandler(this.tsmiAdjustedImage_Click);
            // 
            // tsmiReturnImage
            // 
            this.tsmiReturnImage.Name = "tsmiReturnImage";
            this.tsmiReturnImage.Size = new System.Drawing.Size(165, 28);
            this.tsmiReturnImage.Text = "元に戻す(&Z)";
            this.tsmiReturnImage.Click += new System.EventHandler(this.tsmiReturnImage_Click);
            // 
            // mnuOther
            // 
            this.mnuOther.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mnuOther.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLoad,
            this.mnuPrint});
            this.mnuOther.Name = "mnuOther";
            this.mnuOther.Size = new System.Drawing.Size(216, 60);
            // 
            // mnuLoad
            // 
            this.mnuLoad.Name = "mnuLoad";
            this.mnuLoad.Size = new System.Drawing.Size(215, 28);
            this.mnuLoad.Text = "サムネイル読み込み";
            this.mnuLoad.Click += new System.EventHandler(this.mnuLoad_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(215, 28);
            this.mnuPrint.Text = "印刷";
            // 
            // pnlDetail
            // 
            this.pnlDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDetail.Controls.Add(this.cboState);
            this.pnlDetail.Controls.Add(this.chkMag);
            this.pnlDetail.Controls.Add(this.lblDate);
            this.pnlDetail.Controls.Add(this.lblNumber);
            this.pnlDetail.Location = new System.Drawing.Point(0, 25);
            this.pnlDetail.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(774, 22);
            this.pnlDetail.TabIndex = 2;
            // 
            // cboState
            // 
            baseCommonProperty1.Category = 0;
            baseCommonProperty1.CData = null;
            baseCommonProperty1.Condition = 0;
            baseCommonProperty1.CStyle = null;
            baseCommonProperty1.FieldID = "";
            baseCommonProperty1.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Decimal;
            baseCommonProperty1.IsChanged = false;
            baseCommonProperty1.IsReadOnly = false;
            baseCommonProperty1.IsRequired = false;
            baseCommonProperty1.SubFieldID = "";
            baseCommonProperty1.TableID = "";
            this.cboState.AccCommonProperty = baseCommonProperty1;
            this.cboState.BorderColor = System.Drawing.Color.Gray;
            this.cboState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cboState.DescriptionText = "";
            this.cboState.DisplayMember = "Name";
            this.cboState.FormattingEnabled = true;
            this.cboState.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cboState.IsAutoSizeList = false;
            this.cboState.IsBlank = false;
            this.cboState.IsSelectByKey = false;
            this.cboState.IsUseOtherInputCode = true;
            this.cboState.IsUseTextForFieldValue = false;
            this.cboState.IsUsingValue = true;
            this.cboState.Location = new System.Drawing.Point(129, -1);
            this.cboState.Margin = new System.Windows.Forms.Padding(0);
            this.cboState.MasterDisplay = "";
            this.cboState.MasterFilter = "";
            this.cboState.MasterName = "";
            this.cboState.MasterValue = "";
            this.cboState.MaxLength = 100;
            this.cboState.Name = "cboState";
            this.cboState.OtherInputCode = "5";
            this.cboState.OtherInputCueBannerText = "内容を入力してください";
            this.cboState.SelectedCode = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cboState.Size = new System.Drawing.Size(222, 23);
            this.cboState.TabIndex = 4;
            this.cboState.TabStop = false;
            this.cboState.ValueMember = "id";
            this.cboState.SelectionChangeCommitted += new System.EventHandler(this.cboState_SelectionChangeCommitted);
            this.cboState.TextChanged += new System.EventHandler(this.cboState_TextChanged);
            // 
            // chkMag
            // 
            this.chkMag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMag.AutoSize = true;
            this.chkMag.Location = new System.Drawing.Point(700, 2);
            this.chkMag.Name = "chkMag";
            this.chkMag.Size = new System.Drawing.Size(71, 19);
            this.chkMag.TabIndex = 2;
            this.chkMag.Text = "拡大鏡";
            this.chkMag.UseVisualStyleBackColor = true;
            this.chkMag.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDate.Location = new System.Drawing.Point(352, 0);
            this.lblDate.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(128, 22);
            this.lblDate.TabIndex = 1;
            // 
            // lblNumber
            // 
            this.lblNumber.BackColor = System.Drawing.Color.White;
            this.lblNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNumber.Location = new System.Drawing.Point(0, 0);
            this.lblNumber.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(128, 21);
            this.lblNumber.TabIndex = 0;
            // 
            // picMain
            // 
            this.picMain.ContextMenuStrip = this.contextMenuStrip;
            this.picMain.Location = new System.Drawing.Point(0, 0);
            this.picMain.Margin = new System.Windows.Forms.Padding(0);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(276, 236);
            this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMain.TabIndex = 3;
            this.picMain.TabStop = false;
            this.picMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMain_MouseDown);
            this.picMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMain_MouseMove);
            this.picMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picMain_MouseUp);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAddPhoto});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(156, 32);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // tsmiAddPhoto
            // 
            this.tsmiAddPhoto.Name = "tsmiAddPhoto";
            this.tsmiAddPhoto.Size = new System.Drawing.Size(155, 28);
            this.tsmiAddPhoto.Text = "写真の追加";
            this.tsmiAddPhoto.Click += new System.EventHandler(this.tsmiAddPhoto_Click);
            // 
            // flpPhoto
            // 
            this.flpPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.flpPhoto.AutoSize = true;
            this.flpPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpPhoto.Controls.Add(this.flpState1);
            this.flpPhoto.Location = new System.Drawing.Point(3, 3);
            this.flpPhoto.Name = "flpPhoto";
            this.flpPhoto.Size = new System.Drawing.Size(206, 188);
            this.flpPhoto.TabIndex = 4;
            this.flpPhoto.TabStop = true;
            // 
            // flpState1
            // 
            this.flpState1.AutoSize = true;
            this.flpState1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpState1.Controls.Add(this.lblS1);
            this.flpState1.Controls.Add(this.picS1);
            this.flpState1.Location = new System.Drawing.Point(0, 0);
            this.flpState1.Margin = new System.Windows.Forms.Padding(0);
            this.flpState1.Name = "flpState1";
            this.flpState1.Size = new System.Drawing.Size(204, 186);
            this.flpState1.TabIndex = 4;
            // 
            // lblS1
            // 
            this.lblS1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblS1.Location = new System.Drawing.Point(3, 0);
            this.lblS1.Name = "lblS1";
            this.lblS1.Size = new System.Drawing.Size(180, 18);
            this.lblS1.TabIndex = 1;
            this.lblS1.Text = "State1";
            // 
            // picS1
            // 
            this.picS1.ContextMenuStrip = this.contextMenuStrip;
            this.picS1.Location = new System.Drawing.Point(0, 20);
            this.picS1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.picS1.Name = "picS1";
            this.picS1.Size = new System.Drawing.Size(200, 160);
            this.picS1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picS1.TabIndex = 0;
            this.picS1.TabStop = false;
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.picMain);
            this.pnlMain.Location = new System.Drawing.Point(232, 49);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(459, 356);
            this.pnlMain.TabIndex = 7;
            // 
            // flpPicture
            // 
            this.flpPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.flpPicture.AutoScroll = true;
            this.flpPicture.Controls.Add(this.flpPhoto);
            this.flpPicture.Location = new System.Drawing.Point(0, 49);
            this.flpPicture.Name = "flpPicture";
            this.flpPicture.Size = new System.Drawing.Size(229, 563);
            this.flpPicture.TabIndex = 9;
            this.flpPicture.MouseEnter += new System.EventHandler(this.flpPicture_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(670, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 25);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComment.Location = new System.Drawing.Point(2, 22);
            this.txtComment.Margin = new System.Windows.Forms.Padding(0);
            this.txtComment.MaxLength = 200;
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComment.Size = new System.Drawing.Size(537, 89);
            this.txtComment.TabIndex = 11;
            this.txtComment.TextChanged += new System.EventHandler(this.txtComment_TextChanged);
            // 
            // pnlComment
            // 
            this.pnlComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlComment.Controls.Add(this.label1);
            this.pnlComment.Controls.Add(this.txtComment);
            this.pnlComment.Location = new System.Drawing.Point(232, 502);
            this.pnlComment.Margin = new System.Windows.Forms.Padding(0);
            this.pnlComment.Name = "pnlComment";
            this.pnlComment.Size = new System.Drawing.Size(542, 110);
            this.pnlComment.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 15);
            this.label1.TabIndex = 12;
            this.label1.Text = "コメント";
            // 
            // frm写真管理
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(775, 614);
            this.Controls.Add(this.pnlComment);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.flpPicture);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormID = frm台帳.DisplayMode.ShowPhoto;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IdealMinSize = new System.Drawing.Size(791, 650);
            this.Name = "frm写真管理";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "写真管理";
            this.ViewOrder = 20;
            this.Activated += new System.EventHandler(this.frm写真管理_Activated);
            this.Deactivate += new System.EventHandler(this.frm写真管理_Deactivate);
            this.ResizeEnd += new System.EventHandler(this.frm写真管理_ResizeEnd);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frm写真管理_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frm写真管理_DragEnter);
            this.Resize += new System.EventHandler(this.frm写真管理_Resize);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.mnuOther.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.flpPhoto.ResumeLayout(false);
            this.flpPhoto.PerformLayout();
            this.flpState1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picS1)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.flpPicture.ResumeLayout(false);
            this.flpPicture.PerformLayout();
            this.pnlComment.ResumeLayout(false);
            this.pnlComment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MemoLibrary_OBLELOR.Controls.MemoToolStrip mnuMain;
        private System.Windows.Forms.ToolStripButton mnuDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mnuL;
        private System.Windows.Forms.ToolStripButton mnuS;
        private System.Windows.Forms.ToolStripButton mnuAll;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.CheckBox chkMag;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.PictureBox picMain;
        private System.Windows.Forms.FlowLayoutPanel flpPhoto;
        private System.Windows.Forms.PictureBox picS1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ContextMenuStrip mnuOther;
        private System.Windows.Forms.ToolStripMenuItem mnuLoad;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private MemoLibrary_OBLELOR.Controls.MemoComboBox cboState;
        private System.Windows.Forms.FlowLayoutPanel flpState1;
        private System.Windows.Forms.Label lblS1;
        private System.Windows.Forms.FlowLayoutPanel flpPicture;
        private System.Windows.Forms.ToolStripDropDownButton mnuPhotoEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdjustedImage;
        private System.Windows.Forms.ToolStripMenuItem tsmiReturnImage;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Panel pnlComment;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddPhoto;
        private System.Windows.Forms.ToolStripButton mnuAddList;
        private System.Windows.Forms.ToolStripButton mnuAdd;
    }
}
