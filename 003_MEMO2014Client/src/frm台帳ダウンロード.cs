/*
 * Downloads register data for each given code from the configured service, stores it in the local
 * database and writes its files to disk, while showing progress. OnLoad starts Import on a
 * background task. Import requests one code at a time, decodes the MessagePack reply into
 * SendData, passes it to Expansion, then updates the progress on the UI thread and closes the form
 * at the end. Expansion replaces the register record and its dependent rows through one
 * transaction, then calls WriteBinary, which writes PDFs, photos and attachments into
 * per-prefecture, per-code folders. CombineWithin rejects any path that resolves outside its base
 * folder.
 */
using MEMO2014.DTO;
using Dap = MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using Memo = MEMO2014.Dapper;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;

namespace MEMO2014Client
{
    public partial class frm台帳ダウンロード : Form
    {
        /// <summary>
        /// Codes to fetch, one request each. Every Count() call enumerates this again, so a lazily
        /// produced sequence is re-run for each label update.
        /// </summary>
        private IEnumerable<string> _codes;
        private readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public frm台帳ダウンロード()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sizes the bar so that one step per code fills it. For example, three codes give Maximum
        /// 3 and the label "0 / 3".
        /// </summary>
        public frm台帳ダウンロード(IEnumerable<string> codes)
        {
            InitializeComponent();

            _codes = codes;

            // ラベル
            this.lblCount.Text = string.Format("0 / {0}", codes.Count());

            // プログレスバー
            this.progressBar.Maximum = codes.Count();
            this.progressBar.Minimum = 0;
            this.progressBar.Value = 0;

            // Lets the initial label and bar values paint before loading begins.
            this.Update();
            System.Windows.Forms.Application.DoEvents();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                // Import runs on a thread-pool task so the UI stays responsive. The outer catch
                // only sees a failure to start the task, not errors raised inside it.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        this.Import();
                    }
                    catch (Exception ex)
                    {
                        // An exception escaping Import, such as a failed download, is logged and
                        // shown on the UI thread. The form then closes, which ends the whole run.
                        this.logger.Error(ex);
                        this.Invoke(new MethodInvoker(() =>
                        {
                            MessageManager.Show(this, "W000", ex.Message);
                            this.Close();
                        }));
                    }
                });
            }
            catch (Exception ex)
            {
                this.logger.Error(ex);
                MessageManager.Show(this, "W000", ex.Message);
            }
        }

        private void Import()
        {
            using (var web = new WebClient())
            {
                foreach (var code in _codes)
                {
                    // Each request asks for a single code with all=1. QueryString is replaced on
                    // every pass, so the previous code's parameters do not carry over.
                    var nvs = new NameValueCollection();
                    nvs.Add("getone", code);
                    nvs.Add("all", "1");
                    web.QueryString = nvs;

                    byte[] bytes = web.DownloadData(Setting.GetSetting("ServiceUrl"));

                    // A decoding or storing error is logged and that code is skipped. The progress
                    // still advances, so the count still reaches the total.
                    try
                    {
                        var data = bytes.MessagePack2Object<SendData>();
                        // データを展開
                        this.Expansion(data);
                    }
                    catch (Exception ex)
                    {
                        this.logger.Error(ex);
                    }

                    // Controls may only be touched on the UI thread. Invoke marshals the increment
                    // there and waits until it has run.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.progressBar.Value++;
                        this.lblCount.Text = string.Format("{0} / {1}", this.progressBar.Value, _codes.Count());

                        System.Windows.Forms.Application.DoEvents();
                    }));
                }
            }

            // Closing after the loop ends the dialog once every code has been processed.
            this.Invoke(new MethodInvoker(() =>
            {
                this.Close();
            }));
        }

        /// <summary>
        /// データを展開します
        /// </summary>
        /// <param name="data"></param>
        private void Expansion(SendData data)
        {
            // All reads and writes for one code go through the single transaction object shared by
            // the data-access objects below.
            MEMO2014.Dapper.TransactionManager.Transaction(trn =>
            {
                var hsk  = new Dap.T_標識台帳Dap(trn);
                var photo = new Dap.T_写真Dap(trn);
                var file = new Dap.T_添付資料Dap(trn);
                var sekou = new Dap.T_施工履歴Dap(trn);
                var tenken = new Dap.T_点検履歴Dap(trn);
                var shohsk = new Dap.T_埼玉台帳Dap(trn);
                var tenkenkiroku = new Dap.T_点検記録Dap(trn);
                var tenkensokutei = new Dap.T_点検記録測定Dap(trn);
                var tkhsk = new Dap.T_東京台帳Dap(trn);
                var ban = new Dap.T_版数管理Dap(trn);

                // The status flag is set to 7 before the record is either updated or inserted.
                data.HSK.状態フラグ = 7;
                var code = data.HSK.コード;
                // For an existing code, the record is updated and each dependent table is cleared,
                // so the inserts below replace the earlier rows rather than add to them. For a new
                // code, only the register record is inserted.
                var current = hsk.GetByKey(code);
                if (current != null)
                {
                    // 更新
                    hsk.Update(data.HSK);

                    photo.DeleteByコード(code);
                    file.DeleteByコード(code);
                    sekou.DeleteByコード(code);
                    tenken.DeleteByコード(code);
                    shohsk.DeleteByKey(code);
                    tkhsk.DeleteByKey(code);
                    tenkenkiroku.DeleteByコード(code);
                    tenkensokutei.DeleteByコード(code);
                }
                else
                {
                    // 追加
                    hsk.Insert(data.HSK);
                }

                photo.Insert(data.PHOTO);
                file.Insert(data.FILE);
                sekou.Insert(data.SEKOU_HIS);
                tenken.Insert(data.TNKEN_HIS);

                // Inspection records and measurements are inserted only when S_HSK or T_HSK is
                // present.
                if (data.S_HSK != null)
                {
                    shohsk.Insert(data.S_HSK);
                    tenkenkiroku.Insert(data.TENKEN);
                    tenkensokutei.Insert(data.TENKEN_SOKUTEI);
                }

                if (data.T_HSK != null)
                {
                    tkhsk.Insert(data.T_HSK);
                    tenkenkiroku.Insert(data.TENKEN);
                    tenkensokutei.Insert(data.TENKEN_SOKUTEI);
                }

                // 台帳、写真、添付資料をバイナリを書き込む。
                WriteBinary(data);
            });
        }

        /// <summary>
        /// PDF添付ファイルとか写真とかを書き込む
        /// </summary>
        /// <param name="data"></param>
        private void WriteBinary(SendData data)
        {
            // 点検記録票PDFや、添付資料PDFの出力
            var dataPath = CombineWithin(Path.Combine(Const.ConstructionPath, Setting.DataFilePath), data.HSK.都道府県.ToString(), data.HSK.コード);
            // Each kind of file goes under its own base folder, then a prefecture folder and a
            // code folder. CreateDirectory builds any missing levels.
            if (!Directory.Exists(dataPath))
            {
                Directory.CreateDirectory(dataPath);
            }

            // File names come from the downloaded data, so each one is checked by CombineWithin
            // before writing. An existing file with the same name is overwritten.
            foreach (var t in data.DATA)
            {
                File.WriteAllBytes(CombineWithin(dataPath, t.Name), t.Data);
            }

            //写真の出力
            var photoPath = CombineWithin(Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath), data.HSK.都道府県.ToString(), data.HSK.コード);
            if (!Directory.Exists(photoPath))
            {
                Directory.CreateDirectory(photoPath);
            }
            // The cast requires each photo entry to be a T_写真, which supplies the file name.
            foreach(ST_写真 t in data.PHOTO)
            {
                File.WriteAllBytes(CombineWithin(photoPath,((T_写真)t).ファイル名),t.Data);
            }

            // 添付資料の出力
            var filePath = CombineWithin(Path.Combine(Const.ConstructionPath, Setting.AttachFilePath), data.HSK.都道府県.ToString(), data.HSK.コード);
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            foreach(ST_添付資料 t in data.FILE)
            {
                File.WriteAllBytes(Path.Combine(filePath,((T_添付資料)t).ファイル名) == null ? null : CombineWithin(filePath,((T_添付資料)t).ファイル名),t.Data);
            }

        }

        /// <summary>
        /// 基準フォルダにパスを結合し、結果が基準フォルダの中にあることを確認する
        /// </summary>
        private static string CombineWithin(string basePath, params string[] parts)
        {
            // The combined path is returned as it is, not normalized, once it is confirmed to lie
            // within the base.
            var path = Path.Combine(new[] { basePath }.Concat(parts).ToArray());
            // Root is the absolute base folder with trailing separators removed. An empty base
            // means the current directory.
            var root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            var full = Path.GetFullPath(path);
            // Example: base C:\data with parts 13 and A1 resolves to C:\data\13\A1 and passes. A
            // part ..\x resolves to C:\x and throws. C:\data2 also fails, because the prefix test
            // includes the separator. Letter case is ignored.
            if (!string.Equals(full, root, StringComparison.OrdinalIgnoreCase)
                && !full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("出力先が所定のフォルダの外です: " + path);
            }
            return path;
        }
    }
}
