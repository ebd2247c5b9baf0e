/*
 * Handles the ledger form's server exchanges and file output. It downloads past records that the
 * user picks through a search, submits records whose 状態フラグ is 2, and approves records whose 状態フラグ
 * is 3 and that have no 不備, all through the configured ServiceUrl. It also writes per-record Excel
 * workbooks, imports Excel files, and hands link data to the separate inspection-table process.
 * Most actions follow the same order: refuse while CheckEdited reports unsaved edits, ask the user
 * to confirm, show the splash, do the work, then refill _MainList with Search or SearchServer and
 * reselect a record with MoveRec or MoveFirst. On failure the catch logs the error, closes the
 * splash and shows the message. DataFilePath creates and returns the per-record folder that the
 * inspection database file is placed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Net;
using System.Collections.Specialized;

using N_System;
using N_System.FormManager;

using MemoLibrary_OBLELOR.Util;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Print;

using MEMO2014.Dapper.Entities;
using MEMO2014.Dapper.Dao;
using log4net;
using MemoLibrary_OBLELOR.Import;

namespace MEMO2014Client
{
    /// <summary>
    /// 標識台帳
    /// </summary>
    public partial class frm台帳 : N_System.Form.frmBase
    {
        /// <summary>
        /// The user runs a search dialog, the server query, a pick list and then the download form.
        /// After that the local list is reloaded and the number of picked codes is reported. Every
        /// exception ends in the catch, which closes the splash even if it was never opened.
        /// </summary>
        public void DownloadPastData()
        {
            try
            {
                // Checked first because the later Search replaces _MainList and the current
                // record, which would discard unsaved edits.
                if (CheckEdited())
                {
                    MessageManager.Show(this, "I036");
                    return;
                }

                //ドングルチェック
                if (Setting.SysKind == Systems.全標協) DongleAuthentication();

                //検索条件の取得(検索条件画面)
                SearchConditions sc = ShowSeachDialog();
                // Null means the user cancelled the search dialog.
                if (sc == null) return;

                //DB検索
                frmSplash.ShowSplash();
                // This queries the server, not the local database. If it throws, the splash stays
                // up until the catch closes it.
                var datas = SearchRequest(sc);
                frmSplash.CloseSplash();

                //検索結果判定
                if (datas == null || datas.Count() == 0)
                {
                    MessageManager.Show(this, "I027");
                    return;
                }

                // cnt is the number of codes picked in the list, not the number the download form
                // actually stored. Cancelling the pick list returns before any message is shown.
                int cnt = 0;
                using (frm取込一覧 frm = new frm取込一覧(FormManager.GetForm<frm一覧>().ListFields, datas))
                {
                    if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    // ToList fixes the selection once, so the count and the download form get the
                    // same codes.
                    IEnumerable<string> codes = frm.GetSelectedCodes().ToList();
                    cnt = codes.Count();
                    using (frm台帳ダウンロード f = new frm台帳ダウンロード(codes))
                    {
                        f.ShowDialog();
                    }
                }

                //検索結果表示
                frmSplash.ShowSplash();
                // Search reloads from the local database with SearchConditions.MainSearch.
                // Downloaded records appear only if they match that main search, not the dialog's
                // conditions.
                Search();
                if (_MainList.Count > 0) MoveFirst();
                frmSplash.CloseSplash();

                //処理完了
                MessageManager.Show(this, "I026", cnt.ToString());
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                frmSplash.CloseSplash();
                MessageManager.Show(this, "W000", ex.Message);
            }
        }
        /// <summary>
        /// Sends the where text of sc, Base64-encoded, as query with seach=1, then decodes the
        /// MessagePack reply into records. A reply that cannot be decoded is treated as error text
        /// from the server and rethrown as the exception message, so DownloadPastData shows it to
        /// the user.
        /// </summary>
        IEnumerable<T_標識台帳> SearchRequest(SearchConditions sc)
        {
            using (WebClient wc = new WebClient())
            {
                // Base64 lets the raw where clause travel inside a URL query string.
                string strWhere = sc.GetWhereText().String2Base64();
                NameValueCollection nvc = new NameValueCollection();
                nvc.Add("seach", "1");
                nvc.Add("query", strWhere);
                wc.QueryString = nvc;
                byte[] bytes = wc.DownloadData(Setting.GetSetting("ServiceUrl"));
                try
                {
                    return UtilConvert.MessagePack2Object<List<T_標識台帳>>(bytes);
                }
                catch
                {
                    // The raw reply bytes, read as UTF-8, become the message shown to the user.
                    throw new Exception(System.Text.Encoding.UTF8.GetString(bytes));
                }
            }
        }
        /// <summary>
        /// Returns null when the dialog is cancelled. 状態フラグ is preset to 5 so the dialog starts
        /// with it. For the 全標協 system, the user's 支部 and the dongle's company name are also
        /// forced, so the server search stays limited to them.
        /// </summary>
        SearchConditions ShowSeachDialog()
        {
            SearchConditions sc = new SearchConditions();
            sc.SetFieldValue("状態フラグ", FieldCondition.Single, 5);

            using (frm検索 frm = new frm検索())
            {
                frm.SearchCondition = sc;
                frm.ShowDialog();
                if (frm.IsCancel) return null;
                sc = frm.SearchCondition;
            }
            // Set again after the dialog, because frm検索 may hand back a different condition object
            // or one with this field changed.
            sc.SetFieldValue("状態フラグ", FieldCondition.Single, 5);
            if (Setting.SysKind == Systems.全標協)
            {
                sc.SetFieldValue("支部", FieldCondition.Single, UserManager.User.支部);
                sc.SetFieldValue("更新社", FieldCondition.Single, DongleVerifier.CompanyName);
            }
            return sc;
        }

        private void tsmiSendOne_Click(object sender, EventArgs e)
        {
            SendHonbu();
        }
        /// <summary>
        /// Submits only the current record. 状態フラグ 1 and 3 get their own messages here; otherwise
        /// SendHonbuExt would show only its generic nothing-to-send message.
        /// </summary>
        void SendHonbu()
        {
            if (_MainEdited.状態フラグ == 1)
            {
                MessageManager.Show(this, "I024");
                return;
            }

            if (_MainEdited.状態フラグ == 3)
            {
                MessageManager.Show(this, "I028");
                return;
            }

            SendHonbuExt(new[] { _MainEdited.コード });
        }
        /// <summary>
        /// Compares the number of local records whose 状態フラグ is 3 or 5 with the number of all local
        /// records. When they are equal, the settings record today as the upload date; otherwise
        /// the flag is cleared and the date emptied. Example: 10 records, all 3 or 5, gives
        /// CnsIsUploadAll true. An empty table also gives true, because 0 equals 0.
        /// </summary>
        void IsAllSend()
        {
            T_標識台帳Dap dap = new T_標識台帳Dap();
            // Loads the full rows only to count them.
            int sendCnt = dap.GetList(string.Format("状態フラグ={0} or 状態フラグ={1}", 3, 5)).Count;
            int dbCnt = dap.GetAll().Count();
            //件数が同一なら送信日を更新
            if (sendCnt == dbCnt)
            {
                Setting.CnsIsUploadAll = true;
                Setting.CnsUploadDate = DateTime.Today.ToShortDateString();
            }
            else
            {
                Setting.CnsIsUploadAll = false;
                Setting.CnsUploadDate = "";
            }
        }

        private void tsmiSendSelect_Click(object sender, EventArgs e)
        {
            var codes = FormManager.GetForm<frm一覧>().GetSelectedCodes();
            SendHonbuExt(codes);
        }
        private void tsmiSendAll_Click(object sender, EventArgs e)
        {
            // Takes every record in _MainList, whatever is selected in the list form.
            IEnumerable<string> codes = _MainList.Select(t => t.コード);
            SendHonbuExt(codes);
        }
        /// <summary>
        /// Only codes that are loaded in _MainList and have 状態フラグ 2 are sent; all others are
        /// skipped without notice. For 全標協 the user picks the destinations in frm送信先選択, and the
        /// choices are stored in fields before SendOne runs. Other systems only ask Q024. Records
        /// are sent one by one, then IsAllSend, Search and MoveRec run.
        /// </summary>
        void SendHonbuExt(IEnumerable<string> codes)
        {
            //保存
            if (CheckEdited())
            {
                MessageManager.Show(this, "I036");
                return;
            }

            //確認
            IEnumerable<T_標識台帳> selRecs = _MainList.Where(t => codes.Contains(t.コード) && t.状態フラグ == 2);
            if (selRecs.Count() == 0)
            {
                MessageManager.Show(this, "I038");
                return;
            }

            //全標協、各標識協
            if (Setting.SysKind == Systems.全標協 || Setting.SysKind == Systems.全標協)
            {
                frm送信先選択 frm = new frm送信先選択();
                // Cancelling, or unticking both destinations, stops before anything is sent.
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK || !(frm.Send全標本部 || frm.Send支部))
                    return;
                _sendZenhyoHonbu = frm.Send全標本部;
                _sendShibuHonbu = frm.Send支部;
            }
            else
            {
                if (MessageManager.Show(this, "Q024") != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            try
            {
                frmSplash.ShowSplash();
                foreach (T_標識台帳 t in selRecs)
                {
                    // If one record fails partway through, the ones before it are already sent,
                    // and the catch skips IsAllSend and the reload.
                    SendOne(t.コード, DchState.Teishutsu, true);
                }

                // Runs after the loop so the all-sent check counts the states just changed.
                IsAllSend();
                Search();
                // Search resets _MainRecIdx to -1, so the current record is found again by its
                // code. MoveRec returns false if that record is no longer in the list.
                MoveRec(_MainRec.コード);
                frmSplash.CloseSplash();
                MessageManager.Show(this, "I021");
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                frmSplash.CloseSplash();
                MessageManager.Show(this, "E000", ex.Message);
            }
        }

        private void tsmiShowTenkenPrint_Click(object sender, EventArgs e)
        {
            PrintTenkenOne();
        }
        void PrintTenkenOne()
        {
            // The default file name comes from frm埼玉台帳, and PrintOneExt supplies the final path to
            // the callback.
            string fname = string.Format("{0}", FormManager.GetForm<frm埼玉台帳>().DefaultFileName());
            PrintOneExt(fname, path =>
            {
                using (PrintSaitamaTenken prn = new PrintSaitamaTenken())
                {
                    prn.OutSaitamaExcel(path, _MainEdited.コード);
                }
            });
        }
        private void tsmiListSelectTenkenPrint_Click(object sender, EventArgs e)
        {
            PrintSelectTenken(FormManager.GetForm<frm一覧>().GetSelectedCodes());
        }
        private void tsmiListAllTenkenPrint_Click(object sender, EventArgs e)
        {
            PrintSelectTenken(_MainList.Select(t => t.コード).ToArray());
        }
        /// <summary>
        /// Writes one workbook per code into the folder that PrintExt supplies, reusing one
        /// PrintSaitamaTenken. The file is named after 道路標識ID番号 from T_埼玉台帳 when that value is
        /// present, otherwise after the first 8 characters of the code. Example: a code with no ID
        /// whose first 8 characters are 12345678 gives 12345678.xlsx. Codes shorter than 8
        /// characters make Substring throw.
        /// </summary>
        void PrintSelectTenken(IEnumerable<string> codes)
        {
            PrintExt(outDir =>
            {
                T_埼玉台帳Dap dap = new T_埼玉台帳Dap();
                using (PrintSaitamaTenken prn = new PrintSaitamaTenken())
                {
                    foreach (string code in codes)
                    {
                        T_埼玉台帳 t = dap.GetByKey(code);
                        string h = t != null && !string.IsNullOrWhiteSpace(t.道路標識ID番号) ? t.道路標識ID番号 : code.Substring(0, 8);
                        string fname = string.Format("{0}.xlsx", h);
                        string sfname = Path.Combine(outDir, fname);
                        prn.OutSaitamaExcel(sfname, code);
                        // DoEvents lets the UI repaint between workbooks during a long loop.
                        Application.DoEvents();
                    }
                }
            });
        }

        /// <summary>
        /// Imports the Excel files the user picks through ImportSaitama. When at least one row is
        /// imported, the list is reloaded and the last imported code is selected.
        /// </summary>
        private void tsmiTenkenImport_Click(object sender, EventArgs e)
        {
            if (CheckEdited())
            {
                MessageManager.Show(this, "I036");
                return;
            }

            try
            {
                ImportSaitama import = new ImportSaitama();

                string[] sfnames = import.SelectExcelFiles();
                // An empty array means the file dialog was cancelled, so the method returns before
                // the splash is shown.
                if (sfnames.Length == 0) return;
                frmSplash.ShowSplash();
                int cnt = import.Import(sfnames);
                frmSplash.CloseSplash();
                // With zero rows imported, there is no message and no reload.
                if (cnt > 0)
                {
                    MessageManager.Show(this, "I023", cnt + "件");
                    Search();
                    MoveRec(import.LastCode);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                frmSplash.CloseSplash();
                MessageManager.Show(this, "E000", ex.Message);
            }
        }


        /// <summary>
        /// Writes one workbook for the codes selected in frm一覧, in the format named by kind.
        /// Headquarters users run BeforePrintExt on those codes first. The codes are read inside
        /// the callback, so the selection at output time is used. A kind that matches no branch
        /// writes nothing.
        /// </summary>
        void PrintTokyo(frm帳票様式選択.TokyoHskPrint kind)
        {
            PrintExt(path =>
            {
                IEnumerable<string> codes = FormManager.GetForm<frm一覧>().GetSelectedCodes();
                if (UserManager.IsHonbuUser) BeforePrintExt(codes);

                //MEMO
                if (kind == frm帳票様式選択.TokyoHskPrint.New)
                {
                    using (PrintTokyoNew prn = new PrintTokyoNew())
                    {
                        prn.OutExcel(path, codes);
                    }
                }
                else if (kind == frm帳票様式選択.TokyoHskPrint.MemoLite)
                {
                    using (PrintTokyoLite prn = new PrintTokyoLite())
                    {
                        prn.OutExcel(path, codes);
                    }
                }
                //都旧
                else if (kind == frm帳票様式選択.TokyoHskPrint.Old)
                {
                    using (PrintTokyoOld prn = new PrintTokyoOld())
                    {
                        prn.OutExcel(path, codes);
                    }
                }
                else if (kind == frm帳票様式選択.TokyoHskPrint.Zenhyo)
                {
                    // PrintDrm receives the headquarters flag.
                    using (PrintDrm prn = new PrintDrm(UserManager.IsHonbuUser))
                    {
                        prn.OutDrmExcel(path, codes);
                    }
                }
            });
        }

        private void tsmiHskDocImport_Click(object sender, EventArgs e)
        {
            if (CheckEdited())
            {
                MessageManager.Show(this, "I036");
                return;
            }

            try
            {
                // Works like the inspection import, but afterwards it moves to the last record
                // instead of a returned code.
                ImportHsk13_2 import = new ImportHsk13_2();

                string[] sfnames = import.SelectExcelFiles();
                if (sfnames.Length == 0) return;
                frmSplash.ShowSplash();
                int cnt = import.Import(sfnames);
                frmSplash.CloseSplash();
                if (cnt > 0)
                {
                    MessageManager.Show(this, "I023", cnt + "件");
                    Search();
                    MoveLast();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                frmSplash.CloseSplash();
                MessageManager.Show(this, "E000", ex.Message);
            }
        }

        //
        //帳票出力
        //
        private void tsmiShowHskPrint_Click(object sender, EventArgs e)
        {
            PrintHskOne();
        }
        void PrintHskOne()
        {
            // The output file is named after the current record's code.
            string fname = string.Format("{0}", _MainEdited.コード);
            PrintOneExt(fname, path =>
            {
                using (PrintHsk13_2 prn = new PrintHsk13_2())
                {
                    prn.OutHskExcel(path, _MainEdited.コード);
                }
            });
        }
        private void tsmiListSelectHskPrint_Click(object sender, EventArgs e)
        {
            PrintSelectHsk(FormManager.GetForm<frm一覧>().GetSelectedCodes());
        }
        private void tsmiListAllHskPrint_Click(object sender, EventArgs e)
        {
            PrintSelectHsk(_MainList.Select(t => t.コード).ToArray());
        }
        /// <summary>
        /// Writes one workbook per code, named after the code plus .xlsx, into the folder that
        /// PrintExt supplies.
        /// </summary>
        void PrintSelectHsk(IEnumerable<string> codes)
        {
            PrintExt(outDir =>
            {
                using (PrintHsk13_2 prn = new PrintHsk13_2())
                {
                    foreach (string code in codes)
                    {
                        string fname = string.Format("{0}.xlsx", code);
                        string sfname = Path.Combine(outDir, fname);
                        prn.OutHskExcel(sfname, code);
                        Application.DoEvents();
                    }
                }
            });
        }

        /// <summary>
        /// Each read builds the path and creates any missing folders. The top folder is
        /// Const.ConstructionPath, plus the optional Setting.DataFilePath subfolder; an error while
        /// reading that setting is swallowed and treated as no subfolder. In EditData mode the path
        /// continues with the prefecture number and the record code. In any other mode it uses
        /// _TempDataPath. _MainRec must be set, since 都道府県 is read in every mode.
        /// </summary>
        public string DataFilePath
        {
            get
            {
                string path = "";
                string addpath = "";    //追加フォルダ名
                try
                {
                    addpath = Setting.DataFilePath;
                }
                catch
                {
                }

                string topPath = Const.ConstructionPath;
                if (addpath != null && addpath != "")
                    topPath = Path.Combine(topPath, addpath);
                Check.CheckAndMakePath(topPath);
                // The folder name is the decimal's text, so a prefecture value of 13 gives a
                // folder named 13.
                decimal ken = Check.ToDecimal(_MainRec.都道府県);
                if (_Mode == EditMode.EditData)
                {
                    path = Path.Combine(topPath, ken.ToString());
                    Check.CheckAndMakePath(path);
                    path = Path.Combine(path, _MainRec.コード);
                    Check.CheckAndMakePath(path);
                }
                else
                {
                    path = Path.Combine(topPath, _TempDataPath);
                    Check.CheckAndMakePath(path);
                }

                return path.Trim();
            }
        }

        /// <summary>
        /// A row below 0 means the row of the first selected cell is used. The method checks the
        /// inspection type and date, maps the combo text to a form number, and makes sure
        /// Tenken2015.sdf exists in DataFilePath. It then sends the link data to the
        /// inspection-table process.
        /// </summary>
        private void ViewTenkenkekkahyoData(int row)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DataGridView g = gridFuzoku;
                // With no cell selected it returns, even when a row was passed in.
                if (g.SelectedCells.Count < 1) return;
                if (row < 0) row = g.SelectedCells[0].RowIndex;
                DataGridViewRow r = g.Rows[row];
                // The inspection type must be 1 or more. The cell is reselected so the user can
                // correct it.
                if (Check.ToDecimal(r.Cells[0].Value) < 1)
                {
                    MessageManager.Show(this, "I005", "点検種別");
                    r.Cells[0].Selected = true;
                    return;
                }

                if (!Check.IsDateTime(r.Cells[1].Value))
                {
                    MessageManager.Show(this, "I002", "点検日付");
                    r.Cells[1].Selected = true;
                    return;
                }
                DateTime dt = (DateTime)r.Cells[1].Value;
                //点検種別
                int tenkenKind = Check.ToInt32(r.Cells[0].Value);
                //標識形式
                int k = 0;
                // Removing a trailing 式 lets both 路側式 and 路側 match. 路側 maps to 1, 片持 to 2 and 門型
                // to 3, and any other text stops with I035.
                switch (cboSetHousiki.Text.TrimEnd('式'))
                {
                    case "路側":
                        k = 1;
                        break;
                    case "片持":
                        k = 2;
                        break;
                    case "門型":
                        k = 3;
                        break;
                    default:
                        MessageManager.Show(this, "I035");
                        return;
                }

                string SourceFullDBpath = Path.Combine(DataFilePath, "Tenken2015.sdf");

                // Only a headquarters user editing a saved record tries the server copy. Everyone
                // else starts from the master database file.
                if (!File.Exists(SourceFullDBpath))
                {
                    //Download
                    if (UserManager.IsHonbuUser && _Mode == EditMode.EditData)
                    {
                        try
                        {
                            string addpath = Setting.GetSetting("DataFileUrl");
                            string path = string.Format("{0}/{1}/{2}/{3}", addpath, _MainRec.都道府県.Value,
                                _MainRec.コード, "Tenken2015.sdf");
                            Uri url = new Uri(path);
                            using (WebClient wc = new WebClient())
                            {
                                wc.DownloadFile(url, SourceFullDBpath);
                            }
                        }
                        catch (Exception ex)
                        {
                            //404はデータなしに正常とみなす
                            //404はマスターから取得
                            logger.Error(ex);
                            // Only an exception whose message contains 404 counts as no file on
                            // the server and falls back to the master copy. Any other failure is
                            // only logged, and the method carries on with the same path.
                            if (ex.Message.Contains("404")) File.Copy(Const.MasterTenkenDBFilePath, SourceFullDBpath);
                        }
                    }
                    else
                    {
                        File.Copy(Const.MasterTenkenDBFilePath, SourceFullDBpath);
                    }

                }

                string ProcessName = "Tenken2015.Forms.frmInspectionTable";
                // Two-digit form number followed by two-digit inspection type. Example: 片持 (2)
                // with type 1 gives 0201.
                string tableKind = string.Format("{0}{1}", k.ToString("00"), tenkenKind.ToString("00"));

                //リンクさせるデータ
                Dictionary<string, object> dic = new Dictionary<string, object>();
                // The link code is the record code plus the inspection date as yyyyMMdd, so each
                // inspection date of a record links to its own data.
                dic.Add(LinkCols.DataLinkCode, _MainEdited.コード + dt.ToString("yyyyMMdd", Const.Cultur));
                dic.Add(LinkCols.TableKind, tableKind);
                dic.Add(LinkCols.Address, txtAddress.Text);
                dic.Add(LinkCols.Kanribango, _MainRec.管理番号);
                dic.Add(LinkCols.Kanri1Title, "事務所名");
                dic.Add(LinkCols.Kanri1Data, cboShibu.Text);
                dic.Add(LinkCols.Kanri2Title, "路線名");
                dic.Add(LinkCols.Kanri2Data, memoTextBox9.Text);
                dic.Add(LinkCols.Kanri3Title, "工区名");
                dic.Add(LinkCols.Kanri3Data, "");
                dic.Add(LinkCols.InputMode, 1); //交換で使用
                dic.Add(LinkCols.DBFilePath, SourceFullDBpath);
                N_System.FormExchange.NsExchangeArgs outdata = new N_System.FormExchange.NsExchangeArgs("SetOutSideData", dic);
                N_System.FormExchange.Manager.SendParcel(ProcessName, outdata, true, false, true);

            }
            finally
            {
                // The finally also restores the cursor on the early returns above.
                this.Cursor = Cursors.Default;
            }
        }

        //
        //承認
        //
        private void tsmiApprovalOne_Click(object sender, EventArgs e)
        {
            SendApproval();
        }
        private void tsmiApprovalSelect_Click(object sender, EventArgs e)
        {
            var codes = FormManager.GetForm<frm一覧>().GetSelectedCodes();
            SendApprovalExt(codes);
        }
        private void tsmiApprovalAll_Click(object sender, EventArgs e)
        {
            IEnumerable<string> codes = _MainList.Select(t => t.コード);
            SendApprovalExt(codes);
        }
        /// <summary>
        /// Approves only the current record. 状態フラグ 1 shows I024 and 不備 true shows I041; a null 不備
        /// is allowed through.
        /// </summary>
        void SendApproval()
        {
            if (_MainEdited.状態フラグ == 1)
            {
                MessageManager.Show(this, "I024");
                return;
            }

            if (_MainEdited.不備 != null)
            {
                if (_MainEdited.不備.Value)
                {
                    MessageManager.Show(this, "I041");
                    return;
                }
            }

            SendApprovalExt(new[] { _MainEdited.コード });
        }


        /// <summary>
        /// Keeps the loaded records with 状態フラグ 3 whose 不備 is null or false. For 全標協, if any of them
        /// lacks a 全標協番号, Q034 is asked in place of Q035, so the user confirms only once. The codes
        /// are serialized, Base64-encoded and posted with approval=1. After that, SearchServer
        /// reloads the list from the server.
        /// </summary>
        void SendApprovalExt(IEnumerable<string> codes)
        {
            //保存
            if (CheckEdited())
            {
                MessageManager.Show(this, "I036");
                return;
            }

            //確認
            IEnumerable<T_標識台帳> selRecs = _MainList.Where(t => codes.Contains(t.コード) && t.状態フラグ == 3 && (t.不備 == null || t.不備.Value == false));
            if (selRecs.Count() == 0)
            {
                MessageManager.Show(this, "I037");
                return;
            }
            bool confirmed = false;
            if (Setting.SysKind == Systems.全標協)
            {
                int matchCnt = selRecs.Count(t => string.IsNullOrEmpty(t.全標協番号));
                if (matchCnt > 0)
                {
                    if (MessageManager.Show(this, "Q034") != System.Windows.Forms.DialogResult.Yes)
                        return;
                    confirmed = true;
                }
            }
            // confirmed skips the second question when Q034 has already been answered Yes.
            if (!confirmed && MessageManager.Show(this, "Q035") != System.Windows.Forms.DialogResult.Yes)
                return;

            try
            {
                frmSplash.ShowSplash();

                using (WebClient wc = new WebClient())
                {
                    NameValueCollection nvc = new NameValueCollection();
                    nvc.Add("approval", "1");
                    wc.QueryString = nvc;

                    NameValueCollection arg = new NameValueCollection();
                    arg.Add("codelist",
                        selRecs.Select(t => t.コード).ToList().SerializeObject().String2Base64());

                    byte[] ret = wc.UploadValues(Setting.GetSetting("ServiceUrl"), arg);
                    string message = Encoding.UTF8.GetString(ret);
                    int aa;
                    // The reply must parse as an integer; anything else is taken as error text.
                    // The parsed value is not used further.
                    if (!int.TryParse(message, out aa)) throw new Exception(message);
                }
                // SearchServer catches and shows its own errors, so a failed reload still goes on
                // to MoveRec and the I025 message.
                SearchServer();
                MoveRec(_MainRec.コード);
                frmSplash.CloseSplash();
                MessageManager.Show(this, "I025");
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                frmSplash.CloseSplash();
                MessageManager.Show(this, "E000", ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer's components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
