/*
 * Shows a web map page in an embedded browser and passes data both ways between the form and the
 * page's script. On load the form navigates to the configured viewer URL. When the document
 * completes, SendMarkers builds a GeoJSON FeatureCollection from the list given to Show and passes
 * it to the page's setMarker function. Later calls such as moveMapAndShowPopup and allDisp drive
 * the same page through InvokeScript. Closing only hides the form, so the list and the loaded page
 * remain for the next Show.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using N_System.Form;

using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using MemoLibrary_OBLELOR.Print;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MEMO2014Client
{
    /// <summary>
    /// 地図ビュー
    /// </summary>
    [ComVisible(true)]
    public partial class frm地図 : frmBase
    {
        /// <summary>
        /// 連携元（標識台帳画面）からのリスト
        /// </summary>
        private IEnumerable<T_標識台帳> _MainList;
        /// <summary>
        /// コンスト
        /// </summary>
        public frm地図()
        {
            InitializeComponent();

            // ObjectForScripting needs a ComVisible class, which the attribute above provides; it
            // lets page script reach public members such as ShowDit and ShowPopup through
            // window.external.
            this.webBrowser.ObjectForScripting = this;

            // With the search button hidden, markers come only from the list handed to Show.
            this.tsbSeach.Visible = false;

        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Navigate returns before the page is ready, so every InvokeScript call must wait for
            // DocumentCompleted or a Complete ReadyState.
            this.webBrowser.Navigate(Setting.GetSetting("MapViewerUrl"));
            // Printing is enabled once the page loads; all-display is enabled only after markers
            // have actually been sent.
            this.tsbAllDisp.Enabled = false;
            this.tsbPrint.Enabled = false;

            // DocumentCompleted is raised through the UI message loop, so subscribing after
            // Navigate still catches it; each firing sends the markers again.
            webBrowser.DocumentCompleted += (o, ee) =>
            {
                this.tsbPrint.Enabled = true;
                SendMarkers();
            };
        }
        /// <summary>
        /// 検索ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSeach_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {

                // The cursor is reset before the modal dialog opens, so the dialog does not show
                // the wait cursor.
                using (var f = new frm検索())
                {
                    f.SearchCondition = SearchConditions.MainSearch;
                    this.Cursor = Cursors.Default;
                    f.ShowDialog();
                }

                // Here the JSON goes into the page's jsonData element and setMarker is called with
                // no arguments, whereas SendMarkers passes the JSON as an argument; any exception,
                // for example a missing element, is swallowed and the finally block still resets
                // the cursor.
                HtmlElement subElement = this.webBrowser.Document.GetElementById("jsonData");
                subElement.SetAttribute("value", CreateJosonData());

                webBrowser.Document.InvokeScript("setMarker");

            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        public void Show(IEnumerable<T_標識台帳> mainList)
        {
            // The list is stored before Show, so a DocumentCompleted raised by a first show
            // already sees it.
            _MainList = mainList;
            Show();
            // a form shown again has its page loaded already, so DocumentCompleted doesn't come again
            if (this.webBrowser.ReadyState == WebBrowserReadyState.Complete && this.webBrowser.Document != null) SendMarkers();
        }

        /// <summary>
        /// A form opened without a list sends no markers, and the all-signs button stays disabled.
        /// </summary>
        private void SendMarkers()
        {
            if (_MainList == null) return;
            // The whole FeatureCollection goes to setMarker as one string argument.
            this.webBrowser.Document.InvokeScript("setMarker", new string[] { CreateJosonData() });
            this.tsbAllDisp.Enabled = true;
        }

        /// <summary>
        /// ポイント情報の作成
        /// </summary>
        /// <returns></returns>
        private string CreateJosonData()
        {

            // The icon table is read once for the whole list, while the ledger and photo lookups
            // run once per sign.
            var sdDAP = new T_埼玉台帳Dap();
            var ptsDAP = new T_写真Dap();
            var iconDAP = new M_標識Dap();
            var icnoList = iconDAP.GetAll();

            JArray featureJAry = new JArray();

            foreach (var main in _MainList)
            {
                var sdList = sdDAP.GetByKey(main.コード);
                var ptsList = ptsDAP.GetListByコード(main.コード);
                dynamic geometryJObj = new JObject();
                geometryJObj.type = "Point";
                // GeoJSON order is longitude then latitude; a missing value becomes 0.
                geometryJObj.coordinates = new JArray(main.経度 ?? 0, main.緯度 ?? 0);

                // With a blank or missing ID number, code "1234567890" displays as "12345678"; a
                // code shorter than 8 characters makes Substring throw.
                var dispCode = (sdList != null && !string.IsNullOrWhiteSpace(sdList.道路標識ID番号)) ?
                    sdList.道路標識ID番号 :
                    main.コード.Substring(0, 8);
                // The marker photo always prefers type 11 and falls back to 12, whatever the
                // system kind; with neither, picpath stays empty.
                var pt = ptsList.FirstOrDefault(p => p.写真区分 == 11);
                if (pt == null)
                {
                    pt = ptsList.FirstOrDefault(p => p.写真区分 == 12);
                }
                string picpath = "";
                if (pt != null)
                {
                    picpath = Path.Combine(
                                    Const.ConstructionPath,
                                    Setting.PhotoFilePath,
                                    main.都道府県.ToString(),
                                    main.コード,
                                    pt.ファイル名);
                }

                dynamic propertiesJObj = new JObject();
                // The popup HTML is stored as a JSON string, so Json.NET escapes its quotes when
                // serializing.
                propertiesJObj.popupContent = CreatePopHtml(main, sdList, ptsList);
                propertiesJObj.dispcode = dispCode;
                propertiesJObj.picpath = picpath;
                propertiesJObj.summary = main.路線名_番号;
                propertiesJObj.id = main.コード;
                var icon = icnoList.FirstOrDefault(h => h.標識コード == main.標識コード);
                // A sign code with no icon row gets an empty icon name instead of failing.
                propertiesJObj.mapicon = icon != null ? icon.地図アイコン : "";
                propertiesJObj.angle = main.方位;

                dynamic featureJObj = new JObject();
                featureJObj.type = "Feature";
                featureJObj.geometry = geometryJObj;
                featureJObj.properties = propertiesJObj;

                featureJAry.Add(featureJObj);

            }

            dynamic featureCollectionJObj = new JObject();
            featureCollectionJObj.type = "FeatureCollection";
            featureCollectionJObj.features = featureJAry;

            // JObject.ToString gives indented JSON.
            return featureCollectionJObj.ToString();
        }
        private string CreatePopHtml(T_標識台帳 t, T_埼玉台帳 st, IEnumerable<T_写真> pts)
        {
            // Uses the same display-code rule as CreateJosonData; the two must change together.
            var dispCode = (st != null && !string.IsNullOrWhiteSpace(st.道路標識ID番号)) ?
                    st.道路標識ID番号 :
                    t.コード.Substring(0, 8);

            T_写真 pt = null;
            // The photo choice depends on the system kind: 埼玉 and 東京 try type 11 then 12, 標識 tries
            // 3 then 1, and any other kind shows no image.
            if ((Setting.SysKind == Systems.埼玉 || Setting.SysKind == Systems.東京))
            {
                pt = pts.FirstOrDefault(p => p.写真区分 == 11);
                if (pt == null)
                {
                    pt = pts.FirstOrDefault(p => p.写真区分 == 12);
                }
            }
            else if (Setting.SysKind == Systems.標識)
            {
                pt = pts.FirstOrDefault(p => p.写真区分 == 3);
                if (pt == null)
                {
                    pt = pts.FirstOrDefault(p => p.写真区分 == 1);
                }
            }



            var sb = new StringBuilder();
            sb.Append("<div style='background-color:#e9ede8;" +
                            "padding-top: 3px; " +
                            "padding-bottom: 3px; " +
                            "padding-left: 3px; " +
                            "padding-right: 3px;'>");
            sb.Append("<div style='font-size: 120%; font-weight: bold;'>");
            // JsonConvert.ToString turns the code into a quoted JavaScript string literal, and
            // HtmlText then encodes it, for example quotes become &quot;, so it fits inside the
            // single-quoted onclick attribute.
            sb.AppendFormat("<a href='#' onclick='showDit({0})'>{1}</a>",
                HtmlText(JsonConvert.ToString(t.コード)), HtmlText(dispCode));
            sb.Append("</div>");
            sb.Append("<div style='font-size: 110%'>");
            // HtmlText turns null fields into empty strings, so a missing address leaves an empty
            // line instead of failing.
            sb.AppendFormat("<br />{0}<br />{1}<br />{2}<br />",
                HtmlText(t.標識番号), HtmlText(t.住所), HtmlText(t.設置情報1));
            sb.Append("</div>");
            if (pt != null)
            {
                var picpath = Path.Combine(
                                    Const.ConstructionPath,
                                    Setting.PhotoFilePath,
                                    t.都道府県.ToString(),
                                    t.コード,
                                    pt.ファイル名);

                // The local file path is used as the image source and encoded so it cannot close
                // the single-quoted attribute.
                sb.AppendFormat("<img src='{0}' width='160px' height='120px'/>", HtmlText(picpath));
            }
            sb.Append("</div>");


            return sb.ToString();
        }

        private static string HtmlText(object value)
        {
            // Convert.ToString maps null to an empty string before HtmlEncode escapes markup
            // characters and quotes.
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }
        /// <summary>
        /// 対象ポイントまで移動して吹き出しを表示する
        /// </summary>
        /// <param name="code"></param>
        public void ShowPopup(string code)
        {
            // The scheduler is taken from the calling UI thread, so the task body runs on the UI
            // thread, and the method must be called there. It returns at once while the body later
            // pumps messages with DoEvents until the page completes.
            var ts = TaskScheduler.FromCurrentSynchronizationContext();

            var task = Task.Factory.StartNew(() =>
            {
                while (this.webBrowser.ReadyState != WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                //ロード完了
                this.webBrowser.Document.InvokeScript("moveMapAndShowPopup", new string[] { code });
            }
            , System.Threading.CancellationToken.None
            , TaskCreationOptions.None
            , ts);
        }

        /// <summary>
        /// 台帳をその標識へ移動する（吹き出しのリンクから window.external で呼ばれる）
        /// </summary>
        /// <param name="code"></param>
        public void ShowDit(string code)
        {
            // If no ledger form is open, the popup link does nothing.
            if (N_System.FormManager.FormManager.HasInstance<frm台帳>())
            {
                N_System.FormManager.FormManager.GetForm<frm台帳>().MoveRec(code);
            }
        }

        private void tsbAllDisp_Click(object sender, EventArgs e)
        {
            // This button is enabled only after markers were sent, so the page already holds
            // features.
            webBrowser.Document.InvokeScript("allDisp");
        }

        /// <summary>
        /// 印刷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            string excelFilePath = "";
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.AddExtension = true;
                sfd.Filter = "Excelブック(*.xlsx)|*.xlsx";
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                sfd.RestoreDirectory = true;
                sfd.FileName = "地図印刷";
                // Cancelling the dialog stops before any print work is done.
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                excelFilePath = sfd.FileName;
            }

            var pm = new PrintMap();
            // Runs synchronously on the UI thread with the chosen path and the live browser
            // control.
            pm.Print(excelFilePath, this.webBrowser);


            // Opening the workbook runs on a pool thread so the form returns at once; any
            // exception there goes unobserved.
            Task.Factory.StartNew(() =>
            {
                //Excelブックを開く
                ProcessHelper.Start(excelFilePath); 
            });
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            // Hide keeps the form, its list and its loaded page; a later Show(list) resends
            // markers through the ReadyState check.
            Hide();
        }





    }



}
