/*
 * Shows a modal list of sign ledger records (T_標識台帳) in a grid above an embedded map page, lets
 * the user tick the records to import, and closes with DialogResult.OK once the user confirms. The
 * constructor builds the grid with a leading checkbox column, and OnLoad points the browser at a
 * configured URL. The first DocumentCompleted turns _hskList into a GeoJSON FeatureCollection and
 * hands it to the page's setMarker script. Clicking a grid row calls the page's
 * moveMapAndShowPopup, and the page calls back into CheckToList through ObjectForScripting.
 * GetSelectedCodes exposes the ticked codes.
 */
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>COMからコールされるたｍ公開を許可。</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class frm取込一覧 : Form
    {
        /// <summary>
        /// Serves as the checkbox field's FieldName and title, and as the cell key for every check
        /// read and write, so all of them must use this one value.
        /// </summary>
        private const string COL_NAME_CHK = "取込";

        /// <summary>標識台帳リスト。</summary>
        private IEnumerable<T_標識台帳> _hskList;

        /// <summary>初期化が完了したかフラグ。</summary>
        private bool isInit;

        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private WebBrowser webBrowser;
        private Panel panel1;
        private Button btnClose;
        private Button btnImport;
        private MemoGridView gvList;
        private Button btnAllDisp;
        private Button btnAllChk;
        private Button btnAllNonChk;

        /// <summary>コンストラクタ。</summary>
        public frm取込一覧()
        {
            // With this constructor _hskList stays null, no checkbox column is added and no
            // scripting object is set.
            InitializeComponent();
        }

        /// <summary>コンストラクタ。</summary>
        public frm取込一覧(IEnumerable<MemoGridField> fields, IEnumerable<T_標識台帳> hskList)
        {
            InitializeComponent();

            this._hskList = hskList;

            // HTML側から一覧のチェックを付けるためオブジェクト参照を渡す
            webBrowser.ObjectForScripting = this;

            // dataSource.AllowNewがfasleのためエラー発生。無視するよう登録する。
            gvList.DataError += (o, e) => { };

            // Layout is held off while columns and rows are built, so the grid lays itself out
            // once at ResumeLayout.
            this.SuspendLayout();

            // 画面初期化
            this.InitGrid(fields);
            this.gvList.ViewData(hskList);

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Form.Loadイベントのイベントハンドラ。
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //// WevBrowserの初期化
            webBrowser.Navigate(Setting.GetSetting("MapListUrl"));
        }

        /// <summary>
        /// グリッドの初期化。
        /// </summary>
        /// <param name="fields">フィールド列</param>
        private void InitGrid(IEnumerable<MemoGridField> fields)
        {
            List<MemoGridField> colset = fields.ToList();
            // Inserted at index 0 with Order -1 and IsReadOnly false, so the column comes before
            // the caller's fields and stays editable.
            colset.Insert(0, new MemoGridField() { CellType = MemoGridCellType.CheckBox, FieldName = COL_NAME_CHK, FieldTitle = COL_NAME_CHK, IsVisible = true, IsUsing = false, IsReadOnly = false, Order = -1 });

            this.gvList.SetFieldsFormat(colset);
        }

        /// <summary>
        /// 複数選択する項目のチェックを付けるようにする。
        /// </summary>
        private void gvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // ColumnIndex -1 is the row header. Entering edit mode at once lets a click on the
            // checkbox toggle it instead of only selecting the cell.
            if (e.ColumnIndex > -1 && this.gvList.Columns[e.ColumnIndex].Name == COL_NAME_CHK)
            {
                this.gvList.BeginEdit(false);
            }

            // RowIndex -1 is the header row. Any data cell, including the checkbox, recentres the
            // map on that row's code.
            if (e.RowIndex > -1)
            {
                // 地図表示
                string code = Check.ToString(this.gvList.Rows[e.RowIndex].Cells["コード"].Value);
                ShowPopup(code);
            }
        }

        /// <summary>取込となるコードリストを返す。</summary>
        /// <returns></returns>
        public IEnumerable<string> GetSelectedCodes()
        {
            // The query is lazy, so each enumeration reads the checks as they are at that moment.
            return this.gvList.Rows.Cast<DataGridViewRow>()
                .Where(t => Check.ToBool(t.Cells[COL_NAME_CHK].Value))
                .Select(r => Check.ToString(r.Cells["コード"].Value));
        }

        /// <summary>
        /// 「過去データ取込」ボタンのクリックイベントハンドラ。
        /// </summary>
        /// <param name="sender">対象コントロール</param>
        /// <param name="e">イベント引数</param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            var codes = GetSelectedCodes();

            // Each Count() walks all rows again through the lazy query.
            if (codes.Count() == 0)
            {
                MessageManager.Show(this, "I039");
                return;
            }

            if (MessageManager.Show(this, "Q036", codes.Count().ToString()) != DialogResult.Yes)
            {
                return;
            }
            // Setting DialogResult on a modal form closes it, and the caller sees OK. Declining
            // the question leaves the dialog open.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// ドキュメント完了時に発生するイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (isInit)
            {
                return;
            }
            isInit = true;

            // 標識位置情報追加
            this.webBrowser.Document.InvokeScript("setMarker", new[] { this.CreateJosonData() });
        }

        /// <summary>マーカー用JOSNデータをセットアップし標識台帳をGeoJson形式の文字列として返す。</summary>
        private string CreateJosonData()
        {
            // マスタの標識図形情報を取得
            var m標識s = new M_標識Dap().GetAll();

            // GeoJson形式に
            JArray features = new JArray();
            foreach (var t in _hskList)
            {
                dynamic feature = new JObject();
                feature.type = "Feature";
                feature.geometry = new JObject();
                feature.geometry.type = "Point";
                // GeoJSON expects longitude first. A missing coordinate becomes 0, so the marker
                // appears at 0,0.
                feature.geometry.coordinates = new JArray( t.経度 ?? 0m, t.緯度 ?? 0m );

                // Needs a code of at least 8 characters, or Substring throws. For example, a
                // 12-character code shows only its first 8.
                string disp = t.コード.Substring(0, 8);
                dynamic prop = new JObject();
                prop.popupContent = CreatePopHtml(t);
                prop.dispcode = disp;
                prop.summary = t.路線名_番号;
                prop.id = t.コード;
                prop.angle = t.方位;
                var m標識 = m標識s.FirstOrDefault(h => h.標識コード == t.標識コード);
                // When no master row has the sign code, an empty icon name is passed.
                prop.mapicon = m標識 != null ? m標識.地図アイコン : "";
                feature.properties = prop;
                features.Add(feature);
            }

            dynamic collection = new JObject();
            collection.type = "FeatureCollection";
            collection.features = features;

            return collection.ToString();
        }

        /// <summary>ポップアップに表示する文字HTMLを作成し返す。</summary>
        private string CreatePopHtml(T_標識台帳 t)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<div style='background-color:#e9ede8;padding-top: 3px; padding-bottom: 3px; padding-left: 3px; padding-right: 3px;'>");

            sb.Append("<div style='font-size: 120%; font-weight: bold;'>");
            // JsonConvert.ToString turns the code into a double-quoted JavaScript string literal
            // with its characters escaped. HtmlEncode then turns the quotes into &quot; so the
            // literal fits inside the single-quoted onclick attribute. The browser decodes the
            // attribute before it runs the script.
            sb.AppendFormat("<a href='#' onclick='checkToList({0})'>{1} <チェック></a>", WebUtility.HtmlEncode(JsonConvert.ToString(t.コード)), HtmlText(t.コード.Substring(0, 8)));
            sb.Append("</div>");

            sb.Append("<div style='font-size: 110%'>");
            // A null value encodes to an empty string, since Convert.ToString of a null object
            // gives "".
            sb.AppendFormat("<br />標識番号：{0}<br />住所：{1}<br />{2} {3}<br />", HtmlText(t.標識番号), HtmlText(t.住所), HtmlText(t.設置情報1), HtmlText(t.設置情報2));
            sb.Append("</div>");

            sb.Append("</div>");

            return sb.ToString();
        }

        /// <summary>値を文字列にしてHTMLエンコードして返す。</summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>HTML側から直接呼び出されるためpublicにしている。</summary>
        public void CheckToList(string code)
        {
            // Only the first row with an equal code is ticked. An unknown code does nothing.
            var row = this.gvList.Rows.Cast<DataGridViewRow>()
                .FirstOrDefault(r => Check.ToString( r.Cells["コード"].Value) == code);
            if (row == null)
            {
                return;
            }
            row.Cells[COL_NAME_CHK].Value = true;

            // Moving the current cell and then the scroll index puts the ticked row at the top of
            // the visible grid.
            this.gvList.CurrentCell = row.Cells[COL_NAME_CHK];
            this.gvList.FirstDisplayedScrollingRowIndex = row.Index;
        }

        /// <summary>対象コードの位置への移動とポップアップ表示のため指定されているJavaScriptを呼び出す。</summary>
        private void ShowPopup(string code)
        {
            // Mono's WebBrowser loads no page here: its document never completes
            if (Type.GetType("Mono.Runtime") != null) return;
            // TaskをUI上で実行するためUIスレッド用のTaskSchedulerを準備
            var sc = TaskScheduler.FromCurrentSynchronizationContext();

            // The task runs on the UI thread through sc. The loop pumps messages with DoEvents
            // until the page has loaded, so an early click waits for the map without freezing the
            // form.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                while (webBrowser.ReadyState != WebBrowserReadyState.Complete)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                this.webBrowser.Document.InvokeScript("moveMapAndShowPopup", new[] { code });

            }, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.None, sc);
        }

        private void btnAllDisp_Click(object sender, EventArgs e)
        {
            this.webBrowser.Document.InvokeScript("allDisp");
        }

        private void btnAllChk_Click(object sender, EventArgs e)
        {
            ChekAllRows(true);
        }

        private void btnAllNonChk_Click(object sender, EventArgs e)
        {
            ChekAllRows(false);
        }

        private void ChekAllRows(bool isChk)
        {
            // Auto sizing is turned off during the loop so columns are not re-measured after every
            // cell. It is turned back on to AllCells afterwards.
            gvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            for (int i = 0; i < gvList.RowCount; i++)
            {
                this.gvList[COL_NAME_CHK, i].Value = isChk;
            }

            gvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is placed in the upper split panel and the browser in the lower one. btnClose
        /// closes the dialog through its Cancel DialogResult, and btnImport sets OK in code.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.btnAllChk = new Button();
            this.btnAllDisp = new Button();
            this.btnClose = new Button();
            this.btnImport = new Button();
            this.btnAllNonChk = new Button();
            this.gvList = new MemoGridView();
            this.webBrowser = new WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 60);
            this.splitContainer1.Margin = new Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.gvList);
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser);
            this.splitContainer1.Size = new System.Drawing.Size(938, 497);
            this.splitContainer1.SplitterDistance = 149;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAllNonChk);
            this.panel1.Controls.Add(this.btnAllChk);
            this.panel1.Controls.Add(this.btnAllDisp);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnImport);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(938, 60);
            this.panel1.TabIndex = 1;
            // 
            // btnAllChk
            // 
            this.btnAllChk.Location = new System.Drawing.Point(118, 20);
            this.btnAllChk.Name = "btnAllChk";
            this.btnAllChk.Size = new System.Drawing.Size(77, 23);
            this.btnAllChk.TabIndex = 4;
            this.btnAllChk.Text = "全て選択";
            this.btnAllChk.UseVisualStyleBackColor = true;
            this.btnAllChk.Click += new EventHandler(this.btnAllChk_Click);
            // 
            // btnAllDisp
            // 
            this.btnAllDisp.Location = new System.Drawing.Point(12, 19);
            this.btnAllDisp.Name = "btnAllDisp";
            this.btnAllDisp.Size = new System.Drawing.Size(77, 23);
            this.btnAllDisp.TabIndex = 3;
            this.btnAllDisp.Text = "全体表示";
            this.btnAllDisp.UseVisualStyleBackColor = true;
            this.btnAllDisp.Click += new EventHandler(this.btnAllDisp_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(806, 10);
            this.btnClose.Margin = new Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(119, 42);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnImport.Location = new System.Drawing.Point(618, 10);
            this.btnImport.Margin = new Padding(4);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(159, 42);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = "過去データ取込";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // btnAllNonChk
            // 
            this.btnAllNonChk.Location = new System.Drawing.Point(212, 20);
            this.btnAllNonChk.Name = "btnAllNonChk";
            this.btnAllNonChk.Size = new System.Drawing.Size(93, 23);
            this.btnAllNonChk.TabIndex = 5;
            this.btnAllNonChk.Text = "全て未選択";
            this.btnAllNonChk.UseVisualStyleBackColor = true;
            this.btnAllNonChk.Click += new EventHandler(this.btnAllNonChk_Click);
            // 
            // gvList
            // 
            this.gvList.AllowUserToAddRows = false;
            this.gvList.AllowUserToDeleteRows = false;
            this.gvList.AllowUserToOrderColumns = true;
            this.gvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.Teal;
            headerStyle.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.gvList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.gvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvList.Dock = DockStyle.Fill;
            this.gvList.Location = new System.Drawing.Point(0, 0);
            this.gvList.Margin = new Padding(1);
            this.gvList.Name = "gvList";
            this.gvList.RowTemplate.Height = 21;
            this.gvList.Size = new System.Drawing.Size(938, 149);
            this.gvList.TabIndex = 3;
            this.gvList.CellClick += new DataGridViewCellEventHandler(this.gvList_CellClick);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.Margin = new Padding(4);
            this.webBrowser.MinimumSize = new System.Drawing.Size(27, 25);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new System.Drawing.Size(938, 343);
            this.webBrowser.TabIndex = 0;
            this.webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // frm取込一覧
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 557);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new Padding(4);
            this.Name = "frm取込一覧";
            this.Text = "過去データ取込";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
