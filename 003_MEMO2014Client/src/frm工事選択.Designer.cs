namespace MEMO2014Client
{
    partial class frm工事選択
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
            this.lst工事 = new System.Windows.Forms.ListBox();
            this.lbl工事名 = new System.Windows.Forms.Label();
            this.txt工事名 = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lst工事
            // 
            this.lst工事.ItemHeight = 12;
            this.lst工事.Location = new System.Drawing.Point(12, 12);
            this.lst工事.Name = "lst工事";
            this.lst工事.Size = new System.Drawing.Size(360, 196);
            this.lst工事.TabIndex = 0;
            this.lst工事.DoubleClick += new System.EventHandler(this.lst工事_DoubleClick);
            // 
            // lbl工事名
            // 
            this.lbl工事名.AutoSize = true;
            this.lbl工事名.Location = new System.Drawing.Point(12, 221);
            this.lbl工事名.Name = "lbl工事名";
            this.lbl工事名.Size = new System.Drawing.Size(41, 12);
            this.lbl工事名.TabIndex = 1;
            this.lbl工事名.Text = "工事名";
            // 
            // txt工事名
            // 
            this.txt工事名.Location = new System.Drawing.Point(62, 218);
            this.txt工事名.Name = "txt工事名";
            this.txt工事名.Size = new System.Drawing.Size(204, 19);
            this.txt工事名.TabIndex = 2;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(276, 214);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(96, 26);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "新規作成";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(170, 252);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(96, 28);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "選択";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(276, 252);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frm工事選択
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(384, 292);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.txt工事名);
            this.Controls.Add(this.lbl工事名);
            this.Controls.Add(this.lst工事);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm工事選択";
            this.Text = "工事選択";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lst工事;
        private System.Windows.Forms.Label lbl工事名;
        private System.Windows.Forms.TextBox txt工事名;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnClose;
    }
}
