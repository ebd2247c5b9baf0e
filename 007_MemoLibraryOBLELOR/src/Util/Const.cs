/*
 * Holds the library's fixed names, validation patterns and file locations. Every folder and file
 * path is derived from RootPath, the parent of the executable's folder, and is recomputed on each
 * property access. The three Construction paths are the exception: they stay null until
 * SetConstructionPath is called with the current construction's name. After that call they point
 * inside the kojdata folder.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// ライブラリー用の定義クラス
    /// </summary>
    [Description("ライブラリー用の定義クラス")]
    public static class Const
    {

        #region フィールド

        /// <summary>
        /// ファイル名：マスターDB
        /// </summary>
        public const string FILE_NAME_DB = "memo2014.sdf";
        /// <summary>
        /// ファイル名：点検DB
        /// </summary>
        public const string FILE_NAME_TENKENDB = "Tenken2015.sdf";
        /// <summary>
        /// 添付ファイル名称最大長
        /// </summary>
        public const int ATTACH_FILENAME_MAX_LENGTH = 50;
        /// <summary>
        /// メールアドレス正規表現（半角英数字だけ）（大文字小文字区別なし）
        /// </summary>
        public const string REG_MAIL = "^[A-Z0-9._%+-]+@[A-Z0-9.-]+\\.[A-Z]{2,4}$";
        /// <summary>
        /// 電話番号正規表現（半角数字とハイフンだけ。●前に0を含む●適合：03-1111-1111;080-2222-2222;0800-333-3333⇒非適合：3-1111-1111;03_1111_1111;orz-1111-1111）（大文字小文字区別なし）
        /// </summary>
        public const string REG_TEL = "^0\\d{1,4}-\\d{1,4}-\\d{4}$";
        /// <summary>
        /// 支部名称：本部
        /// </summary>
        public const string DIR_NAME_HONBU = "【【本部管理】】";

        #endregion

        #region UIパス関係の定義
        /// <summary>
        /// ルートパス（実行ファイルフォルダの親）
        /// </summary>
        public static string RootPath
        {
            // Two GetParent steps climb from the executable to its folder and then to that
            // folder's parent; for example, C:\app\bin\memo.exe gives C:\app\bin and then C:\app.
            get
            {
                //実行ファイル/.net/debug
                return System.IO.Directory.GetParent(System.IO.Directory.GetParent(Application.ExecutablePath).FullName).FullName;
            }
        }

        /// <summary>
        /// システム設定ファイル保存パス（末尾）
        /// </summary>
        public static string ConfigPath
        {
            get
            {
                // With the RootPath above this is C:\app\config, the folder that also receives
                // setting.json, particularsettings.json, syssetting.json, message.hjson and
                // user.sdf.
                return Path.Combine(RootPath, "config");
            }
        }

        /// <summary>
        /// ログ保存パス（末尾）
        /// </summary>
        public static string LogPath
        {
            get
            {
                // Logs go beside config under RootPath, for example C:\app\log.
                return Path.Combine(RootPath, "log");
            }
        }

        /// <summary>
        /// テンプレート保存パス（末尾）
        /// </summary>
        public static string TemplatPath
        {
            get
            {
                return Path.Combine(RootPath, "template");
            }
        }

        /// <summary>
        /// 実行ファイルパス（末尾）
        /// </summary>
        public static string AppPath
        {
            // Only one GetParent step here, so AppPath is the executable's own folder (C:\app\bin
            // in the example), one level below RootPath.
            get
            {
                //実行ファイル
                return System.IO.Directory.GetParent(Application.ExecutablePath).FullName;
            }
        }

        /// <summary>
        /// tempファイルパス（末尾）
        /// </summary>
        public static string TempPath
        {
            get
            {
                // Like the other RootPath children, this folder is only named here; nothing in
                // this class creates it.
                return Path.Combine(RootPath, "temp");
            }
        }
        #endregion

        #region データファイル

        /// <summary>
        /// 当システムデータ保存パス(root)
        /// </summary>
        public static string ConstructionRootPath
        {
            get
            {
                // Each construction gets its own subfolder of this folder once SetConstructionPath
                // is called.
                return Path.Combine(RootPath, "kojdata");
            }
        }

        /// <summary>
        /// システム設定ファイル保存パス
        /// </summary>
        public static string SystemSettingFilePath
        {
            get
            {
                return Path.Combine(Const.ConfigPath, "setting.json");
            }
        }

        /// <summary>
        /// 個別設定ファイル保存パス
        /// </summary>
        public static string ParticularSettingFilePath
        {
            get
            {
                return Path.Combine(Const.ConfigPath, "particularsettings.json");
            }
        }

        /// <summary>
        /// システム情報ファイル保存パス
        /// </summary>
        public static string SystemInfoFilePath
        {
            get
            {
                return Path.Combine(Const.ConfigPath, "syssetting.json");
            }
        }

        /// <summary>
        /// メッセージファイル保存パス
        /// </summary>
        public static string MessageFilePath
        {
            get
            {
                return Path.Combine(Const.ConfigPath, "message.hjson");
            }
        }

        /// <summary>
        /// マスターデータファイル保存パス
        /// </summary>
        public static string MasterDBFilePath
        {
            get
            {
                // The master database sits next to the executable, unlike the inspection database
                // below, which lives in the data folder under RootPath.
                return Path.Combine(Const.AppPath, Const.FILE_NAME_DB);
            }
        }

        /// <summary>
        /// マスター点検メニュー用データファイル保存パス
        /// </summary>
        public static string MasterTenkenDBFilePath
        {
            get
            {
                // Three parts are combined, giving for example C:\app\data\Tenken2015.sdf.
                return Path.Combine(Const.RootPath, "data", Const.FILE_NAME_TENKENDB);
            }
        }

        /// <summary>
        /// ユーザーデータファイル保存パス
        /// </summary>
        public static string UserDBFilePath
        {
            get
            {
                return Path.Combine(Const.ConfigPath, "user.sdf");
            }
        }

        /// <summary>
        /// 現在の工事データのパスを設定する
        /// 工事が作成されたらコールする
        /// </summary>
        public static void SetConstructionPath(string constructionName)
        {
            // For constructionName "A" the three properties become C:\app\kojdata\A,
            // C:\app\kojdata\A\memo2014.sdf and C:\app\kojdata\A\ConstructionInfo.json; calling
            // again simply overwrites all three.
            Const.ConstructionPath=Path.Combine(Const.ConstructionRootPath,constructionName);
            Const.ConstructionDBFilePath = Path.Combine(Const.ConstructionRootPath, constructionName, Const.FILE_NAME_DB);
            // Builds on the ConstructionPath value assigned above, so this assignment has to stay
            // after it.
            Const.ConstructionInfoFilePath = Path.Combine(Const.ConstructionPath, "ConstructionInfo.json");
        }

        /// <summary>
        /// 当工事データベースファイル保存パス
        /// </summary>
        public static string ConstructionDBFilePath { get; private set; }

        /// <summary>
        /// 当工事データ保存パス
        /// </summary>
        public static string ConstructionPath { get;private set; }

        /// <summary>
        /// 工事情報ファイル保存パス
        /// </summary>
        public static string ConstructionInfoFilePath { get; private set; }

        #endregion
        #region Static

        /// <summary>
        /// 一時フォルダへ有効なファイル「写真」拡張子
        /// </summary>
        public static readonly string[] VALID_EXT_PHOTO = new[] { ".bmp", ".png", ".jpg", ".jpeg", ".gif", ".tif", ".tiff" };
        /// <summary>
        /// 一時フォルダへ有効なファイル「写真以外」拡張子
        /// </summary>
        public static readonly string[] VALID_EXT_DOC = new[] { ".doc", ".docx", ".xls", ".xlsx", ".pdf" };

        /// <summary>
        /// 日本語カルチャー（西暦）
        /// </summary>
        public static System.Globalization.CultureInfo Cultur
        {
            // A new CultureInfo is built on every access, so changes a caller makes to the
            // returned object never reach later calls.
            get
            {
                var cc = new System.Globalization.CultureInfo("ja-JP");
                var gc = new System.Globalization.GregorianCalendar();
                // Setting GregorianCalendar on the culture's DateTimeFormat makes dates format and
                // parse with Western years, as the summary's 西暦 says.
                cc.DateTimeFormat.Calendar = gc;
                return cc;
            }
        }
        #endregion

    }
}
