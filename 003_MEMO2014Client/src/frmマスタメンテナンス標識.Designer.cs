namespace MEMO2014Client
{
    partial class frmマスタメンテナンス標識
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.gvHsk = new System.Windows.Forms.DataGridView();
            this.col標識コード = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col標識種別コード = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col用途 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col表示順 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDRM提出対象 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col備考欄 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gvHsk)).BeginInit();
            this.SuspendLayout();
            // 
            // gvHsk
            // 
            this.gvHsk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvHsk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col標識コード,
            this.col標識種別コード,
            this.col名称,
            this.col用途,
            this.col表示順,
            this.colDRM提出対象,
            this.col備考欄});
            this.gvHsk.Location = new System.Drawing.Point(12, 12);
            this.gvHsk.Name = "gvHsk";
            this.gvHsk.RowTemplate.Height = 21;
            this.gvHsk.Size = new System.Drawing.Size(860, 500);
            this.gvHsk.TabIndex = 0;
            this.gvHsk.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gvHsk_DataError);
            // 
            // col標識コード
            // 
            this.col標識コード.DataPropertyName = "標識コード";
            this.col標識コード.HeaderText = "標識コード";
            this.col標識コード.Name = "col標識コード";
            // 
            // col標識種別コード
            // 
            this.col標識種別コード.DataPropertyName = "標識種別コード";
            this.col標識種別コード.HeaderText = "標識種別";
            this.col標識種別コード.Name = "col標識種別コード";
            this.col標識種別コード.Width = 120;
            // 
            // col名称
            // 
            this.col名称.DataPropertyName = "名称";
            this.col名称.HeaderText = "名称";
            this.col名称.Name = "col名称";
            this.col名称.Width = 200;
            // 
            // col用途
            // 
            this.col用途.DataPropertyName = "用途";
            this.col用途.HeaderText = "用途";
            this.col用途.Name = "col用途";
            // 
            // col表示順
            // 
            this.col表示順.DataPropertyName = "表示順";
            this.col表示順.HeaderText = "表示順";
            this.col表示順.Name = "col表示順";
            this.col表示順.Width = 60;
            // 
            // colDRM提出対象
            // 
            this.colDRM提出対象.DataPropertyName = "DRM提出対象";
            this.colDRM提出対象.HeaderText = "DRM提出対象";
            this.colDRM提出対象.Name = "colDRM提出対象";
            this.colDRM提出対象.Width = 80;
            // 
            // col備考欄
            // 
            this.col備考欄.DataPropertyName = "備考欄";
            this.col備考欄.HeaderText = "備考欄";
            this.col備考欄.Name = "col備考欄";
            this.col備考欄.Width = 160;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(666, 522);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(772, 522);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmマスタメンテナンス標識
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.gvHsk);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmマスタメンテナンス標識";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "標識マスタメンテナンス";
            ((System.ComponentModel.ISupportInitialize)(this.gvHsk)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView gvHsk;
        private System.Windows.Forms.DataGridViewTextBoxColumn col標識コード;
        private System.Windows.Forms.DataGridViewComboBoxColumn col標識種別コード;
        private System.Windows.Forms.DataGridViewTextBoxColumn col名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn col用途;
        private System.Windows.Forms.DataGridViewTextBoxColumn col表示順;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDRM提出対象;
        private System.Windows.Forms.DataGridViewTextBoxColumn col備考欄;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
