namespace MEMO2014Client
{
    partial class frm本部メッセージ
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
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty baseCommonProperty1 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            this.lblMsg = new System.Windows.Forms.Label();
            this.txtMsg = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMsg.Location = new System.Drawing.Point(12, 21);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(62, 15);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "メッセージ";
            // 
            // txtMsg
            // 
            baseCommonProperty1.Category = 0;
            baseCommonProperty1.CData = null;
            baseCommonProperty1.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            baseCommonProperty1.CStyle = null;
            baseCommonProperty1.FieldID = "";
            baseCommonProperty1.FieldType = MemoLibrary_OBLELOR.Controls.DBType.String;
            baseCommonProperty1.IsChanged = false;
            baseCommonProperty1.IsReadOnly = true;
            baseCommonProperty1.IsRequired = false;
            baseCommonProperty1.SubFieldID = "";
            baseCommonProperty1.TableID = "";
            this.txtMsg.AccCommonProperty = baseCommonProperty1;
            this.txtMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMsg.DescriptionText = "";
            this.txtMsg.IsDirectViewValue = true;
            this.txtMsg.IsUseInputHelper = false;
            this.txtMsg.IsUsingValue = false;
            this.txtMsg.Location = new System.Drawing.Point(12, 62);
            this.txtMsg.Margin = new System.Windows.Forms.Padding(0);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.NumPrecision = 0;
            this.txtMsg.NumScale = 0;
            this.txtMsg.ReadOnly = true;
            this.txtMsg.RegexPattern = null;
            this.txtMsg.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtMsg.Size = new System.Drawing.Size(340, 82);
            this.txtMsg.TabIndex = 0;
            // 
            // frm本部メッセージ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 156);
            this.Controls.Add(this.txtMsg);
            this.Controls.Add(this.lblMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frm本部メッセージ";
            this.Text = "本部メッセージ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblMsg;
        private MemoLibrary_OBLELOR.Controls.MemoTextBox txtMsg;
    }
}
