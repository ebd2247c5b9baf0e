/*
 * Handles the events of the ledger form (frm台帳): dropping attachment files into gridTenpu,
 * building the photo folder path, guarding prefecture changes, switching display panes, map input
 * and viewing, sign selection, the installation-method and highway fields, and the menu items.
 * Handlers share the form's state: _IsViewing is set while values are loaded or restored so that
 * change handlers skip their work, the _IsEdited* flags record which parts were edited, and
 * _DispMode holds the display flags that the checkboxes and menu items keep in step. Several
 * handlers open a modal dialog and copy its results back into fields and flags only when it
 * returns OK or reports a selection.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MEMO2014Client.Properties;
using MemoLibrary_OBLELOR;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using MEMO2014.Dapper.Entities;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Dao;

using System.Diagnostics;
using N_System.Form;
using N_System.FormManager;

namespace MEMO2014Client
{
    public partial class frm台帳 : frmBase
    {
        /// <summary>
        /// 添付ファイル領域のドラッグイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridTenpu_DragEnter(object sender, DragEventArgs e)
        {
            // Refuse drags that carry no file list, because the steps below cast the data to
            // string[].
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // Only files[0] decides the drag effect. A multi-file drag is judged by its first path
            // alone, and the drop handler checks the names again.
            var files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            if (files != null && files.Length > 0)
            {
                // A blank first path refuses the drag.
                if (files[0].Trim() == "")
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            var path = files[0];
            // Path.GetExtension keeps the dot, so "C:\x\Report.PDF" becomes ".pdf" after ToLower.
            // VALID_EXT_DOC must hold entries in that lower-case, dotted form to match.
            if (Const.VALID_EXT_DOC.Contains(Path.GetExtension(path).ToLower()))
            {
                // Any accepted effect lets gridTenpu_DragDrop run. Every other case falls through
                // to None.
                e.Effect = DragDropEffects.All;
                return;
            }
            e.Effect = DragDropEffects.None;
        }


        /// <summary>
        /// 添付ファイル領域のドロップイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridTenpu_DragDrop(object sender, DragEventArgs e)
        {
            //ドロップしたファイルのすべてのファイル名を取得する
            var files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // An empty or missing file list ends the drop silently, before the confirmation is
            // asked.
            if (files == null || files.Length == 0)
            {
                return;
            }

            // The user must answer Yes to Q003. Any other answer cancels before any file is
            // checked or copied.
            if (MessageManager.Show(this, "Q003") != DialogResult.Yes)
            {
                return;
            }

            // ファイル名が正しくない場合は中断する
            foreach (var file in files)
            {
                // Every name is validated before the copy loop starts, so one bad name aborts the
                // whole drop and no file is copied.
                if (!Check.IsProperFileName(file))
                {
                    return;
                }
            }

            var grid = gridTenpu;
            // The attachment-edited flag is set once, before copying, so a later save treats the
            // attachments as changed.
            _IsEditedTenpu = true;

            //すべてのファイル名を表示する
            foreach (var file in files)
            {
                // The destination keeps only the file name from the dropped path and places it
                // under AttachFilePath. For example, "D:\work\a.pdf" becomes AttachFilePath\a.pdf.
                var path = Path.Combine(AttachFilePath, Path.GetFileName(file));
                if (File.Exists(path))
                {
                    // On a name collision, the dropped file is copied to the name that
                    // Check.MakeCopyFileName returns instead. The grid below shows that new name.
                    path = Check.MakeCopyFileName(path);
                    File.Copy(file, path, true);
                }
                else
                {
                    // The overwrite flag also lets the copy succeed if a file with this name
                    // appears between the Exists check and the copy.
                    File.Copy(file, path, true);
                }

                // Each dropped file writes into the grid's last (empty) row, and
                // checkAndViewGridTenpu then adds the next empty row, so every file fills a fresh row.
                grid.Rows[grid.RowCount - 1].Cells[0].Value = Path.GetFileName(path);
                // The Append tag marks the row as a newly added file, unlike rows loaded from the
                // record.
                grid.Rows[grid.RowCount - 1].Tag = FileState.Append;
                checkAndViewGridTenpu();
            }
        }

        /// <summary>
        /// 添付ファイル領域のセル編集終了イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridTenpu_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }


        /// <summary>
        /// 写真のファイルパス
        /// </summary>
        public string PhotoFilePath
        {
            // Reading this property creates folders as a side effect: every folder level is
            // checked and made on each read. In edit mode the path is
            // ConstructionPath\Setting.PhotoFilePath\<prefecture>\<record code>. Otherwise it is
            // ConstructionPath\Setting.PhotoFilePath\_TempPhotoPath.
            get
            {
                string path = "";

                string constructionPath = Const.ConstructionPath;
                string tempPhotoPath = _TempPhotoPath;

                string subPath = Path.Combine(constructionPath, Setting.PhotoFilePath);
                Check.CheckAndMakePath(subPath);
                // The prefecture folder name is the ToString of the decimal that Check.ToDecimal
                // returns, not the raw text of _MainRec.都道府県.
                decimal todofucode = Check.ToDecimal(_MainRec.都道府県);
                if (_Mode == EditMode.EditData)
                {
                    // The folder depends on _MainRec.都道府県 and _MainRec.コード, so changing either
                    // value changes where photos are looked for.
                    path = Path.Combine(subPath, todofucode.ToString());
                    Check.CheckAndMakePath(path);
                    path = Path.Combine(path, _MainRec.コード);
                    Check.CheckAndMakePath(path);
                }
                else
                {
                    // Outside edit mode no record code is used, so photos go to the per-form
                    // temporary folder.
                    path = Path.Combine(subPath, tempPhotoPath);
                    Check.CheckAndMakePath(path);
                }

                // The trimmed path is returned. Path.Combine does not strip surrounding spaces
                // from the parts.
                return path.Trim();
            }
        }

        /// <summary>
        /// 都道府県コードコンボボックス　SelectedIndexChanged
        /// 入力データがあり、写真/添付/点検ファイルにアクセスできなくなった場合は、元の都道府県に戻す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTodofuken_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _IsViewing is true while values are loaded or restored by code (see the revert
            // below), so those selection changes skip the check.
            if (_IsViewing)
            {
                return;
            }
            // Only edits of an existing record are checked. A new record keeps its photos in the
            // temporary folder, which does not depend on the prefecture.
            if (_Mode != EditMode.EditData)
            {
                return;
            }

            // The three path properties are read again and compared with the paths captured as
            // _Old*. Reading PhotoFilePath creates its folders. If none of the three differ, there
            // is nothing to check.
            if (_OldPhotoFilePath == PhotoFilePath
                && _OldAttachFilePath == AttachFilePath
                && _OldDataFilePath == DataFilePath
                )
            {
                return;
            }
            // Each inaccessible old folder raises its own W021 message, with the folder kind as
            // the argument. The revert below runs only once.
            var error = false;

            if (!Check.CanAccessFileDirectory(_OldPhotoFilePath))
            {
                MessageManager.Show(this, "W021", "写真の");
                error = true;
            }
            if (!Check.CanAccessFileDirectory(_OldAttachFilePath))
            {
                MessageManager.Show(this, "W021", "添付");
                error = true;
            }
            if (!Check.CanAccessFileDirectory(_OldDataFilePath))
            {
                MessageManager.Show(this, "W021", "点検ファイル");
                error = true;
            }

            if (error)
            {
                try
                {
                    // With _IsViewing set, the SelectedIndexChanged raised by the assignment below
                    // returns at once instead of checking again. The finally block clears the flag
                    // even if the assignment throws.
                    _IsViewing = true;

                    // The combo returns to the prefecture saved on the record.
                    cboTodofuken.FieldValue = _MainRec.都道府県;
                }
                finally
                {
                    _IsViewing = false;
                }
            }
        }
        /// <summary>
        /// 記入者情報ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKinyusha_Click(object sender, EventArgs e)
        {
            // The dialog starts with the form's current edit, main-record and validation state.
            using (frm記入者情報 form = new frm記入者情報())
            {
                // Afterwards IsEdited can only switch _IsEditedKinyu on, never off, while
                // IsValidated is copied back whichever way it went.
                form.IsEdited = _IsEditedKinyu;
                form.MainEdited = _MainEdited;
                form.IsValidated = _IsValidated_記入者;
                /// フォームの表示
                form.ShowDialog(this);
                /// フォームの返り値
                if (form.IsEdited) _IsEditedKinyu = true;
                _IsValidated_記入者 = form.IsValidated;
            }
            // The member-related display is refreshed after the dialog, whatever it returned.
            checkAndViewSeikaiin();
        }
        /// <summary>
        /// 表示切り替え（点検表）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkList_CheckedChanged(object sender, EventArgs e)
        {
            /*標準表示時の情報に帳票表示を付加*/
            _DispMode = DisplayMode.UsuallyBase & _DispMode;

            // After masking with UsuallyBase, the flag is toggled by XOR only when it disagrees
            // with the checkbox. For example, if ShowList is set and the box is unchecked, the XOR
            // clears just that bit and SetDispMode applies the new mode. Repeated events in the
            // same state call nothing.
            if (_DispMode.HasFlag(DisplayMode.ShowList) != chkList.Checked)
            {
                SetDispMode(_DispMode ^ DisplayMode.ShowList);
            }

            // Keeps the menu item in step. tsmiList_Click flips chkList, which comes back through
            // this handler.
            tsmiList.Checked = chkList.Checked;
        }
        /// <summary>
        /// 表示切り替え（写真）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkPhoto_CheckedChanged(object sender, EventArgs e)
        {
            /*標準表示時の情報に写真表示を付加*/
            _DispMode = DisplayMode.UsuallyBase & _DispMode;

            // Same masking and XOR toggle as for the list, on the ShowPhoto bit.
            if (_DispMode.HasFlag(DisplayMode.ShowPhoto) != chkPhoto.Checked)
            {
                SetDispMode(_DispMode ^ DisplayMode.ShowPhoto);
            }

            // tsmiPhoto_Click sets chkPhoto to the inverse of this menu check, so the two must
            // stay equal here.
            tsmiPhoto.Checked = chkPhoto.Checked;
        }
        /// <summary>
        /// 表示切り替え（基本情報・受発注者情報登録）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkInfo_CheckedChanged(object sender, EventArgs e)
        {
            //標準表示時の情報に基本情報表示を付加
            if (Setting.SysKind == Systems.標識)
            {
                _DispMode = DisplayMode.UsuallyBase & _DispMode;

                // For the 標識 system the info checkbox drives ShowMemo. For 埼玉 and 東京 it drives
                // ShowBasicInfo. Any other SysKind matches neither branch, and the box changes
                // nothing.
                if (_DispMode.HasFlag(DisplayMode.ShowMemo) != chkInfo.Checked)
                {
                    SetDispMode(_DispMode ^ DisplayMode.ShowMemo);
                }

                tsmiMemo.Checked = chkInfo.Checked;
            }
            else if (Setting.SysKind == Systems.埼玉
                   || Setting.SysKind == Systems.東京)
            {
                _DispMode = DisplayMode.UsuallyBase & _DispMode;

                // Same XOR toggle, on ShowBasicInfo.
                if (_DispMode.HasFlag(DisplayMode.ShowBasicInfo) != chkInfo.Checked)
                {
                    SetDispMode(_DispMode ^ DisplayMode.ShowBasicInfo);
                }

                // Only the menu item for the current system is synced, so tsmiMemo and
                // tsmiBasicInfo are never both updated by one event.
                tsmiBasicInfo.Checked = chkInfo.Checked;
            }
        }

        /// <summary>
        /// 「点検・測定」ボタン　クリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTenken_Click(object sender, EventArgs e)
        {
            // Shared with any other caller of View_TenkenSokutei, so the button and those callers
            // open the same view.
            View_TenkenSokutei();
        }


        /// <summary>
        /// "点検・測定"ビューを開く
        /// </summary>
        public void View_TenkenSokutei()
        {
            // 東京 and 埼玉 open the inspection/measurement view, and 標識 and 全標協 open the inspection
            // result sheet, both with -1. Any other SysKind falls through and opens nothing.
            switch (Setting.SysKind)
            {
                case Systems.東京:
                case Systems.埼玉:
                    {
                        ViewTenkensokutei(-1);
                        break;
                    }
                case Systems.標識:
                case Systems.全標協:
                    {
                        ViewTenkenkekkahyoData(-1);
                        break;
                    }
            }
        }


        /// <summary>
        /// 地図表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMapView_Click(object sender, EventArgs e)
        {
            ShowMap();
        }
        /// <summary>
        /// 地図表示
        /// </summary>
        private void ShowMap()
        {
            // Latitude, longitude and bearing are converted with ToDecimal, while the sign code is
            // taken from the text as is.
            decimal ido = txtIdo.FieldValue.ToDecimal();//緯度
            decimal keido = txtKeido.FieldValue.ToDecimal(); ;//経度
            decimal houi = txtHoui.FieldValue.ToDecimal();
            string code = txtHskCode.Text;
            // The map form gets the point, the sign code and the bearing to display.
            FormManager.GetForm<frm地図表示>().ShowMap(ido, keido, code, houi);
        }
        /// <summary>
        /// 地図入力
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMapInput_Click(object sender, EventArgs e)
        {
            try
            {

                using (var f = new frm地図入力())
                {
                    // 都道府県をValueMemberで持つと取得に時間がかかってしまうので、DisplayMemberで持たせている
                    string tdfk = "";
                    // With no prefecture selected, tdfk stays "", and the StartsWith test below is
                    // then always true, so the address is not prefixed.
                    if (cboTodofuken.SelectedDto != null)
                    {
                        tdfk = cboTodofuken.SelectedDto.Name;
                    }
                    // Spaces are removed and the prefecture name is put in front unless the
                    // address already starts with it. For example, tdfk "埼玉県" and "さいたま市 浦和区" give
                    // "埼玉県さいたま市浦和区".
                    string addr = txtAddress.Text.TrimWhitespace(); // 半角・全角スペースを削除
                    addr = (addr.StartsWith(tdfk)) ? addr : tdfk + addr;

                    var mapData = new MapInfo()
                    {
                        Addr = addr,
                        HskJson = txtHskJson.FieldValue as string,
                    };


                    // For 埼玉 with a blank address, the map starts at these fixed coordinates
                    // instead of searching by address.
                    if (Setting.SysKind == Systems.埼玉 && string.IsNullOrWhiteSpace(txtAddress.Text))
                    {
                        mapData.Latitude = 35.85694M;
                        mapData.Longitude = 139.64889M;
                    }


                    f.地図情報 = mapData;
                    // Cancelling the map dialog leaves every field on this form unchanged.
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // The dialog's result replaces the sent MapInfo, and all position fields are
                    // overwritten from it.
                    mapData = f.地図情報;
                    txtIdo.FieldValue = mapData.Latitude;
                    txtKeido.FieldValue = mapData.Longitude;
                    txtKyori.FieldValue = mapData.Distance;
                    txtHoui.FieldValue = mapData.Angle;
                    txtSetchi2.FieldValue = mapData.CrossInfo;
                    txtHskJson.FieldValue = mapData.HskJson;
                    cboDirection.FieldValue = mapData.Direction;
                    // The address is replaced only when the field is blank, or when the returned
                    // address differs from the one sent and the user answers Yes to Q033.
                    // Short-circuiting means Q033 is asked only in that second case.
                    if (!string.IsNullOrWhiteSpace(mapData.Addr))
                    {
                        if (string.IsNullOrWhiteSpace(StringUtil.TrimWhitespace(txtAddress.Text))
                            || (addr != mapData.Addr
                            && MessageManager.Show(this, "Q033") == DialogResult.Yes))
                        {
                            // Takes the first prefecture whose name begins the returned address.
                            // For example, "東京都新宿区西新宿" with an item named "東京都" selects that item
                            // and leaves "新宿区西新宿" in the address field.
                            var addrParts = cboTodofuken.Items.FirstOrDefault(t => mapData.Addr.StartsWith(t.Name));
                            if (addrParts != null)
                            {
                                cboTodofuken.FieldValue = addrParts.Id;
                                txtAddress.FieldValue = mapData.Addr.Remove(0, addrParts.Name.Length);
                            }
                            else
                            {
                                // If no prefecture name matches, the whole address goes into the
                                // field and the combo is left as it is.
                                txtAddress.FieldValue = mapData.Addr;
                            }
                        }
                    }
                    // The map capture from the dialog is handed to the photo management form.
                    var frm = FormManager.GetForm<frm写真管理>();
                    frm.SetMapImage(mapData.Cap);

                    // Map viewing is enabled now that coordinates have been set.
                    btnMapView.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // The error is logged and W000 shows its message. Fields assigned before the
                // exception keep their new values.
                logger.Error(ex);
                MessageManager.Show(this, "W000", ex.Message);
            }
        }
        /// <summary>
        /// 地図サイト起動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMap_Click(object sender, EventArgs e)
        {

            try
            {
                // The map site URL comes from the MapViewerUrl setting.
                IEControl ieControl = new IEControl(Setting.GetSetting("MapViewerUrl"));

                //路線選択）埼玉の場合
                var site = (Setting.SysKind == Systems.埼玉) ? "stm" : "zen";
                //路線選択）東京の場合
                if (Setting.SysKind == Systems.東京)
                {
                    site = "tky";
                }

                //閲覧権限：一般閲覧者
                var ninsyo = "guest";

                // With no record loaded, an empty location code is sent.
                string kasyo = (_MainEdited != null) ? _MainEdited.コード : "";
                decimal dorosyubetu = cboDoroSyubetu.FieldValue.ToDecimal();
                decimal todo = cboTodofuken.FieldValue.ToDecimal();

                ieControl.Login(site, ninsyo, kasyo, dorosyubetu, todo);
            }
            catch
            {
                // The bare catch turns any failure, including a missing setting or a failed login,
                // into W042. The exception is not logged.
                MessageManager.Show(this, "W042");
            }
        }
        /// <summary>
        /// 標識番号ボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHskNum_Click(object sender, EventArgs e)
        {
            // ToDecimal gives 0 for an empty selection, which stops the picker from opening.
            var type = cboHskSyubetsu.FieldValue.ToDecimal();
            // 標識種別がnullなら処理中断
            if (type == 0)
                return;

            //標識選択フォーム起動
            //標識選択クラスを作成
            using (var frm = new frm標識選択(cboHskSyubetsu.SelectedCode.ToString()))
            {

                //標識選択フォームが起動した際にOKボタンを押下した場合
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    //標識マスタの内容を取得
                    var mst = frm.Select標識;

                    //114の2-A以外の表示でかつ、選択した標識名称が114の2-Aの場合
                    if (txtHskName.Text != "114の2-A" && mst.名称 == "114の2-A")
                    {
                        //警告メッセージを表示
                        MessageManager.Show(this, "I040");
                        //設置時回数にフォーカスを当てる
                        txtSetchi1.Focus();
                    }

                    //選択した標識の名称を標識名テキストボックスに反映
                    txtHskName.FieldValue = mst.名称;
                    // Name and code both come from the chosen master row, so they always match
                    // each other.
                    txtHskCode.FieldValue = mst.標識コード;

                    // The code field is marked as changed explicitly, so it counts as edited.
                    txtHskCode.AccCommonProperty.IsChanged = true;

                    //本部ユーザで選択した標識がDRM運用提出対象の場合
                    if (Setting.SysKind == Systems.標識 && UserManager.IsHonbuUser)
                    {
                        // A null DRM提出対象 counts as not subject to DRM submission.
                        bool isDrm = (mst.DRM提出対象 == null) ? false : (bool)mst.DRM提出対象;
                        //メモ表示のフォームを呼ぶ
                        frmメモ formメモ = FormManager.GetForm<frmメモ>();
                        //メモ表示のフォームのDRM運用提出チェックボックスを更新
                        formメモ.SetDrmChekbox(isDrm);
                        // Both the checkbox and the memo form's IsDrmHsk flag are set, so the two
                        // agree.
                        formメモ.IsDrmHsk = isDrm;

                    }
                }
            }
        }
        /// <summary>
        /// 設置時＿「今日」ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKyoyo_Click(object sender, EventArgs e)
        {
            // Opens the calendar popup for dateKyoyo.
            frmCalender.Show(this, dateKyoyo);
        }
        /// <summary>
        /// 設置時「カレンダー」ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetchi_Click(object sender, EventArgs e)
        {
            // Opens the calendar popup for dateSetchi.
            frmCalender.Show(this, dateSetchi);
        }
        /// <summary>
        /// 標識種別CBOのSelectedIndexChanged　処理
        /// テキストのReadOnly属性値を標識種別によって変えている
        /// 標識種別が選択された場合も標識番号ボタンのイベントを発火させる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboHskSyubetsu_SelectedIndexChanged(object sender, EventArgs e)
        {
            //標識名のReadOnlyを設定
            SetHskReadOnly();

            // The sign picker opens automatically only when the user changes the type and the type
            // is not 900. With 900, SetHskReadOnly makes the name field editable instead. Loading
            // with _IsViewing set never opens the dialog.
            if (_IsViewing == false && cboHskSyubetsu.FieldValue.ToDecimal() != 900)
            {
                //標識番号ボタンのイベントを発火させる
                var arg1 = new EventArgs();
                // Reuses the button handler, so the type-0 check and the DRM handling there apply
                // here too.
                btnHskNum_Click(this, arg1);
            }
        }
        /// <summary>
        /// 標識名のReadOnlyを設定
        /// </summary>
        private void SetHskReadOnly()
        {
            //標識種別が標準外の場合は、テキストのReadOnly属性を外す
            if (cboHskSyubetsu.FieldValue.ToDecimal() == 900)
            {
                // Only type 900 lets the user type the sign name. Every other type fills it from
                // the master through the picker.
                txtHskName.AccCommonProperty.IsReadOnly = false;
            }
            else
            {
                //標識種別が標準外以外の場合
                txtHskName.AccCommonProperty.IsReadOnly = true;
            }
        }
        /// <summary>
        /// 設置区分のSelectedIndexChangedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSetchiKbn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The installation category is also passed to the photo form, which keeps its own copy
            // in SetchiKbn.
            var setchi1 = cboSetchiKbn.FieldValue.ToDecimal();
            FormManager.GetForm<frm写真管理>().SetchiKbn = setchi1;
            // The field is reached through ICommonControl so that FieldValue can be cleared
            // through the common interface.
            ICommonControl ctrl = txtSetchiNaiyo;
            // 設置区分2 修正選択時
            if (setchi1 == 3)
            {
                // For value 3 the existing text is kept and an example hint is shown.
                txtSetchiNaiyo.DescriptionText = "例：退色や破損，ローマ字表記及び県道Noの変更など";
            }
            else
            {
                // Any other value wipes the content text, so reasons entered under category 3 are
                // lost when switching away.
                ctrl.FieldValue = "";
                txtSetchiNaiyo.DescriptionText = "既設修正の場合，理由を記入してください";
            }

        }
        /// <summary>
        /// 設置区分1からの設置区分2基礎リストを取得
        /// </summary>
        /// <param name="setHKbn1"></param>
        /// <returns></returns>
        private List<decimal> GetSetHKbn2BySetHKbn1(decimal setHKbn1)
        {
            // @setHKbn1 is bound from the anonymous object's property of the same name, so the
            // value is passed as a parameter, not pasted into the SQL.
            M_設置組合Dap dap = new M_設置組合Dap();
            string sql = "SELECT 設置方法区分2 FROM M_設置組合 WHERE 設置方法区分1=@setHKbn1";

            var mst = dap.Query<M_設置組合>(sql, new { setHKbn1 });

            // Returns an empty list when no combination row exists for the given category 1.
            return mst.Select(t => t.設置方法区分2).ToList();
        }

        /// <summary>
        /// 設置区分１ SelectedIndex の変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSetHousiki_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While a record is being displayed, the loaded category 2 is not cleared.
            if (_IsViewing) return;

            // Category 2 is cleared before its choices are rebuilt, so a value valid only for the
            // old category 1 is not kept.
            cboSetHousiki2.FieldValue = null;
            CommonBusinessProcessing.SetCboSetHousiki2(cboSetHousiki2, cboSetHousiki.FieldValue);

        }
        /// <summary>
        /// テキスト設置参考の設定をかえる
        /// </summary>
        private void SetTxtSetHouTaBySetHousiki2(object value,bool isClear) 
        {
            // Only category 2 value 90 opens the reference text (category 3, editable, enabled,
            // with a hint). Every other value locks it to category 1.
            var setHousiki2 = value.ToDecimal();

            if (setHousiki2 == 90)
            {
                txtSetHouTa.AccCommonProperty.Category = 3;
                txtSetHouTa.AccCommonProperty.IsReadOnly = false;
                txtSetHouTa.Enabled = true;
                txtSetHouTa.DescriptionText = "共架／添架物件";
            }
            else
            {
                txtSetHouTa.AccCommonProperty.Category = 1;
                txtSetHouTa.AccCommonProperty.IsReadOnly = true;
                txtSetHouTa.Enabled = false;
                txtSetHouTa.DescriptionText = "";
                // Text is cleared only when isClear is true. The user-change handler below passes
                // true, while a false caller keeps the loaded text.
                if (isClear) txtSetHouTa.Text = "";
            }
        }
        /// <summary>
        /// 設置区分２ SelectedIndex　の変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSetHousiki2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while a record is being displayed, so loaded text is not cleared.
            if (_IsViewing)
                return;

            SetTxtSetHouTaBySetHousiki2(cboSetHousiki2.FieldValue, true);
            
        }
        /// <summary>
        /// 基礎形式 SelectedIndexChanged
        /// 基礎形式が「形鋼」の場合はヒントを表示する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboKisoKeisiki_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The value is read through the sender, so the handler works for whichever
            // ICommonControl raised it.
            decimal selValue = ((ICommonControl)sender).FieldValue.ToDecimal();
            //基礎形式「形鋼」
            if (selValue == 20)
            {
                // Value 20 (形鋼) switches the size hint to the H-beam format and attaches an
                // example tooltip.
                txtKisoSize.DescriptionText = "H鋼断面寸法 × 深さ (mm)";
                //記入例を表示
                toolTipHint.IsBalloon = true;
                toolTipHint.ToolTipTitle = "記入例";
                toolTipHint.ToolTipIcon = ToolTipIcon.Info;
                toolTipHint.SetToolTip(txtKisoSize, "H350-350-12-19×450");
            }
            else
            {
                txtKisoSize.DescriptionText = "幅 × 長さ × 深さ (mm)";
                // RemoveAll clears every tooltip on toolTipHint, so txtKisoSize_Enter then finds
                // no text and shows nothing.
                toolTipHint.RemoveAll();
            }
        }
        /// <summary>
        /// 高速道路有無 SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboHighwayUmu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Value 1 means a highway exists. Check.ToInt32 turns any other value, including none,
            // into the else branch.
            ICommonControl ctrl = (ICommonControl)sender;
            // 有の場合
            if (Check.ToInt32(ctrl.FieldValue) == 1)
            {
                btnHighwayName.Enabled = true;
                txtHighwayName.Enabled = true;
                // Category 4 applies when a highway exists, and category 1 when it does not.
                txtHighwayName.AccCommonProperty.Category = 4;
            }
            else
            {
                btnHighwayName.Enabled = false;
                txtHighwayName.Enabled = false;
                // Both the text and the Tag are cleared, because the Tag holds the selected
                // highway list that btnHighwayName_Click reads back.
                txtHighwayName.Text = null;
                txtHighwayName.Tag = null;
                toolTipHighwayName.RemoveAll();
                txtHighwayName.AccCommonProperty.Category = 1;
            }
            // 編集フラグON
            _IsEditedHighway = true;
        }
        /// <summary>
        /// 高速道路名称ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHighwayName_Click(object sender, EventArgs e)
        {
            frm高速道路登録 frm = new frm高速道路登録();
            // The current selection is handed over from the Tag, which is null when nothing has
            // been chosen yet.
            frm.高速道路番号リスト = txtHighwayName.Tag as IEnumerable<T_高速道路番号>;
            // Cancelling keeps the previous selection and does not set the edit flag.
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            // 0件の場合
            if (frm.高速道路番号リスト.Count() == 0)
            {
                // An empty result clears the selection, text and tooltip, and returns before the
                // edit flag is set.
                txtHighwayName.Tag = null;
                txtHighwayName.Text = null;
                toolTipHighwayName.RemoveAll();
                return;
            }
            // DBに設定しておく値
            txtHighwayName.Tag = frm.高速道路番号リスト.Select(t =>
            {
                // Select is deferred: this lambda runs, writing _MainRec.コード into each item, every
                // time the Tag is enumerated, not when it is assigned. It uses the record code
                // current at that moment.
                t.コード = _MainRec.コード;
                return t;
            });

            // 系列名(番号)の({0})部分をツールチップに表示
            txtHighwayName.Text = GetFormatedHighwayName(frm.高速道路番号リスト);
            // The tooltip repeats the full joined text, which may not fit in the box.
            toolTipHighwayName.IsBalloon = false;
            toolTipHighwayName.SetToolTip(txtHighwayName, txtHighwayName.Text);
            // 編集フラグON
            _IsEditedHighway = true;
        }
        
        /// <summary>
        /// ツールチップに表示する取り扱い路線名を返す
        /// </summary>
        /// <param name="lst"></param>
        /// <returns></returns>
        private string GetFormatedHighwayName(IEnumerable<T_高速道路番号> lst)
        {
            // A null or empty list gives "", and the master is not queried.
            if (lst == null || lst.Count() == 0)
            {
                return "";
            }
            // The route master is loaded once per call and searched in memory for each item.
            M_高速道路路線Dap dap = new M_高速道路路線Dap();
            // マスタ全件取得
            var lstMst = dap.GetAll();

            return string.Join(", ", lst.Select(n =>
            {
                // First throws InvalidOperationException when an item's route code has no master
                // row.
                var mst = lstMst.First(m => m.路線コード == n.高速道路路線コード);

                // Each item becomes "number(name)", joined with ", ". For example, 路線番号 "1" with
                // 路線名 "A線" and "2" with "B線" give "1(A線), 2(B線)".
                return string.Format("{0}({1})", mst.路線番号, mst.路線名);
            }));
        }

        /// <summary>
        /// 路線番号が変更された場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboHighwayNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Check.ToString turns the selected value into the route code. An empty code clears
            // the name.
            ICommonControl ctrl = (ICommonControl)sender;
            string code = Check.ToString(ctrl.FieldValue);
            // 取扱い路線名を削除
            if (string.IsNullOrEmpty(code))
            {
                txtHighwayName.Text = null;
                toolTipHighwayName.RemoveAll();
                return;
            }

            M_高速道路路線Dap dap = new M_高速道路路線Dap();
            // The route is looked up by key. An unknown code clears the name and tooltip, as an
            // empty one does.
            var mst = dap.GetByKey(code);

            if (mst == null)
            {
                txtHighwayName.Text = null;
                toolTipHighwayName.RemoveAll();
                return;
            }

            // 取扱い路線名をコードから取得
            txtHighwayName.Text = mst.路線名;
            toolTipHighwayName.IsBalloon = false;
            // A plain (non-balloon) tooltip shows the full route name.
            toolTipHighwayName.SetToolTip(txtHighwayName, mst.路線名);
        }
        /// <summary>
        /// 基礎サイズ　Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtKisoSize_Enter(object sender, EventArgs e)
        {
            // The hint appears only when a tooltip has been set, which
            // cboKisoKeisiki_SelectedIndexChanged does just for value 20.
            string text = toolTipHint.GetToolTip(txtKisoSize);
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // Shows the example at offset (5,5) inside the box for AutoPopDelay milliseconds when
            // the field gets focus.
            toolTipHint.Show(text, txtKisoSize, 5, 5, toolTipHint.AutoPopDelay);
        }


        /// <summary>
        /// MemoTextBoxのInputHelper画面を差し替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void memoTextBox_SetInputHelper(object sender, InputHelperEventArgs e)
        {
            // Any MemoTextBox wired to this handler gets the dimension input dialog as its helper.
            e.InputHelper = new frm寸法入力();
        }

        /// <summary>
        /// 標識マスタメンテ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiMstHsk_Click(object sender, EventArgs e)
        {
            // After the master maintenance dialog closes, the sign master is downloaded again
            // whatever the dialog returned.
            frmマスタメンテナンス標識 frm = new frmマスタメンテナンス標識();
            frm.ShowDialog();

            //DROを実行して標識マスタを更新
            DownloadMstHsk();
        }

        /// <summary>
        /// "工事選択" メニューを押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSelectConstract_Click(object sender, EventArgs e)
        {
            // CheckSaveForNext decides whether unsaved edits allow moving on, with "工事選択" passed
            // as the label.
            if (!CheckSaveForNext("工事選択"))
            {
                return;
            }
            // 工事選択フォームを開く
            using (var frm = new frm工事選択())
            {
                frm.ShowDialog();
                // Returning inside using still disposes the form. Search and MoveFirst run only
                // when a construction was selected.
                if (!frm.IsSelected) return;
            }
            // 検索
            Search();
            // 先頭へ
            MoveFirst();
        }

        /// <summary>
        /// "正会員情報" メニューを押下
        /// 正会員情報の登録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSeikaiin_Click(object sender, EventArgs e)
        {
            // 正会員登録フォームを開く
            using (frm正会員登録 frm = new frm正会員登録())
            {
                // The member display is refreshed after the registration dialog, whatever it
                // returned.
                frm.ShowDialog();
            }
            checkAndViewSeikaiin();
        }

        /// <summary>
        /// "ユーザー管理"メニュー
        /// ユーザー管理ボタンがクリックされた。
        /// ユーザー情報の登録
        /// LimitLocalDB.Key編集開始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiUser_Click(object sender, EventArgs e)
        {
            try
            {
                // BeginEditUserDB is inside the try, so EndEditUserDB runs even if Begin or the
                // dialog throws.
                UserManager.BeginEditUserDB();
                // ユーザー登録フォームを開く
                using (frmユーザー登録 frm = new frmユーザー登録())
                {
                    frm.ShowDialog();
                }
            }
            finally
            {
                UserManager.EndEditUserDB();
            }
        }

        /// <summary>
        /// "終了" メニューを押下
        /// 画面を終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiExit_Click(object sender, EventArgs e)
        {
            // Closing goes through the form's normal close path.
            this.Close();
        }

        /// <summary>
        /// "サポートHP" を押下
        /// ホームページを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSaportHp_Click(object sender, EventArgs e)
        {
            // The support page address comes from the SupportUrl setting.
            ProcessHelper.Start(Setting.GetSetting("SupportUrl"));
        }

        /// <summary>
        /// "FAQ" を押下
        /// ホームページを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiFAQHp_Click(object sender, EventArgs e)
        {
            // The FAQ opens in the in-app web viewer, with its address from the FAQUrl setting.
            frmWebViewer.Show("Ｑ ＆ Ａ", Setting.GetSetting("FAQUrl"));
        }

        /// <summary>
        /// "バージョン情報および著作権"画面を開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiVerInfo_Click(object sender, EventArgs e)
        {
            // The version dialog is shown modally on its own.
            frmバージョン情報 frm = new frmバージョン情報();
            frm.ShowDialog();
        }

        /// <summary>
        /// "ガイド"メニューのMEMOガイドブックを押下
        /// ガイドを表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiManual_Click(object sender, EventArgs e)
        {
            // The manual is expected at manual.pdf in the application folder.
            ProcessHelper.Start(System.IO.Path.Combine(Const.AppPath, "manual.pdf"));
        }

        /// <summary>
        /// "表示切替"メニューの"点検表"を押下
        /// 点検表の表示のオンオフを行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiList_Click(object sender, EventArgs e)
        {
            // チェックされていたら非表示
            this.chkList.Checked = !this.chkList.Checked;
        }

        /// <summary>
        /// "表示切替"メニューの"写真"を押下
        /// 写真の表示のオンオフを行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiPhoto_Click(object sender, EventArgs e)
        {
            // Setting chkPhoto raises chkPhoto_CheckedChanged, which syncs tsmiPhoto and the
            // display mode. CheckBox raises no event when the value does not change.
            chkPhoto.Checked = !this.tsmiPhoto.Checked;
        }

        /// <summary>
        /// "表示切替"メニューの"メモ"を押下
        /// メモの表示のオンオフを行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiMemo_Click(object sender, EventArgs e)
        {
            // tsmiMemo and tsmiBasicInfo both drive chkInfo. chkInfo_CheckedChanged syncs only the
            // item for the current SysKind.
            chkInfo.Checked = !this.tsmiMemo.Checked;
        }

        /// <summary>
        /// "表示切替"メニューの"基本情報"を押下
        /// 基本情報の表示のオンオフを行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiBasicInfo_Click(object sender, EventArgs e)
        {
            // For 埼玉/東京 this menu item mirrors chkInfo. For other systems its check state is not
            // updated by chkInfo_CheckedChanged.
            chkInfo.Checked = !this.tsmiBasicInfo.Checked;
        }

        /// <summary>
        /// "点検者、記入者情報"メニューの"記入者情報"を押下
        /// 記入者画面を開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiEditer_Click(object sender, EventArgs e)
        {
            var arg1 = new EventArgs();
            // Delegates to the button handler, so the dialog flags and the member refresh work the
            // same from the menu.
            btnKinyusha_Click(this, arg1);
        }

        /// <summary>
        /// "検索"メニューを押下
        /// 屋形ファイル検索画面を開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSeach_Click(object sender, EventArgs e)
        {
            // Opens the same search form as other callers of ViewSearchForm.
            ViewSearchForm();
        }

        /// <summary>
        /// "MICHI取込"メニューを押下
        /// MICHI取込を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiMichiImport_Click(object sender, EventArgs e)
        {
            // Only an information message is shown here, and no data is imported.
            MessageBox.Show(
                 "アップデート対応します。",
                 "MICHIデータ取込",
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Information
                );
        }

        /// <summary>
        /// "フォルダから取り込む(最新版に更新する)"メニューを押下
        /// データを最新に更新する
        /// 本部ユーザー⇒更新情報取り込み
        /// その他  ⇒点検思案履歴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiDownMarge_Click(object sender, EventArgs e)
        {
            try
            {
                // 本部 users merge downloaded updates and then search the server. Other users
                // download sign history and then search locally. I034 is shown between the
                // download and the search in both cases.
                if (UserManager.IsHonbuUser)
                {
                    DownloadMarge();
                    MessageManager.Show(this, "I034");
                    SearchServer();
                }
                else
                {
                    DownloadHskHistory();
                    MessageManager.Show(this, "I034");
                    Search();
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex);
                // The splash screen is closed before E000 is shown with the exception message.
                frmSplash.CloseSplash();
                MessageManager.Show(this, "E000", ex.Message);
            }
        }

        /// <summary>
        /// "一覧データ印刷"メニューを押下
        /// 一覧表を出力する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiListPrint_Click(object sender, EventArgs e)
        {
            // Delegates list printing to PrintList.
            PrintList();
        }
    }
}
