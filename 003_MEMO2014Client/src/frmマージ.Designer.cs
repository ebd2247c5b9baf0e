namespace MEMO2014Client
{
    partial class frmマージ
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
            this.lblCode = new System.Windows.Forms.Label();
            this.cboCode = new System.Windows.Forms.ComboBox();
            this.lblHint = new System.Windows.Forms.Label();
            this.gvMarge = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gvMarge)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "登録番号";
            // 
            // cboCode
            // 
            this.cboCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCode.Location = new System.Drawing.Point(80, 12);
            this.cboCode.Name = "cboCode";
            this.cboCode.Size = new System.Drawing.Size(150, 20);
            this.cboCode.TabIndex = 0;
            this.cboCode.SelectedIndexChanged += new System.EventHandler(this.cboCode_SelectedIndexChanged);
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.Location = new System.Drawing.Point(250, 15);
            this.lblHint.Name = "lblHint";
            this.lblHint.Text = "残す値のセルをクリックしてください（見出しのクリックで違う項目をすべて選択）";
            // 
            // gvMarge
            // 
            this.gvMarge.AllowUserToAddRows = false;
            this.gvMarge.AllowUserToDeleteRows = false;
            this.gvMarge.AllowUserToResizeRows = false;
            this.gvMarge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvMarge.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvMarge.Location = new System.Drawing.Point(12, 40);
            this.gvMarge.Name = "gvMarge";
            this.gvMarge.ReadOnly = true;
            this.gvMarge.RowHeadersVisible = false;
            this.gvMarge.RowTemplate.Height = 21;
            this.gvMarge.Size = new System.Drawing.Size(760, 470);
            this.gvMarge.TabIndex = 1;
            this.gvMarge.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvMarge_CellClick);
            this.gvMarge.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvMarge_ColumnHeaderMouseClick);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(566, 520);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "マージ";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(672, 520);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmマージ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.cboCode);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.gvMarge);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmマージ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "マージ";
            ((System.ComponentModel.ISupportInitialize)(this.gvMarge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.ComboBox cboCode;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.DataGridView gvMarge;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
