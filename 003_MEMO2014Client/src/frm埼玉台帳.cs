/*
 * Edits one T_埼玉台帳 record through the controls bound to table "sub", using three record fields.
 * _MainRec_Stm is what ViewData shows, with dataMain pulling each value through GetValueFromModel.
 * _MainEdited_Stm is the edit buffer: WriteData pushes control values into it through
 * SetValueToModel, and InsertData or UpdateData then save it. The record to show must be set with
 * SetRecord or NewData before ViewData, and the buffer with NewEditData or CopyRecData before
 * WriteData; otherwise those calls change nothing. After a save, the saved values are copied back
 * to _MainRec_Stm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using MEMO2014.Dapper.Entities;
using MEMO2014.Dapper.Dao;

namespace MEMO2014Client {
    public partial class frm埼玉台帳 : frmSwitchBase {
        T_埼玉台帳 _MainRec_Stm = null;
        T_埼玉台帳 _MainEdited_Stm = null;
        /// <summary>
        /// Filled by CopyEditData and read back by PastCopyData.
        /// </summary>
        T_埼玉台帳 _CopyRec_Stm = null;

        /// <summary>
        /// Does not call InitializeComponent, so no controls are created here.
        /// </summary>
        public frm埼玉台帳() {
        }

        public frm埼玉台帳(frm台帳 frmMain, CheckBox chkView)
            : base(frmMain, chkView) {
            InitializeComponent();
        }

        #region フォームイベント
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Master data is loaded first so the combo lists exist before values are placed in
            // them.
            dataMain.SetMasterDataToControls();
            
            if (UserManager.IsReadOnlyUser) {
                dataMain.SetReadOnlyToControls();
                btnTenken.Enabled = false;
            }
        }
        #endregion

        private void dataMain_GetMasterFromModel(object sender, ModelMasterDataEventArgs e) {
            // The items come from each combo's MasterName, MasterFilter, MasterValue and
            // MasterDisplay settings.
            e.ComboItemData = e.GetComboItemData();
        }

        public void ViewData() {
            this.dataMain.SetValueToControls();
            this.viewOtherData();
        }

        private void dataMain_GetValueFromModel(object sender, ModelFieldValueEventArgs e) {
            // Only fields bound to table "sub" are read, compared without regard to case; other
            // fields keep e.Value as it was.
            if (_MainRec_Stm != null && e.TableID.ToLower() == "sub") {
                e.Value = UtilConvert.GetValue(_MainRec_Stm, e.FieldID);
            }
        }

        #region 表示モード
        /// <summary>
        /// その他入力コード入力時のテキスト表示
        /// </summary>
        private void viewOtherData() {
            if (_MainRec_Stm == null) {
                return;
            }

            // When the stored code equals the combo's OtherInputCode (the designer sets "90",
            // which converts to 90), the combo shows the free text kept in the matching その他 field
            // instead of the master name.
            if (_MainRec_Stm.支柱形式 == Check.ToDecimal(cmbSichu.OtherInputCode)) {
                this.cmbSichu.Text = _MainRec_Stm.支柱形式その他;
            }
            if (_MainRec_Stm.路面境界部 == Check.ToDecimal(cmbRomen.OtherInputCode)) {
                this.cmbRomen.Text = _MainRec_Stm.路面境界部その他;
            }
            if (_MainRec_Stm.支柱の表面処理方法 == Check.ToDecimal(cmbHyomen.OtherInputCode)) {
                this.cmbHyomen.Text = _MainRec_Stm.支柱の表面処理方法その他;
            }
        }
        #endregion

        #region 編集モード
        public void WriteData() {
            // Control values are copied first, so the code fields are current before getOtherData
            // compares them.
            this.dataMain.SetValueByControls();
            this.getOtherData();
        }

        private void dataMain_SetValueToModel(object sender, ModelFieldValueEventArgs e) {
            if (_MainEdited_Stm != null && e.TableID.ToLower() == "sub") {
                UtilConvert.SetValue(_MainEdited_Stm, e.FieldID, e.Value);
            }
        }

        /// <summary>
        /// その他入力コードの入力テキスト取得
        /// </summary>
        private void getOtherData() {
            if (_MainEdited_Stm == null) {
                return;
            }
            // Cleared first so old free text is dropped when a code no longer equals its
            // other-input code.
            _MainEdited_Stm.支柱形式その他 = "";
            _MainEdited_Stm.路面境界部その他 = "";
            _MainEdited_Stm.支柱の表面処理方法その他 = "";

            if (_MainEdited_Stm.支柱形式 == Check.ToDecimal(cmbSichu.OtherInputCode)) {
                _MainEdited_Stm.支柱形式その他 = cmbSichu.Text;
            }
            if (_MainEdited_Stm.路面境界部 == Check.ToDecimal(cmbRomen.OtherInputCode)) {
                _MainEdited_Stm.路面境界部その他 = cmbRomen.Text;
            }
            if (_MainEdited_Stm.支柱の表面処理方法 == Check.ToDecimal(cmbHyomen.OtherInputCode)) {
                _MainEdited_Stm.支柱の表面処理方法その他 = cmbHyomen.Text;
            }
        }
        #endregion

        #region ボタンイベント
        private void btnTenken_Click(object sender, EventArgs e) {
            frmCalender.Show(this, this.dateTenken);
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e) {
            this.CloseByButton();
        }

        public void SetRecord(T_埼玉台帳 ent) {
            _MainRec_Stm = ent;
        }

        public void PastCopyData() {
            // The copy buffer overwrites the shown record, and コード is emptied so the pasted record
            // does not keep the source record's key.
            UtilConvert.CopyPublicProperties(_CopyRec_Stm, _MainRec_Stm);
            UtilConvert.ClearCopyDictionary();
            _MainRec_Stm.コード = "";
            this.ViewData();
        }

        public void CopyEditData() {
            _CopyRec_Stm = new MEMO2014.Dapper.Entities.T_埼玉台帳();
            UtilConvert.CopyPublicProperties(_MainEdited_Stm, _CopyRec_Stm);
        }

        public void CopyRecData() {
            // Seeds the edit buffer with the shown record, so fields without a bound control keep
            // their values.
            UtilConvert.CopyPublicProperties(_MainRec_Stm, _MainEdited_Stm);
        }

        public object GetValue(string fieldID) {
            if (_MainEdited_Stm == null) {
                return null;
            }
            return UtilConvert.GetValue(_MainRec_Stm, fieldID);
        }

        public void SetValue(ModelFieldValueEventArgs e) {
            if (_MainEdited_Stm == null) {
                return;
            }
            UtilConvert.SetValue(_MainEdited_Stm, e.FieldID, e.Value);
        }

        public void InsertData(IDbTransaction trn, string code) {
            _MainEdited_Stm.コード = code;

            T_埼玉台帳Dap dao = new T_埼玉台帳Dap(trn);
            dao.Insert(_MainEdited_Stm);
            UtilConvert.CopyPublicProperties(_MainEdited_Stm, _MainRec_Stm);
        }

        public void UpdateData(IDbTransaction trn, string code) {
            _MainEdited_Stm.コード = code;

            T_埼玉台帳Dap dao = new T_埼玉台帳Dap(trn);
            // The row is replaced by deleting it by key and then inserting, both inside the
            // caller's transaction.
            dao.DeleteByKey(code);
            dao.Insert(_MainEdited_Stm);
            UtilConvert.CopyPublicProperties(_MainEdited_Stm, _MainRec_Stm);
        }

        public string DefaultFileName() {
            if (_MainEdited_Stm == null) {
                // With no edit buffer, today's short date is used as the file name; otherwise the
                // ID number field is used.
                return DateTime.Today.ToShortDateString();
            } else {
                return _MainEdited_Stm.道路標識ID番号;
            }
        }

        public void NewData() {
            _MainRec_Stm = new T_埼玉台帳();
        }

        public void NewEditData() {
            _MainEdited_Stm = new T_埼玉台帳();
        }
    }
}
