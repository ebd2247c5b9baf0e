/*
 * Search-condition dialog that binds its input controls through dataMain to a SearchConditions
 * object. On load it fills the combo lists from master data, filtering the status list, and then
 * pushes the current condition values into the controls. The search button validates the input,
 * empties the condition object, and writes the control values back through SetValueToModel. It
 * then closes with OK and IsCancel false, while the close button returns No. The picker and
 * calendar buttons find their target control by the control name stored in their Tag.
 */
using MEMO2014.Dapper.Entities;

using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;

using N_System.Form;

using System;
using System.Collections.Generic;


using System.Data;


using System.Linq;


using System.Windows.Forms;


namespace MEMO2014Client
{
    public partial class frm検索
        : frmBase
    {
        private SearchConditions _searchCondition;
        /// <summary>
        /// Assign this before the form loads: Load reads values from it through
        /// dataMain_GetValueFromModel, and if nothing was assigned the getter creates an empty
        /// SearchConditions.
        /// </summary>
        public SearchConditions SearchCondition
        {
            get
            {
                if (this._searchCondition == null)
                {
                    this._searchCondition = new SearchConditions();
                }
                return this._searchCondition;
            }
            set
            {
                this._searchCondition = value;
                // Id 5 is filtered out of the status list in dataMain_GetMasterFromModel, so a
                // condition already fixed at 5 disables the status combo rather than offering it
                // for change.
                if ((this._searchCondition != null) && (Check.ToInt32(this._searchCondition.状態フラグ.Value_Single) == 5))
                {
                    this.cboJoutai.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Stays true unless a search passes validation in btnSet_Click.
        /// </summary>
        public bool IsCancel = true;

        public frm検索()
        {
            // The wait cursor set here is reset to the default at the end of frm検索_Load.
            this.Cursor = Cursors.WaitCursor;
            InitializeComponent();
        }

        private void frm検索_Load(object sender, EventArgs e)
        {
            Application.DoEvents();
            // Master lists are loaded before SetValueToControls, so the combos already hold their
            // items when the values are pushed in.
            this.dataMain.SetMasterDataToControls();

            this.Cursor = Cursors.Default;
            this.IsCancel = true;

            this.dataMain.SetValueToControls();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the controls are reset; SearchCondition keeps its values until a search
            // succeeds.
            this.dataMain.ClearValue();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (!this.dataMain.CheckValidate())
            {//バリデートエラー判定
                // Shows message I002 with the failing field's name; SearchCondition is left
                // unchanged.
                MessageManager.Show(this, "I002", new[] { this.dataMain.ErrorFieldName });

                return;
            }

            // Clearing first ensures that no value from an earlier condition survives unless the
            // controls write it again.
            this.SearchCondition.ClearFieldValues();
            this.dataMain.SetValueByControls();
            this.IsCancel = false;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCalender_Click(object sender, EventArgs e)
        {
            // 親から、カレンダーと紐づくコントロールを取得して、画面を表示
            string controlName = ((Control)sender).Tag.ToString();
            // The Tag names a sibling in the same parent panel, e.g. btnKyoyo in panel8 carries
            // "dateKyoyo11".
            Control target = ((Control)sender).Parent.Controls[controlName];

            // カレンダー表示
            frmCalender.Show(this, target);
        }

        private void btnHskNum_Click(object sender, EventArgs e)
        {
            //                                                   ↓標識番号
            string controlName = ((Control)sender).Tag.ToString();
            // Two lookups: this button's Tag finds txtHskName1 in panel3, and that box's Tag
            // "cboHskSyubetsu1" is then looked up in panel3's parent table.
            MemoTextBox memoTextBox = (MemoTextBox)((Control)sender).Parent.Controls[controlName];

            //                                                             ↓標識種別1                          ↓依存項目
            MemoComboBox memoComboBox = (MemoComboBox)memoTextBox.Parent.Parent.Controls[memoTextBox.Tag.ToString()];

            frm標識選択 input = new frm標識選択(memoComboBox.SelectedCode.ToString());
            
            try
            {
                if (input.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    M_標識 標識 = input.Select標識;

                    //名称                               
                    memoTextBox.Text = 標識.名称;
                    // Tag keeps naming the 標識種別 combo, so the next click finds it again.
                }
            }
            finally
            {
                // Disposed in finally, so the picker form is released even if reading the
                // selection throws.
                input.Dispose();
            }
        }

        private void btnSelHatchu_Click(object sender, EventArgs e)
        {
            string controlName = ((Control)sender).Tag.ToString();
            MemoTextBox memoTextBox = (MemoTextBox)((Control)sender).Parent.Controls[controlName];

            using (frm発注者選択 form = new frm発注者選択())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Setting FieldValue raises SettingFieldValue, whose handler puts the 発注者 name
                    // into a tooltip; the read-only box gets its value only through this picker.
                    memoTextBox.FieldValue = form.Select発注者.コード;
                }
            }
        }

        private void txtHattusha_SettingFieldValue(object sender, FieldValueEventArgs e)
        {
            // The tooltip text comes from CommonBusinessProcessing.SettingFieldValueHattusha,
            // computed from the event arguments.
            string nanme = CommonBusinessProcessing.SettingFieldValueHattusha(e);

            this.toolTip1.SetToolTip((Control)sender, nanme);
        }

        /// <summary>
        /// 標識種別(コンボボックス）の変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboHskSyubetsu_SelectedIndexChanged(object sender, EventArgs e)
        {
            MemoComboBox comboBox = (MemoComboBox)sender;
            string controlName = ((Control)sender).Tag.ToString();
            MemoTextBox memoTextBox = (MemoTextBox)((Control)sender).Parent.Controls[controlName];

            // Only a FieldValue of 500 makes the linked text box editable; any other value sets it
            // read-only.
            if (Check.ToDecimal(comboBox.FieldValue) == 500)
            {
                //補助標識
                memoTextBox.AccCommonProperty.IsReadOnly = false;

            }
            else
            {
                memoTextBox.AccCommonProperty.IsReadOnly = true;
            }
        }

        private void dataMain_GetMasterFromModel(object sender, ModelMasterDataEventArgs e)
        {
            IEnumerable<ComboboxItemDto> comboItemData = e.GetComboItemData();

            // Ids 4 and 5 are always removed from the status list, and 7 is removed as well unless
            // the system kind is 全標協.
            if (e.FieldName.Contains("状態フラグ"))
            {
                if (Setting.SysKind == Systems.全標協)
                {
                    comboItemData = comboItemData.Where(t => t.Id != 4 && t.Id != 5);
                }
                else
                {
                    comboItemData = comboItemData.Where(t => t.Id != 4 && t.Id != 5 && t.Id != 7);
                }
            }

            e.ComboItemData = comboItemData;
        }

        private void dataMain_GetValueFromModel(object sender, ModelFieldValueEventArgs e)
        {
            //多項目のフィールドの場合は、何もしない
            if (e.SubFieldID != "0")
            {
                return;
            }

            // Values are keyed by both FieldID and Condition, so the From and To date boxes that
            // share "記入日" map to separate values.
            e.Value = this.SearchCondition.GetFieldValue(e.FieldID, e.Condition);
        }

        private void dataMain_SetValueToModel(object sender, ModelFieldValueEventArgs e)
        {
            //多項目のフィールドの場合は、何もしない
            if (e.SubFieldID != "0")
            {
                return;
            }

            // The write uses the same FieldID and Condition pair as the read, so a From value
            // never overwrites its To partner.
            this.SearchCondition.SetFieldValue(e.FieldID, e.Condition, e.Value);
        }
    }
}
