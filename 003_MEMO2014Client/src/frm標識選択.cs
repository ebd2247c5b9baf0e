/*
 * Dialog that lists every M_標識 for one 標識種別コード and returns the row the user picks. The constructor
 * loads the rows and keeps each entity in its list item's Tag. OK is enabled only while a row is
 * selected. Double-click goes through the OK button, so both paths set Select標識 before closing
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;

namespace MEMO2014Client
{
    /// <summary>
    /// 標識選択画面(指定の標識種別の標識を M_標識 から選ぶ)
    /// </summary>
    public partial class frm標識選択 : Form
    {
        /// <summary>
        /// 選択した標識(OKの場合のみ有効)
        /// </summary>
        public M_標識 Select標識 { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="標識種別コード">標識種別のコード</param>
        public frm標識選択(string 標識種別コード)
        {
            InitializeComponent();

            // The query runs during construction. An empty result leaves the list empty, and OK
            // stays disabled.
            List<M_標識> list = new M_標識Dap().GetBy標識種別コード(標識種別コード);
            foreach (M_標識 m in list)
            {
                ListViewItem item = new ListViewItem(new[] { m.名称, m.用途, m.備考欄 });
                item.Tag = m;
                lvHsk.Items.Add(item);
            }
        }

        #region イベント

        private void lvHsk_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = lvHsk.SelectedItems.Count > 0;
        }

        private void lvHsk_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking where no row is selected does nothing.
            if (lvHsk.SelectedItems.Count > 0) btnOK.PerformClick();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Index 0 is enough because MultiSelect is off and OK is enabled only while a row is
            // selected.
            Select標識 = (M_標識)lvHsk.SelectedItems[0].Tag;
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region デザイナ

        private ListView lvHsk;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lvHsk = new ListView();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lvHsk
            // 
            this.lvHsk.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvHsk.Columns.Add("名称", 120);
            this.lvHsk.Columns.Add("用途", 200);
            this.lvHsk.Columns.Add("備考", 120);
            this.lvHsk.FullRowSelect = true;
            this.lvHsk.HideSelection = false;
            this.lvHsk.Location = new Point(12, 12);
            this.lvHsk.MultiSelect = false;
            this.lvHsk.Name = "lvHsk";
            this.lvHsk.Size = new Size(460, 300);
            this.lvHsk.TabIndex = 0;
            this.lvHsk.View = View.Details;
            this.lvHsk.SelectedIndexChanged += new EventHandler(this.lvHsk_SelectedIndexChanged);
            this.lvHsk.DoubleClick += new EventHandler(this.lvHsk_DoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(296, 322);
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
            this.btnCancel.Location = new Point(387, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            // 
            // frm標識選択
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(484, 362);
            this.Controls.Add(this.lvHsk);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "frm標識選択";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "標識選択";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
