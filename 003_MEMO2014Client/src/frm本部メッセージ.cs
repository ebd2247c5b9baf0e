/*
 * Shows a head-office message in a read-only multiline box, with the label text loaded from
 * MessageManager under key "L002". The write-only HonbuMessage property fills the box and
 * collapses the selection. OnShown clears the selection again once the form is on screen.
 */
using System;
using System.Windows.Forms;
using log4net;
using MemoLibrary_OBLELOR.Util;
using N_System.Form;

namespace MEMO2014Client
{
    /// <summary>
    /// 本部メッセージ画面
    /// </summary>
    public partial class frm本部メッセージ : frmBase
    {
        public frm本部メッセージ()
        {
            InitializeComponent();
            this.lblMsg.Text = MessageManager.GetMsg("L002");
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            this.txtMsg.SelectionLength = 0;
        }

        /// <summary>
        /// 本部メッセージを設定する
        /// </summary>
        public string HonbuMessage
        {
            set
            {
                this.txtMsg.FieldValue = value;
                this.txtMsg.SelectionLength = 0;
                this.txtMsg.SelectedText = "";
                this.txtMsg.SelectionStart = 0;
            }
        }
    }
}
