/*
 * Refreshes the ledger form for the record chosen by _MainRecIdx, or for a new blank record when
 * the index is -1. ViewRecordExt drives the refresh: SetRecViewMode or SetNewViewMode sets
 * _MainRec, GetViewData loads the related rows for that record's code, and the grids, downloads,
 * sibling forms and controls are then filled from that data. Honbu users get the record and its
 * history from a web service and download its photos and attachments into local folders; other
 * users read everything through the local DAO classes. _MainRec is cloned into _MainEdited once
 * loading is finished. The dataMain event handlers then answer field-value, master and
 * autocomplete requests from _MainRec.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MemoLibrary_OBLELOR.Util;
using MemoLibrary_OBLELOR.Controls;
using System.IO;
using MemoLibrary_OBLELOR;
using System.Data;
using System.Drawing;
using MEMO2014.Dapper.Entities;
using MEMO2014.Dapper.Dao;
using Newtonsoft.Json;
using MEMO2014.DTO;
using N_System.FormManager;
using System.IO.Compression;
using System.Net;
using System.Threading.Tasks;

namespace MEMO2014Client
{
    public partial class frm台帳 : N_System.Form.frmBase
    {
        /// <summary>
        /// 画面を再描画します
        /// </summary>
        private void ViewRecordExt()
        {
            // Layout stays suspended until the matching ResumeLayout at the end of ViewRecordExt.
            this.SuspendLayout();

            //コントロールから
            this.dataMain.ClearChanged();
            this.lblCount.Text = "";

            this.SetButtonState();

            // A fresh _MainEdited is created before the sibling ledger forms reset their own edit
            // data; CopyPublicProperties fills it further down.
            _MainEdited = new T_標識台帳();
            if (Setting.SysKind == Systems.埼玉)
            {
                FormManager.GetForm<frm埼玉台帳>().NewEditData();
            }
            else if (Setting.SysKind == Systems.東京)
            {
                FormManager.GetForm<frm東京台帳>().NewEditData();
            }

                ///データ表示

            if (_MainRecIdx > -1)
            {
                this.SetRecViewMode();
            }
            else
            {
                this.SetNewViewMode();
            }

            //施工履歴、付属施設詳細、判定結果
            SendData sendData = this.GetViewData();
            _ServerData = sendData;
            ViewGridSekou(sendData.SEKOU_HIS);
            ViewGridFuzoku(sendData.TNKEN_HIS);
            ViewGriHskHistory(sendData.HANSU);

            // A null FILE or PHOTO collection becomes an empty list, so the grid, the download
            // methods and the photo manager always receive a list.
            List<T_添付資料> files = null;
            if (sendData.FILE != null)
            {
                files = UtilConvert.GetConvert<ST_添付資料, T_添付資料>(sendData.FILE);
            }
            else
            {
                files = new List<T_添付資料>();
            }
            viewGridTenpu(files);

            //データ作成
            List<T_写真> pictures = null;
            if (sendData.PHOTO != null)
            {
                pictures = UtilConvert.GetConvert<ST_写真, T_写真>(sendData.PHOTO);
            }
            else
            {
                pictures = new List<T_写真>();
            }

            //　本部の場合
            if (UserManager.IsHonbuUser)
            {
                //　本部の場合
                DownAtt(this._MainRec, files);
                DownPic(this._MainRec, pictures);
            }

            //写真管理にデーターセット
            var photoMana = FormManager.GetForm<frm写真管理>();
            photoMana.PhotoData = pictures.ToList();
            photoMana.PhotoPath = PhotoFilePath;

            photoMana.IsEdited = false;

            // The writer check passes only when the entry date, writer, company name and contact
            // phone are all filled in.
            _IsValidated_記入者 = true;
            if (!this._MainRec.記入日.HasValue ||
                Check.IsNullOrWhiteSpace(this._MainRec.記入者) ||
                Check.IsNullOrWhiteSpace(this._MainRec.会社名) ||
                Check.IsNullOrWhiteSpace(_MainRec.連絡先TEL))
            {
                // 記入者が存在しない場合だけ記入者を可変にする
                _IsValidated_記入者 = false;
            }

            //編集用のデータをクローン
            UtilConvert.CopyPublicProperties(_MainRec, _MainEdited);
            UtilConvert.ClearCopyDictionary();

            // Each bound control is filled through dataMain_GetValueFromModel, which reads from
            // _MainRec.
            this.dataMain.SetValueToControls();

            //高速道路番号
            cboHighwayUmu.FieldValue =  ((sendData.HIGHWAY_NO != null) && (sendData.HIGHWAY_NO.Count() > 0)) ? 1 : 0;
            txtHighwayName.Tag = sendData.HIGHWAY_NO;
            txtHighwayName.Text = _MainRec.高速道路ナンバリング;

            // For the sub ledger, the record is set first, then copied into its edit data, then
            // shown; the copy depends on the record already being set.
            if (Setting.SysKind == Systems.埼玉)
            {
                //埼玉台帳
                FormManager.GetForm<frm埼玉台帳>().SetRecord(sendData.S_HSK);
                FormManager.GetForm<frm埼玉台帳>().CopyRecData();
                FormManager.GetForm<frm埼玉台帳>().ViewData();
            }
            else if (Setting.SysKind == Systems.東京)
            {
                //東京台帳
                FormManager.GetForm<frm東京台帳>().SetRecord(sendData.T_HSK, sendData.TOKYO_TENKEN);
                FormManager.GetForm<frm東京台帳>().CopyRecData();
                FormManager.GetForm<frm東京台帳>().ViewData();
            }
            else if (Setting.SysKind == Systems.標識)
            {
                //　本部の場合
                if (UserManager.IsHonbuUser)
                {
                    ////本部メモ
                    var frm = FormManager.GetForm<frmメモ>();
                    frm.IsEdited = false;
                    frm.MainEdited = _MainEdited;
                    var dap = new M_標識Dap();
                    var m = dap.GetByKey(_MainEdited.標識コード);
                    // If the sign code has no master row, IsDrmHsk keeps whatever value it held
                    // before.
                    if (m != null)
                    {
                        if (m.DRM提出対象.HasValue && m.DRM提出対象.Value)
                        {
                            //DRM提出対象
                            frm.IsDrmHsk = true;
                        }
                        else
                        {
                            frm.IsDrmHsk = false;
                        }
                    }
                }
            }

            //地図表示ボタン
            this.btnMapView.Enabled = (this._MainRec.緯度.HasValue && this._MainRec.経度.HasValue); 

            // The map is refreshed only when it is already open and visible, and only when the
            // record has both a latitude and a longitude.
            if (FormManager.HasInstance<frm地図表示>() && FormManager.GetForm<frm地図表示>().Visible && this.btnMapView.Enabled)
            {
                this.ShowMap();
            }

            // The edit flags are reset because everything up to this point was a load, not a user
            // change.
            _IsEditedHighway = false;
            _IsEditedKinyu = false;
            _IsEditedTenken = false;

            this.SetHskReadOnly();

            // A second ClearChanged discards the change marks raised while SetValueToControls and
            // the sibling forms loaded their values.
            dataMain.ClearChanged();

            //裏写真登録された設置区分をセット
            FormManager.GetForm<frm写真管理>().SetchiKbn = Check.ToDecimal(cboSetchiKbn.FieldValue);

            SetColor();

            this.checkAndViewSeikaiin();
            // The list form is moved to the current record's code; for a new record that code is
            // empty.
            FormManager.GetForm<frm一覧>().MoveRec(_MainRec.コード);

            // Users outside honbu see the message window topmost only when 不備 is true, showing the
            // record's メモ text; otherwise the window stays hidden.
            if (!UserManager.IsHonbuUser)
            {
                //受注調査会社にメッセージ
                var frmHonbu = FormManager.GetForm<frm本部メッセージ>();
                frmHonbu.Visible = false;
                if (_MainRec.不備.HasValue)
                {
                    if (_MainRec.不備.Value)
                    {
                        frmHonbu.HonbuMessage = _MainRec.メモ;
                        frmHonbu.TopMost = true;
                        frmHonbu.Show();
                    }
                }
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// 最新版を取得します
        /// </summary>
        /// <returns></returns>
        private SendData GetViewData()
        {
            SendData data = new SendData();

            string cd = _MainRec.コード;
            // A record with no code gets empty collections and no fetch. The sub-ledger and
            // inspection fields are left unset in that case.
            if (string.IsNullOrEmpty(cd))
            {
                //新規登録用
                data.HIGHWAY_NO = new List<T_高速道路番号>();
                data.SEKOU_HIS = new List<T_施工履歴>();
                data.TNKEN_HIS = new List<T_点検履歴>();
                data.PHOTO = new List<ST_写真>();
                data.FILE = new List<ST_添付資料>();
                data.HANSU = new List<T_版数管理>();

                return data;
            }

            //取得順番を重要です。

            //最新版は本体
            if (UserManager.IsHonbuUser)
            {
                // The record code is sent as the "getone" query value to the ServiceUrl setting.
                // The response is read as a MessagePack-encoded SendData.
                using (WebClient client = new WebClient())
                {
                    //POST送信するデータを作成する
                    System.Collections.Specialized.NameValueCollection posData = new System.Collections.Specialized.NameValueCollection();
                    posData.Add("getone", cd);

                    client.QueryString = posData;
                    //サーバーにデータを送信し、また、サーバーから送られてきたデータも取得する
                    byte[] byteArray = client.DownloadData(Setting.GetSetting("ServiceUrl"));

                    //受信したデータを表示する
                    try
                    {
                        data = byteArray.MessagePack2Object<SendData>();
                    }
                    catch (Exception)
                    {
                        // If the response cannot be deserialized, its bytes are read as UTF-8 text
                        // and thrown as the exception message, so any error text from the server
                        // reaches the caller.
                        throw new Exception(System.Text.Encoding.UTF8.GetString(byteArray));
                    }
                    // The server's record replaces the local one, so the later display and the
                    // clone use the server's latest values.
                    _MainRec = data.HSK;
                }
            }
            else
            {

                //データ修正
                if (!string.IsNullOrEmpty(_MainRec.高速道路路線コード))
                {
                    // The record is converted first and then reread by code, so the display shows
                    // the converted row. This happens only when a highway route code is present.
                    ConvertHighwayCode(cd);
                    _MainRec = new T_標識台帳Dap().GetByCode(cd);
                }

                //各ヒストリー、添付資料、写真

                T_高速道路番号Dap dapHNo = new T_高速道路番号Dap();
                T_版数管理Dap dapHansu = new T_版数管理Dap();
                T_写真Dap dapPic = new T_写真Dap();
                T_添付資料Dap dapFile = new T_添付資料Dap();
                T_施工履歴Dap dapSekou = new T_施工履歴Dap();
                T_点検履歴Dap dapTnken = new T_点検履歴Dap();

                data.HIGHWAY_NO = dapHNo.GetListByコード(cd);
                // Photo and attachment rows are converted into the ST_ types, the same shape the
                // server returns; ViewRecordExt converts them back.
                data.PHOTO = dapPic.GetListByコード(cd).ToList().GetConvert<T_写真, ST_写真>();
                data.FILE = dapFile.GetListByコード(cd).ToList().GetConvert<T_添付資料, ST_添付資料>();
                data.SEKOU_HIS = dapSekou.GetListByコード(cd);
                data.TNKEN_HIS = dapTnken.GetListByコード(cd);

                // Saitama and Tokyo each load their own sub ledger plus the shared inspection
                // records and measurements. Other system kinds load none of these.
                if (Setting.SysKind == Systems.埼玉)
                {
                    //埼玉点検
                    var dapS = new T_埼玉台帳Dap();
                    data.S_HSK = dapS.GetByKey(cd);

                    //点検記録
                    var dapTenken = new T_点検記録Dap();
                    data.TENKEN = dapTenken.GetListByコード(cd);

                    //点検測定値
                    var dapSokutei = new T_点検記録測定Dap();
                    data.TENKEN_SOKUTEI = dapSokutei.GetListByコード(cd);
                }

                if (Setting.SysKind == Systems.東京)
                {
                    //東京台帳
                    var dapT = new T_東京台帳Dap();
                    data.T_HSK = dapT.GetByKey(cd);

                    //東京点検調査
                    var dapTokyo = new T_東京点検調査Dap();
                    data.TOKYO_TENKEN = dapTokyo.GetListByコード(cd);

                    //点検記録
                    var dapTenken = new T_点検記録Dap();
                    data.TENKEN = dapTenken.GetListByコード(cd);

                    //点検測定値
                    var dapSokutei = new T_点検記録測定Dap();
                    data.TENKEN_SOKUTEI = dapSokutei.GetListByコード(cd);
                }

                //版数
                data.HANSU = dapHansu.GetListByコード(cd);
            }

            return data;
        }

        /// <summary>
        /// 新規登録モードのレコード表示
        /// </summary>
        private void SetNewViewMode()
        {
            int kitamoto = 11; //都道府県コード　北本
            int edogawa = 13; //都道府県コード　江戸川
            //新規登録
            _MainRec = new T_標識台帳();
            if (Setting.SysKind == Systems.埼玉)
            {
                FormManager.GetForm<frm埼玉台帳>().NewData();
            }
            else if (Setting.SysKind == Systems.東京)
            {
                FormManager.GetForm<frm東京台帳>().NewData();
            }

            // A new record has no code, so the code fields are hidden and left out of value
            // binding.
            txtCode.Visible = false;
            lblCode.Visible = false;
            txtCode.IsUsingValue = false;
            lblCode.IsUsingValue = false;

            //過去のコピーならばコピー処理
            if(_IsCopyToNewRec)
            {
                UtilConvert.CopyPublicProperties(_CopyRec, _MainRec);
                UtilConvert.ClearCopyDictionary();
                _MainRec.コード = "";

                if (Setting.SysKind == Systems.埼玉)
                {
                    FormManager.GetForm<frm埼玉台帳>().PastCopyData();

                }
                else if (Setting.SysKind == Systems.東京)
                {
                    FormManager.GetForm<frm東京台帳>().PastCopyData();
                }
                
            }

            var user = UserManager.User;

            // The writer, contact and date fields are always overwritten with the current user and
            // today's date, even on a copy, and the state flag is reset to 0.
            _MainRec.支部 = user.支部;
            _MainRec.記入者 = user.名前;
            _MainRec.会社名 = user.所属;
            _MainRec.アドレス = user.アドレス;
            _MainRec.連絡先TEL = user.連絡先TEL;
            _MainRec.記入日 = DateTime.Today;
            _MainRec.状態フラグ = 0;

            //添付資料のフォルダを削除して、作成しなおす
            var tempAttFolder = Path.Combine(Const.ConstructionPath, Setting.AttachFilePath, _TempAttFilePath);
            if (Directory.Exists(tempAttFolder))
                Directory.Delete(tempAttFolder, true);
            Directory.CreateDirectory(tempAttFolder);

            //写真のフォルダを削除して、作成しなおす
            var tempPhotoFolder = Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, _TempPhotoPath);
            if (Directory.Exists(tempPhotoFolder))
                Directory.Delete(tempPhotoFolder, true);
            Directory.CreateDirectory(tempPhotoFolder);

            // The mode is set before SetButtonState so that the buttons reflect new-record entry.
            _Mode = EditMode.NewData;

            this.SetButtonState();

            //地図を閉じる
            if (FormManager.HasInstance<frm地図表示>() && FormManager.GetForm<frm地図表示>().Visible)
            {
                FormManager.GetForm<frm地図表示>().Hide();
            }

            //東京専用機能
            if (Setting.SysKind == Systems.埼玉)
            {
                //北本市 仮支部
                _MainRec.支部 = "300";
                _MainRec.都道府県 = kitamoto;
            }
            else if (Setting.SysKind == Systems.東京)
            {
                //江戸川区　仮支部
                _MainRec.支部 = "300";
                _MainRec.都道府県 = edogawa;
            }
        }

        /// <summary>
        /// レコード表示モードのレコード表示
        /// </summary>
        private void SetRecViewMode()
        {
            // _MainRecIdx must be a valid index into _MainList; there is no bounds check here.
            _MainRec = _MainList[_MainRecIdx];

            _Mode = EditMode.EditData;

            this.SetButtonState();
            txtCode.Visible = true;
            lblCode.Visible = true;
            this.txtCode.IsUsingValue = true;
            this.lblCode.IsUsingValue = true;

            // The three path properties are recorded right after _MainRec is switched to the
            // selected record.
            _OldPhotoFilePath = this.PhotoFilePath;
            _OldAttachFilePath = this.AttachFilePath;
            _OldDataFilePath = this.DataFilePath;

            // For example, index 0 in a list of 25 shows "1 / 25".
            this.lblCount.Text = string.Format("{0} / {1}", _MainRecIdx + 1, _MainList.Count);
        }

        private void SetColor()
        {
            // A pale yellow background is applied to the three fields on every redraw.
            var col = Color.FromArgb(255, 255, 220);
            this.txtRoadNum.BackColor = col;
            this.txtSetchiNaiyo.BackColor = col;
            this.txtSetHouTa.BackColor= col;
            
        }

        /// <summary>
        /// 写真をダウンロードする
        /// </summary>
        /// <param name="hsk"></param>
        private void DownPic(T_標識台帳 hsk, IEnumerable<T_写真> pics)
        {
            // Nothing happens when there are no photos or no code. The files are saved under
            // PhotoFilePath\<prefecture>\<code>; for example, prefecture 11 and code "A1" give
            // ...\11\A1.
            if (pics.Count() == 0 || hsk.コード == null) return;

            //ローカルにコピー
            string localPath = Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath);
            Check.CheckAndMakePath(localPath);
            string tdfk = Check.ToDecimal(hsk.都道府県).ToString();
            localPath = Path.Combine(localPath, tdfk);
            Check.CheckAndMakePath(localPath);
            string tdfkPath = localPath;
            localPath = Path.Combine(localPath, hsk.コード);
            // If the code would place the folder outside the prefecture folder, nothing is
            // downloaded for this record.
            if (!IsInsideFolder(tdfkPath, localPath)) return;
            Check.CheckAndMakePath(localPath);

            // One task runs per photo. A name that resolves outside the record folder, or a file
            // that already exists, is skipped. The URL is PhotoFileUrl/prefecture/code/filename.
            var task = pics.Select(p => Task.Factory.StartNew(() =>
            {
                //ダウンロードしてローカルに保存
                var param = Path.Combine(localPath, p.ファイル名);

                if(IsInsideFolder(localPath, param) && !File.Exists(param))
                {
                    Uri u = new Uri("http://www.photo-db.example");
                    try
                    {
                        u = new Uri(string.Format("{0}/{1}/{2}/{3}",
                            Setting.GetSetting("PhotoFileUrl"), tdfk, hsk.コード, p.ファイル名));
                        using (WebClient cli = new WebClient())
                        {
                            cli.DownloadFile(u, param);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is logged for that file only, with the URI held at the time,
                        // and the other downloads continue.
                        logger.Error(u.ToString());
                        logger.Error(ex);
                    }
                }
            })
            ).ToArray();
            // The caller, ViewRecordExt on the form's thread, blocks until every download task has
            // finished.
            Task.WaitAll(task);
        }

        /// <summary>
        /// 添付をダウンロードする
        /// </summary>
        /// <param name="hsk"></param>
        private void DownAtt(T_標識台帳 hsk, IEnumerable<T_添付資料> files)
        {
            // Mirrors DownPic for attachments, using AttachFilePath and AttachFileUrl; on failure
            // only the exception is logged.
            if (files.Count() == 0 || hsk.コード == null) return;

            //ローカルにコピー
            string localPath = Path.Combine(Const.ConstructionPath, Setting.AttachFilePath);
            Check.CheckAndMakePath(localPath);
            string tdfk = Check.ToDecimal(hsk.都道府県).ToString();
            localPath = Path.Combine(localPath, tdfk);
            Check.CheckAndMakePath(localPath);
            string tdfkPath = localPath;
            localPath = Path.Combine(localPath, hsk.コード);
            if (!IsInsideFolder(tdfkPath, localPath)) return;
            Check.CheckAndMakePath(localPath);

            var task = files.Select(f => Task.Factory.StartNew(() =>
            {
                //ダウンロードしてローカルに保存
                var param = Path.Combine(localPath, f.ファイル名);
                if (IsInsideFolder(localPath, param) && !File.Exists(param))
                {
                    try
                    {
                        Uri u = new Uri(string.Format("{0}/{1}/{2}/{3}",
                                Setting.GetSetting("AttachFileUrl"), tdfk, hsk.コード, f.ファイル名));
                        using (WebClient cli = new WebClient())
                        {
                            cli.DownloadFile(u, param);
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex);
                    }
                }
            })
            ).ToArray();
            Task.WaitAll(task);
        }

        /// <summary>
        /// パスが指定フォルダの配下にあるかどうかを返す
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            // The base folder is turned into a full path ending in exactly one separator; an empty
            // folder means the current directory. The separator keeps "C:\a\11" from matching
            // "C:\a\110\x". The folder itself, without a trailing separator, does not count as
            // inside.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 正会員に該当するかチェックして表示する
        /// </summary>
        private void checkAndViewSeikaiin()
        {
            // Reads _MainEdited, so it must run after the clone in ViewRecordExt. The special
            // image is shown only to honbu users when the company is a registered regular member.
            if (UserManager.IsHonbuUser && frm正会員登録.CheackIsSeikaiin(_MainEdited.会社名))
            {
                btnKinyusha.Image = Properties.Resources.ALLAVIO_54;
            }
            else
            {
                btnKinyusha.Image = Properties.Resources._33henshu;
            }
        }

        /// <summary>
        /// コードなどのマスターを持ってきます
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataMain_GetMasterFromModel(object sender, ModelMasterDataEventArgs e)
        {
            // Requests with no master name are ignored. Otherwise the combo items are built, and
            // the master is stored under the field name, replacing any earlier entry.
            if (e.MasterName == null || e.MasterName == "")
                return;

            //マスターを作成する
            e.ComboItemData = e.GetComboItemData();

            //すでにコレクションにあるなら置き換える
            if (_Master.ContainsKey(e.FieldName))
            {
                _Master[e.FieldName] = e.Master;
                return;
            }

            _Master.Add(e.FieldName, e.Master);
        }

        /// <summary>
        /// 自動補完を持ってきます
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataMain_GetAutoCompleteListFromModel(object sender, ModelFieldAutoCompleteListEventArgs e)
        {

            //データモデルからフィールドの値を持ってきます

            if (e.TableID.ToLower() == "main")
            {
                var dao = new T_標識台帳Dap();
                // An empty list is set first, so a rejected field ID yields no suggestions. The ID
                // must be letters, digits or underscores because it is inserted directly into the
                // SQL; char.IsLetterOrDigit also accepts Japanese letters.
                e.List = new List<string>();
                if (string.IsNullOrEmpty(e.FieldID) || !e.FieldID.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
                    return;
                string query = string.Format("SELECT DISTINCT {0} AS LITEM FROM T_標識台帳 ORDER BY {0};", e.FieldID);

                List<dynamic> auto = dao.Query(query).ToList();

                // Distinct values come back sorted by the query, and null values are left out of
                // the list.
                foreach (dynamic item in auto)
                {
                    if (item.LITEM != null)
                    {
                        e.List.Add(item.LITEM);
                    }
                }
            }
        }

        /// <summary>
        /// 現在のフォームにコントロールにバインディングするデータフィールドの値を持ってきます
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataMain_GetValueFromModel(object sender, ModelFieldValueEventArgs e)
        {
            // With no current record, every field reads as null.
            if (_MainRec == null)
            {
                e.Value = null;
                return;
            }

            if (e.TableID.ToLower() == "main")
            {
                //標識台帳に関して、40個余りのフィールドがあるのでResultはdynamicで行ける
                e.Value = _MainRec.GetValue(e.FieldID);

                // Reading 設置方法1 rebuilds the cboSetHousiki2 choices and then restores the stored
                // 設置方法2. Reading 設置方法2 updates the txtSetHouTa field from it.
                switch (e.FieldID)
                {
                    case "設置方法1":
                        CommonBusinessProcessing.SetCboSetHousiki2(cboSetHousiki2, e.Value);
                        cboSetHousiki2.FieldValue = _MainRec.設置方法2;
                        break;
                    case "設置方法2":
                        SetTxtSetHouTaBySetHousiki2(e.Value, false);
                        break;
                    default:
                        break;
                }                
            }
            else if (e.TableID.ToLower() == "sub" && Setting.SysKind == Systems.埼玉)
            {
                //機能ごとに独自のプロパティにセットして返す
                e.Value = FormManager.GetForm<frm埼玉台帳>().GetValue(e.FieldID);
            }
            else if (e.TableID.ToLower() == "sub" && Setting.SysKind == Systems.東京)
            {
                //機能ごとに独自のプロパティにセットして返す
                e.Value = FormManager.GetForm<frm東京台帳>().GetValue(e.FieldID);
            }
            else if (e.TableID.ToLower() == "main2")
            {
                switch (e.FieldID)
                {
                    // The first 8 characters of the code are returned, or "00000000" when the code
                    // is null or shorter than 8; for example "123456789" gives "12345678" and
                    // "1234567" gives "00000000". Other main2 fields leave e.Value unset.
                    case "コード":
                        //地図管理番号を8けたでとる
                        if (_MainRec.コード != null && _MainRec.コード.Length > 7)
                        {
                            e.Value = _MainRec.コード.Substring(0, 8);
                        }
                        else
                        {
                            e.Value = "00000000";
                        }
                        break;
                }

            }
        }
    }
}
