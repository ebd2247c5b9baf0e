/*
 * Routes each log message to a log window, to a daily file, or to both, as chosen by the static
 * Config flags set beforehand.
 */
using System;
using System.Text;
using System.IO;

namespace N_System.Log
{
    public static class LogManager
    {
        public static class Config
        {
            /// <summary>
            /// ダイアログ表示フラグ。
            /// </summary>
            public static bool ShowDialog { get; set; }

            /// <summary>
            /// ファイル保存フラグ。
            /// </summary>
            public static bool WriteFile { get; set; }

            /// <summary>
            /// ログ保存先ディレクトリ。
            /// </summary>
            public static string WriteDirPath { get; set; }
        }

        /// <summary>
        /// ログ出力する。
        /// </summary>
        /// <param name="log"></param>
        public static void OutLog(string log)
        {
            //ダイアログ表示
            if (Config.ShowDialog) { frmLog.AddLog(log); }

            //ファイル保存
            if (Config.WriteFile && Directory.Exists(Config.WriteDirPath)) { Write(log); }
        }

        /// <summary>
        /// ログを書き込む。
        /// </summary>
        /// <param name="log"></param>
        private static void Write(string log)
        {
            // Write failures are ignored, so logging never throws to the caller.
            try
            {
                // Appends to a file named by today's date in yyyyMMdd form, encoded with code page
                // 932.
                using (StreamWriter writer = new StreamWriter(Path.Combine(Config.WriteDirPath, DateTime.Today.ToString("yyyyMMdd") + ".log"), true, Encoding.GetEncoding(932)))
                {
                    // The newline goes before each entry, so each message starts on a new line.
                    writer.Write(Environment.NewLine + log);
                }
            }
            catch { }
        }
    }
}
