namespace MEMO2014Client
{
    partial class frmログイン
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

        private void InitializeComponent()
        {
            this.lbl会社名 = new System.Windows.Forms.Label();
            this.txt会社名 = new System.Windows.Forms.TextBox();
            this.lbl名前 = new System.Windows.Forms.Label();
            this.txt名前 = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnUser = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl会社名
            // 
            this.lbl会社名.AutoSize = true;
            this.lbl会社名.Location = new System.Drawing.Point(12, 18);
            this.lbl会社名.Name = "lbl会社名";
            this.lbl会社名.Size = new System.Drawing.Size(41, 12);
            this.lbl会社名.TabIndex = 0;
            this.lbl会社名.Text = "会社名";
            // 
            // txt会社名
            // 
            this.txt会社名.Location = new System.Drawing.Point(70, 15);
            this.txt会社名.Name = "txt会社名";
            this.txt会社名.Size = new System.Drawing.Size(250, 19);
            this.txt会社名.TabIndex = 1;
            // 
            // lbl名前
            // 
            this.lbl名前.AutoSize = true;
            this.lbl名前.Location = new System.Drawing.Point(12, 48);
            this.lbl名前.Name = "lbl名前";
            this.lbl名前.Size = new System.Drawing.Size(29, 12);
            this.lbl名前.TabIndex = 2;
            this.lbl名前.Text = "名前";
            // 
            // txt名前
            // 
            this.txt名前.Location = new System.Drawing.Point(70, 45);
            this.txt名前.Name = "txt名前";
            this.txt名前.Size = new System.Drawing.Size(250, 19);
            this.txt名前.TabIndex = 3;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(12, 80);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(96, 28);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "ログイン";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnUser
            // 
            this.btnUser.Location = new System.Drawing.Point(118, 80);
            this.btnUser.Name = "btnUser";
            this.btnUser.Size = new System.Drawing.Size(96, 28);
            this.btnUser.TabIndex = 5;
            this.btnUser.Text = "ユーザー登録";
            this.btnUser.UseVisualStyleBackColor = true;
            this.btnUser.Click += new System.EventHandler(this.btnUser_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(224, 80);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "終了";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmログイン
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(334, 120);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUser);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txt名前);
            this.Controls.Add(this.lbl名前);
            this.Controls.Add(this.txt会社名);
            this.Controls.Add(this.lbl会社名);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmログイン";
            this.Text = "ログイン";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl会社名;
        private System.Windows.Forms.TextBox txt会社名;
        private System.Windows.Forms.Label lbl名前;
        private System.Windows.Forms.TextBox txt名前;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnUser;
        private System.Windows.Forms.Button btnClose;
    }
}
