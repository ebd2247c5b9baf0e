/*
 * Reads string settings by key from three JSON files and writes saved values back into the
 * per-user file. Every read opens and parses the files again, so a value written by save is
 * visible on the next get. The typed properties convert the raw strings with Check, and
 * SearchConditions round-trips as Base64-encoded MessagePack.
 */
using System;
using System.ComponentModel;
using System.IO;
using Newtonsoft.Json.Linq;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// 設定値(config/setting.json:端末の設定、syssetting.json:システム種別、particularsettings.json:利用者ごとに保存する値)
    /// </summary>
    /// <remarks>設定ファイルは読むたびに開きます。保存する値は設定した時点でファイルに書き込みます。</remarks>
    [Description("設定値")]
    public static class Setting
    {
        #region 設定の取得

        /// <summary>
        /// 設定値を取得します(setting.json、syssetting.json、particularsettings.jsonの順に探し、無ければ"")
        /// </summary>
        /// <param name="key">キー(ServiceUrl、MapViewerUrl、PublicKeyなど)</param>
        public static string GetSetting(string key)
        {
            // The first file holding a non-null value wins, so a saved per-user value takes effect
            // only when the first two files lack the key.
            foreach (var path in new[] { Const.SystemSettingFilePath, Const.SystemInfoFilePath, Const.ParticularSettingFilePath })
            {
                var t = read(path)[key];
                // An explicit JSON null is skipped like a missing key. A non-string token returns
                // its JSON text.
                if (t != null && t.Type != JTokenType.Null) return t.ToString();
            }
            return "";
        }

        /// <summary>システム種別</summary>
        public static Systems SysKind
        {
            // A missing key gives "", which makes Enum.Parse throw, as does a name not in Systems.
            // Numeric text such as "2" is accepted.
            get { return (Systems)Enum.Parse(typeof(Systems), GetSetting("SysKind")); }
        }

        /// <summary>DB接続文字列({0}に.sdfファイルのパスが入ります)</summary>
        public static string ConnectionString
        {
            get { return GetSetting("ConnectionString"); }
        }

        /// <summary>写真フォルダ(工事フォルダからの相対パス)</summary>
        public static string PhotoFilePath
        {
            get { return GetSetting("PhotoFilePath"); }
        }

        /// <summary>添付資料フォルダ(工事フォルダからの相対パス)</summary>
        public static string AttachFilePath
        {
            get { return GetSetting("AttachFilePath"); }
        }

        /// <summary>点検ファイルフォルダ(工事フォルダからの相対パス)</summary>
        public static string DataFilePath
        {
            get { return GetSetting("DataFilePath"); }
        }

        /// <summary>写真を縮小するときの長辺のピクセル数</summary>
        public static int ResizePx
        {
            // A missing or unparsable value gives 0.
            get { return Check.ToInt32(GetSetting("ResizePx")); }
        }

        /// <summary>非アクティブ画面のツールバーのクリックを無視するかどうか</summary>
        public static bool DoNotAllowClickThrough
        {
            get { return Check.ToBool(GetSetting("DoNotAllowClickThrough")); }
        }

        #endregion

        #region 保存する値

        /// <summary>工事データを全件送信するかどうか</summary>
        public static bool CnsIsUploadAll
        {
            get { return Check.ToBool(GetSetting("CnsIsUploadAll")); }
            // Every assignment rewrites the per-user file at once.
            set { save("CnsIsUploadAll", value); }
        }

        /// <summary>工事データの前回送信日時</summary>
        public static string CnsUploadDate
        {
            get { return GetSetting("CnsUploadDate"); }
            set { save("CnsUploadDate", value); }
        }

        /// <summary>検索条件(SearchConditions、MessagePackにして保存します)</summary>
        public static object SearchConditions
        {
            get
            {
                string s = GetSetting("SearchConditions");
                if (s == "") return null;
                // The stored string is Base64 of a MessagePack-serialised SearchConditions. Bad
                // Base64 throws FormatException.
                var saved = UtilConvert.MessagePack2Object<SearchConditions>(Convert.FromBase64String(s));
                // 条件項目はプロパティとItemsで同じインスタンスなので、新しいインスタンスに値だけを写します
                var ret = new SearchConditions();
                ret.CopyItemsValue(saved.Items);
                ret.承認前年度 = saved.承認前年度;
                ret.承認今年度 = saved.承認今年度;
                ret.承認対象開始期間 = saved.承認対象開始期間;
                ret.承認対象終了期間 = saved.承認対象終了期間;
                ret.年度開始月 = saved.年度開始月;
                return ret;
            }
            set
            {
                // Assigning null stores a JSON null. GetSetting skips that, so the getter then
                // returns null unless another file has the key.
                save("SearchConditions", value == null ? null : Convert.ToBase64String(((SearchConditions)value).Object2MessagePack()));
            }
        }

        #endregion

        #region プライベート関数

        private static JObject read(string path)
        {
            // A missing file acts as empty. Malformed JSON throws from JObject.Parse.
            if (!File.Exists(path)) return new JObject();
            return JObject.Parse(File.ReadAllText(path));
        }

        /// <summary>利用者ごとの設定ファイルに値を書き込みます</summary>
        private static void save(string key, object value)
        {
            string path = Const.ParticularSettingFilePath;
            var o = read(path);
            // The file is read, changed and written back whole, so other keys are kept.
            o[key] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
            Check.CheckAndMakePath(Path.GetDirectoryName(path));
            File.WriteAllText(path, o.ToString());
        }

        #endregion
    }
}
