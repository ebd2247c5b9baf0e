namespace MEMO2014Client
{
    partial class frmエクセル出力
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
            this.rdo点検調書 = new System.Windows.Forms.RadioButton();
            this.rdo台帳 = new System.Windows.Forms.RadioButton();
            this.rdo写真一覧 = new System.Windows.Forms.RadioButton();
            this.btnOutput = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rdo点検調書
            // 
            this.rdo点検調書.AutoSize = true;
            this.rdo点検調書.Checked = true;
            this.rdo点検調書.Location = new System.Drawing.Point(24, 20);
            this.rdo点検調書.Name = "rdo点検調書";
            this.rdo点検調書.TabIndex = 0;
            this.rdo点検調書.TabStop = true;
            this.rdo点検調書.Text = "点検調書";
            // 
            // rdo台帳
            // 
            this.rdo台帳.AutoSize = true;
            this.rdo台帳.Location = new System.Drawing.Point(24, 48);
            this.rdo台帳.Name = "rdo台帳";
            this.rdo台帳.TabIndex = 1;
            this.rdo台帳.Text = "道路標識台帳";
            // 
            // rdo写真一覧
            // 
            this.rdo写真一覧.AutoSize = true;
            this.rdo写真一覧.Location = new System.Drawing.Point(24, 76);
            this.rdo写真一覧.Name = "rdo写真一覧";
            this.rdo写真一覧.TabIndex = 2;
            this.rdo写真一覧.Text = "写真一覧";
            // 
            // btnOutput
            // 
            this.btnOutput.Location = new System.Drawing.Point(24, 112);
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new System.Drawing.Size(90, 28);
            this.btnOutput.TabIndex = 3;
            this.btnOutput.Text = "出力";
            this.btnOutput.UseVisualStyleBackColor = true;
            this.btnOutput.Click += new System.EventHandler(this.btnOutput_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(124, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "閉じる";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmエクセル出力
            // 
            this.AcceptButton = this.btnOutput;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(238, 154);
            this.Controls.Add(this.rdo点検調書);
            this.Controls.Add(this.rdo台帳);
            this.Controls.Add(this.rdo写真一覧);
            this.Controls.Add(this.btnOutput);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmエクセル出力";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "エクセル出力";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton rdo点検調書;
        private System.Windows.Forms.RadioButton rdo台帳;
        private System.Windows.Forms.RadioButton rdo写真一覧;
        private System.Windows.Forms.Button btnOutput;
        private System.Windows.Forms.Button btnCancel;
    }
}
