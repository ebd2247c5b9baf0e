namespace MEMO2014Client
{
    partial class frm地図入力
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

        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.pnlInput = new System.Windows.Forms.TableLayoutPanel();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.txtLatitude = new System.Windows.Forms.TextBox();
            this.txtLongitude = new System.Windows.Forms.TextBox();
            this.txtDistance = new System.Windows.Forms.TextBox();
            this.txtAngle = new System.Windows.Forms.TextBox();
            this.txtCrossInfo = new System.Windows.Forms.TextBox();
            this.cboDirection = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.TabIndex = 1;
            // 
            // pnlInput（見出しと入力欄の組を左から並べる）
            // 
            this.pnlInput.ColumnCount = 8;
            this.pnlInput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInput.Height = 84;
            this.pnlInput.Name = "pnlInput";
            this.pnlInput.TabIndex = 0;
            this.AddField("住所", this.txtAddr, "txtAddr", 3);
            this.AddField("緯度", this.txtLatitude, "txtLatitude", 1);
            this.AddField("経度", this.txtLongitude, "txtLongitude", 1);
            this.AddField("距離", this.txtDistance, "txtDistance", 1);
            this.AddField("方位", this.txtAngle, "txtAngle", 1);
            this.AddField("交差点", this.txtCrossInfo, "txtCrossInfo", 1);
            this.AddField("設置位置", this.cboDirection, "cboDirection", 1);
            this.pnlInput.Controls.Add(this.btnOK);
            this.pnlInput.Controls.Add(this.btnCancel);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "キャンセル";
            // 
            // frm地図入力
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.pnlInput);
            this.Name = "frm地図入力";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "地図入力";
            this.pnlInput.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>見出しと入力欄を一組置く</summary>
        private void AddField(string title, System.Windows.Forms.Control input, string name, int span)
        {
            input.Name = name;
            input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInput.Controls.Add(new System.Windows.Forms.Label { Text = title, AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Right });
            this.pnlInput.Controls.Add(input);
            this.pnlInput.SetColumnSpan(input, span);
        }

        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.TableLayoutPanel pnlInput;
        private System.Windows.Forms.TextBox txtAddr;
        private System.Windows.Forms.TextBox txtLatitude;
        private System.Windows.Forms.TextBox txtLongitude;
        private System.Windows.Forms.TextBox txtDistance;
        private System.Windows.Forms.TextBox txtAngle;
        private System.Windows.Forms.TextBox txtCrossInfo;
        private System.Windows.Forms.ComboBox cboDirection;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
