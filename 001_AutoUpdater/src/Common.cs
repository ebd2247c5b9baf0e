/*
 * Static helper for the updater that resolves paths under the folder above the executable's
 * directory, stores a version string in config/ver.dat, and logs exceptions to a daily file. The
 * static constructor loads UpdateConfig.xml once, so any first use of the class depends on that
 * file loading. Text looks up message templates in it, and Show picks the dialog style from the
 * first letter of the message code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace AutoUpdater
{
	internal static class Common
	{
		// アプリケーションのパス
		public static string RootPath
		{
			get
			{
				// Two levels up from the executable path, so an executable in app\bin resolves to
				// app.
				return Directory.GetParent(Directory.GetParent(Application.ExecutablePath).FullName).FullName;
			}
		}

		// 設定ディレクトリ
		private static string ConfigPath
		{
			get
			{
				return Path.Combine(RootPath, "config");
			}
		}

		// バージョン情報ファイル
		private static string InfoPath
		{
			get
			{
				return Path.Combine(ConfigPath, "ver.dat");
			}
		}

		// バージョン情報
		public static string Version
		{
			get
			{
				if (!File.Exists(InfoPath))
				{
					// A missing file reads as an empty version instead of throwing.
					return "";
				}

				return File.ReadAllText(InfoPath);
			}

			set
			{
				File.WriteAllText(InfoPath, value);
			}
		}

		// 構成情報（メッセージなど）
		private static XmlDocument _config;

		// 静的コンストラクタ
		static Common()
		{
			_config = new XmlDocument();
			_config.Load(Path.Combine(ConfigPath, "UpdateConfig.xml"));
		}

		// メッセージ表示
		public static DialogResult Show(string msgCode, params object[] paras)
		{
			string message = Text(msgCode, paras);

			DialogResult ret = DialogResult.None;
			switch (msgCode[0])
			{
				case 'Q':
					// Button2 makes No the default answer for question codes.
					ret = MessageBox.Show(message, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
					break;
				case 'I':
					ret = MessageBox.Show(message, "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
				case 'W':
					ret = MessageBox.Show(message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
				case 'E':
					ret = MessageBox.Show(message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
				default:
					ret = MessageBox.Show(message);
					break;
			}
			
		    return ret;
		}

		// メッセージ抽出
		public static string Text(string msgCode, params object[] paras)
		{
			var no = _config.GetElementsByTagName("message");
			foreach (XmlNode node in no)
			{
				// The first message element whose id matches wins, and its text is used as a
				// format string for paras.
				if (node.Attributes["id"].InnerText == msgCode)
				{
					return string.Format(node.InnerText, paras);
				}
			}
			
		    // Unknown codes return null.
		    return null;
		}

		// ログ書込み
		public static void Write(Exception ex)
		{
			if (ex == null)
			{
				return;
			}

		    try
		    {
		        var folderPath = Path.Combine(RootPath, "log");
		        if (!Directory.Exists(folderPath))
		        {
		            Directory.CreateDirectory(folderPath);
		        }

		        // One log file per day, named from the current date as yyyyMMdd_updater.log and
		        // appended to.
		        var logPath = Path.Combine(folderPath, DateTime.Now.ToString("yyyyMMdd") + "_updater.log");

		        StreamWriter sw = null;
		        try
		        {
		            // Appends using code page 932 (Shift_JIS).
		            sw = new StreamWriter(logPath, true, Encoding.GetEncoding(932));
		            sw.Write(Environment.NewLine + string.Format("{1},{0},{1}", DateTime.Now, Environment.NewLine) + string.Format(",{0},{1},{2},{3}{4}", ex.GetType().Name, ex.Message, ex.Source, Environment.NewLine, ex.StackTrace));
		        }
		        finally
		        {
		            sw?.Dispose();
                }

				if (ex.InnerException != null)
				{
					// Each inner exception is logged recursively as its own entry after the outer
					// one.
					Write(ex.InnerException);
				}
			}
			catch
			{
				// Any failure while logging is swallowed so it does not reach the caller.
				;
			}
		}

		// 構成情報
		public static string Config(string tag)
		{
			// Returns the text of the first element with this tag name.
			return _config.GetElementsByTagName(tag)[0].InnerText;
		}
	}
}
