// Stands in for the map pages of the MEMO2014 web site (MapViewerUrl, MapListUrl), not in the repository:
//   /map/<name>.aspx   the page map/map.html (both URLs show the same page)
//   /map/signs.json    the signs of IEControl's query (code, or kencode and ds) as GeoJSON, from the store
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using MEMO2014.Dapper.Entities;
using Newtonsoft.Json.Linq;

namespace MemoService
{
    /// <summary>
    /// 地図ページ
    /// </summary>
    public static class MapPages
    {
        /// <summary>
        /// /map/ の下の要求に答える（無いものは null）
        /// </summary>
        public static byte[] Answer(MemoStore store, string path, Dictionary<string, string> query, out string contentType)
        {
            contentType = "text/html; charset=utf-8";
            if (path == "/map/signs.json")
            {
                contentType = "application/json; charset=utf-8";
                return Encoding.UTF8.GetBytes(Signs(store, query).ToString());
            }
            if (path.EndsWith(".aspx"))
            {
                return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "map", "map.html"));
            }
            return null;
        }

        /// <summary>
        /// code があればその標識、無ければ都道府県（kencode）と道路種別（ds）の標識。0 は絞らない。
        /// </summary>
        private static JObject Signs(MemoStore store, Dictionary<string, string> query)
        {
            string code, ken, ds;
            query.TryGetValue("code", out code);
            query.TryGetValue("kencode", out ken);
            query.TryGetValue("ds", out ds);
            decimal kencode = string.IsNullOrEmpty(ken) ? 0 : decimal.Parse(ken);
            decimal doro = string.IsNullOrEmpty(ds) ? 0 : decimal.Parse(ds);

            IEnumerable<T_標識台帳> list = store.Search("");
            list = !string.IsNullOrEmpty(code)
                ? list.Where(t => t.コード == code)
                : list.Where(t => (kencode == 0 || t.都道府県 == kencode) && (doro == 0 || t.道路種別 == doro));

            var features = new JArray();
            foreach (var t in list.Where(t => t.緯度.HasValue && t.経度.HasValue))
            {
                string disp = t.コード.Length > 8 ? t.コード.Substring(0, 8) : t.コード;
                var popup = string.Format("<div><b>{0}</b><br />{1}<br />{2}<br />{3}</div>",
                    Html(disp), Html(t.標識番号), Html(t.住所), Html(t.設置情報1));
                features.Add(new JObject(
                    new JProperty("type", "Feature"),
                    new JProperty("geometry", new JObject(new JProperty("type", "Point"), new JProperty("coordinates", new JArray(t.経度, t.緯度)))),
                    new JProperty("properties", new JObject(
                        new JProperty("id", t.コード),
                        new JProperty("dispcode", disp),
                        new JProperty("summary", t.路線名_番号),
                        new JProperty("angle", t.方位),
                        new JProperty("popupContent", popup)))));
            }
            return new JObject(new JProperty("type", "FeatureCollection"), new JProperty("features", features));
        }

        private static string Html(string text)
        {
            return WebUtility.HtmlEncode(text ?? "");
        }
    }
}
