/*
 * A modeless window that shows one sign as a marker on the map page and opens its popup. ShowMap
 * builds the GeoJSON, stores it in _JsonData, shows the form and tries SetMarker. On the first
 * call the page is usually still loading, so the DocumentCompleted handler sets _IsLoaded and
 * tries again, and whichever of the two comes last pushes the marker. PointJson is also used by
 * frm地図入力, so both forms send markers in the same shape.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using N_System.Form;

using MEMO2014.Dapper.Dao;
using MemoLibrary_OBLELOR.Util;
using Newtonsoft.Json.Linq;

namespace MEMO2014Client
{
    /// <summary>
    /// 地図表示（編集中の標識一つを、frm地図と同じ地図ページに出す）
    /// </summary>
    [ComVisible(true)]
    public partial class frm地図表示 : frmBase
    {
        /// <summary>
        /// 表示する標識（GeoJSON）
        /// </summary>
        private string _JsonData;
        /// <summary>
        /// ページの読み込みが済んだか
        /// </summary>
        private bool _IsLoaded;

        /// <summary>
        /// コンスト
        /// </summary>
        public frm地図表示()
        {
            InitializeComponent();
            this.webBrowser.ObjectForScripting = this;
            this.webBrowser.DocumentCompleted += (o, e) =>
            {
                // The flag is set before SetMarker because SetMarker refuses to run until the page
                // has finished loading.
                _IsLoaded = true;
                SetMarker();
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.webBrowser.Navigate(Setting.GetSetting("MapViewerUrl"));
        }

        /// <summary>
        /// 標識を地図に表示する（表示中なら入れ替える）
        /// </summary>
        public void ShowMap(decimal 緯度, decimal 経度, string 標識コード, decimal 方位)
        {
            // All signs are loaded and matched by code; when no code matches, the icon is passed
            // as an empty string.
            var icon = new M_標識Dap().GetAll().FirstOrDefault(h => h.標識コード == 標識コード);
            _JsonData = PointJson(緯度, 経度, 標識コード, 方位, icon != null ? icon.地図アイコン : "");
            // On the first call, Show triggers OnLoad and the navigation, so the SetMarker below
            // returns early; on later calls the page is already loaded and the marker is replaced
            // at once.
            Show();
            SetMarker();
        }

        /// <summary>
        /// ページに標識を渡し、その吹き出しを出す（ページが無い間は読み込み後に）
        /// </summary>
        private void SetMarker()
        {
            if (!_IsLoaded || _JsonData == null || this.webBrowser.Document == null) return;
            this.webBrowser.Document.InvokeScript("setMarker", new object[] { _JsonData });
            // PointId matches the id given to the feature in PointJson, so the page opens the
            // popup of the marker it has just received.
            this.webBrowser.Document.InvokeScript("moveMapAndShowPopup", new object[] { PointId });
        }

        /// <summary>
        /// 一点だけの標識の id
        /// </summary>
        internal const string PointId = "point";

        /// <summary>
        /// 一点の GeoJSON（frm地図 と同じ形。座標は経度、緯度の順）
        /// </summary>
        internal static string PointJson(decimal 緯度, decimal 経度, string 標識コード, decimal? 方位, string mapicon)
        {
            dynamic properties = new JObject();
            properties.id = PointId;
            properties.dispcode = 標識コード;
            properties.summary = "";
            // The sign code is HTML-encoded because it is placed inside the popup markup.
            properties.popupContent = string.Format("<div>{0}<br />{1}, {2}</div>",
                System.Net.WebUtility.HtmlEncode(標識コード), 緯度, 経度);
            properties.mapicon = mapicon;
            // A null angle becomes a JSON null rather than 0.
            properties.angle = 方位;

            dynamic feature = new JObject();
            feature.type = "Feature";
            // GeoJSON puts longitude first, so 緯度 35.5 and 経度 139.7 become [139.7, 35.5].
            feature.geometry = new JObject(new JProperty("type", "Point"), new JProperty("coordinates", new JArray(経度, 緯度)));
            feature.properties = properties;

            // The single feature is wrapped in a FeatureCollection with one element.
            return new JObject(new JProperty("type", "FeatureCollection"), new JProperty("features", new JArray(feature))).ToString();
        }
    }
}
