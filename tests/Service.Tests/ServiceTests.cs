/*
 * Drives MemoServer over HTTP with WebClient through the client's jobs: send (import=1), search,
 * approval, getone with files, photo and data URLs, delete, the marge list, history and
 * confirmation (import=2). Request and reply bodies are MessagePack through UtilConvert. Plain
 * replies such as "true" or "1" are read as UTF-8 text. A path prefix such as "/honbu" reaches a
 * second store on the same server. Each instance starts its own server on a new temp folder, so
 * the tests share no records.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using MEMO2014.Dapper.Entities;
using MEMO2014.DTO;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using MemoService;
using Xunit;

/// <summary>
/// The service stand-in driven with WebClient as MEMO2014Client's send, search, view, approval,
/// delete, merge and history jobs drive it (003 frm台帳).
/// </summary>
public class ServiceTests : IDisposable
{
    readonly string _folder = Path.Combine(Path.GetTempPath(), "memoservice-" + Guid.NewGuid().ToString("N"));
    readonly string _url;
    readonly MemoServer _server;

    public ServiceTests()
    {
        _server = Start(_folder, out _url);
    }

    /// <summary>Starts the stand-in on a free port of 127.0.0.1, on a copy of the master the build made.</summary>
    internal static MemoServer Start(string folder, out string url)
    {
        // Port 0 makes the OS pick a free port. The listener is stopped at once so that MemoServer
        // can bind the port it reported.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        url = "http://127.0.0.1:" + port;
        // The master database is looked up relative to the test's base directory, in
        // ../bin/memo2014.sdf.
        string master = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "bin", "memo2014.sdf");
        return new MemoServer(port, folder, master);
    }

    public void Dispose()
    {
        _server.Dispose();
        Directory.Delete(_folder, true);
    }

    /// <summary>
    /// Record has one photo with bytes 1, 2, 3 and one DATA file so that the download checks can
    /// compare them byte for byte. The other lists are empty but not null.
    /// </summary>
    static SendData Record(string code, string name)
    {
        return new SendData
        {
            HSK = new T_標識台帳 { コード = code, 都道府県 = 13, 住所 = "東京都千代田区", 更新日 = DateTime.Today, 更新者 = name, 更新社 = "調査会社", 状態フラグ = 2 },
            PHOTO = new List<ST_写真> { new ST_写真 { コード = code, 写真区分 = 1, 連番 = 1, ファイル名 = "正面.jpg", Data = new byte[] { 1, 2, 3 } } },
            FILE = new List<ST_添付資料>(),
            SEKOU_HIS = new List<T_施工履歴>(),
            TNKEN_HIS = new List<T_点検履歴>(),
            HIGHWAY_NO = new List<T_高速道路番号>(),
            DATA = new List<ST_DATA> { new ST_DATA { Name = "Tenken2015.sdf", Data = new byte[] { 9 } } },
        };
    }

    /// <summary>SendOne (frm台帳.PrintImportSend)</summary>
    string Send(SendData data, bool createHistory, int flg, string at = "")
    {
        using (var client = new WebClient())
        {
            // createHistory is sent as "1" or "0", and flg as its decimal text. The at prefix
            // chooses the store, with "" as the main store and "/honbu" as the other.
            client.QueryString = new NameValueCollection { { "import", "1" }, { "CreateHistory", createHistory ? "1" : "0" }, { "flg", flg.ToString() } };
            return Encoding.UTF8.GetString(client.UploadData(_url + at + "/service.aspx", UtilConvert.Object2MessagePack(data)));
        }
    }

    /// <summary>SearchRequest (frm台帳.PastDataSendApproval): 状態フラグ = n</summary>
    List<T_標識台帳> Search(int state, string at = "")
    {
        var sc = new SearchConditions();
        // The where clause for 状態フラグ = state is base64-encoded into "query" and sent under the key
        // "seach", spelled as the server expects it.
        sc.SetFieldValue("状態フラグ", FieldCondition.Single, state);
        using (var wc = new WebClient())
        {
            wc.QueryString = new NameValueCollection { { "seach", "1" }, { "query", sc.GetWhereText().String2Base64() } };
            return UtilConvert.MessagePack2Object<List<T_標識台帳>>(wc.DownloadData(_url + at + "/service.aspx"));
        }
    }

    /// <summary>
    /// Get sends one key and value plus an optional flag set to "1". For example, Get("getone",
    /// code, "all") requests ?getone=&lt;code&gt;&amp;all=1.
    /// </summary>
    byte[] Get(string key, string value, string more = null)
    {
        using (var wc = new WebClient())
        {
            wc.QueryString = new NameValueCollection { { key, value } };
            if (more != null) wc.QueryString.Add(more, "1");
            return wc.DownloadData(_url + "/service.aspx");
        }
    }

    [Fact]
    public void SentRecordIsFoundApprovedDownloadedAndDeleted()
    {
        string code = "A0000000000000000000000001";
        // Sending with flg 3 stores the record with 状態フラグ 3, as the Search(3) below shows.
        Assert.Equal("true", Send(Record(code, "送信者"), true, 3));

        Assert.Equal(code, Search(3).Single().コード);
        // 全標協本部 (ServiceHonbuUrl) keeps its own store
        Assert.Empty(Search(3, "/honbu"));
        Assert.Equal("true", Send(Record(code, "送信者"), false, 3, "/honbu"));
        Assert.Single(Search(3, "/honbu"));

        // 承認 (frm台帳.PastDataSendApproval SendApprovalExt): codelist, integer answer
        using (var wc = new WebClient())
        {
            wc.QueryString = new NameValueCollection { { "approval", "1" } };
            // The codelist names the stored code and "NONE", which was never sent. The answer "1"
            // counts only the stored record.
            var arg = new NameValueCollection { { "codelist", UtilConvert.SerializeObject(new List<string> { code, "NONE" }).String2Base64() } };
            Assert.Equal("1", Encoding.UTF8.GetString(wc.UploadValues(_url + "/service.aspx", arg)));
        }
        // Approval moves the record from state 3 to state 5, so it leaves Search(3) and shows up
        // in Search(5).
        Assert.Empty(Search(3));
        Assert.Equal(5m, Search(5).Single().状態フラグ);

        // 過去データ取込 (frm台帳ダウンロード): getone&all=1 carries the files
        var one = UtilConvert.MessagePack2Object<SendData>(Get("getone", code, "all"));
        Assert.Equal("東京都千代田区", one.HSK.住所);
        Assert.Equal(new byte[] { 1, 2, 3 }, one.PHOTO.Single().Data);
        Assert.Equal("Tenken2015.sdf", one.DATA.Single().Name);
        // A getone with all=1 also fills HANSU, even after a single send.
        Assert.NotNull(one.HANSU);
        // 本部の一件表示 (frm台帳.View DownPic): the photo URL
        using (var wc = new WebClient())
            Assert.Equal(new byte[] { 1, 2, 3 }, wc.DownloadData(_url + "/files/photo/13/" + code + "/正面.jpg"));

        // 削除 (frm台帳.Buttons btnDelete_Click)
        Assert.Equal("true", Encoding.UTF8.GetString(Get("delete", code)));
        Assert.Empty(Search(5));
        // A second delete of the same code no longer answers "true".
        Assert.False(Encoding.UTF8.GetString(Get("delete", code)).StartsWith("true"));
        // a reply that is not a record: the client shows its text
        Assert.Throws<Exception>(() => { try { UtilConvert.MessagePack2Object<SendData>(Get("getone", code)); } catch { throw new Exception(); } });
        // frm台帳.PastDataSendApproval: a 404 from DataFileUrl means "no data", and the master is used instead
        using (var wc = new WebClient())
            Assert.Contains("404", Assert.Throws<WebException>(() => wc.DownloadData(_url + "/files/data/13/" + code + "/none.sdf")).Message);
    }

    [Fact]
    public void ResentRecordKeepsVersionForMergeAndHistory()
    {
        string code = "B0000000000000000000000001";
        Send(Record(code, "一回目"), true, 3);
        // After one send, the marge list for honbu is empty. A version only appears once the same
        // code is sent again.
        Assert.Empty(UtilConvert.MessagePack2Object<List<SendData>>(Get("marge", "honbu")));
        var second = Record(code, "二回目");
        second.HSK.住所 = "東京都港区";
        Send(second, true, 3);

        // The second send of the same code with CreateHistory=1 gives one marge entry with one
        // version. That version has 確認フラグ 0 and the second sender, and history keeps the first
        // record's 住所.
        var marge = UtilConvert.MessagePack2Object<List<SendData>>(Get("marge", "honbu")).Single();
        var version = marge.HANSU.Single();
        Assert.Equal(0, version.確認フラグ);
        Assert.Equal("二回目", version.更新者);
        var history = UtilConvert.MessagePack2Object<List<T_標識台帳>>(Get("history", code.String2Base64())).Single();
        Assert.Equal("東京都千代田区", history.住所);

        // マージ結果 (frm台帳.SearchAndMove ShowMarge): import=2 confirms the versions
        marge.HSK.住所 = "東京都中央区";
        using (var wc = new WebClient())
        {
            wc.QueryString = new NameValueCollection { { "import", "2" } };
            Assert.Equal("true", Encoding.UTF8.GetString(wc.UploadData(_url + "/service.aspx", UtilConvert.Object2MessagePack(marge.HSK))));
        }
        Assert.Empty(UtilConvert.MessagePack2Object<List<SendData>>(Get("marge", "honbu")));
        Assert.Equal("東京都中央区", Search(3).Single().住所);
    }
}
