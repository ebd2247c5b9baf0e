namespace MEMO2014Client
{
    partial class frm高速道路登録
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdHighwayNo = new MemoLibrary_OBLELOR.Controls.MemoGridView();
            this.colHigwayNo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colHigwayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mnuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddGRowTop = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsGRow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddGRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDeleteGRow = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdHighwayNo)).BeginInit();
            this.mnuGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdHighwayNo
            // 
            this.grdHighwayNo.AllowUserToAddRows = false;
            this.grdHighwayNo.AllowUserToDeleteRows = false;
            this.grdHighwayNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdHighwayNo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdHighwayNo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.grdHighwayNo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdHighwayNo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colHigwayNo,
            this.colHigwayName});
            this.grdHighwayNo.ContextMenuStrip = this.mnuGrid;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdHighwayNo.DefaultCellStyle = dataGridViewCellStyle24;
            this.grdHighwayNo.Location = new System.Drawing.Point(12, 12);
            this.grdHighwayNo.MultiSelect = false;
            this.grdHighwayNo.Name = "grdHighwayNo";
            this.grdHighwayNo.RowTemplate.Height = 21;
            this.grdHighwayNo.Size = new System.Drawing.Size(580, 113);
            this.grdHighwayNo.TabIndex = 0;
            this.grdHighwayNo.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdHighwayNo_CellEndEdit);
            this.grdHighwayNo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdHighwayNo_EditingControlShowing);
            // 
            // colHigwayNo
            // 
            this.colHigwayNo.FillWeight = 134.0101F;
            this.colHigwayNo.HeaderText = "高速道路番号";
            this.colHigwayNo.MinimumWidth = 120;
            this.colHigwayNo.Name = "colHigwayNo";
            // 
            // colHigwayName
            // 
            this.colHigwayName.FillWeight = 400F;
            this.colHigwayName.HeaderText = "高速道路名";
            this.colHigwayName.MinimumWidth = 400;
            this.colHigwayName.Name = "colHigwayName";
            this.colHigwayName.ReadOnly = true;
            this.colHigwayName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // mnuGrid
            // 
            this.mnuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddGRowTop,
            this.mnuInsGRow,
            this.mnuAddGRow,
            this.toolStripMenuItem1,
            this.mnuDeleteGRow});
            this.mnuGrid.Name = "mnuGrid";
            this.mnuGrid.Size = new System.Drawing.Size(146, 98);
            // 
            // mnuAddGRowTop
            // 
            this.mnuAddGRowTop.Name = "mnuAddGRowTop";
            this.mnuAddGRowTop.Size = new System.Drawing.Size(145, 22);
            this.mnuAddGRowTop.Text = "行追加 (先頭)";
            this.mnuAddGRowTop.Click += new System.EventHandler(this.mnuAddGRowTop_Click);
            // 
            // mnuInsGRow
            // 
            this.mnuInsGRow.Name = "mnuInsGRow";
            this.mnuInsGRow.Size = new System.Drawing.Size(145, 22);
            this.mnuInsGRow.Text = "行挿入 (上に)";
            this.mnuInsGRow.Click += new System.EventHandler(this.mnuInsGRow_Click);
            // 
            // mnuAddGRow
            // 
            this.mnuAddGRow.Name = "mnuAddGRow";
            this.mnuAddGRow.Size = new System.Drawing.Size(145, 22);
            this.mnuAddGRow.Text = "行追加 (最後)";
            this.mnuAddGRow.Click += new System.EventHandler(this.mnuAddGRow_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(142, 6);
            // 
            // mnuDeleteGRow
            // 
            this.mnuDeleteGRow.Name = "mnuDeleteGRow";
            this.mnuDeleteGRow.Size = new System.Drawing.Size(145, 22);
            this.mnuDeleteGRow.Text = "行削除";
            this.mnuDeleteGRow.Click += new System.EventHandler(this.mnuDeleteGRow_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.Location = new System.Drawing.Point(490, 137);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 38);
            this.btnSave.TabIndex = 42;
            this.btnSave.Text = "登録";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frm高速道路登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 187);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grdHighwayNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frm高速道路登録";
            this.Text = "高速道路ナンバリング登録";
            ((System.ComponentModel.ISupportInitialize)(this.grdHighwayNo)).EndInit();
            this.mnuGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MemoLibrary_OBLELOR.Controls.MemoGridView grdHighwayNo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ContextMenuStrip mnuGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuAddGRowTop;
        private System.Windows.Forms.ToolStripMenuItem mnuInsGRow;
        private System.Windows.Forms.ToolStripMenuItem mnuAddGRow;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteGRow;
        private System.Windows.Forms.DataGridViewComboBoxColumn colHigwayNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHigwayName;
    }
}
