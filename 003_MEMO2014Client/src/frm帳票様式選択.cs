/*
 * Dialog that asks which of four report layouts to print. Each button stores its choice in
 * HskPrint and sets DialogResult to OK, which closes the form when it was opened with ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace MEMO2014Client
{
    public partial class frm帳票様式選択 : Form
    {
        public frm帳票様式選択()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If the dialog closes without a button press, this keeps its default value, New, the
        /// first enum member.
        /// </summary>
        public TokyoHskPrint HskPrint { get; private set; }

        private void btnNew_Click(object sender, EventArgs e)
        {
            this.HskPrint = TokyoHskPrint.New;
            this.DialogResult = DialogResult.OK;
        }

        private void btnOld_Click(object sender, EventArgs e)
        {
            this.HskPrint = TokyoHskPrint.MemoLite;
            this.DialogResult = DialogResult.OK;
        }

        private void btnOldHsk_Click(object sender, EventArgs e)
        {
            this.HskPrint = TokyoHskPrint.Old;
            this.DialogResult = DialogResult.OK;
        }

        private void btnZenhyo_Click(object sender, EventArgs e)
        {
            HskPrint = TokyoHskPrint.Zenhyo;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Layouts offered by the four buttons.
        /// </summary>
        public enum TokyoHskPrint
        {
            New,
            Old,
            MemoLite,
            Zenhyo,
        }
    }
}
