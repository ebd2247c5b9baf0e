namespace MEMO2014Client
{
    partial class frm地図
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAllDisp = new System.Windows.Forms.ToolStripButton();
            this.tsbSeach = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(0, 52);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new System.Drawing.Size(1197, 536);
            this.webBrowser.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAllDisp,
            this.tsbSeach,
            this.toolStripSeparator1,
            this.tsbPrint,
            this.tsbClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1197, 52);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAllDisp
            // 
            this.tsbAllDisp.Image = global::MEMO2014Client.Properties.Resources._3tizu;
            this.tsbAllDisp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAllDisp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAllDisp.Name = "tsbAllDisp";
            this.tsbAllDisp.Size = new System.Drawing.Size(67, 49);
            this.tsbAllDisp.Text = "全体表示";
            this.tsbAllDisp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAllDisp.Click += new System.EventHandler(this.tsbAllDisp_Click);
            // 
            // tsbSeach
            // 
            this.tsbSeach.Image = global::MEMO2014Client.Properties.Resources._2kensaku;
            this.tsbSeach.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSeach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSeach.Name = "tsbSeach";
            this.tsbSeach.Size = new System.Drawing.Size(39, 49);
            this.tsbSeach.Text = "検索";
            this.tsbSeach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSeach.Click += new System.EventHandler(this.tsbSeach_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 52);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::MEMO2014Client.Properties.Resources._4insatu;
            this.tsbPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(39, 49);
            this.tsbPrint.Text = "印刷";
            this.tsbPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbClose
            // 
            this.tsbClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbClose.Image = global::MEMO2014Client.Properties.Resources._9tojiru;
            this.tsbClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(53, 49);
            this.tsbClose.Text = "閉じる";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // frm地図
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1197, 588);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm地図";
            this.Text = "地図";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAllDisp;
        private System.Windows.Forms.ToolStripButton tsbSeach;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbClose;
    }
}
