/*
 * Shows dialogs whose text comes from a message file, loaded once by the static constructor into a
 * shared JSON object keyed by message code. The first letter of the code picks the dialog: Q and C
 * give Yes/No questions, I, W and E give OK boxes with a matching icon and caption, A opens a
 * custom answer form, and any other letter shows nothing and returns None. Overloads without an
 * owner pass null, and the ones without a default button derive it from the code. Every dialog
 * gets its formatted text from GetMsg.
 */
using Hjson;
using System.Windows.Forms;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// メッセージ管理クラス
    /// </summary>
    public static class MessageManager
    {
        /// <summary>
        /// メッセージ情報
        /// </summary>
        static JsonObject _message;

        /// <summary>
        /// 静的コンストラクタ
        /// </summary>
        static MessageManager()
        {
            new HjsonOptions() {  KeepWsc = false };
            // The file is read the first time the class is used, so a missing or invalid file
            // surfaces then as a type initialization exception.
            _message = HjsonValue.Load(Const.MessageFilePath).Qo();
        }

        public static DialogResult Show(string msgCode,params string[] paras)
        {
            return Show(null, msgCode,paras);
        }

        public static DialogResult Show(Form owner,string msgCode,params string[] paras)
        {
            MessageBoxDefaultButton defaultButton;
            // For Q and A codes the second button is the default, so for a Yes/No box Enter picks
            // No. For example, "Q001" gets Button2 and "E000" gets Button1. An empty code throws
            // here.
            if (msgCode[0] == 'Q'|| msgCode[0] == 'A')
            {
                defaultButton = MessageBoxDefaultButton.Button2;
            }
            else
            {
                defaultButton = MessageBoxDefaultButton.Button1;
            }
            // Only this overload closes the splash; the overloads that take an explicit default
            // button skip it.
            frmSplash.CloseSplash();
            return Show(owner, defaultButton, msgCode, paras);
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="defaultBtn">初期ボタン</param>
        /// <param name="msgCode">メッセージコード</param>
        /// <param name="paras">パラメータ群</param>
        public static DialogResult Show(MessageBoxDefaultButton defaultBtn, string msgCode, params string[] paras)
        {
            return Show(null, defaultBtn, msgCode, paras);
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="defaultBtn">初期ボタン</param>
        /// <param name="msgCode">メッセージコード</param>
        /// <param name="paras">パラメータ群</param>
        public static DialogResult Show(Form owner, MessageBoxDefaultButton defaultBtn, string msgCode, params string[] paras)
        {
            string msg = GetMsg(msgCode, paras);
            // The default button only matters for Q, C and A, because I, W and E boxes have a
            // single OK button.
            switch (msgCode[0])
            {
                case 'Q':
                    return MessageBox.Show(owner, msg, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultBtn);
                case 'I':
                    return MessageBox.Show(owner, msg, "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                case 'W':
                    return MessageBox.Show(owner, msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                case 'E':
                    return MessageBox.Show(owner, msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                case 'C':
                    return MessageBox.Show(owner, msg, "入力チェック", MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultBtn);
                case 'A':
                    return ShowAnsMessage(owner, msg, defaultBtn);

                default:
                    return System.Windows.Forms.DialogResult.None;
            }
        }

        /// <summary>
        /// ポップアップメッセージ1
        /// </summary>
        private static DialogResult ShowAnsMessage(Form owner, string msg, MessageBoxDefaultButton defaultBtn)
        {
            DialogResult ret = DialogResult.None;
            // The using block disposes the form after its own Show returns, so the result is
            // copied out first.
            using (frmAnsMessage dialog = new frmAnsMessage())
            {
                ret = dialog.Show(owner, msg, defaultBtn);
            }
            return ret;
        }

        /// <summary>
        /// メッセージ文字列取得
        /// </summary>
        public static string GetMsg(string msgCode, params string[] paras)
        {
            // An unknown code yields an empty string, and every space character is stripped before
            // formatting.
            string text = _message.Qs(msgCode, "").Replace(" ", "");
            // Without parameters the text is returned as is, so braces stay literal. Otherwise
            // string.Format fills {0}, {1} and so on, turning "{0}件" with "3" into "3件".
            if (paras == null || paras.Length == 0)
            {
                return text;
            }
            return string.Format(text, paras);
        }

        /// <summary>
        /// メッセージコード
        /// </summary>
        public static class Code
        {
            /// <summary>
            /// Each constant's value equals its name, and the first letter decides the dialog type
            /// in Show.
            /// </summary>
            public const string E000 = "E000";
            public const string I023 = "I023";
            public const string I036 = "I036";
            public const string I101 = "I101";
            public const string W023 = "W023";
        }
    }
}
