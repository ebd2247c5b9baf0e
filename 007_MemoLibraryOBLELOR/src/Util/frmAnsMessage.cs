/*
 * A reusable modal Yes/No/Cancel dialog built in code. The constructor lays out a message label
 * and three buttons that each carry their DialogResult. Show sets the text and the default button,
 * then returns whichever result closed the dialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// 3択の問合せ画面(Aコードのメッセージ。はい:Yes、いいえ:No、キャンセル:Cancel)
    /// </summary>
    public class frmAnsMessage : Form
    {
        private readonly Label lblMessage = new Label();
        private readonly Button[] _buttons;

        public frmAnsMessage()
        {
            this.Text = "確認";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(420, 150);

            lblMessage.SetBounds(12, 12, 396, 86);
            lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            this.Controls.Add(lblMessage);

            _buttons = new[] { newButton("はい", DialogResult.Yes, 0), newButton("いいえ", DialogResult.No, 1), newButton("キャンセル", DialogResult.Cancel, 2) };
            // Esc or closing the window returns Cancel.
            this.CancelButton = _buttons[2];
        }

        private Button newButton(string text, DialogResult result, int idx)
        {
            var b = new Button() { Text = text, DialogResult = result, TabIndex = idx };
            // Buttons sit 104 px apart at x = 108, 212 and 316, each 96 px wide.
            b.SetBounds(108 + idx * 104, 110, 96, 28);
            this.Controls.Add(b);
            return b;
        }

        /// <summary>問合せを表示し、答えを返します</summary>
        /// <param name="owner">親画面(nullも可)</param>
        /// <param name="msg">メッセージ</param>
        /// <param name="defaultBtn">初期ボタン</param>
        public DialogResult Show(Form owner, string msg, MessageBoxDefaultButton defaultBtn)
        {
            lblMessage.Text = msg;
            // Button2 maps to いいえ and Button3 to キャンセル. Any other value, including Button1, maps
            // to はい.
            int idx = defaultBtn == MessageBoxDefaultButton.Button2 ? 1 : defaultBtn == MessageBoxDefaultButton.Button3 ? 2 : 0;
            this.AcceptButton = _buttons[idx];
            // AcceptButton makes Enter choose the default, and ActiveControl gives it focus when
            // the dialog opens.
            this.ActiveControl = _buttons[idx];
            // The form is not disposed here, so the same instance can be shown again.
            return this.ShowDialog(owner);
        }
    }
}
