/*
 * Dialog with two checkboxes, both checked by default. After it closes, the caller reads their
 * states through Send全標本部 and Send支部.
 */
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// 送信先（全標協本部、支部）を選ぶ
    /// </summary>
    public partial class frm送信先選択 : Form
    {
        /// <summary>コンストラクタ</summary>
        public frm送信先選択()
        {
            InitializeComponent();
        }

        /// <summary>全標協本部へ送信するか</summary>
        public bool Send全標本部
        {
            get { return chk全標本部.Checked; }
        }

        /// <summary>支部へ送信するか</summary>
        public bool Send支部
        {
            get { return chk支部.Checked; }
        }
    }
}
