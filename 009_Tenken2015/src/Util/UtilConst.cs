using System.IO;
using System.Windows.Forms;

namespace Tenken2015.Util
{
    /// <summary>
    /// パスの定義（007 MemoLibrary_OBLELOR.Util.Const と同じ置き場所：ルートは実行ファイルフォルダの親）
    /// </summary>
    public static class UtilConst
    {
        /// <summary>実行ファイルのフォルダ</summary>
        public static string AppPath
        {
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }

        /// <summary>ルート（実行ファイルフォルダの親）</summary>
        private static string RootPath
        {
            get { return Directory.GetParent(AppPath).FullName; }
        }

        /// <summary>設定ファイルのフォルダ</summary>
        public static string ConfigPath
        {
            get { return Path.Combine(RootPath, "config"); }
        }

        /// <summary>テンプレートのフォルダ</summary>
        public static string TemplatPath
        {
            get { return Path.Combine(RootPath, "template"); }
        }

        /// <summary>設定ファイル（必須）</summary>
        public static string File_Setting
        {
            get { return Path.Combine(ConfigPath, "setting.xml"); }
        }

        /// <summary>システム設定ファイル（任意）</summary>
        public static string File_SysSetting
        {
            get { return Path.Combine(ConfigPath, "syssetting.xml"); }
        }

        /// <summary>ユーザーごとの設定ファイル（なければ作られる）</summary>
        public static string File_TempSetting
        {
            get { return Path.Combine(ConfigPath, "particularsettings.xml"); }
        }
    }
}
