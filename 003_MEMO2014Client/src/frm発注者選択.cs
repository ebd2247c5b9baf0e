/*
 * Shows every M_発注者 row from M_発注者Dap.GetAll as a tree nested by 大分類, 中分類, 小分類 and 細分類, and lets
 * the user pick a row. The constructor builds the tree and tags the deepest named node with its
 * row. The 選択 button is enabled only on tagged nodes, and pressing it or double-clicking one
 * stores the row in Select発注者 and closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;

namespace MEMO2014Client
{
    /// <summary>
    /// 発注者選択画面(M_発注者 を大・中・小・細分類の木で表示して選ぶ)
    /// </summary>
    public partial class frm発注者選択 : Form
    {
        /// <summary>
        /// 選択した発注者(OKの場合のみ有効)
        /// </summary>
        public M_発注者 Select発注者 { get; private set; }

        public frm発注者選択()
        {
            InitializeComponent();

            foreach (M_発注者 m in new M_発注者Dap().GetAll())
            {
                // 分類を上から辿り、最後の分類の節に発注者を持たせる
                TreeNodeCollection nodes = tvHattyu.Nodes;
                TreeNode node = null;
                foreach (string name in new[] { m.大分類, m.中分類, m.小分類, m.細分類 })
                {
                    if (Check.IsNullOrWhiteSpace(name)) break;
                    // Nodes are keyed by category name, so rows A/B and A/C share one A node with
                    // children B and C.
                    node = nodes[name] ?? nodes.Add(name, name);
                    nodes = node.Nodes;
                }
                // If two rows have the same full path, the later row's Tag replaces the earlier
                // one.
                if (node != null) node.Tag = m;
            }
        }

        #region イベント

        private void tvHattyu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            btnOK.Enabled = e.Node != null && e.Node.Tag is M_発注者;
        }

        private void tvHattyu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag is M_発注者) btnOK.PerformClick();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Select発注者 = (M_発注者)tvHattyu.SelectedNode.Tag;
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region デザイナ

        private TreeView tvHattyu;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.tvHattyu = new TreeView();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // tvHattyu
            // 
            this.tvHattyu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tvHattyu.HideSelection = false;
            this.tvHattyu.Location = new Point(12, 12);
            this.tvHattyu.Name = "tvHattyu";
            this.tvHattyu.Size = new Size(400, 340);
            this.tvHattyu.TabIndex = 0;
            this.tvHattyu.AfterSelect += new TreeViewEventHandler(this.tvHattyu_AfterSelect);
            this.tvHattyu.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvHattyu_NodeMouseDoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(236, 362);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "選択";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(327, 362);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            // 
            // frm発注者選択
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(424, 402);
            this.Controls.Add(this.tvHattyu);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "frm発注者選択";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "発注者選択";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
