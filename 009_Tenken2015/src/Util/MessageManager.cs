using System.Collections.Generic;
using System.Windows.Forms;

namespace Tenken2015.Util
{
    /// <summary>
    /// メッセージ表示。コードの頭文字でダイアログを選ぶ（Q:はい/いいえ、I/W/E:OK、A:はい/いいえ/キャンセル）
    /// </summary>
    public static class MessageManager
    {
        /// <summary>
        /// メッセージ（{0} に引数が入る）
        /// </summary>
        static readonly Dictionary<string, string> _message = new Dictionary<string, string>
        {
            { "E000", "エラーが発生しました。\n{0}" },
            { "W020", "点検表が選択されていません。" },
            { "W030", "連携コード「{0}」の点検表がありません。" },
            { "I020", "保存しました。" },
            { "I090", "削除しました。" },
            { "Q002", "削除してよろしいですか？" },
            { "Q004", "変更が保存されていません。保存しますか？" },
            { "Q015", "この点検表には点検データがあります。削除してよろしいですか？" },
            { "A001", "変更が保存されていません。保存してから{0}しますか？" },
        };

        public static DialogResult Show(string msgCode, params string[] paras)
        {
            return Show(null, msgCode, paras);
        }

        public static DialogResult Show(Form owner, string msgCode, params string[] paras)
        {
            string text;
            _message.TryGetValue(msgCode, out text);
            string msg = string.Format(text ?? msgCode, paras ?? new string[0]);
            switch (msgCode[0])
            {
                case 'Q':
                    return MessageBox.Show(owner, msg, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                case 'A':
                    return MessageBox.Show(owner, msg, "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                case 'I':
                    return MessageBox.Show(owner, msg, "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                case 'W':
                    return MessageBox.Show(owner, msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                case 'E':
                    return MessageBox.Show(owner, msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                default:
                    return DialogResult.None;
            }
        }
    }
}
