namespace MEMO2014Client
{
    partial class frm帳票様式選択
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnOld;
        private System.Windows.Forms.Button btnOldHsk;
        private System.Windows.Forms.Button btnZenhyo;
        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnOld = new System.Windows.Forms.Button();
            this.btnOldHsk = new System.Windows.Forms.Button();
            this.btnZenhyo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(160, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "どの様式で出力しますか？";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 49);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(114, 43);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "新様式";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnOld
            // 
            this.btnOld.Location = new System.Drawing.Point(132, 49);
            this.btnOld.Name = "btnOld";
            this.btnOld.Size = new System.Drawing.Size(114, 43);
            this.btnOld.TabIndex = 2;
            this.btnOld.Text = "MEMOLite様式";
            this.btnOld.UseVisualStyleBackColor = true;
            this.btnOld.Click += new System.EventHandler(this.btnOld_Click);
            // 
            // btnOldHsk
            // 
            this.btnOldHsk.Location = new System.Drawing.Point(252, 49);
            this.btnOldHsk.Name = "btnOldHsk";
            this.btnOldHsk.Size = new System.Drawing.Size(114, 43);
            this.btnOldHsk.TabIndex = 3;
            this.btnOldHsk.Text = "旧様式";
            this.btnOldHsk.UseVisualStyleBackColor = true;
            this.btnOldHsk.Click += new System.EventHandler(this.btnOldHsk_Click);
            // 
            // btnZenhyo
            // 
            this.btnZenhyo.Location = new System.Drawing.Point(372, 49);
            this.btnZenhyo.Name = "btnZenhyo";
            this.btnZenhyo.Size = new System.Drawing.Size(114, 43);
            this.btnZenhyo.TabIndex = 4;
            this.btnZenhyo.Text = "全標協(デジ協)様式";
            this.btnZenhyo.UseVisualStyleBackColor = true;
            this.btnZenhyo.Click += new System.EventHandler(this.btnZenhyo_Click);
            // 
            // frm帳票様式選択
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 107);
            this.Controls.Add(this.btnZenhyo);
            this.Controls.Add(this.btnOldHsk);
            this.Controls.Add(this.btnOld);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm帳票様式選択";
            this.Text = "帳票様式選択";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
