/*
 * Loads, edits and stores one inspection entry, made of 16 part records and one measurement
 * record, through the two binding containers dataA and dataB. When the form is shown, ViewData
 * builds a default model if none is set and pushes it into the controls. The containers then call
 * back through the GetValueFromModel and SetValueToModel handlers, which turn stored numbers into
 * the combo and label codes and back. Saving or closing only hides the form, so ListTenken,
 * Sokutei, IsEdited and IsCancel stay on the instance for the caller to read after it is hidden.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using N_System.Form;
using MemoLibrary_OBLELOR.Util;
using MemoLibrary_OBLELOR.Controls;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Entities;

namespace MEMO2014Client
{
    public partial class frm点検入力 : frmBase
    {
        private void frm点検入力_Shown(object sender, EventArgs e)
        {
            // IsShown is set before the data is loaded. Read-only and head-office users then get
            // locked controls and a disabled save button after the values are in place.
            IsShown = true;
            ViewData();
            if (UserManager.IsReadOnlyUser
                || UserManager.IsHonbuUser)
            {
                dataA.SetReadOnlyToControls();
                dataB.SetReadOnlyToControls();
                button1.Enabled = false;
            }
        }



        public void ViewData()
        {
            // The model must exist and DicTenken must be rebuilt before any SetValueToControls
            // call, because the dataA callbacks look records up in that dictionary.
            makeModel();
            // Change flags are cleared before the values are pushed in, so the lists start
            // unchanged. Otherwise a close right after opening might ask to save.
            dataA.ClearChanged();
            dataB.ClearChanged();
            dataA.SetValueToControls();
            dataB.SetValueToControls();
            IsEdited = false;
            // IsCancel stays true until saveData runs, so a caller sees true whenever the user
            // leaves without saving.
            IsCancel = true;
            this.Cursor = Cursors.Default;
        }

        private void makeModel()
        {
            // When no records were supplied, one empty record is made for each part number from 1
            // to 16 (i < 17), so every part row in dataA has a record to bind to.
            if (ListTenken == null || ListTenken.Count == 0)
            {
                ListTenken = new List<T_点検記録>();
                for (decimal i = 1; i < 17; i++)
                {
                    T_点検記録 dto = new T_点検記録();
                    dto.点検部位区分 = i;
                    ListTenken.Add(dto);
                }
            }

            if (Sokutei == null)
            {
                Sokutei = new T_点検記録測定();
            }

            // DicTenken is cleared on every call because Dictionary.Add throws on a duplicate key.
            // If ListTenken held two records with the same 点検部位区分, this loop would throw.
            DicTenken.Clear();
            foreach (T_点検記録 item in ListTenken)
            {
                decimal loc_key =item.点検部位区分;
                DicTenken.Add(loc_key, item);
            }
        }

        private void makeTestMasterData()
        {
            // Builds eight combo lists keyed 1 to 8. Each starts with an empty item, then the
            // codes "a", "c" and "e" with their display texts, which are the same codes that
            // dataA_SetValueToModel stores as 1, 2 and 3.
            _DicMaster = new Dictionary<int, List<ComboboxItemDto>>();
            {
                Dictionary<int, List<ComboboxItemDto>> dic = _DicMaster;
                {
                    List<ComboboxItemDto> list = new List<ComboboxItemDto>();
                    dic.Add(1, list);
                    list.Add(new ComboboxItemDto("", ""));
                    list.Add(new ComboboxItemDto("a", "損傷なし"));
                    list.Add(new ComboboxItemDto("c", "―"));
                    list.Add(new ComboboxItemDto("e", "き裂がある。"));
                }
                {
                    List<ComboboxItemDto> list = new List<ComboboxItemDto>();
                    dic.Add(2, list);
                    list.Add(new ComboboxItemDto("", ""));
                    list.Add(new ComboboxItemDto("a", "損傷なし"));
                    list.Add(new ComboboxItemDto("c", "ボルト・ナットのゆるみがある。"));
                    list.Add(new ComboboxItemDto("e", "ボルト・ナットの脱落がある。"));
                }
                {
                    List<ComboboxItemDto> list = new List<ComboboxItemDto>();
                    dic.Add(3, list);
                    list.Add(new ComboboxItemDto("", ""));
                    list.Add(new ComboboxItemDto("a", "損傷なし"));
                    list.Add(new ComboboxItemDto("c", "―"));
                    list.Add(new ComboboxItemDto("e", "ボルトの破断がある。支柱等の部材の破断がある。"));
                }
                {
                    List<ComboboxItemDto> list = new List<ComboboxItemDto>();
                    dic.Add(4, list);
                    list.Add(new ComboboxItemDto("", ""));
                    list.Add(new ComboboxItemDto("a", "損傷なし"));
                    list.Add(new ComboboxItemDto("c", "錆は表面的であり、著しい板厚の減少は視認できない。"));
                    list.Add(new ComboboxItemDto("e", "表面に著しい膨張が生じているか又は明らかな板厚減少が視認できる。"));
                }
                {
                    List<ComboboxItemDto> list = new List<ComboboxItemDto>();
                    dic.Add(5, list);
                    list.Add(new ComboboxItemDto("", ""));
                    list.Add(new ComboboxItemDto("a", "損傷なし"));
                    list.Add(new ComboboxItemDto("c", "変形又は欠損がある。"));
                    list.Add(new ComboboxItemDto("e", "著しい変形又は欠損がある。"));
                }
                {
                    List<ComboboxItemDto> list = new List<ComboboxItemDto>();
                    dic.Add(6, list);
                    list.Add(new ComboboxItemDto("", ""));
                    list.Add(new ComboboxItemDto("a", "損傷なし"));
                    list.Add(new ComboboxItemDto("c", "軽微な損傷が生じている。"));
                    list.Add(new ComboboxItemDto("e", "損傷が大きい。"));
                }
                {
                    List<ComboboxItemDto> list = new List<ComboboxItemDto>();
                    dic.Add(7, list);
                    list.Add(new ComboboxItemDto("", ""));
                    list.Add(new ComboboxItemDto("a", "損傷なし"));
                    list.Add(new ComboboxItemDto("c", "ひびわれが生じている。"));
                    list.Add(new ComboboxItemDto("e", "著しいひびわれが生じている。"));
                }
                {
                    List<ComboboxItemDto> list = new List<ComboboxItemDto>();
                    dic.Add(8, list);
                    list.Add(new ComboboxItemDto("", ""));
                    list.Add(new ComboboxItemDto("a", "損傷なし"));
                    list.Add(new ComboboxItemDto("c", "―"));
                    list.Add(new ComboboxItemDto("e", "うき・はく離が生じている。"));
                }
            }
        }

        private void dataA_GetMasterFromModel(object sender, ModelMasterDataEventArgs e)
        {
            try
            {
                // The master key is the text after the first '_' in the part before ':'. For
                // "X_3:Y" this gives ci = {"X","3"} and key 3, and the list registered under 3 is
                // used.
                string[] s = e.FieldName.Split(':');
                string[] ci = s[0].Split('_');
                // A name without '_' gets no list, and the combo keeps whatever ComboItemData
                // already holds.
                if (ci.Length < 2)
                {
                    return;
                }

                // The cast to int drops any fraction of the parsed number. A key that is missing
                // from _DicMaster leaves the combo without items, and a failure here is only
                // logged.
                int key = (int)Check.ToDecimal(ci[1]);
                if (_DicMaster.ContainsKey(key))
                {
                    e.ComboItemData = _DicMaster[key];
                }
            }
            catch (Exception ce)
            {
                logger.Error(ce);
            }
        }

        private void lblSonsyou_Click(object sender, EventArgs e)
        {
            // Read-only and head-office users cannot toggle the mark.
            if (UserManager.IsReadOnlyUser
                || UserManager.IsHonbuUser)
            {
                return;
            }
            MemoLabel lbl = (MemoLabel)sender;
            ICommonControl co = lbl;
            // The label toggles between empty and "○". dataA_SetValueToModel later stores these as
            // 0 and 1 for "S" fields.
            if (Check.ToString(co.FieldValue) != "")
            {
                co.FieldValue = "";
            }
            else
            {
                co.FieldValue = "○";
            }
            // The flag is set by hand because the value is changed in code, not by typing, and
            // dataA.CheckChanged in FormClosing has to count it.
            co.CommonProperty.IsChanged = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The form is hidden instead of closed, so the caller can still read the saved data
            // from this instance.
            saveData();
            this.Hide();
            IsShown = false;
        }
        private void saveData()
        {
            // Pulling the values from the controls runs the SetValueToModel handlers for each
            // field, which write into the records in DicTenken and into Sokutei.
            dataA.SetValueByControls();
            dataB.SetValueByControls();

            // Change flags are cleared after the save, so a later close does not prompt again for
            // data that is already stored.
            dataA.ClearChanged();
            dataB.ClearChanged();
            IsEdited = true;
            IsCancel = false;
        }

        /// <summary>
        /// A user close never disposes the form: it is cancelled and the form is only hidden, so
        /// the same instance and its ListTenken/Sokutei data can be shown again. Closes from
        /// application exit, shutdown or an owner closing are allowed to proceed.
        /// Read-only and head-office users skip the save prompt and leave with IsEdited false.
        /// </summary>
        private void frm点検入力_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None)
            {
                return;
            }
            // Cancel is set first, so every path below, including the early returns, keeps the
            // form alive and only hides it.
            e.Cancel = true;
            if (UserManager.IsReadOnlyUser
                || UserManager.IsHonbuUser)
            {
                this.Hide();
                IsShown = false;
                IsEdited = false;
                return;
            }
            if (dataA.CheckChanged() || dataB.CheckChanged())
            {
                // Yes saves, then falls through to hide. Cancel returns with the form still
                // visible. Any other answer hides the form without saving, and the records keep
                // whatever values they had before.
                DialogResult dr = MemoLibrary_OBLELOR.Util.MessageManager.Show(this, "A002", "閉じる");
                switch (dr)
                {
                    case DialogResult.Yes:
                        saveData();
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }

            this.Hide();
            IsShown = false;
        }

        private void dataA_GetValueFromModel(object sender, ModelFieldValueEventArgs e)
        {
            // SubFieldID selects the part record by its 点検部位区分. An unknown key leaves e.Value
            // unset.
            decimal loc_key = Check.ToDecimal(e.SubFieldID);
            if (DicTenken.ContainsKey(loc_key))
            {
                T_点検記録 dto = DicTenken[loc_key];
                // "H" is tested before "S", so a field id containing both letters is treated as a
                // judgement combo. Stored numbers 0 to 3 map to "", "a", "c" and "e"; for example,
                // 2 shows as "c". Any other number leaves e.Value unset.
                if (e.FieldID.IndexOf("H") > -1)
                {
                    decimal? loc_ganmei = (decimal?)UtilConvert.GetValue(dto, e.FieldID);
                    switch ((int)Check.ToDecimal(loc_ganmei))
                    {
                        case 0:
                            e.Value = "";
                            break;
                        case 1:
                            e.Value = "a";
                            break;
                        case 2:
                            e.Value = "c";
                            break;
                        case 3:
                            e.Value = "e";
                            break;
                    }
                }
                else if (e.FieldID.IndexOf("S") > -1)
                {
                    // For "S" fields, 1 shows as "○" and 0 as empty. Other numbers leave e.Value
                    // unset.
                    decimal? s_kamareino = (decimal?)UtilConvert.GetValue(dto, e.FieldID);
                    switch ((int)Check.ToDecimal(s_kamareino))
                    {
                        case 0:
                            e.Value = "";
                            break;
                        case 1:
                            e.Value = "○";
                            break;
                    }
                }
                else
                {
                    e.Value = UtilConvert.GetValue(dto, e.FieldID);
                }
            }
        }

        private void dataA_SetValueToModel(object sender, ModelFieldValueEventArgs e)
        {
            // These codes must match the mapping in dataA_GetValueFromModel so that a value
            // survives a save and reload unchanged. For example, "e" is stored as 3 and read back
            // as "e".
            int c_a = 1;
            int c_c = 2;
            int c_e = 3;
            decimal loc_key = Check.ToDecimal(e.SubFieldID);
            if (DicTenken.ContainsKey(loc_key))
            {
                T_点検記録 dto = DicTenken[loc_key];
                if (e.FieldID.IndexOf("H") > -1)
                {
                    // value starts at 0, so any text outside the cases below is stored as 0 and
                    // shows as empty on the next load.
                    decimal? value = 0;
                    switch (Check.ToString(e.Value))
                    {
                        case "":
                            value = 0;
                            break;
                        case "a":
                            value = c_a;
                            break;
                        case "c":
                            value = c_c;
                            break;
                        case "e":
                            value = c_e;
                            break;
                    }
                    UtilConvert.SetValue(dto, e.FieldID, value);
                }
                else if (e.FieldID.IndexOf("S") > -1)
                {
                    decimal? value = 0;
                    switch (Check.ToString(e.Value))
                    {
                        case "":
                            value = 0;
                            break;
                        case "○":
                            // The "○" mark reuses c_a, so it is stored as 1, which is what the
                            // reader maps back to "○".
                            value = c_a;
                            break;
                    }
                    UtilConvert.SetValue(dto, e.FieldID, value);
                }
                else
                {
                    UtilConvert.SetValue(dto, e.FieldID, e.Value);
                }
            }
        }

        private void dataB_GetValueFromModel(object sender, ModelFieldValueEventArgs e)
        {
            // dataB binds straight to the single measurement record by property name, with no code
            // conversion. It relies on makeModel having created Sokutei.
            e.Value = UtilConvert.GetValue(Sokutei, e.FieldID);
        }

        private void dataB_SetValueToModel(object sender, ModelFieldValueEventArgs e)
        {
            UtilConvert.SetValue(Sokutei, e.FieldID, e.Value);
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
    }
}
