/*
 * Builds the paths of three XML configuration files by joining Const.ConfigPath with a fixed file
 * name. Each property computes the path again on every read, so it follows the current value of
 * ConfigPath.
 */
using System.IO;
using MemoLibrary_OBLELOR.Util;

namespace Tenken2015.Util
{
    /// <summary>
    /// 点検表の設定ファイル（フォルダは MemoLibrary_OBLELOR.Util.Const.ConfigPath）
    /// </summary>
    public static class UtilConst
    {
        /// <summary>設定ファイル（必須）</summary>
        public static string File_Setting
        {
            // Program checks this path at startup and refuses to run if the file is missing.
            get { return Path.Combine(Const.ConfigPath, "setting.xml"); }
        }

        /// <summary>システム設定ファイル（任意）</summary>
        public static string File_SysSetting
        {
            get { return Path.Combine(Const.ConfigPath, "syssetting.xml"); }
        }

        /// <summary>ユーザーごとの設定ファイル（なければ作られる）</summary>
        public static string File_TempSetting
        {
            get { return Path.Combine(Const.ConfigPath, "particularsettings.xml"); }
        }
    }
}
