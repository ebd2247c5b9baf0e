/*
 * Implements the ledger form's button, menu and field handlers, plus the checks that run before
 * moving between, saving or printing records. Edits from the data panel are written into
 * `_MainEdited` or into the regional sub-form chosen by `Setting.SysKind`. Moving to another
 * record, or creating one, first goes through `CheckSaveForNext`, which uses `CheckEdited` and may
 * call `Save` or roll back photo files. Saving depends on `CheckValidate`, which runs the business
 * rules, the field checks, the grid checks and the missing-item checks in that order, and sets the
 * state label. `SaveData` replaces the ledger rows and all related tables for each received record
 * inside one transaction.
 */
using MemoLibrary_OBLELOR.Util;

using N_System;

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using MemoLibrary_OBLELOR.Controls;
using System.Windows.Forms;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using System.Data;
using MEMO2014.DTO;
using MEMO2014.Dapper.Entities;
using N_System.Form;
using N_System.FormManager;

namespace MEMO2014Client
{
    public partial class frm台帳 : frmBase
    {
        /// <summary>
        /// データが戻す時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataMain_SetValueToModel(object sender, ModelFieldValueEventArgs e)
        {
            //戻す処理が無効の場合は戻さない
            if (!_enableSetValue)
            {
                return;
            }

            // The table ID is compared in lower case, so "Main" and "MAIN" also match. "sub"
            // values are only routed for the 埼玉 and 東京 systems. For any other system, and for any
            // other table ID, the value is ignored.
            if (e.TableID.ToLower() == "main")
            {
                UtilConvert.SetValue(_MainEdited, e.FieldID, e.Value);
            }
            else if (e.TableID.ToLower() == "sub" && Setting.SysKind == Systems.埼玉)
            {
                FormManager.GetForm<frm埼玉台帳>().SetValue(e);
            }
            else if (e.TableID.ToLower() == "sub" && Setting.SysKind == Systems.東京)
            {
                FormManager.GetForm<frm東京台帳>().SetValue(e);
            }
        }

        private void btnSelHatchu_Click(object sender, EventArgs e)
        {
            using (frm発注者選択 frm = new frm発注者選択())
            {
                // The code is only written back when the dialog returns OK. Cancelling leaves the
                // current value and its changed flag as they were.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtHattusha.FieldValue = frm.Select発注者.コード;
                    // The changed flag is set explicitly because the value was set in code rather
                    // than typed by the user.
                    txtHattusha.AccCommonProperty.IsChanged = true;
                }
            }
        }

        private void txtHattusha_SettingFieldValue(object sender, FieldValueEventArgs e)
        {
            // The text that the shared helper builds from the field value is shown as a tooltip on
            // the control that raised the event.
            var text = CommonBusinessProcessing.SettingFieldValueHattusha(e);
            toolTipHattusha.SetToolTip((Control)sender, text);
        }

        /// <summary>
        /// Rebuilds the state lookup (code kind 4000) that `lblState_SettingFieldValue` uses to
        /// turn the numeric state into a name.
        /// </summary>
        private void SetM_State()
        {
            _M_State.Clear();
            var dao = new M_コードDap();
            var list = dao.GetByコード区分(4000M);
            foreach (var m in list)
            {
                // If the master returns the same code more than once, only the first entry is
                // kept, which avoids a duplicate-key exception from `Add`.
                if (!_M_State.ContainsKey(m.コード))
                {
                    // Head-office users see codes 2 and 3 under one label. The entity returned by
                    // the DAO is changed in place before it is stored.
                    if (UserManager.IsHonbuUser)
                    {
                        if (m.コード == 2 || m.コード == 3)
                        {
                            m.名称 = "未承認";
                            m.略称 = "未承認";
                        }
                    }

                    _M_State.Add(m.コード, m);
                }
            }
            // Code 6 is added by hand when the master lacks it, so records in that state still
            // show a name instead of an empty label.
            if (!_M_State.ContainsKey(6))
            {
                var m = new M_コード();
                m.コード = 6;
                m.コード区分 = 4000;
                m.名称 = "履歴";
                m.略称 = "履歴";
                _M_State.Add(m.コード, m);
            }
        }

        private void lblState_SettingFieldValue(object sender, FieldValueEventArgs e)
        {
            // A null value returns early and leaves `DispValue` untouched. A code that is not in
            // the lookup shows an empty string instead.
            if (e.Value == null)
            {
                return;
            }

            var code = e.Value.ToDecimal();
            if (_M_State.ContainsKey(code))
            {
                e.DispValue = _M_State[code].名称;
            }
            else
            {
                e.DispValue = "";
            }
        }

        private void SetButtonState()
        {
            // The two DRM menu items are hidden for head-office users and shown for everyone else.
            if (UserManager.IsHonbuUser)
            {
                tsmiDrmNewHsk.Visible = false;
                tsmiDrmUpdateHsk.Visible = false;
            }
            else
            {
                tsmiDrmNewHsk.Visible = true;
                tsmiDrmUpdateHsk.Visible = true;
            }

            // `Check` is a one-shot mode: it is reset to `Default` here, and both panels are
            // switched on. For any other system, the info box stays off.
            if (_DispMode == DisplayMode.Check)
            {
                _DispMode = DisplayMode.Default;
                chkList.Checked = true;
                chkInfo.Checked =
                 (Setting.SysKind == Systems.標識 && UserManager.IsHonbuUser) ||
                 (Setting.SysKind == Systems.埼玉) ||
                 (Setting.SysKind == Systems.東京);
            }
            else
            {
                // Otherwise each check box follows its flag in `_DispMode`. The flag used for the
                // info box depends on the system and, for 標識, on the user being head office.
                chkList.Checked = _DispMode.HasFlag(DisplayMode.ShowList);
                if (Setting.SysKind == Systems.標識 && UserManager.IsHonbuUser)
                {
                    chkInfo.Checked = _DispMode.HasFlag(DisplayMode.ShowMemo);
                }
                else if (Setting.SysKind == Systems.埼玉)
                {
                    chkInfo.Checked = _DispMode.HasFlag(DisplayMode.ShowBasicInfo);
                }
                else if (Setting.SysKind == Systems.東京)
                {
                    chkInfo.Checked = _DispMode.HasFlag(DisplayMode.ShowBasicInfo);
                }
            }
            // Cancel is only enabled when there is a loaded list to return to, because cancelling
            // a new record calls `MoveFirst`.
            btnCansel.Enabled = (_MainList != null && _MainList.Count > 0);

            // A new, unsaved record disables navigation, printing, sending and creating. Delete is
            // then enabled again only if the list has records.
            if (_Mode == EditMode.NewData)
            {
                btnFirst.Enabled = false;
                btnPrevious.Enabled = false;
                btnNext.Enabled = false;
                btnLast.Enabled = false;
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                btnSend.Enabled = false;
                btnNew.Enabled = false;

                btnDelete.Enabled = _MainList != null && _MainList.Count > 0;
                tsmiTenkenPrint.Enabled = false;
                tsmiDrmPrint.Enabled = false;
                tsmiSend.Enabled = false;
            }
            else
            {
                btnNew.Enabled = true;
                btnDelete.Enabled = true;
                btnPrint.Enabled = true;
                btnSend.Enabled = true;
                tsmiTenkenPrint.Enabled = true;
                tsmiDrmPrint.Enabled = true;
                tsmiSend.Enabled = true;
                // With fewer than two records there is nothing to navigate to, so all four
                // navigation buttons are disabled.
                if (_MainList == null || _MainList.Count < 2)
                {
                    btnFirst.Enabled = false;
                    btnPrevious.Enabled = false;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                }
                else
                {
                    var lastIdx = _MainList.Count - 1;

                    // The buttons are enabled from the current index. For example, with 3 records
                    // and index 0, First/Previous are off and Next/Last are on. With index 2 it is
                    // the reverse.
                    if (_MainRecIdx > 0)
                    {
                        btnFirst.Enabled = true;
                        btnPrevious.Enabled = true;
                    }
                    else
                    {
                        btnFirst.Enabled = false;
                        btnPrevious.Enabled = false;
                    }
                    if (_MainRecIdx < lastIdx)
                    {
                        btnNext.Enabled = true;
                        btnLast.Enabled = true;
                    }
                    else
                    {
                        btnNext.Enabled = false;
                        btnLast.Enabled = false;
                    }
                }
            }
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            MoveFirst();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            MovePrevious();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            MoveNext();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            MoveLast();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Unsaved changes must first be saved or discarded. If the user cancels, no new record
            // is started.
            if (!CheckSaveForNext("作成"))
            {
                return;
            }
            _IsCopyToNewRec = false;
            switch (
                MessageManager.Show(this, "A003"))
            {
                case DialogResult.Yes:
                    // On Yes, the current record is copied into `_CopyRec` as a template. Index -1
                    // marks that no list entry is shown.
                    _MainRecIdx = -1;
                    CopyRec();

                    // Fields that identify a single sign (location, coordinates, direction, DRM
                    // data, memo, numbering, update and registration info) are cleared, so the
                    // copy keeps only the shared attributes.
                    _CopyRec.設置情報1 = "";
                    _CopyRec.設置情報2 = "";
                    _CopyRec.管理番号 = "";
                    _CopyRec.住所 = "";
                    _CopyRec.緯度 = null;
                    _CopyRec.経度 = null;
                    _CopyRec.標識JSON = null;
                    _CopyRec.方位 = null;
                    _CopyRec.計測起点からの距離 = null;
                    _CopyRec.進行方向に対する設置位置 = null;

                    _CopyRec.DRM標識 = null;

                    _CopyRec.メモ = "";

                    //全標協用
                    _CopyRec.全標協番号 = "";
                    // `DateTime.MinValue` is used because the update date cannot be null, unlike
                    // the other cleared fields.
                    _CopyRec.更新日 = DateTime.MinValue;
                    _CopyRec.更新社 = null;
                    _CopyRec.更新者 = null;

                    //東京側追加
                    _CopyRec.受付日 = null;
                    _CopyRec.登録日 = null;

                    // `ViewRecord` reads this flag to fill the new record from `_CopyRec`. No
                    // opens a blank record, and any other answer does nothing.
                    _IsCopyToNewRec = true;
                    ViewRecord();
                    break;
                case DialogResult.No:
                    _MainRecIdx = -1;
                    ViewRecord();
                    break;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Photo files changed in the photo form and the form's own files are rolled back
            // before the screen is reloaded, so files and displayed data stay in step.
            var childForm = FormManager.GetForm<frm写真管理>();
            childForm.RollBackFiles();
            RollBackFiles_TP();
            // A new record has no stored version to reload, so the form goes to the first record.
            // An existing record is shown again from its stored data.
            if (_Mode == EditMode.NewData)
            {
                MoveFirst();
            }
            else
            {
                ViewRecord();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes to Q002.
            if (MessageManager.Show(this, "Q002") != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // For head-office users, the web service is called first with the query
                // `delete=<code>`. Any response not starting with "true" is thrown as an
                // exception, which also skips the local delete.
                if (UserManager.IsHonbuUser)
                {
                    NameValueCollection nvc = new NameValueCollection();
                    nvc.Add("delete", _MainRec.コード);

                    WebClient wc = new WebClient();
                    wc.QueryString = nvc;
                    byte[] ret = wc.DownloadData(Setting.GetSetting("ServiceUrl"));
                    string strRet = Encoding.UTF8.GetString(ret);
                    if (!strRet.StartsWith("true"))
                    {
                        throw new Exception(strRet);
                    }
                }
                // The local record is deleted through `DeleteVirtual` inside its own transaction.
                TransactionManager.Transaction(
trn =>
{
    var tdap = new T_標識台帳Dap(trn);
    tdap.DeleteVirtual(_MainRec.コード);
});
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and shown. The method returns before the list
                // or the display changes.
                logger.Error(ex);
                MessageManager.Show(this, "E000", ex.Message);
                return;
            }
            if (_Mode == EditMode.EditData)
            {
                // Every list entry with the deleted code is removed. For example, with 5 records
                // and index 2 deleted, the list has 4 entries, the index becomes 1, and `MoveNext`
                // shows the record that moved into slot 2.
                _MainList.RemoveAll(t => t.コード == _MainRec.コード);
                _MainRecIdx--; // 次のレコードは削除した位置に詰まるので、MoveNextで同じ位置を表示する
                MoveNext();
            }
            else
            {
                // A new record is not in `_MainList`, so the form simply jumps to the last record.
                MoveLast();
            }
            // The list form is refreshed from the same list object so it no longer shows the
            // deleted record.
            N_System.FormManager.FormManager.GetForm<frm一覧>().ViewData(_MainList);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // For 標識, 埼玉 and 東京, head-office users send an approval and other users send to head
            // office. 全標協 shows the loaded list on the map form instead. Other systems do nothing.
            if (Setting.SysKind == Systems.標識 || Setting.SysKind == Systems.埼玉 || Setting.SysKind == Systems.東京)
            {
                if (UserManager.IsHonbuUser)
                {
                    SendApproval();
                }
                else
                {
                    SendHonbu();
                }
            }
            else if (Setting.SysKind == Systems.全標協)
            {
                var childForm = FormManager.GetForm<frm地図>();
                childForm.Show(_MainList);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing is refused while there are unsaved edits, so the output always matches the
            // stored data.
            if (CheckEdited())
            {
                MessageManager.Show(this, "I036");
                return;
            }

            // Each system has its own print path. 東京 prints only after the user confirms a form
            // layout in the selection dialog.
            if (Setting.SysKind == Systems.標識)
            {
                PrintDrmOne();
            }
            else if (Setting.SysKind == Systems.埼玉)
            {
                using (var f = new frmエクセル出力())
                {
                    f.ShowDialog();
                }
            }
            else if (Setting.SysKind == Systems.全標協)
            {
                PrintHskOne();
            }
            else if (Setting.SysKind == Systems.東京)
            {
                //用途選択
                using (frm帳票様式選択 frmform = new frm帳票様式選択())
                {
                    if (frmform.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    PrintTokyo(frmform.HskPrint);
                }
            }
        }

        private void tsmiTenken_Click(object sender, EventArgs e)
        {
            // Opens the inspection and measurement view.
            View_TenkenSokutei();
        }

        /// <summary>
        /// 他のレコードへ移る際のチェック
        /// </summary>
        /// <returns></returns>
        public bool CheckSaveForNext(string nextdo)
        {
            // Returns true when the caller may leave the current record. `nextdo` is the action
            // word inserted into the A001 prompt.
            bool ret = false;
            if (CheckEdited())
            {
                //ﾃﾞｰﾀが変更されている場合
                switch (
                    MessageManager.Show(this, "A001", nextdo))
                {
                    case DialogResult.Yes:
                        // On Yes, the result depends on `Save`, so a save that fails validation
                        // keeps the user on the current record.
                        ret = Save();
                        break;

                    case DialogResult.No:
                        //写真テーブルの切り戻し
                        FormManager.GetForm<frm写真管理>().RollBackFiles();
                        RollBackFiles_TP();
                        ret = true;
                        break;

                    // Any other answer, such as Cancel, keeps the user on the record.
                    default:
                        ret = false;
                        break;
                }
            }
            else
            {
                ret = true;
            }
            return ret;
        }

        private bool CheckValidate()
        {
            return CheckValidate(false);
        }

        /// <summary>
        /// With `isforprint` true, only the business rules and the field validation run. The grid
        /// checks, the missing-item checks and the state update are skipped.
        /// </summary>
        private bool CheckValidate(bool isforprint)
        {
            //ビジネスルールチェック
            if (!CheckValidate_Bussiness())
            {
                return false;
            }
            if (!dataMain.CheckValidate())
            {
                MessageManager.Show(this, "I002", dataMain.ErrorFieldName);
                return false;
            }
            if (isforprint)
            {
                return true;
            }

            if (!CheckGridSekou())
            {
                return false;
            }

            if (!CheckGridFuzoku())
            {
                return false;
            }
            if (Setting.SysKind == Systems.東京)
            {
                var form = FormManager.GetForm<frm東京台帳>();
                if (!form.CheckGrid())
                {
                    return false;
                }
            }
            string err = "";
            // Missing items are collected into one comma-separated string. Some internal field
            // names are renamed to the labels shown to the user.
            if (!dataMain.CheckInputted(4) || !_IsValidated_記入者)
            {
                err = dataMain.ErrorFieldName;
                err = err.Replace("[設置情報1]", "[設置情報]");
                err = err.Replace("[設置情報2]", "[目標物からの距離]");
                if (!_IsValidated_記入者)
                {
                    if (err != "")
                    {
                        err += ", ";
                    }
                    err += "[記入者情報]";
                }
            }
            // For non-head-office users, setting type 3 requires a reason in the content box.
            if (!UserManager.IsHonbuUser && cboSetchiKbn.FieldValue.ToDecimal() == 3 && string.IsNullOrEmpty(txtSetchiNaiyo.Text))
            {
                if (err != "")
                {
                    err += ", ";
                }
                err += "[修正理由]";
            }
            // When the highway option is 1, the route numbering must be filled in.
            if (cboHighwayUmu.FieldValue.ToInt32() == 1 && string.IsNullOrEmpty(txtHighwayName.Text))
            {
                if (err != "")
                {
                    err += ", ";
                }
                err += "[高速道路路線ナンバリング]";
            }
            var childForm = FormManager.GetForm<frm写真管理>();


            List<string> photoName = new List<string>();
            // Required photo categories depend on the system. The first category (1 or 23) is only
            // required when the setting type is not 1. The names come from the code masters, and
            // `First` throws if a master lacks the code.
            if (Setting.SysKind == Systems.標識)
            {
                var m = new M_コードDap().GetByコード区分(6000);

                if (cboSetchiKbn.FieldValue.ToDecimal() != 1)
                {
                    if (childForm.PhotoData.Count(t => t.写真区分 == 1) == 0)
                    {
                        photoName.Add(m.First(t => t.コード == 1).名称);
                    }
                }
                if (childForm.PhotoData.Count(t => t.写真区分 == 2) == 0)
                {
                    photoName.Add(m.First(t => t.コード == 2).名称);
                }
                if (childForm.PhotoData.Count(t => t.写真区分 == 3) == 0)
                {
                    photoName.Add(m.First(t => t.コード == 3).名称);
                }
                if (childForm.PhotoData.Count(t => t.写真区分 == 4) == 0)
                {
                    photoName.Add(m.First(t => t.コード == 4).名称);
                }
            }
            else if (Setting.SysKind == Systems.埼玉 || Setting.SysKind == Systems.東京)
            {
                var m = new M_埼玉台帳Dap().GetByコード区分(4);

                if (cboSetchiKbn.FieldValue.ToDecimal() != 1)
                {
                    if (childForm.PhotoData.Count(t => t.写真区分 == 23) == 0)
                    {
                        photoName.Add(m.First(t => t.コード == 23).名称);
                    }
                }
                if (childForm.PhotoData.Count(t => t.写真区分 == 10) == 0)
                {
                    photoName.Add(m.First(t => t.コード == 10).名称);
                }
                if (childForm.PhotoData.Count(t => t.写真区分 == 11) == 0)
                {
                    photoName.Add(m.First(t => t.コード == 11).名称);
                }
                if (childForm.PhotoData.Count(t => t.写真区分 == 12) == 0)
                {
                    photoName.Add(m.First(t => t.コード == 12).名称);
                }
            }
            if (photoName.Count > 0)
            {
                if (err != "")
                {
                    err += ", ";
                }
                err += string.Format("[写真({0})]", string.Join(", ", photoName));
            }
            // For 埼玉 and 東京, at least one attached document is also required.
            if (Setting.SysKind == Systems.埼玉 || Setting.SysKind == Systems.東京)
            {
                if (GetGridTenpu().Count == 0)
                {
                    if (err != "")
                    {
                        err += ", ";
                    }
                    err += "[添付書類(レイアウト図・構造図)]";
                }
            }

            if (!string.IsNullOrEmpty(err))
            {
                // `noError` is what is left after removing the installation-position label, commas
                // and brackets. An empty result means that label was the only missing item.
                bool isSethouekiError = err.IndexOf("進行方向に対する設置位置") > -1;
                string noError = err.Replace("進行方向に対する設置位置", "").Replace(",", "").Replace("[", "").Replace("]", "").Trim();

                if (UserManager.IsHonbuUser)
                {
                    // Head-office users do not see the position label in the message when it is
                    // followed by a comma.
                    err = err.Replace("[進行方向に対する設置位置],", "");
                }

                // A head-office user whose only missing item is the position gets no prompt, and
                // the code goes on to the final state. Otherwise Q022 is shown. Yes saves with
                // state 1, and No cancels the save.
                if (!(UserManager.IsHonbuUser && isSethouekiError) || !string.IsNullOrEmpty(noError))
                {
                    if (MessageManager.Show(this, "Q022", err) == DialogResult.Yes)
                    {
                        lblState.FieldValue = 1M;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // For non-head-office users with setting type 1, incomplete method fields trigger
            // Q020. Answering Yes stops the save, and No lets it continue.
            if (!UserManager.IsHonbuUser
                && cboSetchiKbn.FieldValue.ToDecimal() == 1
                && !dataMain.CheckInputted(3))
            {
                err = dataMain.ErrorFieldName;
                err = err.Replace("[設置方法1]", "[設置方式]");
                err = err.Replace("[設置方法2]", "[設置方式]");
                if (MessageManager.Show(this, "Q020", err) == DialogResult.Yes)
                {
                    return false;
                }
            }

            // State 2 is set only when every check above passed without the state-1 branch.
            lblState.FieldValue = 2M;

            return true;
        }

        /// <summary>
        /// Returns true as soon as any source reports an edit: the form flags, the data panel, the
        /// photo form, and then the memo form or the inspection flag, depending on the system.
        /// </summary>
        private bool CheckEdited()
        {
            if (_IsEditedKinyu || _IsEditedHighway)
            {
                return true;
            }
            if (_IsEditedSekou || _IsEditedTenpu || _IsEditedFuzoku)
            {
                return true;
            }
            if (dataMain.CheckChanged())
            {
                return true;
            }
            var childForm = FormManager.GetForm<frm写真管理>();
            if (childForm.IsEdited)
            {
                return true;
            }
            // The memo form is only checked for 標識 head-office users. The inspection flag counts
            // only for 埼玉 and 東京.
            if (Setting.SysKind == Systems.標識 && UserManager.IsHonbuUser)
            {
                var childForm2 = FormManager.GetForm<frmメモ>();
                if (childForm2.IsEdited)
                {
                    return true;
                }
            }
            else if (Setting.SysKind == Systems.埼玉)
            {
                if (_IsEditedTenken)
                {
                    return true;
                }
            }
            else if (Setting.SysKind == Systems.東京)
            {
                if (_IsEditedTenken)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// ビジネスロジックチェック
        /// </summary>
        /// <returns></returns>
        private bool CheckValidate_Bussiness()
        {
            // A record in state 5 can only be saved after the user confirms Q029. This cast
            // assumes `FieldValue` is a boxed decimal.
            if ((decimal)lblState.FieldValue == 5)
            {
                if (MessageManager.Show(this, "Q029") != DialogResult.Yes)
                {
                    return false;
                }
            }

            //供用年月が記入日より前で90日以上離れていたらメッセージ
            if (_MainEdited.記入日.HasValue)
            {
                if (dateKyoyo.Value.HasValue)
                {
                    var d1 = _MainEdited.記入日.Value;
                    var d2 = dateKyoyo.Value.Value;
                    var s = d1 - d2;
                    if (!CheckMessage(s.Days >= 90, "供用日が記入日より90日以上前です。"))
                    {
                        // When `CheckMessage` returns false, focus moves to the date so the user
                        // can correct it.
                        dateKyoyo.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 条件に該当する場合メッセージ表示
        /// </summary>
        /// <param name="check"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool CheckMessage(bool check, string message)
        {
            if (check)
            {
                if (MessageManager.Show(this, "Q021", message) != DialogResult.Yes)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs as one transaction, so a failure at any record rolls back every delete and insert
        /// in the batch.
        /// </summary>
        private void SaveData(IEnumerable<SendData> dataList, bool isAllDelete)
        {
            TransactionManager.Transaction(
trn =>
{
    var tdao = new T_標識台帳Dap(trn);
    var pdao = new T_写真Dap(trn);
    var fdao = new T_添付資料Dap(trn);
    var hdao = new T_施工履歴Dap(trn);
    var tndao = new T_点検履歴Dap(trn);
    var sdao = new T_埼玉台帳Dap(trn);
    var tkdao = new T_点検記録Dap(trn);
    var tsdao = new T_点検記録測定Dap(trn);
    var tydao = new T_東京台帳Dap(trn);
    var tytdao = new T_東京点検調査Dap(trn);
    var hadao = new T_版数管理Dap(trn);
    //すべて削除する場合
    if (isAllDelete)
    {
        tdao.DeleteAll();
        pdao.DeleteAll();
        fdao.DeleteAll();
        hdao.DeleteAll();
        tndao.DeleteAll();
        sdao.DeleteAll();
        tydao.DeleteAll();
        tytdao.DeleteAll();
        tkdao.DeleteAll();
        tsdao.DeleteAll();
        hadao.DeleteAll(); 
    }
    foreach (var data in dataList)
    {

        //状態が履歴のものはスキップ
        if (data.HSK.状態フラグ == 6)
        {
            continue;
        }


        var id = data.HSK.コード;
        // In incremental mode, an existing record's rows are deleted from every related table by
        // code before the insert, so the insert replaces them without duplicates.
        if (!isAllDelete &&
             tdao.GetByCode(id) != null)
        {
            tdao.DeleteByKey(id);
            pdao.DeleteByコード(id);
            fdao.DeleteByコード(id);
            hdao.DeleteByコード(id);
            tndao.DeleteByコード(id);
            sdao.DeleteByKey(id);
            tkdao.DeleteByコード(id);
            tsdao.DeleteByコード(id);
            hadao.DeleteByコード(id);

            tydao.DeleteByKey(id);
            tytdao.DeleteByコード(id);
        }
        tdao.Insert(data.HSK);
        pdao.Insert(data.PHOTO);
        fdao.Insert(data.FILE);
        hdao.Insert(data.SEKOU_HIS);
        tndao.Insert(data.TNKEN_HIS);
        // The 埼玉 ledger and the 東京 ledger are each inserted only when the record carries them.
        // Both branches also insert the inspection and measurement rows.
        if (data.S_HSK != null)
        {
            sdao.Insert(data.S_HSK);
            tkdao.Insert(data.TENKEN);
            tsdao.Insert(data.TENKEN_SOKUTEI);
        }

        if (data.T_HSK != null)
        {
            tydao.Insert(data.T_HSK);
            tytdao.Insert(data.TOKYO_TENKEN);
            tkdao.Insert(data.TENKEN);
            tsdao.Insert(data.TENKEN_SOKUTEI);
        }
        // The version row is inserted for every record that is not skipped.
        hadao.Insert(data.HANSU);

    }
});
        }
    }
}
