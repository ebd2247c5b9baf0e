/*
 * Exports ledger records to Excel workbooks, imports DRM Excel workbooks back into the ledger, and
 * uploads a single record with its photos, attachments and logs to a web service. Each export
 * entry point first stops if CheckEdited reports an edit in progress and then calls
 * CheckSaveForNext. It then asks for a target file or folder, runs the work through
 * frmSplash.SplashUsing and opens the result with ProcessHelper.Start. For head-office users
 * (UserManager.IsHonbuUser), record printing is wrapped by BeforePrintExt, which downloads each
 * record from ServiceUrl and saves it locally, and by AfterPrintExt, which reports the printed
 * codes back. SendOne gathers a record and its related tables, posts them as MessagePack to one or
 * two service URLs depending on Setting.SysKind, and clears the local log files afterwards.
 */
using log4net;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MEMO2014.DTO;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using N_System.FormManager;
using N_System.Form;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Net;
using System.IO;
using MemoLibrary_OBLELOR.Import;
using MemoLibrary_OBLELOR.Print;

namespace MEMO2014Client
{
    public partial class frm台帳 : frmBase
    {
        #region "印刷"
        /// <summary>
        /// 一覧印刷
        /// </summary>
        private void PrintList()
        {
            // Any exception from the checks, the dialog, the export or opening the file lands in
            // the catch below, which logs it, closes a splash that may still be open and shows the
            // message under E000.
            try
            {
                // When CheckEdited returns true the export is refused with notice I036, and
                // nothing is written.
                if (CheckEdited())
                {
                    MessageManager.Show(this, MessageManager.Code.I036);
                    return;
                }

                // CheckSaveForNext gets the action name 出力; a false result ends the export without
                // a message from this method.
                if (!CheckSaveForNext("出力"))
                {
                    return;
                }

                string path = "";
                //パスの取得
                using (SaveFileDialog o = new SaveFileDialog())
                {
                    o.AddExtension = true;
                    o.Filter = "Excelブック(*.xlsx)|*.xlsx";
                    // The dialog starts on the Desktop, and RestoreDirectory restores the process
                    // working directory after the dialog closes.
                    o.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    o.RestoreDirectory = true;
                    // The default name ends with the current date as yyyyMMdd; AddExtension
                    // appends .xlsx when the user types no extension.
                    o.FileName = string.Format("一覧_{0}", DateTime.Now.ToString("yyyyMMdd"));
                    // Cancel returns before any file is deleted or created.
                    if (o.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    path = o.FileName;
                }

                frmSplash.SplashUsing(() =>
                {
                    //同ファイルが存在すれば削除
                    if (File.Exists(path))
                    {
                        // An existing file at the chosen path is removed first, so the export
                        // starts from no file at that path.
                        File.Delete(path);
                    }

                    MemoLibrary_OBLELOR.Print.PrintList p = new MemoLibrary_OBLELOR.Print.PrintList();
                    // The rows come from the open frm一覧 form through GetViewRow, not from this
                    // form's _MainList.
                    p.ExtPrintList(path, FormManager.GetForm<frm一覧>().GetViewRow());
                });

                // This is reached only after SplashUsing returns normally; if the export throws,
                // the file is not opened.
                ProcessHelper.Start(path);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                frmSplash.CloseSplash();
                MessageManager.Show(this, MessageManager.Code.E000, ex.Message);
            }
        }

        private void tsmiListPrintDrm_Click(object sender, EventArgs e)
        {
            PrintDrmList();
        }

        /// <summary>
        /// Same flow as PrintList, with the default name prefix DRM一覧_ and ExtDrmPrintList as the
        /// writer.
        /// </summary>
        private void PrintDrmList()
        {
            try
            {
                if (CheckEdited())
                {
                    MessageManager.Show(this, MessageManager.Code.I036);
                    return;
                }

                if (!CheckSaveForNext("出力"))
                {
                    return;
                }

                string path = "";
                //パスの取得
                using (SaveFileDialog o = new SaveFileDialog())
                {
                    o.AddExtension = true;
                    o.Filter = "Excelブック(*.xlsx)|*.xlsx";
                    o.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    o.RestoreDirectory = true;
                    o.FileName = string.Format("DRM一覧_{0}", DateTime.Now.ToString("yyyyMMdd"));
                    if (o.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    path = o.FileName;
                }

                frmSplash.SplashUsing(() =>
                {
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }

                    MemoLibrary_OBLELOR.Print.PrintList p = new MemoLibrary_OBLELOR.Print.PrintList();
                    // The rows again come from frm一覧.GetViewRow, so both list exports see the same
                    // set of rows.
                    p.ExtDrmPrintList(path, FormManager.GetForm<frm一覧>().GetViewRow());
                });

                ProcessHelper.Start(path);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                frmSplash.CloseSplash();
                MessageManager.Show(this, MessageManager.Code.E000, ex.Message);
            }

        }

        private void tsmiShowPrint_Click(object sender, EventArgs e)
        {
            PrintDrmOne();
        }

        /// <summary>
        /// Builds a default file name from the edited record, then hands PrintOneExt a callback
        /// that writes one DRM workbook for _MainEdited.コード.
        /// </summary>
        private void PrintDrmOne()
        {
            string fileName = "";
            // For the code part, the first 8 characters of the edited コード are used when it has at
            // least 8, otherwise _MainRec.整理番号. For example, a 10-character code keeps its first 8
            // characters, while a null or 5-character code falls back to 整理番号.
            string cord = _MainEdited.コード != null && _MainEdited.コード.Length > 7 ? _MainEdited.コード.Substring(0, 8) : _MainRec.整理番号;

            
            // Head-office users get 全標協番号 as an extra leading part. The prefecture part is the
            // combo box text, not the record's stored id.
            if(UserManager.IsHonbuUser)
            {
                fileName = string.Format("{0}_{1}_{2}_{3}_{4}", _MainEdited.全標協番号, cboTodofuken.Text, _MainEdited.会社名, _MainEdited.記入者, cord);
            }                
            else
            {
                fileName = string.Format("{0}_{1}_{2}_{3}", cboTodofuken.Text, _MainEdited.会社名, _MainEdited.記入者, cord);
            }

            PrintOneExt(fileName, (string path) => 
                {
                    // A one-element array lets the bulk helpers BeforePrintExt and AfterPrintExt
                    // serve a single record.
                    string[] codes = new string[] { _MainEdited.コード };

                    if (UserManager.IsHonbuUser)
                    {
                        // For head office, the record is downloaded from the service and saved
                        // locally before the workbook is written; a download failure throws and
                        // skips the export.
                        BeforePrintExt(codes);
                    }

                    // PrintDrm receives the head-office flag and is disposed right after this
                    // single export.
                    using (PrintDrm p = new PrintDrm(UserManager.IsHonbuUser))
                    {
                        p.OutDrmExcel(path, _MainEdited.コード);
                    }

                    if (UserManager.IsHonbuUser)
                    {
                        // After writing, the service is told the code was printed, then
                        // SearchServer runs and MoveRec returns to the record that was current.
                        AfterPrintExt(codes);
                        SearchServer();
                        MoveRec(_MainRec.コード);
                    }
                });
        }

        /// <summary>
        /// 選択レコードの印刷
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="print"></param>
        public void PrintOneExt(string fileName, Action<string> print)
        {
            // This is the shared single-file export shell. The caller supplies the default name
            // and a callback that receives the chosen path. The callback runs under the splash,
            // and the file is opened afterwards.
            try
            {
                if (CheckEdited())
                {
                    MessageManager.Show(this, MessageManager.Code.I036);
                    return;
                }

                if (!CheckSaveForNext("出力"))
                {
                    return;
                }

                string path = "";
                //パスの取得
                using (SaveFileDialog o = new SaveFileDialog())
                {
                    o.AddExtension = true;
                    o.Filter = "Excelブック(*.xlsx)|*.xlsx";
                    o.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    o.RestoreDirectory = true;
                    // The caller's name is used as given, with no date suffix added here.
                    o.FileName = fileName;
                    if (o.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    path = o.FileName;
                }

                frmSplash.SplashUsing(() =>
                {
                    //印刷
                    print(path);
                });
                // Opening happens only if the callback completed; an exception from the callback
                // goes to the catch, and the file is not opened.
                ProcessHelper.Start(path);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                frmSplash.CloseSplash();
                MessageManager.Show(this, MessageManager.Code.E000, ex.Message);
            }
        }

        /// <summary>
        /// 一覧で選択レコードの印刷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiListSelectPrint_Click(object sender, EventArgs e)
        {
            // Only the codes selected in frm一覧 are printed.
            PrintSelect(FormManager.GetForm<frm一覧>().GetSelectedCodes());
        }

        /// <summary>
        /// 一覧で全レコードの印刷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiListAllPrint_Click(object sender, EventArgs e)
        {
            // Every record in _MainList is printed, in list order.
            PrintSelect(_MainList.Select(t => t.コード).ToArray());
        }

        /// <summary>
        /// 指定されたレコードの印刷
        /// </summary>
        /// <param name="codes"></param>
        private void PrintSelect(IEnumerable<string> codes)
        {
            // Each code becomes its own workbook in the chosen folder. Codes not found in
            // _MainList are skipped without a message.
            PrintExt((string outDir) =>
            {
                if (UserManager.IsHonbuUser)
                {
                    // For head office, all codes are fetched from the service before any file is
                    // written. A failure for any code throws out of the callback, so no workbook
                    // is produced for the batch.
                    BeforePrintExt(codes);
                }
                using (PrintDrm p = new PrintDrm(UserManager.IsHonbuUser))
                {
                    foreach (var code in codes)
                    {
                        var ent = _MainList.FirstOrDefault(t => t.コード == code);
                        if (ent != null)
                        {
                            // The prefecture name is looked up among the combo items by the
                            // record's 都道府県 id; an unmatched id yields an empty first part.
                            var pref = cboTodofuken.Items.FirstOrDefault(t => t.Id == ent.都道府県);
                            var name = pref != null ? pref.Name : "";
                            // For prefecture name P, company C, writer W and code ABCDEFGH12, the
                            // name becomes P_C_W_ABCDEFGH.xlsx. Records that share all four parts
                            // map to the same path.
                            var fileName = string.Format("{0}_{1}_{2}_{3}.xlsx", name, ent.会社名, ent.記入者, ent.コード.Substring(0, 8));
                            if (UserManager.IsHonbuUser && !string.IsNullOrWhiteSpace(ent.全標協番号))
                            {
                                // For head office with a non-blank 全標協番号 N, the name becomes
                                // N_P_C_W_ABCDEFGH.xlsx.
                                fileName = ent.全標協番号 + "_" + fileName;
                            }
                            var path = Path.Combine(outDir, fileName);
                            p.OutDrmExcel(path, code);
                        }
                    }
                    // DoEvents processes pending window messages once, after the whole loop has
                    // finished.
                    Application.DoEvents();
                }

                // AfterPrintExt receives the full code list, including codes that were skipped
                // because they were missing from _MainList.
                if (UserManager.IsHonbuUser)
                {
                    AfterPrintExt(codes);
                    SearchServer();
                    MoveRec(_MainRec.コード);
                }
            });
        }

        /// <summary>
        /// Posts the codes to ServiceUrl with the query printed=1. The list is serialized with
        /// SerializeObject, Base64-encoded with String2Base64 and sent as the form field codelist.
        /// </summary>
        private void AfterPrintExt(IEnumerable<string> codes)
        {
            using (WebClient client = new WebClient())
            {
                NameValueCollection queryString = new NameValueCollection();
                queryString.Add("printed", "1");
                client.QueryString = queryString;

                NameValueCollection postData = new NameValueCollection();
                postData.Add("codelist", codes.ToList().SerializeObject().String2Base64());

                byte[] response = client.UploadValues(Setting.GetSetting("ServiceUrl"), postData);

                string strResult = System.Text.Encoding.UTF8.GetString(response);

                int intResult;
                // A numeric body counts as success; any other body is only logged, so a failed
                // mark does not interrupt the print flow.
                if (!int.TryParse(strResult, out intResult))
                {
                    logger.Error(strResult);
                }
            }
            
        }

        /// <summary>
        /// Downloads the codes one request at a time with the query getone=&lt;code&gt;, reusing
        /// one WebClient by replacing its QueryString on each iteration.
        /// </summary>
        public void BeforePrintExt(IEnumerable<string> codes)
        {
            List<SendData> listSend = new List<SendData>();

            using (WebClient client = new WebClient())
            {
                foreach (string code in codes)
                {
                    NameValueCollection queryString = new NameValueCollection();
                    queryString.Add("getone", code);
                    client.QueryString = queryString;

                    SendData data = null;

                    // A transport error throws here and leaves the loop before SaveData, so
                    // nothing is saved for any code.
                    byte[] dldata = client.DownloadData(Setting.GetSetting("ServiceUrl"));
                    try
                    {
                        // A body that cannot be read as MessagePack SendData is treated as the
                        // service's error text and rethrown with that text as the message.
                        data = dldata.MessagePack2Object<SendData>();
                    }
                    catch
                    {
                        throw new Exception(System.Text.Encoding.UTF8.GetString(dldata));
                    }

                    //写真ダウンロード
                    DownPic(data.HSK, data.PHOTO);

                    listSend.Add(data);
                }
            }
            // Saving happens once, after every download and photo fetch has returned, with all
            // collected records in one SaveData call whose second argument is true.
            SaveData(listSend, true);
        }

        /// <summary>
        /// 印刷の前処理
        /// </summary>
        /// <param name="print"></param>
        public void PrintExt(Action<string> print)
        {
            // This is the folder-based counterpart of PrintOneExt: the callback receives the
            // selected folder and chooses its own file names inside it.
            if (CheckEdited())
            {
                MessageManager.Show(this, MessageManager.Code.I036);
                return;
            }

            try
            {
                if (!CheckSaveForNext("出力"))
                {
                    return;
                }

                string outDir = "";
                //フォルダの取得
                using (FolderBrowserDialog o = new FolderBrowserDialog())
                {
                    o.Description = "出力フォルダーを選択してください。";
                    // RootFolder set to Desktop limits browsing to the desktop tree, and
                    // ShowNewFolderButton lets the user create an output folder.
                    o.RootFolder = Environment.SpecialFolder.Desktop;
                    o.ShowNewFolderButton = true;

                    if (o.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    outDir = o.SelectedPath;
                }

                frmSplash.SplashUsing(() =>
                {
                    print(outDir);
                });

                // The folder itself is opened once the callback has written its workbooks.
                ProcessHelper.Start(outDir);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                frmSplash.CloseSplash();
                MessageManager.Show(this, MessageManager.Code.E000, ex.Message);
            }
        }
        #endregion

        #region "標識台帳取込"

        /// <summary>
        /// DRMエクセルの取込
        /// 標識台帳へ新規登録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiDrmImport_Click(object sender, EventArgs e)
        {
            // Non head-office users get no response. Head-office users only see notice I101, and
            // no import runs from this menu item.
            if (!UserManager.IsHonbuUser)
            {
                return;
            }
            MessageManager.Show(MessageManager.Code.I101);
        }

        /// <summary>
        /// DRMエクセルの取込
        /// 標識台帳へ更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiDrmUpdateHsk_Click(object sender, EventArgs e)
        {
            ImportDrmExcelUpdate();
        }
        
        /// <summary>
        /// Merges one DRM workbook into the record being edited. The workbook is read as a T_標識台帳,
        /// merged with _MainEdited in frmマージ, and the chosen values are written into the controls.
        /// The record is then saved and the list reloaded.
        /// </summary>
        private void ImportDrmExcelUpdate()
        {
            //他行編集中ならチェック
            if (CheckEdited())
            {
                MessageManager.Show(this, MessageManager.Code.I036);
                return;
            }

            try
            {
                //選択フォルダの取得
                var importDrmExcel = new ImportDrm();
                // A null or empty path means no file was chosen, and the method returns.
                string targetfile = importDrmExcel.SelectExcelFile();
                if (string.IsNullOrEmpty(targetfile))
                {
                    return;
                }

                //DRMエクセルからのインポート
                frmSplash.ShowSplash();
                // If ImportEntity throws, the catch below closes the splash.
                T_標識台帳 importEntity = importDrmExcel.ImportEntity(targetfile);
                frmSplash.CloseSplash();

                // A null entity shows warning W023 and leaves the record unchanged.
                if (importEntity == null)
                {
                    MessageManager.Show(this, MessageManager.Code.W023);
                    return;
                }

                //取得した値を編集クラスにセット
                dataMain.SetValueByControls();

                //マージ対象のTDにマージ用TDを追加
                frmマージ f = new frmマージ(FormManager.GetForm<frm一覧>().ListFields, frmマージ.Mode.ExcelMarge);
                // The merge dialog receives the current edit and the imported entity, and its
                // result is keyed by _MainEdited.コード.
                f.HskList = new List<T_標識台帳> { _MainEdited, importEntity };

                f.ShowDialog();

                // When there is no entry for the current code, the import ends without saving or
                // reloading.
                if (!f.HskMargedValue.ContainsKey(_MainEdited.コード))
                {
                    return;
                }

                //マージ結果の値をControlに設定する
                Dictionary<string, object> result = f.HskMargedValue[_MainEdited.コード];
                foreach (var item in result)
                {
                    // Each merged field is written into the main data set through SetValue, with
                    // DBType.String and FieldCondition.None.
                    dataMain.SetValue("main", item.Key, null, FieldCondition.None, DBType.String, item.Value);
                }

                //本ユーザーの場合のみGridを使って一行で更新した時、保存時のエラー回避
                try
                {
                    //編集画面以外の場合も保存させたいので通常の修正ではない
                    _enableSetValue = false;

                    // Save runs while _enableSetValue is false. The finally sets it back to true
                    // even when Save throws, and the outer catch then reports the error.
                    Save();
                }
                finally
                {
                    //保存後に戻さないとおかしくなる
                    _enableSetValue = true;
                }

                // Search and MoveRec reload the list and go back to the record by its code.
                Search();
                MoveRec(_MainRec.コード);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                frmSplash.CloseSplash();
                MessageManager.Show(this, MessageManager.Code.E000, ex.Message);
            }
        }

        /// <summary>
        /// DRMエクセルの取込
        /// 標識台帳へ新規登録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiDrmNewHsk_Click(object sender, EventArgs e)
        {
            ImportDrmExcel();
        }


        /// <summary>
        /// Imports several DRM workbooks as new records in one call and reports how many were
        /// added.
        /// </summary>
        private void ImportDrmExcel()
        {
            //他行編集中ならチェック
            if (CheckEdited())
            {
                MessageManager.Show(this, MessageManager.Code.I036);
                return;
            }

            try
            {
                //選択フォルダの取得
                var importDrmExcel = new ImportDrm();
                string[] targetfiles = importDrmExcel.SelectExcelFiles();
                // An empty selection returns with no message.
                if (targetfiles.Length == 0)
                {
                    return;
                }

                //DRMエクセルからのインポート
                frmSplash.ShowSplash();
                int importCount = importDrmExcel.Import(targetfiles);
                frmSplash.CloseSplash();

                // A positive count shows I023 with text such as 3件, then Search and MoveLast run.
                // A zero count shows warning W023 instead.
                if (importCount > 0)
                {
                    MessageManager.Show(this, MessageManager.Code.I023, importCount + "件");
                    Search();
                    MoveLast();
                }
                else
                {
                    MessageManager.Show(this, MessageManager.Code.W023);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                frmSplash.CloseSplash();
                MessageManager.Show(this, MessageManager.Code.E000, ex.Message);
            }
        }

        #endregion

        #region 送信

        /// <summary>
        ///  一件送信
        /// </summary>
        /// <param name="code"></param>
        private void SendOne(string code, DchState sendFlg, bool isCreateHistory)
        {
            //標識台帳
            T_標識台帳 hsk = new T_標識台帳Dap().GetByCode(code);

            //写真 
            IEnumerable<T_写真> total = new T_写真Dap().GetListByコード(code);
            //添付資料
            IEnumerable<T_添付資料> total2 = new T_添付資料Dap().GetListByコード(code);

            // SendOne reads the ledger row, its photos and its attachments by code, then builds
            // the folder part from 都道府県. The folder part is the numeric value as text, or "0" when
            // it is null; for example, 13 gives folder 13.
            string pref = hsk.都道府県.HasValue ? hsk.都道府県.Value.ToString() : "0";

            //写真
            List<ST_写真> photoList = new List<ST_写真>(total.Count());
            foreach (T_写真 t in total)
            {
                // Photo files are read from ConstructionPath/PhotoFilePath/<pref>/<コード>/<ファイル名>.
                // Rows whose file is missing are left out, so the sent list can be shorter than
                // the table.
                string photoPath = Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, pref, hsk.コード, t.ファイル名);
                if (File.Exists(photoPath))
                {
                    ST_写真 s写真 = t.GetConvert<T_写真, ST_写真>();
                    s写真.Data = File.ReadAllBytes(photoPath);
                    photoList.Add(s写真);
                }
            }

            //添付資料
            List<ST_添付資料> fileList = new List<ST_添付資料>(total2.Count());
            foreach (T_添付資料 t in total2)
            {
                // Attachments follow the same rule under AttachFilePath: only rows whose file
                // exists are sent, with the file bytes in Data.
                string filePath = Path.Combine(Const.ConstructionPath, Setting.AttachFilePath, pref, hsk.コード, t.ファイル名);
                if (File.Exists(filePath))
                {
                    ST_添付資料 s添付資料 = t.GetConvert<T_添付資料, ST_添付資料>();
                    s添付資料.Data = File.ReadAllBytes(filePath);
                    fileList.Add(s添付資料);
                }
            }

            // When the record still has a 高速道路路線コード, ConvertHighwayCode moves it into T_高速道路番号 and
            // the record is read again. This way HSK carries the cleared code and the new name; if
            // the conversion failed, the re-read returns the row as it was.
            if (!string.IsNullOrEmpty(hsk.高速道路路線コード))
            {
                ConvertHighwayCode(code);
                hsk = new T_標識台帳Dap().GetByCode(code);
            }

            // SendData bundles the ledger row, the photo and attachment lists, and the
            // construction, inspection and highway-number tables.
            SendData data = new SendData();
            data.HSK = hsk;
            data.PHOTO = photoList;
            data.FILE = fileList;
            data.SEKOU_HIS = new T_施工履歴Dap().GetListByコード(code);
            data.TNKEN_HIS = new T_点検履歴Dap().GetListByコード(code);
            data.HIGHWAY_NO = new T_高速道路番号Dap().GetListByコード(code);

            //システム別モジュール
            if (Setting.SysKind == Systems.埼玉)
            {
                // 埼玉 adds its own ledger row plus inspection records and measurements. 東京 adds the
                // same kinds of data and also 東京点検調査. Other kinds send only the common parts.
                data.S_HSK = new T_埼玉台帳Dap().GetByKey(code);
                data.TENKEN = new T_点検記録Dap().GetListByコード(code);
                data.TENKEN_SOKUTEI = new T_点検記録測定Dap().GetListByコード(code);
            }
            else if (Setting.SysKind == Systems.東京)
            {
                data.T_HSK = new T_東京台帳Dap().GetByKey(code);
                data.TENKEN = new T_点検記録Dap().GetListByコード(code);
                data.TENKEN_SOKUTEI = new T_点検記録測定Dap().GetListByコード(code);
                data.TOKYO_TENKEN = new T_東京点検調査Dap().GetListByコード(code);
            }

            //DRMのDB
            List<ST_DATA> listDRM = new List<ST_DATA>();
            // The local Tenken2015.sdf file in DataFilePath is sent whole as bytes when it exists;
            // otherwise DATA is an empty list.
            string drmDBpath = Path.Combine(DataFilePath, "Tenken2015.sdf");
            if (File.Exists(drmDBpath))
            {
                listDRM.Add(new ST_DATA() { Name = "Tenken2015.sdf", Data = File.ReadAllBytes(drmDBpath) });
            }

            data.DATA = listDRM;


            // The log text is attached here, and the log files are deleted only at the end, after
            // the uploads and the status update have finished without an exception.
            data.LOG = GetLogs();

            using (WebClient client = new WebClient())
            {
                NameValueCollection queryString = new NameValueCollection();
                queryString.Add("import", "1");
                // The query parameters are import=1, CreateHistory as 1 or 0, and flg as the
                // integer value of sendFlg.
                queryString.Add("CreateHistory", isCreateHistory ? "1" : "0");
                queryString.Add("flg", ((int)sendFlg).ToString());
                client.QueryString = queryString;

                // For 埼玉 and 東京, the ServiceUrl upload runs only when _sendShibuHonbu is set or
                // the user is head office. The ServiceHonbuUrl upload runs only when
                // _sendZenhyoHonbu is set, so both, one or neither may run.
                if (Setting.SysKind == Systems.埼玉 || Setting.SysKind == Systems.東京)
                {
                    if (_sendShibuHonbu || UserManager.IsHonbuUser)
                    {
                        byte[] result = client.UploadData(Setting.GetSetting("ServiceUrl"), data.Object2MessagePack());
                        string strResult = System.Text.Encoding.UTF8.GetString(result);
                        // A body starting with "true" counts as success. Anything else becomes the
                        // exception message and stops the send before the status update and the
                        // log deletion.
                        if (!strResult.StartsWith("true"))
                        {
                            throw new Exception(strResult);
                        }
                    }

                    //全標協本部送信先
                    if (_sendZenhyoHonbu)
                    {
                        // For ServiceHonbuUrl, only photos with 写真区分 10, 11, 12 and 23 are sent,
                        // renumbered to 4, 2, 3 and 1 and grouped in that order. Photos of other
                        // kinds are dropped. The lambdas change the same ST_写真 objects, and
                        // because Select is deferred, the change happens when the combined
                        // sequence is enumerated. The ServiceUrl upload above has already sent the
                        // original numbers.
                        IEnumerable<ST_写真> zenhyoHonbupic = data.PHOTO
                            .Where(t => t.写真区分 == 10)
                            .Select(t => { t.写真区分 = 4; return t; });

                        IEnumerable<ST_写真> pic11 = data.PHOTO
                            .Where(t => t.写真区分 == 11)
                            .Select(t => { t.写真区分 = 2; return t; });

                        IEnumerable<ST_写真> pic12 = data.PHOTO
                            .Where(t => t.写真区分 == 12)
                            .Select(t => { t.写真区分 = 3; return t; });

                        IEnumerable<ST_写真> pic23 = data.PHOTO
                            .Where(t => t.写真区分 == 23)
                            .Select(t => { t.写真区分 = 1; return t; });

                        data.PHOTO = zenhyoHonbupic.Concat(pic11).Concat(pic12).Concat(pic23);

                        byte[] result = client.UploadData(Setting.GetSetting("ServiceHonbuUrl"), data.Object2MessagePack());
                        string strResult = System.Text.Encoding.UTF8.GetString(result);
                        if (!strResult.StartsWith("true"))
                        {
                            throw new Exception(strResult);
                        }
                    }
                }
                else
                {
                    //管理用
                    byte[] result = client.UploadData(Setting.GetSetting("ServiceUrl"), data.Object2MessagePack());
                    // Other system kinds always upload once to ServiceUrl, with the same "true"
                    // check.
                    string strResult = System.Text.Encoding.UTF8.GetString(result);
                    if (!strResult.StartsWith("true"))
                    {
                        throw new Exception(strResult);
                    }
                }
            }

            //更新(場合によっては一件表示で後続処理 が止まる)
            if (sendFlg == DchState.Teishutsu)
            {
                // Only a DchState.Teishutsu send writes 状態フラグ back locally. This happens in its
                // own transaction, after the uploads, on the hsk that was read again after any
                // highway conversion.
                TransactionManager.Transaction((trn) =>
                {
                    T_標識台帳Dap dap = new T_標識台帳Dap(trn);
                    hsk.状態フラグ = (int)sendFlg;
                    dap.Update(hsk);
                });
            }

            // This line is reached only when every step above finished without an exception; it
            // removes the logs whose text was just sent.
            DeleteLogs();
        }

        /// <summary>
        /// 指定したコードの標識台帳を高速道路番号テーブルの内容で更新し高速道路テーブルの内容を削除する
        /// </summary>
        /// <param name="code"></param>
        private void ConvertHighwayCode(string code)
        {
            // The whole conversion runs in one transaction. Any exception is logged and not
            // rethrown, so SendOne continues.
            try
            {
                TransactionManager.Transaction((trn) =>
                {
                    // The steps delete all T_高速道路番号 rows for the code and insert one row with 連番 0
                    // carrying the route code. The display name is then formatted with
                    // GetFormatedHighwayName. Finally, the ledger row's 高速道路路線コード is set to null
                    // and 高速道路ナンバリング to that name.
                    T_標識台帳Dap dap = new T_標識台帳Dap(trn);
                    T_高速道路番号Dap dapH = new T_高速道路番号Dap(trn);
                    T_標識台帳 ent = dap.GetByCode(code);

                    //高速道路がなければ終了
                    if (string.IsNullOrEmpty(ent.高速道路路線コード))
                    {
                        // The route code is checked again inside the transaction; when it is
                        // empty, neither table is touched.
                        return;
                    }

                    //高速道路番号を削除
                    dapH.DeleteByコード(code);

                    //番号を作る
                    T_高速道路番号 nenshu = new T_高速道路番号
                    {
                        コード = code,
                        連番 = 0,
                        高速道路路線コード = ent.高速道路路線コード
                    };

                    //番号をインサート
                    dapH.Insert(nenshu);

                    //番号名を作る
                    string koumuten = GetFormatedHighwayName(new T_高速道路番号[] { nenshu });

                    //台帳に高速道路番号名と空白を入れる
                    dap.Query(@"update T_標識台帳 
                                                set 高速道路路線コード=null,
                                                    高速道路ナンバリング=@name
                                                where コード=@code", new { name = koumuten, code = code });
                });
            }
            catch (Exception ex)
            {
                // The error is only logged here; the caller then reads the record again and sends
                // whatever it finds.
                logger.Error(ex);
            }
        }

        /// <summary>
        /// ログフォルダーのファイルを削除する
        /// </summary>
        private void DeleteLogs()
        {
            // Only *.log files directly in Const.LogPath are removed. A file that cannot be
            // deleted is skipped without a message.
            string[] files = Directory.GetFiles(Const.LogPath, "*.log");
            foreach (string file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// ログフォルダーのすべてのファイルの内容を改行を含めた文字列のして返す
        /// </summary>
        /// <returns></returns>
        private string GetLogs()
        {
            // The text starts with the user's 所属 and 名前 joined by a colon, with no line break.
            // Each log file's contents follow directly, each one followed by a line break.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}:{1}", UserManager.User.所属, UserManager.User.名前);
            string[] files = Directory.GetFiles(Const.LogPath, "*.log");
            foreach (string file in files)
            {
                try
                {
                    //Shift_JISで書かれているので合わせる
                    sb.Append(File.ReadAllText(file, Encoding.GetEncoding("Shift_JIS")));
                    // A file that cannot be read is skipped without a message, yet DeleteLogs
                    // later removes all *.log files, including that one.
                    sb.AppendLine();
                }
                catch
                {
                }
            }

            // The header line is returned even when no log files exist.
            return sb.ToString();
        }

        #endregion
    }
}
