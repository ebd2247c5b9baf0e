/*
 * Saves the ledger record being edited on this form, copies and pastes it between records, and
 * manages the construction-history grid. Save calls Saving, which validates the input and then,
 * inside one TransactionManager.Transaction callback, writes the main row and replaces its child
 * rows (highway numbers, construction history, attachments, accessory history, inspection
 * measurements, photos) by deleting them by code and inserting them again. For a new record it
 * also moves files from temporary folders into the record's folders. Save then sends the record
 * (head-office users) or calls IsAllSend, searches again and moves to the saved row.
 * IsCreateHitory compares _MainEdited with _MainRec, so it must run before the transaction copies
 * _MainEdited into _MainRec. CopyRec stores a snapshot in _CopyRec, _CopyRows_* and the copy
 * folders, and PasteRec writes that snapshot back into the controls and folders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using MemoLibrary_OBLELOR;
using MemoLibrary_OBLELOR.Util;
using MemoLibrary_OBLELOR.Controls;

using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using log4net;

namespace MEMO2014Client
{
    /// <summary>
    /// 台帳
    /// </summary>
    public partial class frm台帳 : N_System.Form.frmBase
    {
        #region イベント
        #region 保存・移動

        /// <summary>
        /// 保存処理
        /// </summary>
        /// <returns>成功/失敗</returns>
        private bool Save()
        {
            // Any exception from Saving, sending or searching is caught below. It is logged, shown
            // with message E000, and the method returns false.
            try
            {
                // The mode is read before Saving runs because Saving always switches _Mode to
                // EditMode.EditData. For a record that has just been created this local is still
                // NewData, so the head-office update confirmation (Q032) is never asked for it.
                var mode = _Mode;

                bool isCreateHistpry = false;

                // False here means a validation or file-state check failed, or the transaction
                // callback did not reach its end. Nothing is sent or searched again, and no
                // message is shown by this method.
                if (!this.Saving(out isCreateHistpry))
                {
                    return false;
                }

                // Sending and searching again run inside this try so the splash closes even when
                // they throw. The outer catch then reports the error. For head-office users the
                // state passed on is 1 when lblState holds 1 and 4 for any other value.
                try
                {
                    // 本部・本社ユーザの場合
                    if (UserManager.IsHonbuUser)
                    {
                        // 登録状態
                        var state = (DchState)(((decimal)lblState.FieldValue) == 1 ? 1 : 4);
                        // 本社更新確認が必要かどうかのフラグ
                        var isCheckHonbuKosin = mode == EditMode.EditData && state == DchState.HonbuKosin && isCreateHistpry && MessageManager.Show(this, "Q032") == DialogResult.Yes;

                        // フォームを待機状態にさせておく
                        frmSplash.ShowSplash();

                        // レコード送信
                        this.SendOne(this._MainRec.コード, state, isCheckHonbuKosin);

                        // 最終送信日を更新した後のレコードを検索する
                        this.SearchServer();
                    }
                    else
                    {
                        // 施工店ユーザの場合
                        // フォームを待機状態にさせておく
                        frmSplash.ShowSplash();

                        // 一部社隠しの場合、同時にデータを送信する
                        this.IsAllSend();

                        // データベースから再検索する
                        this.Search();
                    }
                }
                finally
                {
                    frmSplash.CloseSplash();
                }
                // メッセージを出力する
                MessageManager.Show(this, "I020");

                // 更新したデータに合わせて検索対象の行を移動する
                if (!this.MoveRec(this._MainRec.コード))
                {
                    // 当該レコードが見つからなかった場合は先頭行へ移動する
                    this.MoveFirst();
                }

                // True is returned only after the I020 message and the row move, which falls back
                // to the first row when the saved code is not found.
                return true;
            }
            catch (Exception ex)
            {
                // Logging comes before the message box, so the error is recorded even while the
                // dialog is waiting.
                this.logger.Error(ex);
                MessageManager.Show(this, "E000", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 保存(ディクショナリ初期化しない)
        /// </summary>
        /// <returns>成功/失敗</returns>
        private bool Saving(out bool isCreateHistory)
        {
            #region 変数
            // Every early return below leaves isCreateHistory false, and Save then skips the
            // update confirmation.
            isCreateHistory = false;
            // Only the last statement of the transaction callback sets this to true. If the
            // callback throws, the exception passes through the finally block to Save's catch.
            bool result = false;
            #endregion

            #region 入力チェック

            // 入力チェック
            if (!this.CheckValidate())
            {
                // SetColor is also called after a successful save, so the control colours are
                // refreshed on both outcomes.
                this.SetColor();
                return result;
            }

            // The photo form's file-state check runs after field validation and before the TP
            // check. Any of the three failing stops the save before the splash appears.
            if (!N_System.FormManager.FormManager.GetForm<frm写真管理>().CheckFileStates())
            {
                return result;
            }

            if (!this.CheckFileState_TP())
            {
                return result;
            }

            #endregion

            // The splash is shown for validation-free work only. The finally block closes it
            // whatever happens inside.
            try
            {
                // フォームを待機状態にさせておく
                frmSplash.ShowSplash();

                //　入力値をdtoにセットする。
                this.dataMain.SetValueByControls();

                // メモシス本部ユーザー
                if (Setting.SysKind == Systems.標識 && UserManager.IsHonbuUser)
                {
                    // Each system kind first writes its own extra form before the database work. A
                    // head-office user on the 標識 system saves the memo form. 埼玉 and 東京 call
                    // WriteData on their ledger forms. Any other combination does nothing here.
                    frmメモ frmMemo = N_System.FormManager.FormManager.GetForm<frmメモ>();
                    frmMemo.Save();
                }
                else if (Setting.SysKind == Systems.埼玉)
                {
                    N_System.FormManager.FormManager.GetForm<frm埼玉台帳>().WriteData();
                }
                else if (Setting.SysKind == Systems.東京)
                {
                    N_System.FormManager.FormManager.GetForm<frm東京台帳>().WriteData();
                }

                // 社隠し以外の履歴作成要否確認
                // 保存中に履歴作成が必要かの確認
                isCreateHistory = IsCreateHitory();
                // データベースに保存する
                TransactionManager.Transaction(trn =>
                {
                    //ファイルをコミット
                    N_System.FormManager.FormManager.GetForm<frm写真管理>().CommitFiles();
                    // File commits for the photo form, TP files and folders run at the start of
                    // the callback, before any row is written.
                    this.CommitFiles_TP();
                    this.CommitFileFolder();
                    // Every Dap created in this callback receives the same trn, so all the deletes
                    // and inserts below belong to one transaction.
                    var dao = new T_標識台帳Dap(trn);

                    // システム情報（コード以外）
                    _MainEdited.更新日 = DateTime.Now;
                    // Update time, user name and affiliation are stamped on every save, both new
                    // and edited.
                    _MainEdited.更新者 = UserManager.User.名前;
                    _MainEdited.更新社 = UserManager.User.所属;

                    // 記入日を日時に
                    if (this._MainEdited.記入日.HasValue)
                    {
                        // A 記入日 with no time part is given the current clock time, without
                        // milliseconds. For example, midnight of some day saved at 14:32:07
                        // becomes 14:32:07 of that same day. A value with any time part, even
                        // milliseconds only, is kept unchanged.
                        if (this._MainEdited.記入日.Value.TimeOfDay == new TimeSpan(0, 0, 0, 0, 0))
                        {
                            var DT記入 = _MainEdited.記入日.Value;
                            var temp_記入 = DateTime.Now;
                            _MainEdited.記入日 = new DateTime(DT記入.Year, DT記入.Month, DT記入.Day,
                                                           temp_記入.Hour, temp_記入.Minute, temp_記入.Second);
                        }
                    }

                    // This runs after the 記入日 adjustment and before any write, and passes the year
                    // bounds 1900 and 2999.
                    PropertyHelper.CheckDateOverFlow(_MainEdited, 1900, 2999);

                    // The state flag is taken from the same label that Save reads afterwards to
                    // choose the send state.
                    _MainEdited.状態フラグ = (decimal)lblState.FieldValue;
                    _MainEdited.高速道路ナンバリング = txtHighwayName.Text;

                    // Only NewData and EditData touch the main row. With any other mode the switch
                    // does nothing, but the child-table replacement below still runs.
                    switch (_Mode)
                    {
                        // The new code is made before the insert. Every child row written later in
                        // this callback takes that code.
                        case EditMode.NewData:
                            // コードを取得
                            _MainEdited.コード = T_標識台帳Dap.MakeNewCode();
                            // システム情報
                            _MainEdited.作成日 = DateTime.Now;

                            // レコードを登録
                            dao.Insert(_MainEdited);

                            // リストに追加
                            this._MainList.Add(this._MainEdited);
                            // The index points at the record just appended, so _MainRec-based
                            // lookups match the new row.
                            this._MainRecIdx = this._MainList.Count - 1;

                            //　編集用Dtoの結果を参照用にセットしてしまう
                            MemoLibrary_OBLELOR.Util.UtilConvert.CopyPublicProperties(this._MainEdited, this._MainRec);

                            //独自項目の新規登録
                            if (Setting.SysKind == Systems.埼玉)
                            {
                                // The system's extra ledger rows are inserted in the same
                                // transaction and keyed by the newly made code.
                                N_System.FormManager.FormManager.GetForm<frm埼玉台帳>().InsertData(trn, _MainEdited.コード);
                            }
                            else if (Setting.SysKind == Systems.東京)
                            {
                                N_System.FormManager.FormManager.GetForm<frm東京台帳>().InsertData(trn, _MainEdited.コード);
                            }
                            break;

                        // When editing, head-office users delete the main row and insert it again,
                        // while other users run a plain update.
                        case EditMode.EditData:

                            // 社隠しの場合は削除後挿入を行う
                            if (UserManager.IsHonbuUser)
                            {
                                // The delete and the insert share trn, so both happen within the
                                // single transaction.
                                dao.DeleteByKey(_MainEdited.コード);
                                dao.Insert(_MainEdited);
                            }
                            else
                            {
                                // レコードを更新
                                dao.Update(_MainEdited);
                            }

                            //　編集用Dtoの結果を参照用にセットしてしまう
                            MemoLibrary_OBLELOR.Util.UtilConvert.CopyPublicProperties(this._MainEdited, this._MainRec);

                            //独自項目の更新登録
                            if (Setting.SysKind == Systems.埼玉)
                            {
                                // Extra ledger rows are updated only after _MainRec has received
                                // the edited values.
                                N_System.FormManager.FormManager.GetForm<frm埼玉台帳>().UpdateData(trn, _MainEdited.コード);
                            }
                            else if (Setting.SysKind == Systems.東京)
                            {
                                N_System.FormManager.FormManager.GetForm<frm東京台帳>().UpdateData(trn, _MainEdited.コード);
                            }
                            break;
                    }

                    // Highway numbers are replaced as a whole, by deleting every row for the code
                    // and then inserting the list held in txtHighwayName.Tag.
                    var daoh = new T_高速道路番号Dap(trn);
                    // T_高速道路番号削除
                    daoh.DeleteByコード(this._MainEdited.コード);

                    // T_高速道路番号登録
                    var HList = this.txtHighwayName.Tag as IEnumerable<T_高速道路番号>;
                    // When the Tag is null or is not a sequence of T_高速道路番号, the record is left
                    // with no highway-number rows.
                    if (HList != null) daoh.Insert(HList);

                    // The copy dictionary is cleared after the CopyPublicProperties call above.
                    // CopyRec clears it after each group of copies in the same way.
                    MemoLibrary_OBLELOR.Util.UtilConvert.ClearCopyDictionary();

                    // 施工履歴
                    var lstSekou = this.GetGridSekou();
                    // GetGridSekou runs after _MainRec has received the copy, so the 作成コード
                    // fallback it applies already uses the saved code. Every row's コード is then set
                    // again here.
                    foreach (var item in lstSekou) item.コード = _MainEdited.コード;
                    // These child tables use delete then insert. An empty list therefore leaves
                    // the record with no construction-history rows.
                    var daoSekou = new T_施工履歴Dap(trn);
                    daoSekou.DeleteByコード(_MainEdited.コード);
                    daoSekou.Insert(lstSekou);

                    // 添付資料
                    var lstTenpu = this.GetGridTenpu();
                    // Attachment rows are replaced in the same delete-then-insert way, with each
                    // row given the saved code first.
                    foreach (var item in lstTenpu) item.コード = _MainEdited.コード;
                    var daoTenpu = new T_添付資料Dap(trn);
                    daoTenpu.DeleteByコード(_MainEdited.コード);
                    daoTenpu.Insert(lstTenpu);

                    // 附属品履歴
                    var fuzokuList = this.getGridFuzoku();
                    // The accessory grid is stored in the T_点検履歴 table, and its rows are likewise
                    // deleted by code and inserted again.
                    foreach (var item in fuzokuList) item.コード = _MainEdited.コード;
                    var daoFuzoku = new T_点検履歴Dap(trn);
                    daoFuzoku.DeleteByコード(_MainEdited.コード);
                    daoFuzoku.Insert(fuzokuList);


                    // 点検測定
                    if (Setting.SysKind == Systems.埼玉)
                    {
                        // 埼玉 and 東京 both call the same SaveTenkensokutei with the transaction.
                        // Other system kinds write no inspection measurements.
                        SaveTenkensokutei(trn);
                    }
                    else if (Setting.SysKind == Systems.東京)
                    {
                        SaveTenkensokutei(trn);
                    }

                    // 写真管理
                    // T_写真削除
                    var daoPhoto = new T_写真Dap(trn);
                    // All photo rows for the code are deleted. Each PhotoData row is then stamped
                    // with the code and inserted one at a time.
                    daoPhoto.DeleteByコード(_MainEdited.コード);

                    // T_写真登録
                    var photoForm = N_System.FormManager.FormManager.GetForm<frm写真管理>();
                    foreach (var photorow in photoForm.PhotoData)
                    {
                        photorow.コード = _MainEdited.コード;
                        daoPhoto.Insert(photorow);
                    }

                    // This block only runs for a new record. _Mode becomes EditData inside the
                    // callback, so a second Save updates the record instead of inserting it again.
                    if (_Mode == EditMode.NewData)
                    {
                        // 新規登録したレコードの添付ファイル格納ディレクトリを作成する
                        // 新規作成ボタンを押下した時に一時フォルダにファイルが保存されます。
                        // 更に新規登録日のフォルダに移動させる
                        #region 

                        _Mode = EditMode.EditData;

                        // Attachments, photos and data files are moved in three identical steps.
                        // Each temporary folder is created if it is missing so that GetFiles
                        // cannot fail. Only files directly in that folder are listed.
                        var mkdir = Path.Combine(Const.ConstructionPath, Setting.AttachFilePath, _TempAttFilePath);

                        if (!Directory.Exists(mkdir))
                        {
                            Directory.CreateDirectory(mkdir);
                            //ファイルが保存されていない時
                        }

                        //同じフォルダ階層にあるファイルを一時作成したフォルダに情報を取得
                        var tmpAttFiles = Directory.GetFiles(mkdir);
                        //ファイル格納用フォルダを作る
                        Check.CheckAndMakePath(AttachFilePath);
                        // Every file is copied, overwriting files of the same name, before any
                        // file is deleted. If a copy throws, none of the temporary files have been
                        // removed yet.
                        foreach (var fileData in tmpAttFiles)
                        {
                            //新規作成した添付保存ディレクトリに画像を格納する
                            string createPath = Path.Combine(this.AttachFilePath, Path.GetFileName(fileData));
                            File.Copy(fileData, createPath, true);
                        }

                        foreach (var tmpAttFileData in tmpAttFiles)
                        {
                            // Temporary files are deleted only after all copies have succeeded.
                            // The temporary folder itself is kept.
                            File.Delete(tmpAttFileData);
                        }

                        //写真パスを移動
                        mkdir = Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, _TempPhotoPath);
                        if (!Directory.Exists(mkdir))
                        {
                            Directory.CreateDirectory(mkdir);
                            //ファイルが保存されていない時
                        }
                        //新規登録を押下して格納した写真のフォルダを取得
                        var tmpPhotoFiles = Directory.GetFiles(mkdir);

                        // Photos follow the same copy-then-delete order into PhotoFilePath.
                        Check.CheckAndMakePath(this.PhotoFilePath);
                        foreach (var fileData in tmpPhotoFiles)
                        {
                            //新規作成した添付保存ディレクトリに写真を格納する
                            string createPath = Path.Combine(PhotoFilePath, Path.GetFileName(fileData));
                            File.Copy(fileData, createPath, true);
                        }

                        foreach (var tmpPhotoFile in tmpPhotoFiles)
                        {
                            File.Delete(tmpPhotoFile);
                        }

                        //データパスを移動
                        mkdir = Path.Combine(Const.ConstructionPath, Setting.DataFilePath, _TempDataPath);
                        if (!Directory.Exists(mkdir))
                        {
                            Directory.CreateDirectory(mkdir);
                            //ファイルが保存されていない時
                        }
                        //tmpフォルダを取得
                        var tmpDataFile = Directory.GetFiles(mkdir);
                        //ファイル格納用フォルダを作る
                        Check.CheckAndMakePath(this.DataFilePath);
                        // Data files go into DataFilePath using the same copy-then-delete order.
                        foreach (var fileData in tmpDataFile)
                        {
                            //新規作成した添付保存ディレクトリに画像を格納する
                            string createPath = Path.Combine(this.DataFilePath, Path.GetFileName(fileData));
                            File.Copy(fileData, createPath, true);
                        }

                        foreach (var tmpFile in tmpDataFile)
                        {
                            File.Delete(tmpFile);
                        }

                        #endregion

                    }
                    else
                    {
                        // An edit save also ends in EditData mode.
                        _Mode = EditMode.EditData;
                    }

                    // レコードの変更を破棄する
                    this.dataMain.ClearChanged();

                    // Only the inspection edit flag is cleared inside the callback. The other edit
                    // flags are reset after the transaction returns.
                    _IsEditedTenken = false;

                    // Reaching this line is the only way Saving can report success.
                    result = true;
                });

                // Button state is refreshed after the transaction, whether or not result was set.
                this.SetButtonState();

                //編集変数クリア
                _IsEditedHighway = false;
                // Every grid edit flag is cleared, so leaving the form right after a save does not
                // count as unsaved edits.
                _IsEditedKinyu = false;
                _IsEditedSekou = false;
                _IsEditedTenpu = false;
                _IsEditedFuzoku = false;

                // データが変更されるので、編集中であることを解消する
                N_System.FormManager.FormManager.GetForm<frm写真管理>().IsEdited = false;

                // The memo form's edited flag is reset only in the same case where Saving called
                // frmMemo.Save.
                if (Setting.SysKind == Systems.標識 && UserManager.IsHonbuUser)
                {
                    // データが変更されるので、編集中であることを解消する
                    N_System.FormManager.FormManager.GetForm<frmメモ>().IsEdited = false;
                }

                // The control colours are refreshed to match the saved values.
                this.SetColor();


            }
            finally
            {
                // The splash is closed on every path, and Save opens it again for sending.
                frmSplash.CloseSplash();
            }
            // This is false after a callback that did not complete.
            return result;
        }

        /// <summary>
        /// 更新記録をとるかとらないかの判断をする
        /// </summary>
        /// <returns>true : 記録とる、false : 記録とらない</returns>
        private bool IsCreateHitory()
        {
            #region 変数

            // This returns false when either record is missing. Saving calls this method before
            // the transaction copies _MainEdited into _MainRec. Calling it after that copy would
            // compare a record with itself and find no difference.
            if (this._MainEdited == null || this._MainRec == null)
            {
                return false;
            }

            #endregion

            #region 不備による判断

            // 不備に値が設定されていた場合は記録を取らない
            if (this._MainEdited.不備.HasValue)
            {
                // When 不備 is true, no history is created whatever else changed. A null or false 不備
                // falls through to the field comparison.
                if (this._MainEdited.不備.Value == true)
                {
                    return false;
                }
            }
            #endregion

            #region 記録対象外項目

            // 相違があった場合は記録をとる。
            string[] ExceptProperty = new string[] 
            { "状態フラグ",
              "更新日",
              "更新社",    
              "更新者",    
              "メモ",   
              "DRM標識",    
              "全標協番号",    
              "受付日",    
              "登録日",  
              "不備",
            };

            #endregion
            // Only public instance properties declared on the runtime type itself are compared,
            // not those it inherits. Each value is read by name from both records.
            Type dtoType = _MainEdited.GetType();
            foreach (PropertyInfo p in dtoType.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
            {
                if (!ExceptProperty.Contains(p.Name))
                {
                    var editedVal = dtoType.GetProperty(p.Name).GetValue(_MainEdited, null);
                    var MainRecVal = dtoType.GetProperty(p.Name).GetValue(_MainRec, null);

                    // 小数点付きの数字の場合、0.0と0が違うと判定されるのを防ぐため
                    if (editedVal is decimal || MainRecVal is decimal)
                    {
                        // Decimals are compared by numeric value, with null treated as "0". For
                        // example, 1.50 and 1.5, or null and 0, count as equal, while 2 and 2.1
                        // return true straight away.
                        if (decimal.Parse((editedVal ?? "0").ToString()) != decimal.Parse((MainRecVal ?? "0").ToString()))
                        {
                            return true;
                        }
                        // A decimal pair that matches skips the string comparison below.
                        continue;
                    }

                    // Every other type is compared as text, with null treated as an empty string.
                    // A null string and "" are therefore equal. The first difference returns true.
                    if ((editedVal ?? "").ToString() != (MainRecVal ?? "").ToString())
                    {
                        return true;
                    }
                }
            }

            // No difference was found in any compared property.
            return false;
        }

        /// <summary>
        /// This builds ConstructionPath / PhotoFilePath setting / _CopyPhotoPath. It calls
        /// Check.CheckAndMakePath on both the base directory and the final path every time it is
        /// read.
        /// </summary>
        public String PhotoFilePath_Copy
        {
            get
            {
                string photoFilePath = "";
                var cons = Const.ConstructionPath;
                //台帳コードで取得しバージョン番号はとらない
                var photoFile = _CopyPhotoPath;
                var directory = Path.Combine(cons, Setting.PhotoFilePath);
                Check.CheckAndMakePath(directory);
                photoFilePath = Path.Combine(directory, photoFile);
                Check.CheckAndMakePath(photoFilePath);
                return photoFilePath;
            }
        }

        /// <summary>
        /// This builds the attachment copy folder in the same way as PhotoFilePath_Copy, from
        /// _CopyAttFilePath.
        /// </summary>
        public String AttachFilePath_Copy
        {
            get
            {
                string attachFilePath = "";
                var cons = Const.ConstructionPath;
                //台帳コードで取得しバージョン番号はとらない
                var attachFile = _CopyAttFilePath;
                var directory = Path.Combine(cons, Setting.AttachFilePath);
                Check.CheckAndMakePath(directory);
                attachFilePath = Path.Combine(directory, attachFile);
                Check.CheckAndMakePath(attachFilePath);
                return attachFilePath;
            }
        }
        #endregion
        #region コピペ
        /// <summary>
        /// A snapshot of the record is taken for a later PasteRec. The copy folders are emptied
        /// first so files from an earlier copy do not mix with this one.
        /// </summary>
        private void CopyRec()
        {

            // A file that cannot be deleted is logged and skipped. It stays in the copy folder and
            // is pasted later along with the new files.
            var delFileift = System.IO.Directory.GetFiles(AttachFilePath_Copy);
            foreach (var file in delFileift)
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                }
            }
            var delPhotoList = System.IO.Directory.GetFiles(PhotoFilePath_Copy);
            foreach (var file in delPhotoList)
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                }
            }


            // As in Saving, the controls are read into _MainEdited first. Its public properties
            // are then copied into a fresh _CopyRec.
            this._CopyRec = new T_標識台帳();
            this.dataMain.SetValueByControls();
            MemoLibrary_OBLELOR.Util.UtilConvert.CopyPublicProperties(this._MainEdited, this._CopyRec);
            MemoLibrary_OBLELOR.Util.UtilConvert.ClearCopyDictionary();
            //独自項目のコピー
            if (Setting.SysKind == Systems.埼玉)
            {
                // The system's extra ledger form takes its own copy between the dictionary clears.
                N_System.FormManager.FormManager.GetForm<frm埼玉台帳>().CopyEditData();
            }
            else if (Setting.SysKind == Systems.東京)
            {
                N_System.FormManager.FormManager.GetForm<frm東京台帳>().CopyEditData();
            }
            // The grids are read with the same getters Saving uses. Blank rows and rows with an
            // invalid date are therefore left out of the snapshot.
            MemoLibrary_OBLELOR.Util.UtilConvert.ClearCopyDictionary();
            // 施工履歴
            this._CopyRows_1 = this.GetGridSekou();
            // 添付資料
            this._CopyRows_3 = this.GetGridTenpu();
            // 点検履歴
            this._CopyRows_4 = this.getGridFuzoku();
            // 写真管理
            this._CopyRows_5 = new List<T_写真>();
            // Each photo row is copied into a new T_写真, so later changes to PhotoData do not
            // change the snapshot.
            foreach (T_写真 item in N_System.FormManager.FormManager.GetForm<frm写真管理>().PhotoData)
            {
                T_写真 copyitem = new T_写真();
                _CopyRows_5.Add(copyitem);
                MemoLibrary_OBLELOR.Util.UtilConvert.CopyPublicProperties(item, copyitem);
            }
            MemoLibrary_OBLELOR.Util.UtilConvert.ClearCopyDictionary();

            //添付ファイル
            var Files = System.IO.Directory.GetFiles(AttachFilePath);
            // The current record's attachments and photos are copied into the copy folders,
            // overwriting files of the same name.
            foreach (var file in Files)
            {
                var copyPath = Path.Combine(AttachFilePath_Copy, Path.GetFileName(file));
                File.Copy(file, copyPath, true);
            }
            //写真
            Files = System.IO.Directory.GetFiles(PhotoFilePath);
            foreach (var file in Files)
            {
                var copyPath = Path.Combine(PhotoFilePath_Copy, Path.GetFileName(file));
                File.Copy(file, copyPath, true);
            }
           
        }

        /// <summary>
        /// 貼り付け処理
        /// </summary>
        private void PasteRec()
        {
            // Confirmation Q004 is asked only when this record already has attachment or photo
            // files. Any answer other than Yes cancels the paste with nothing changed.
            if (Directory.GetFiles(AttachFilePath).Length != 0||Directory.GetFiles(PhotoFilePath).Length != 0)
            {
                if (MessageManager.Show(this, "Q004") != DialogResult.Yes)
                {
                    return;
                }
            }

            // _MainRec is backed up because the copied values are put into it only long enough to
            // fill the controls.
            T_標識台帳 bkRec = new T_標識台帳();
            MemoLibrary_OBLELOR.Util.UtilConvert.CopyPublicProperties(this._MainRec, bkRec);

            // The current code is kept so the controls show this record's code and not the copied
            // one.
            string MainRecCode = this._MainRec.コード;

            //参照DTOはコピー先にあるので、初期化しないで上書きのつもりでdtoににデータを入れる。
            MemoLibrary_OBLELOR.Util.UtilConvert.CopyPublicProperties(_CopyRec, _MainRec);
            //入力項目に値を戻す
            this._MainRec.コード = MainRecCode;

            // The controls now hold the copied values. The restore on the next line puts _MainRec
            // back, so IsCreateHitory still compares against the stored record.
            this.dataMain.SetValueToControls();
            MemoLibrary_OBLELOR.Util.UtilConvert.CopyPublicProperties(bkRec, this._MainRec);
            //独自項目の貼り付け
            if (Setting.SysKind == Systems.埼玉)
            {
                // The system's extra ledger form pastes its own copied data.
                N_System.FormManager.FormManager.GetForm<frm埼玉台帳>().PastCopyData();
            }
            else if (Setting.SysKind == Systems.東京)
            {
                N_System.FormManager.FormManager.GetForm<frm東京台帳>().PastCopyData();
            }
            // ここから下は、参照dtoの値を入力項目に入れるだけ。

            // 施工履歴をコピー先に張る
            var lstRec1 = UtilConvert.CopyList<T_施工履歴>(this._CopyRows_1, string.Empty, false);
            // 添付資料
            var lstRec3 = UtilConvert.CopyList<T_添付資料>(this._CopyRows_3, string.Empty, false);
            // 点検履歴
            var lstRec4 = UtilConvert.CopyList<T_点検履歴>(this._CopyRows_4, string.Empty, false);
            // 写真管理
            var lstRec5 = UtilConvert.CopyList<T_写真>(this._CopyRows_5, string.Empty, false);


            //貼り付けをする前に保存先の一時フォルダを空にする
            var delFileift = System.IO.Directory.GetFiles(AttachFilePath);
            // Before the copy folders are brought in, the current attachment and photo folders are
            // emptied, with delete failures logged and skipped.
            foreach (var file in delFileift)
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                }
            }
            var delPhotoList = System.IO.Directory.GetFiles(PhotoFilePath);
            foreach (var file in delPhotoList)
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                }
            }

            //添付ファイル
            var Files = System.IO.Directory.GetFiles(AttachFilePath_Copy);
            // Files from the copy folders overwrite same-named files in this record's folders.
            foreach (var file in Files)
            {
                var copyPath = Path.Combine(AttachFilePath, Path.GetFileName(file));
                File.Copy(file, copyPath, true);
            }

            //写真
            Files = System.IO.Directory.GetFiles(PhotoFilePath_Copy);
            foreach (var file in Files)
            {
                var copyPath = Path.Combine(PhotoFilePath, Path.GetFileName(file));
                File.Copy(file, copyPath, true);
            }


            //施工履歴の表示変更
            this.ViewGridSekou(lstRec1);

            //添付資料の表示変更
            this.viewGridTenpu(lstRec3);

            //点検履歴の表示変更
            this.ViewGridFuzoku(lstRec4);


            // The photo form receives fresh copies of the snapshot rows and this record's photo
            // path. IsEdited is set to true so the pasted photos are treated as changes.
            frm写真管理 refPhotoForm = N_System.FormManager.FormManager.GetForm<frm写真管理>();
            refPhotoForm.IsEdited = true;
            refPhotoForm.PhotoData = lstRec5;
            refPhotoForm.PhotoPath = PhotoFilePath;
            refPhotoForm.ViewFolderAllData(true);

            // Every attachment row is marked FileState.Overwrite once the files have been copied
            // in.
            foreach (DataGridViewRow row in this.gridTenpu.Rows)
            {
                row.Tag = FileState.Overwrite;
            }
            //転記で画面に反映したら、下段も変更が入る形で。
            checkAndViewSeikaiin();
        }



        private void mnuCopy_Click(object sender, EventArgs e)
        {
            this.CopyRec();
        }

        private void mnuPaste_Click(object sender, EventArgs e)
        {
            this.PasteRec();
        }
        #endregion
        #endregion

        #region 施工情報用メソッド
        /// <summary>
        /// The construction-type drop-down is filled from M_コード with the filter string passed here.
        /// The column reads the _Master entry that has the same name passed to GetMasterData.
        /// </summary>
        private void SetGridSekouFormat()
        {
            #region 施工区分プルダウンセット

            IEnumerable<ComboboxItemDto> kind1s = null;
            DataTable dt = null;

            this.dataMain.GetMasterData(
                "M_コード"
                , "コード区分=7000"
                , "名称"
                , "コード"
                , DBType.Decimal
                , "施工履歴区分"
                , out dt
                , out kind1s
            );

            // Column 0 must be a DataGridViewComboBoxColumn. The cast gives null for any other
            // column type, and the next line would then throw.
            var col = this.gridSekou.Columns[0] as DataGridViewComboBoxColumn;
            col.DataSource = this._Master["施工履歴区分"];

            col.DisplayMember = "Value";
            col.ValueMember = "Key";
            col.DataPropertyName = "施工履歴区分";
            col.FlatStyle = FlatStyle.Flat;

            // The grid is sorted by date (column 1), newest first, which is the same order
            // SortGridSekou uses.
            this.gridSekou.Sort(this.gridSekou.Columns[1], ListSortDirection.Descending);
            #endregion
        }

        private void SortGridSekou()
        {
            this.gridSekou.Sort(this.gridSekou.Columns[1], ListSortDirection.Descending);
        }

        /// <summary>
        /// A blank row is added when the grid is empty, or when the last row has a type above 0 or
        /// a valid date. A last row that is already blank gets no extra row.
        /// </summary>
        private void CheckAndViewGridSekou()
        {
            var grid = this.gridSekou;
            var lastRow = grid.RowCount - 1;

            if (lastRow > -1)
            {
                // 明細終端行がデータ入力済みであるかを判定する
                if (!this.CheckInputedGridSekou(lastRow)) return;
            }

            // 明細に空行を追加する
            grid.Rows.Add();
        }

        /// <summary>
        /// 施工情報(施工履歴明細)行を画面に描画
        /// </summary>
        /// <param name="list">セット対象明細リスト</param>
        private void ViewGridSekou(IEnumerable<T_施工履歴> list)
        {
            // Rows are cleared and then RowCount is set to the list size. A null list leaves zero
            // rows, and the finally block still adds a blank row.
            var grid = this.gridSekou;
            grid.Rows.Clear();

            try
            {
                if (list == null)
                {
                    grid.RowCount = 0;
                    return;
                }

                grid.RowCount = list.Count();
                int i = 0;
                foreach (var row in list)
                {
                    DataGridViewRow drow = grid.Rows[i];

                    // Columns 0, 1, 3 and 4 are filled. Column 2 is not set here.
                    drow.Cells[0].Value = row.施工履歴区分;
                    drow.Cells[1].Value = row.日付;
                    drow.Cells[3].Value = row.内容;
                    drow.Cells[4].Value = row.作成コード;
                    i++;
                }

            }
            finally
            {
                //編集フラグをリセット
                this._IsEditedSekou = false;

                // 並び替え
                SortGridSekou();

                // 空行追加
                CheckAndViewGridSekou();
            }

        }

        /// <summary>
        /// 施工情報(施工履歴明細)をリストにセットし施工履歴テーブルの更新に使用する
        /// </summary>
        /// <returns>施工履歴明細(テーブル保存用)</returns>
        private List<T_施工履歴> GetGridSekou()
        {
            List<T_施工履歴> result = new List<T_施工履歴>();
            var grid = this.gridSekou;

            // Every row is checked, including the trailing blank row, and only rows with input and
            // a valid date become DTOs.
            for (int i = 0; i < grid.RowCount; i++)
            {
                var date = Check.ToDateTime(grid.Rows[i].Cells[1].Value);
                // Rows with no type above 0 and no valid date are skipped, such as the trailing
                // blank row. Rows whose date is not valid are skipped as well.
                if (this.CheckInputedGridSekou(i) && date != null)
                {
                    var rowDto = new T_施工履歴();
                    result.Add(rowDto);
                    DataGridViewRow row = grid.Rows[i];

                    // コード comes from _MainRec. An empty 作成コード falls back to that same code.
                    rowDto.コード = _MainRec.コード;
                    rowDto.施工履歴区分 = Check.ToDecimal(row.Cells[0].Value);
                    rowDto.日付 = date.Value;
                    rowDto.内容 = Check.ToString(row.Cells[3].Value);
                    rowDto.作成コード = Check.ToString(row.Cells[4].Value);

                    if (string.IsNullOrEmpty(rowDto.作成コード))
                    {
                        rowDto.作成コード = _MainRec.コード;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 施工情報(施工履歴明細)行に入力があるかチェック
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool CheckInputedGridSekou(int row)
        {

            var grid = this.gridSekou;

            // A negative index returns false, which is how CheckAndViewGridSekou handles an empty
            // grid.
            if (row < 0) return false;

            DataGridViewRow drow = grid.Rows[row];


            // 施工履歴
            if (Check.ToDecimal(drow.Cells[0].Value) > 0) return true;

            // 施工履歴日付
            if (Check.IsDateTime(drow.Cells[1].Value)) return true;

            // A row counts as input when its type is above 0 or its date is valid.
            return false;

        }

        /// <summary>
        /// 施工情報(施工履歴明細)の入力チェック
        /// </summary>
        /// <returns></returns>
        private bool CheckGridSekou()
        {
            var grid = this.gridSekou;

            // The selection is cleared first so that, after a failure, only the offending cell is
            // selected.
            foreach (DataGridViewCell cell in grid.SelectedCells)
            {
                cell.Selected = false;
            }

            // Each key is type|date built from the raw cell values. Two rows with the same type
            // and the same date text fail with W030.
            var duplicateCheckList = new List<string>();

            for (int i = 0; i < grid.RowCount; i++)
            {
                if (this.CheckInputedGridSekou(i))
                {
                    DataGridViewRow row = grid.Rows[i];

                    // 施工履歴の必須チェック
                    if (Check.ToDecimal(row.Cells[0].Value) < 1)
                    {
                        // A row with a date but no type above 0 fails here. A row with a type but
                        // an invalid date fails at the next check.
                        MessageManager.Show(this, "I001", "施工履歴区分");
                        row.Cells[0].Selected = true;
                        return false;
                    }

                    // 施工履歴日付の必須チェック
                    if (!Check.IsDateTime(row.Cells[1].Value))
                    {
                        MessageManager.Show(this, "I002", "施工履歴日付");
                        row.Cells[1].Selected = true;
                        return false;
                    }

                    // 施工履歴日付の重複チェック
                    var duplicateChkData = string.Format("{0}|{1}", row.Cells[0].Value, row.Cells[1].Value);

                    if (duplicateCheckList.Contains(duplicateChkData))
                    {
                        MessageManager.Show(this, "W030", "施工履歴");
                        return false;
                    }

                    duplicateCheckList.Add(duplicateChkData);
                }
            }

            return true;
        }

        #region 右クリックメニュー

        /// <summary>
        /// This inserts a blank row at the top. On an empty grid it adds a row instead.
        /// </summary>
        private void mnuAddGRowTop_Click(object sender, EventArgs e)
        {
            DataGridView grid = this.gridSekou;

            this._IsEditedSekou = true;

            if (grid.RowCount < 1)
            {
                grid.Rows.Add();
                return;
            }

            grid.Rows.Insert(0, 1);
        }

        /// <summary>
        /// A blank row is inserted above each distinct selected row, working from the highest index
        /// down so that pending indexes do not shift. For example, with rows 2 and 5 selected, the
        /// insert at 5 comes first and then the insert at 2. With no selection nothing changes and
        /// the edit flag is not set.
        /// </summary>
        private void mnuInsGRow_Click(object sender, EventArgs e)
        {
            DataGridView grid = this.gridSekou;

            if (grid.RowCount < 1)
            {
                this._IsEditedSekou = true;
                grid.Rows.Add();
                return;
            }

            if (grid.SelectedCells.Count > 0)
            {
                this._IsEditedSekou = true;
                var delRow = new List<int>();
                // 選択セルから削除行のリスト作成
                foreach (DataGridViewCell cell in grid.SelectedCells)
                {
                    if (cell.RowIndex >= 0 && !delRow.Contains(cell.RowIndex))
                    {
                        delRow.Add(cell.RowIndex);
                    }
                }

                delRow.Sort();

                for (int i = delRow.Count - 1; i >= 0; i--)
                {
                    // 選択した行の上に挿入
                    grid.Rows.Insert(delRow[i], 1);
                }
            }
        }

        private void mnuAddGRow_Click(object sender, EventArgs e)
        {
            DataGridView grid = this.gridSekou;

            this._IsEditedSekou = true;

            grid.Rows.Add();
        }

        /// <summary>
        /// Selected rows are removed from the highest index down so that lower indexes stay valid.
        /// For example, 5 is removed before 2. Afterwards the trailing blank row is restored when
        /// needed.
        /// </summary>
        private void mnuDeleteGRow_Click(object sender, EventArgs e)
        {
            DataGridView grid = this.gridSekou;

            if (grid.SelectedCells.Count > 0)
            {
                this._IsEditedSekou = true;
                var delRow = new List<int>();
                // 選択セルから削除行のリスト作成
                foreach (DataGridViewCell cell in grid.SelectedCells)
                {
                    if (cell.RowIndex >= 0 && !delRow.Contains(cell.RowIndex))
                    {
                        delRow.Add(cell.RowIndex);
                    }
                }

                delRow.Sort();

                for (int i = delRow.Count - 1; i >= 0; i--)
                {
                    grid.Rows.RemoveAt(delRow[i]);
                }
            }

            //行削除後に空行チェック
            this.CheckAndViewGridSekou();
        }

        #endregion
        #region ボタン制御

        //MUL21　ボタン制御
        private void gridSekou_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes made while _IsViewing is set are ignored. Date edits in column 1 go through
            // KeepTypedDate. Any other edit marks the grid as edited and, because a blank row that
            // has been typed into now counts as filled, may add a new blank row.
            if (this._IsViewing) return;
            if (e.ColumnIndex == 1) MemoGridView.KeepTypedDate(this.gridSekou[1, e.RowIndex]);

            this._IsEditedSekou = true;
            this.CheckAndViewGridSekou();
        }


        #endregion
        #endregion

    }
}
