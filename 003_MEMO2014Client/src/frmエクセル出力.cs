/*
 * Lets the user choose one of three report types and writes the record shown in the open frm台帳 to
 * an Excel file. btnOutput_Click builds a file name from the choice and passes OutExcel to
 * frm台帳.PrintOneExt as the step that writes to the chosen path; OutExcel picks the printer class
 * from the checked radio button.
 */
using MemoLibrary_OBLELOR.Print;
using N_System.FormManager;
using System;
using System.Linq;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// 埼玉の帳票（点検調書、台帳、写真一覧）を選んでエクセルに出力する
    /// </summary>
    public partial class frmエクセル出力 : Form
    {
        /// <summary>コンストラクタ</summary>
        public frmエクセル出力()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 選んだ帳票を出力する
        /// </summary>
        /// <param name="path">出力ファイル</param>
        /// <param name="code">台帳のコード</param>
        public void OutExcel(string path, string code)
        {
            // When neither 台帳 nor 写真一覧 is checked, the 点検調書 output is used, which is also the
            // option checked by default.
            if (rdo台帳.Checked)
            {
                using (PrintSaitamaTdhd prn = new PrintSaitamaTdhd())
                {
                    prn.Print(path, code);
                }
            }
            else if (rdo写真一覧.Checked)
            {
                using (PrintSaitamaPhotoList prn = new PrintSaitamaPhotoList())
                {
                    prn.OutSaitamaPhotoList(path, code);
                }
            }
            else
            {
                using (PrintSaitamaTenken prn = new PrintSaitamaTenken())
                {
                    prn.OutSaitamaExcel(path, code);
                }
            }
        }

        /// <summary>
        /// 出力：表示中の台帳を、保存先を聞いて出力する
        /// </summary>
        private void btnOutput_Click(object sender, EventArgs e)
        {
            frm台帳 main = Application.OpenForms.OfType<frm台帳>().FirstOrDefault();
            // Nothing happens, and the dialog stays open, when no frm台帳 is open or it has no
            // current record.
            if (main == null || main.MainRec == null) return;

            string code = main.MainRec.コード;
            // First does not throw here, because one of the three radio buttons is always checked,
            // starting with 点検調書.
            RadioButton rdo = new[] { rdo点検調書, rdo台帳, rdo写真一覧 }.First(t => t.Checked);
            // The name is the default name from frm埼玉台帳, an underscore and the option label; for
            // example, a default name X with 写真一覧 gives X_写真一覧.
            string fname = string.Format("{0}_{1}", FormManager.GetForm<frm埼玉台帳>().DefaultFileName(), rdo.Text);
            main.PrintOneExt(fname, path => OutExcel(path, code));
            // The dialog closes with OK once PrintOneExt returns.
            this.DialogResult = DialogResult.OK;
        }
    }
}
