namespace MEMO2014Client
{
    partial class frm正会員登録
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
            this.lbl名称 = new System.Windows.Forms.Label();
            this.txt名称 = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lst正会員 = new System.Windows.Forms.ListBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl名称
            // 
            this.lbl名称.AutoSize = true;
            this.lbl名称.Location = new System.Drawing.Point(12, 15);
            this.lbl名称.Name = "lbl名称";
            this.lbl名称.Text = "会社名";
            // 
            // txt名称
            // 
            this.txt名称.Location = new System.Drawing.Point(70, 12);
            this.txt名称.Name = "txt名称";
            this.txt名称.Size = new System.Drawing.Size(250, 19);
            this.txt名称.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(330, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lst正会員
            // 
            this.lst正会員.ItemHeight = 12;
            this.lst正会員.Location = new System.Drawing.Point(12, 42);
            this.lst正会員.Name = "lst正会員";
            this.lst正会員.Size = new System.Drawing.Size(308, 256);
            this.lst正会員.TabIndex = 2;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(330, 42);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(330, 273);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frm正会員登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(424, 311);
            this.Controls.Add(this.lbl名称);
            this.Controls.Add(this.txt名称);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lst正会員);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm正会員登録";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "正会員登録";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl名称;
        private System.Windows.Forms.TextBox txt名称;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListBox lst正会員;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
