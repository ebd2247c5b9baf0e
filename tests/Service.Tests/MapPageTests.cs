/*
 * Starts a MemoServer on a fresh temp folder for each test and checks its map pages. One test runs
 * IEControl.Login through an opener on PATH and compares the URL it was handed. The other sends
 * three signs the way the client's import does, renders viewer.aspx and list.aspx in headless
 * Chromium, and looks for the signs' codes in the dumped DOM. Dispose deletes the folder only
 * after the server is disposed, because the server was started on that folder.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using MEMO2014.Dapper.Entities;
using MEMO2014.DTO;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using MemoService;
using Xunit;

/// <summary>
/// The map page of the service stand-in, as 003 frm台帳's 地図 button opens it: IEControl hands the URL to
/// the browser; the page, loaded in headless Chromium, draws the signs of its query.
/// </summary>
public class MapPageTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the Guid gives every test its own folder and
    /// server with no records left over from other tests.
    /// </summary>
    readonly string _folder = Path.Combine(Path.GetTempPath(), "mappage-" + Guid.NewGuid().ToString("N"));
    readonly string _url;
    readonly MemoServer _server;

    public MapPageTests()
    {
        // Start finds a free loopback port and fills _url with the base address that the page URLs
        // below are built on.
        _server = ServiceTests.Start(_folder, out _url);
    }

    public void Dispose()
    {
        _server.Dispose();
        Directory.Delete(_folder, true);
    }

    /// <summary>A sign sent to the service (SendOne, frm台帳.PrintImportSend)</summary>
    string Sign(decimal 都道府県, decimal 緯度, decimal 経度)
    {
        // A fresh Guid makes each sign's code unique, so its presence or absence in the DOM can be
        // tested. Its first four characters also go into 住所, so the popup text can be matched.
        string code = Guid.NewGuid().ToString();
        var data = new SendData
        {
            HSK = new T_標識台帳 { コード = code, 都道府県 = 都道府県, 道路種別 = 1, 緯度 = 緯度, 経度 = 経度, 方位 = 90, 住所 = "住所" + code.Substring(0, 4), 更新日 = DateTime.Today, 状態フラグ = 2 },
            PHOTO = new List<ST_写真>(), FILE = new List<ST_添付資料>(), SEKOU_HIS = new List<T_施工履歴>(),
            TNKEN_HIS = new List<T_点検履歴>(), HIGHWAY_NO = new List<T_高速道路番号>(), DATA = new List<ST_DATA>(),
        };
        using (var client = new WebClient())
        {
            // These are the same flags that ServiceTests.Send uses for a send without history;
            // 状態フラグ on the record is also 2.
            client.QueryString = new NameValueCollection { { "import", "1" }, { "CreateHistory", "0" }, { "flg", "2" } };
            client.UploadData(_url + "/service.aspx", UtilConvert.Object2MessagePack(data));
        }
        return code;
    }

    /// <summary>The page's DOM after its script ran, from headless Chromium</summary>
    static string Dom(string url)
    {
        // --virtual-time-budget=5000 lets the page's scripts run for up to 5000 ms of virtual time
        // before --dump-dom writes the resulting DOM to stdout. The URL is quoted because it
        // carries & separators.
        var psi = new ProcessStartInfo("chromium", "--headless --no-sandbox --disable-gpu --virtual-time-budget=5000 --dump-dom \"" + url + "\"")
        {
            UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
        };
        using (var p = Process.Start(psi))
        {
            // Stderr is drained asynchronously and thrown away, so a full stderr pipe cannot stall
            // Chromium while stdout is being read to its end.
            p.ErrorDataReceived += (s, e) => { };
            p.BeginErrorReadLine();
            // Stdout is read to the end before WaitForExit, so a large DOM cannot block the
            // process on a full pipe.
            string dom = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return dom;
        }
    }

    [Fact]
    public void MapButtonHandsTheViewerUrlWithTheSignsQueryToTheBrowser()
    {
        // the system's browser: an opener on PATH that writes down what it is given
        string opened = Opener.Run(_folder, () => new IEControl(_url + "/map/viewer.aspx").Login("zen", "guest", "abc-123", 1, 13));
        // Login appends mode, user, code, ds and kencode to the given URL in its argument order,
        // for example ...?mode=zen&user=guest&code=abc-123&ds=1&kencode=13.
        Assert.Equal(_url + "/map/viewer.aspx?mode=zen&user=guest&code=abc-123&ds=1&kencode=13", opened);
    }

    [Fact]
    public void ViewerShowsTheSignOfItsCodeOrTheSignsOfThePrefecture()
    {
        // Two signs with 都道府県 13 and one with 11 let each page be checked both for what it shows
        // and for what it leaves out.
        string tokyo1 = Sign(13, 35.681236m, 139.767125m), tokyo2 = Sign(13, 35.689487m, 139.691706m), saitama = Sign(11, 35.85694m, 139.64889m);

        string one = Dom(_url + "/map/viewer.aspx?mode=zen&user=guest&code=" + tokyo1 + "&ds=1&kencode=13");
        Assert.Contains("class=\"marker\" data-id=\"" + tokyo1 + "\"", one);
        // The popup for the requested code must be shown, that is, its style contains display:
        // block.
        Assert.Matches("id=\"popup\" data-id=\"" + tokyo1 + "\" style=\"[^\"]*display: block", one);
        Assert.Contains("住所" + tokyo1.Substring(0, 4), one);
        // tokyo2 shares kencode 13, but the viewer with a code shows only the sign of that code.
        Assert.DoesNotContain(tokyo2, one);

        // With an empty code, list.aspx shows every sign of kencode 13 and none of the 11 sign.
        string pref = Dom(_url + "/map/list.aspx?mode=zen&user=guest&code=&ds=0&kencode=13");
        Assert.Contains("data-id=\"" + tokyo1 + "\"", pref);
        Assert.Contains("data-id=\"" + tokyo2 + "\"", pref);
        Assert.DoesNotContain(saitama, pref);
    }
}
