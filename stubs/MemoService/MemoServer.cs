// Stands in for the MEMO2014 web service (ServiceUrl, ServiceHonbuUrl, PhotoFileUrl, AttachFileUrl,
// DataFileUrl), which is not in the repository: an HttpListener on 127.0.0.1 answering only the
// requests MEMO2014Client sends, with bodies in 007 UtilConvert's format (Deflate + MsgPack.Cli).
//   /service.aspx             ServiceUrl         (store: <data>/; ?mst=M_標識 answers the store's sign master; a body replaces it)
//   /files/<photo|attach|data>/<都道府県>/<コード>/<name>   PhotoFileUrl, AttachFileUrl, DataFileUrl
//   /honbu/service.aspx, /honbu/files/...        ServiceHonbuUrl (全標協本部; store: <data>/honbu/)
//   /map/...                  MapViewerUrl, MapListUrl (MapPages)
//   /support.html, /faq.html  SupportUrl, FAQUrl (the support site's pages, in their plainest form)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using MEMO2014.Dapper.Entities;
using MEMO2014.DTO;
using MemoLibrary_OBLELOR.Util;

namespace MemoService
{
    /// <summary>
    /// 台帳サービスの代わり（HTTP）
    /// </summary>
    public class MemoServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly MemoStore _store;
        private readonly MemoStore _honbu;

        /// <summary>
        /// http://127.0.0.1:port/ で待ち受ける。folder に保管し、DB が無ければ masterDb から作る。
        /// </summary>
        public MemoServer(int port, string folder, string masterDb)
        {
            _store = new MemoStore(folder, masterDb);
            _honbu = new MemoStore(Path.Combine(folder, "honbu"), masterDb);
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        #region 要求の振り分け

        private void Answer(HttpListenerContext context)
        {
            var res = context.Response;
            try
            {
                string raw = context.Request.RawUrl;
                int q = raw.IndexOf('?');
                string path = q < 0 ? raw : raw.Substring(0, q);
                var store = _store;
                if (path.StartsWith("/honbu/"))
                {
                    store = _honbu;
                    path = path.Substring("/honbu".Length);
                }
                if (path == "/service.aspx")
                {
                    byte[] answer;
                    // One request at a time on a store, as the .sdf files are opened per request.
                    lock (store) answer = Service(store, context.Request, q < 0 ? "" : raw.Substring(q + 1));
                    Send(res, 200, answer);
                }
                else if (path.StartsWith("/files/"))
                {
                    string file = store.FilePath(Uri.UnescapeDataString(path.Substring("/files/".Length)));
                    if (file != null && File.Exists(file)) Send(res, 200, File.ReadAllBytes(file));
                    else Send(res, 404, Encoding.UTF8.GetBytes("404 Not Found"));
                }
                else if (path.StartsWith("/map/"))
                {
                    string type;
                    byte[] page;
                    lock (store) page = MapPages.Answer(store, path, Parse(q < 0 ? "" : raw.Substring(q + 1)), out type);
                    res.ContentType = type;
                    Send(res, page != null ? 200 : 404, page ?? Encoding.UTF8.GetBytes("404 Not Found"));
                }
                else if (path == "/support.html" || path == "/faq.html")
                {
                    res.ContentType = "text/html; charset=utf-8";
                    Send(res, 200, Encoding.UTF8.GetBytes(path == "/faq.html" ? "<!DOCTYPE html><title>Ｑ ＆ Ａ</title><h1>Ｑ ＆ Ａ</h1>" : "<!DOCTYPE html><title>サポート</title><h1>サポート</h1>"));
                }
                else
                {
                    Send(res, 404, Encoding.UTF8.GetBytes("404 Not Found"));
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { Send(res, 500, Encoding.UTF8.GetBytes(ex.Message)); } catch (Exception) { }
            }
        }

        /// <summary>
        /// service.aspx の処理。誤りは UTF-8 の文章で返す（クライアントはそれを表示する）。
        /// </summary>
        private static byte[] Service(MemoStore store, HttpListenerRequest req, string rawQuery)
        {
            var query = Parse(rawQuery);
            byte[] body;
            using (var ms = new MemoryStream())
            {
                req.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            var form = (req.ContentType ?? "").StartsWith("application/x-www-form-urlencoded")
                ? Parse(Encoding.UTF8.GetString(body)) : new Dictionary<string, string>();
            try
            {
                if (query.ContainsKey("seach"))
                {
                    return Pack(store.Search(query["query"].Base642String()));
                }
                if (query.ContainsKey("getone"))
                {
                    var data = store.GetOne(query["getone"], Get(query, "all") == "1");
                    return data != null ? Pack(data) : Text("台帳がありません: " + query["getone"]);
                }
                if (query.ContainsKey("delete"))
                {
                    return Text(store.Delete(query["delete"]) ? "true" : "台帳がありません: " + query["delete"]);
                }
                if (query.ContainsKey("history"))
                {
                    return Pack(store.History(query["history"].Base642String()));
                }
                if (query.ContainsKey("marge"))
                {
                    return Pack(store.MargeList());
                }
                if (Get(query, "mst") == "M_標識")
                {
                    if (body.Length > 0) store.SetMstHsk(UtilConvert.MessagePack2Object<List<M_標識>>(body));
                    return Pack(store.MstHsk());
                }
                switch (Get(query, "import"))
                {
                    case "1":
                        store.Import(UtilConvert.MessagePack2Object<SendData>(body), Get(query, "CreateHistory") == "1", decimal.Parse(query["flg"]));
                        return Text("true");
                    case "2":
                        var hsk = UtilConvert.MessagePack2Object<T_標識台帳>(body);
                        return Text(store.Marge(hsk) ? "true" : "台帳がありません: " + hsk.コード);
                }
                if (query.ContainsKey("printed"))
                {
                    return Text(store.Printed(CodeList(form)).ToString());
                }
                if (query.ContainsKey("approval"))
                {
                    return Text(store.Approve(CodeList(form)).ToString());
                }
                return Text("不明な要求です: " + rawQuery);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                return Text(ex.Message);
            }
        }

        #endregion

        #region 変換

        /// <summary>
        /// codelist（XML の List&lt;string&gt; を String2Base64 したもの）
        /// </summary>
        private static List<string> CodeList(Dictionary<string, string> form)
        {
            return UtilConvert.DeserializeObject<List<string>>(form["codelist"].Base642String());
        }

        /// <summary>
        /// a=b&amp;c=d を分ける。WebClient は QueryString を符号化せずに送る（Base64 の '+' がそのまま届く）ので、'+' は空白にしない。
        /// </summary>
        private static Dictionary<string, string> Parse(string text)
        {
            var dic = new Dictionary<string, string>();
            foreach (string pair in text.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = pair.IndexOf('=');
                string key = Uri.UnescapeDataString(i < 0 ? pair : pair.Substring(0, i));
                dic[key] = i < 0 ? "" : Uri.UnescapeDataString(pair.Substring(i + 1));
            }
            return dic;
        }

        private static string Get(Dictionary<string, string> dic, string key)
        {
            string value;
            return dic.TryGetValue(key, out value) ? value : null;
        }

        private static byte[] Pack<T>(T obj)
        {
            return UtilConvert.Object2MessagePack<T>(obj);
        }

        private static byte[] Text(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }

        private static void Send(HttpListenerResponse res, int status, byte[] bytes)
        {
            res.StatusCode = status;
            res.ContentLength64 = bytes.Length;
            res.OutputStream.Write(bytes, 0, bytes.Length);
            res.Close();
        }

        #endregion
    }
}
