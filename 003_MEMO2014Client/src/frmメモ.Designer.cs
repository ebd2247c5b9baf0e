namespace MEMO2014Client
{
    partial class frmメモ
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
            this.lbl全標協番号 = new System.Windows.Forms.Label();
            this.txt全標協番号 = new System.Windows.Forms.TextBox();
            this.chkDRM標識 = new System.Windows.Forms.CheckBox();
            this.lblDrmHsk = new System.Windows.Forms.Label();
            this.chk不備 = new System.Windows.Forms.CheckBox();
            this.txtメモ = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbl全標協番号
            // 
            this.lbl全標協番号.AutoSize = true;
            this.lbl全標協番号.Location = new System.Drawing.Point(12, 15);
            this.lbl全標協番号.Name = "lbl全標協番号";
            this.lbl全標協番号.Text = "全標協番号";
            // 
            // txt全標協番号
            // 
            this.txt全標協番号.Location = new System.Drawing.Point(90, 12);
            this.txt全標協番号.Name = "txt全標協番号";
            this.txt全標協番号.Size = new System.Drawing.Size(150, 19);
            this.txt全標協番号.TabIndex = 0;
            this.txt全標協番号.TextChanged += new System.EventHandler(this.Value_Changed);
            // 
            // chkDRM標識
            // 
            this.chkDRM標識.AutoSize = true;
            this.chkDRM標識.Location = new System.Drawing.Point(260, 14);
            this.chkDRM標識.Name = "chkDRM標識";
            this.chkDRM標識.TabIndex = 1;
            this.chkDRM標識.Text = "DRM標識";
            this.chkDRM標識.CheckedChanged += new System.EventHandler(this.Value_Changed);
            // 
            // lblDrmHsk
            // 
            this.lblDrmHsk.AutoSize = true;
            this.lblDrmHsk.ForeColor = System.Drawing.Color.Red;
            this.lblDrmHsk.Location = new System.Drawing.Point(340, 15);
            this.lblDrmHsk.Name = "lblDrmHsk";
            this.lblDrmHsk.Text = "DRM提出対象";
            this.lblDrmHsk.Visible = false;
            // 
            // chk不備
            // 
            this.chk不備.AutoSize = true;
            this.chk不備.Location = new System.Drawing.Point(440, 14);
            this.chk不備.Name = "chk不備";
            this.chk不備.TabIndex = 2;
            this.chk不備.Text = "不備";
            this.chk不備.CheckedChanged += new System.EventHandler(this.Value_Changed);
            // 
            // txtメモ
            // 
            this.txtメモ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtメモ.Location = new System.Drawing.Point(12, 40);
            this.txtメモ.Multiline = true;
            this.txtメモ.Name = "txtメモ";
            this.txtメモ.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtメモ.Size = new System.Drawing.Size(496, 148);
            this.txtメモ.TabIndex = 3;
            this.txtメモ.TextChanged += new System.EventHandler(this.Value_Changed);
            // 
            // frmメモ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 200);
            this.Controls.Add(this.lbl全標協番号);
            this.Controls.Add(this.txt全標協番号);
            this.Controls.Add(this.chkDRM標識);
            this.Controls.Add(this.lblDrmHsk);
            this.Controls.Add(this.chk不備);
            this.Controls.Add(this.txtメモ);
            this.FormID = frm台帳.DisplayMode.ShowMemo;
            this.IdealMinSize = new System.Drawing.Size(520, 200);
            this.Name = "frmメモ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "本部メモ";
            this.ViewOrder = 5;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl全標協番号;
        private System.Windows.Forms.TextBox txt全標協番号;
        private System.Windows.Forms.CheckBox chkDRM標識;
        private System.Windows.Forms.Label lblDrmHsk;
        private System.Windows.Forms.CheckBox chk不備;
        private System.Windows.Forms.TextBox txtメモ;
    }
}
