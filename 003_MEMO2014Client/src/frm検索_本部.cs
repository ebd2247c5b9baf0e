/*
 * Search-condition form that edits the shared SearchConditions.MainSearch object. On load,
 * dataMain fills combo lists and control values from MainSearch, and the status, history and
 * fiscal-year boxes are set by hand while _IsViewing holds back the change handlers. Clicking the
 * set button validates, clears MainSearch, writes the controls back through dataMain, adds status
 * codes 1, 3 and 5 and the history comparison, then closes with IsCancel false. Callers read
 * IsCancel after the form closes to decide whether the new conditions apply.
 */
using System.Drawing;
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
namespace MEMO2014Client
{
	public partial class frm検索_本部 : N_System.Form.frmBase
	{
		/// <summary>
		/// Starts true and is reset to true on load; only btnSet_Click clears it, so closing by any
		/// other path reports a cancel.
		/// </summary>
		public bool IsCancel = true;
		/// <summary>
		/// True while Load fills controls from MainSearch, so the change handlers below do not
		/// clear or recompute values during that time.
		/// </summary>
		protected bool _IsViewing;
		private IContainer components;
		private StyleModel styleInput;
		private StyleModel styleLabel;
		private ToolTip toolTip1;
		private DataModel dataMain;
		private Panel panel1;
		private Button btnClose;
		private Button btnSet;
		private Button btnClear;
		private Label label1;
		private TableLayoutPanel tableLayoutPanel1;
		private MemoLabel memoLabel19;
		private MemoLabel memoLabel1;
		private MemoComboBox cboTodofuken;
		private MemoTextBox txtAddress;
		private MemoLabel memoLabel2;
		private MemoLabel memoLabel3;
		private MemoComboBox memoComboBox20;
		private MemoTextBox txtRoadNum;
		private MemoLabel memoLabel23;
		private MemoComboBox cboHskSyubetsu;
		private MemoLabel memoLabel26;
		private Panel panel2;
		private Panel panel4;
		private Button btnHskNum;
		private MemoTextBox txtHskName;
		private MemoLabel memoLabel8;
		private MemoComboBox cboSetchiKbn;
		private MemoLabel memoLabel10;
		private Button btnKyoyo;
		private MemoDateTextBox dateKyoyo1;
		private MemoLabel memoLabel9;
		private Button button1;
		private MemoDateTextBox dateKyoyo2;
		private Label label2;
		private Panel panel5;
		private TableLayoutPanel tableLayoutPanel2;
		private Panel panel7;
		private MemoLabel memoLabel15;
		private Panel panel6;
		private Button btnSelHatchu;
		private MemoTextBox txtHattusha;
		private MemoLabel memoLabel4;
		private MemoLabel memoLabel5;
		private MemoComboBox cboSetHousiki;
		private MemoComboBox cboSetHousiki2;
		private MemoLabel memoLabel6;
		private MemoTextBox memoTextBox16;
		private MemoLabel memoLabel33;
		private MemoComboBox memoComboBox11;
		private MemoLabel memoLabel7;
		private MemoComboBox memoComboBox10;
		private MemoLabel memoLabel11;
		private MemoTextBox memoTextBox17;
		private MemoLabel memoLabel12;
		private MemoTextBox memoTextBox18;
		private MemoLabel memoLabel13;
		private MemoLabel memoLabel14;
		private MemoComboBox memoComboBox13;
		private MemoComboBox memoComboBox14;
		private MemoLabel memoLabel16;
		private MemoLabel memoLabel17;
		private MemoComboBox memoComboBox15;
		private MemoTextBox memoTextBox19;
		private MemoLabel memoLabel18;
		private MemoTextBox txtSetchi1;
		private MemoLabel memoLabel20;
		private MemoTextBox memoTextBox5;
		private Label label4;
		private TableLayoutPanel tableLayoutPanel4;
		private Label label3;
		private TableLayoutPanel tableLayoutPanel3;
		private MemoComboBox memoComboBox2;
		private MemoLabel memoLabel21;
		private MemoLabel memoLabel22;
		private MemoLabel memoLabel24;
		private MemoTextBox memoTextBox9;
		private MemoTextBox memoTextBox10;
		private MemoLabel memoLabel25;
		private Button button2;
		private MemoDateTextBox dateSetchi2;
		private MemoLabel memoLabel27;
		private Button btnSetchi;
		private MemoDateTextBox dateSetchi1;
		private MemoLabel memoLabel28;
		private MemoComboBox memoComboBox6;
		private MemoLabel memoLabel29;
		private MemoComboBox memoComboBox3;
		private MemoLabel memoLabel30;
		private MemoTextBox memoTextBox23;
		private MemoLabel memoLabel31;
		private MemoLabel memoLabel32;
		private MemoLabel memoLabel34;
		private MemoLabel memoLabel35;
		private MemoLabel memoLabel36;
		private MemoLabel memoLabel37;
		private Panel panel9;
		private Button button4;
		private MemoDateTextBox dateKinyu2;
		private MemoLabel memoLabel39;
		private Button button5;
		private MemoDateTextBox dateKinyu1;
		private Button button3;
		private MemoDateTextBox dateTouroku2;
		private MemoLabel memoLabel38;
		private Button btnKinyu;
		private MemoDateTextBox dateTouroku1;
		private MemoTextBox memoTextBox1;
		private MemoTextBox memoTextBox2;
		private MemoTextBox txt連絡先;
		private Panel panel12;
		private Label label6;
		private TableLayoutPanel tableLayoutPanel6;
		private MemoLabel memoLabel44;
		private MemoLabel memoLabel45;
		private MemoLabel memoLabel46;
		private Panel panel13;
		private Button button8;
		private MemoDateTextBox dateTenken2;
		private MemoLabel memoLabel47;
		private Button button9;
		private MemoDateTextBox dateTenken1;
		private MemoComboBox memoComboBox4;
		private MemoTextBox memoTextBox4;
		private Panel panel10;
		private Label label5;
		private TableLayoutPanel tableLayoutPanel5;
		private MemoLabel memoLabel41;
		private MemoLabel memoLabel42;
		private MemoLabel memoLabel43;
		private Panel panel11;
		private Button button6;
		private MemoDateTextBox dateSek2;
		private MemoLabel memoLabel40;
		private Button button7;
		private MemoDateTextBox dateSek1;
		private MemoComboBox memoComboBox1;
		private MemoTextBox memoTextBox3;
		private MemoTextBox txtアドレス;
		private TableLayoutPanel tableLayoutPanel7;
		private Label label7;
		private MemoLabel memoLabel48;
		private MemoTextBox memoTextBox6;
		private CheckBox chkIchijiHozon;
		private Panel panel3;
		private CheckBox chkMishonin;
		private CheckBox chkShonin;
		private Label label8;
		private Label label9;
		private Panel panel8;
		private Button button10;
		private MemoDateTextBox dateTaisho2;
		private MemoLabel memoLabel49;
		private Button button11;
		private MemoDateTextBox dateTaisho1;
		private Panel panel14;
		private CheckBox chkYearNow;
		private CheckBox chkYearAgo;
		private Label label10;
		private ComboBox cboNendoStMonth;
		private CheckBox chkHistory;
		private MemoLabel memoLabel50;
		private MemoComboBox cboShibu;
		private Panel panel15;
		private MemoComboBox cboHighwayNo;
		private MemoTextBox txtHighwayName;
		private MemoComboBox cboHighwayUmu;
		private MemoLabel memoLabel52;
		/// <summary>
		/// The wait cursor set here stays until frm検索_Load switches back to the default cursor.
		/// </summary>
		public frm検索_本部()
		{
			Cursor = Cursors.WaitCursor;
			InitializeComponent();
		}
		private void frm検索_Load(object sender, EventArgs e)
		{
			Application.DoEvents();
			dataMain.SetMasterDataToControls();
			// Loads cboSetHousiki2 for a 設置方法1 value of 0 before any saved value is known;
			// dataMain_GetValueFromModel reloads it once the real value arrives.
			CommonBusinessProcessing.SetCboSetHousiki2(cboSetHousiki2, 0);
			Cursor = Cursors.Default;
			IsCancel = true;
			_IsViewing = true;
			List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
			// Builds twelve entries, keys 1 to 12 with display text such as "4月", so SelectedItem
			// can be cast back to KeyValuePair<int, string>.
			for (int i = 1; i < 13; i++)
			{
				list.Add(new KeyValuePair<int, string>(i, string.Format("{0}月", i)));
			}
			cboNendoStMonth.ValueMember = "Key";
			cboNendoStMonth.DisplayMember = "Value";
			cboNendoStMonth.DataSource = list;
			try
			{
				// Moves the form to the top of the screen and shrinks it to the working-area
				// height if its bottom edge would go past it; any error here is swallowed so
				// sizing never stops the load.
				base.Top = 0;
				Rectangle workingArea = Screen.GetWorkingArea(this);
				if (base.Bottom > workingArea.Bottom)
				{
					base.Height = workingArea.Height;
				}
			}
			catch
			{
			}
			try
			{
				dataMain.SetValueToControls();
				// Selects the month by display text, which must match the "{0}月" format used
				// above.
				cboNendoStMonth.Text = $"{SearchConditions.MainSearch.年度開始月}月";
				List<ConditionField> enabledFields = SearchConditions.MainSearch.GetEnabledFields();
				ConditionField conditionField = enabledFields.FirstOrDefault((ConditionField t) => t.FieldName == SearchConditions.MainSearch.状態フラグ.FieldName);
				ConditionField conditionField2 = enabledFields.FirstOrDefault((ConditionField t) => t.FieldName == SearchConditions.MainSearch.履歴フラグ.FieldName);
				if (conditionField != null && conditionField.EnabledValue)
				{
					// The status flag holds a list of codes; 1 checks 一時保存, 3 checks 未承認 and 5
					// checks 承認 and restores both fiscal-year boxes.
					List<object> list2 = (List<object>)conditionField.Value_Or;
					if (list2 != null)
					{
						foreach (object item in list2)
						{
							int num = Check.ToInt32(item);
							if (num == 1)
							{
								chkIchijiHozon.Checked = true;
							}
							else if (num == 3)
							{
								chkMishonin.Checked = true;
							}
							else if (num == 5)
							{
								chkShonin.Checked = true;
								// chkYearNow pairs with 承認前年度 and chkYearAgo with 承認今年度;
								// btnSet_Click and chkShonin_CheckedChanged use the same pairing,
								// so values round-trip unchanged.
								chkYearNow.Checked = SearchConditions.MainSearch.承認前年度;
								chkYearAgo.Checked = SearchConditions.MainSearch.承認今年度;
							}
						}
					}
				}
				if (conditionField2 != null)
				{
					// The history box is checked only when the stored comparison is Equal;
					// btnSet_Click writes Equal or NotEqual from this box.
					chkHistory.Checked = conditionField2.Comparision == FieldComparison.Equal;
				}
			}
			finally
			{
				// In finally so the change handlers work again even if filling the controls
				// throws.
				_IsViewing = false;
			}
		}
		private void btnClear_Click(object sender, EventArgs e)
		{
			chkIchijiHozon.Checked = false;
			chkMishonin.Checked = false;
			chkShonin.Checked = false;
			chkHistory.Checked = false;
			chkYearAgo.Checked = false;
			chkYearNow.Checked = false;
			// The status, history and year boxes are cleared by hand before dataMain clears the
			// rest.
			dataMain.ClearValue();
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void btnSet_Click(object sender, EventArgs e)
		{
			// On a failed check the message shows the failing field's name and MainSearch is left
			// unchanged.
			if (!dataMain.CheckValidate())
			{
				MessageManager.Show(this, "I002", dataMain.ErrorFieldName);
				return;
			}
			// Clearing first means no value from the previous search survives into the new one.
			SearchConditions.MainSearch.ClearFieldValues();
			dataMain.SetValueByControls();
			if (chkIchijiHozon.Checked)
			{
				// All three boxes write to 状態フラグ with FieldCondition.Or; Load reads that field's
				// Value_Or back as a list of these codes.
				SearchConditions.MainSearch.SetFieldValue("状態フラグ", FieldCondition.Or, 1);
			}
			if (chkMishonin.Checked)
			{
				SearchConditions.MainSearch.SetFieldValue("状態フラグ", FieldCondition.Or, 3);
			}
			if (chkShonin.Checked)
			{
				SearchConditions.MainSearch.SetFieldValue("状態フラグ", FieldCondition.Or, 5);
				SearchConditions.MainSearch.承認前年度 = chkYearNow.Checked;
				SearchConditions.MainSearch.承認今年度 = chkYearAgo.Checked;
				SearchConditions.MainSearch.承認対象開始期間 = (DateTime?)dateTaisho1.FieldValue;
				SearchConditions.MainSearch.承認対象終了期間 = (DateTime?)dateTaisho2.FieldValue;
			}
			ConditionField 履歴フラグ = SearchConditions.MainSearch.履歴フラグ;
			// Value 6 is set whatever the box state; the box only chooses between Equal and
			// NotEqual.
			履歴フラグ.Value_Single = 6;
			if (chkHistory.Checked)
			{
				履歴フラグ.Comparision = FieldComparison.Equal;
			}
			else
			{
				履歴フラグ.Comparision = FieldComparison.NotEqual;
			}
			List<ConditionField> enabledFields = SearchConditions.MainSearch.GetEnabledFields();
			// Asks for confirmation (Q050) when more than one field is enabled and one of them is
			// 状態フラグ containing code 5; declining returns with the form open and IsCancel still
			// true.
			if (enabledFields.Count > 1 && enabledFields.Count((ConditionField t) => t.FieldName == SearchConditions.MainSearch.状態フラグ.FieldName && ((List<object>)t.Value_Or).Count((object r) => Check.ToInt32(r) == 5) > 0) > 0)
			{
				DialogResult dialogResult = MessageManager.Show(this, "Q050");
				if (dialogResult != DialogResult.Yes)
				{
					return;
				}
			}
			IsCancel = false;
			Close();
		}
		private void btnCalender_Click(object sender, EventArgs e)
		{
			// The clicked button's Tag names a sibling control in the same parent, which the
			// calendar form is attached to; a missing Tag throws here.
			Control parent = (Control)sender;
			string key = parent.Tag.ToString();
			Control control = parent.Parent.Controls[key];
			frmCalender.Show(this, control);
		}
		private void btnHskNum_Click(object sender, EventArgs e)
		{
			string key = ((Control)sender).Tag.ToString();
			// The button's Tag names a sibling text box, and that text box's Tag names a combo box
			// two parents up whose selected code limits the sign choices.
			MemoTextBox memoTextBox = (MemoTextBox)(sender as Control).Parent.Controls[key];
			MemoComboBox memoComboBox = (MemoComboBox)memoTextBox.Parent.Parent.Controls[memoTextBox.Tag.ToString()];
			using (frm標識選択 frm標識選択 = new frm標識選択(memoComboBox.SelectedCode.ToString()))
			{
				if (frm標識選択.ShowDialog() == DialogResult.OK)
				{
					MEMO2014.Dapper.Entities.M_標識 m_標識 = frm標識選択.Select標識;
					memoTextBox.Text = m_標識.名称;
					// Tag keeps naming the 標識種別 combo, so the next click finds it again.
				}
			}
		}
		private void btnSelHatchu_Click(object sender, EventArgs e)
		{
			string key = ((Control)sender).Tag.ToString();
			MemoTextBox memoTextBox = (MemoTextBox)(sender as Control).Parent.Controls[key];
			using (frm発注者選択 frm発注者選択 = new frm発注者選択())
			{
				if (frm発注者選択.ShowDialog() == DialogResult.OK)
				{
					// Stores the chosen orderer's code; txtHattusha_SettingFieldValue then updates
					// the tooltip text.
					memoTextBox.FieldValue = frm発注者選択.Select発注者.コード;
				}
			}
		}
		private void txtHattusha_SettingFieldValue(object sender, FieldValueEventArgs e)
		{
			string str = CommonBusinessProcessing.SettingFieldValueHattusha(e);
			toolTip1.SetToolTip((Control)sender, str);
		}
		private void dataMain_GetMasterFromModel(object sender, ModelMasterDataEventArgs e)
		{
			// Supplies combo items for each control when dataMain loads master data.
			e.ComboItemData = e.GetComboItemData();
		}
		private void dataMain_GetValueFromModel(object sender, ModelFieldValueEventArgs e)
		{
			// Returns the stored value for the control's field and condition from MainSearch.
			e.Value = SearchConditions.MainSearch.GetFieldValue(e.FieldID, e.Condition);
			string fieldID = e.FieldID;
			if (fieldID == "設置方法1")
			{
				// 設置方法2's items depend on 設置方法1, so its list is rebuilt for the loaded value
				// before its stored value is applied; setting it earlier would find no matching
				// item.
				CommonBusinessProcessing.SetCboSetHousiki2(cboSetHousiki2, e.Value);
				cboSetHousiki2.FieldValue = SearchConditions.MainSearch.GetFieldValue("設置方法2", cboSetHousiki2.AccCommonProperty.Condition);
			}
		}
		private void dataMain_SetValueToModel(object sender, ModelFieldValueEventArgs e)
		{
			SearchConditions.MainSearch.SetFieldValue(e.FieldID, e.Condition, e.Value);
		}
		private void cboSetHousiki_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Skipped during load because the dependent combo is already filled there; on a user
			// change the old 設置方法2 value is dropped and the list rebuilt.
			if (!_IsViewing)
			{
				cboSetHousiki2.FieldValue = null;
				CommonBusinessProcessing.SetCboSetHousiki2(cboSetHousiki2, cboSetHousiki.FieldValue);
			}
		}
		private void cboNendoStMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!_IsViewing && cboNendoStMonth.SelectedItem != null)
			{
				KeyValuePair<int, string> keyValuePair = (KeyValuePair<int, string>)cboNendoStMonth.SelectedItem;
				// Saves the new start month in MainSearch before recomputing, so GetNendoStart and
				// GetNendoEnd use it.
				SearchConditions.MainSearch.年度開始月 = keyValuePair.Key;
				setByChkNendo(isByMonth: true);
			}
		}
		private void chkNendo_CheckedChanged(object sender, EventArgs e)
		{
			if (!_IsViewing)
			{
				setByChkNendo(isByMonth: false);
			}
		}
		private void setByChkNendo(bool isByMonth)
		{
			// Maps the year boxes to a date range. For example, if GetNendo returns 2020: both
			// boxes give the start of 2019 to the end of 2020, chkYearAgo alone gives 2019 to
			// 2019, and chkYearNow alone gives 2020 to 2020.
			bool @checked = chkYearAgo.Checked;
			bool checked2 = chkYearNow.Checked;
			if (!@checked && !checked2)
			{
				// With no year box checked, a checkbox change always clears the range, but a month
				// change clears it only when 承認 is checked, so dates typed by hand otherwise
				// survive a month change.
				if (chkShonin.Checked || !isByMonth)
				{
					dateTaisho1.FieldValue = null;
					dateTaisho2.FieldValue = null;
				}
				return;
			}
			int nendo = SearchConditions.MainSearch.GetNendo();
			int nendoY = nendo;
			int nendoY2 = nendo;
			if (@checked && checked2)
			{
				nendoY = nendo - 1;
			}
			else if (@checked)
			{
				nendoY = nendo - 1;
				nendoY2 = nendo - 1;
			}
			dateTaisho1.FieldValue = SearchConditions.MainSearch.GetNendoStart(nendoY);
			dateTaisho2.FieldValue = SearchConditions.MainSearch.GetNendoEnd(nendoY2);
		}
		private void chkShonin_CheckedChanged(object sender, EventArgs e)
		{
			if (!_IsViewing)
			{
				// Reads the saved year flags before any change below can overwrite them.
				bool 承認前年度 = SearchConditions.MainSearch.承認前年度;
				bool 承認今年度 = SearchConditions.MainSearch.承認今年度;
				if (!chkShonin.Checked)
				{
					// Unchecking 承認 saves the year boxes into MainSearch and then clears them, so
					// checking it again restores the same choice.
					SearchConditions.MainSearch.承認前年度 = chkYearNow.Checked;
					SearchConditions.MainSearch.承認今年度 = chkYearAgo.Checked;
					chkYearNow.Checked = false;
					chkYearAgo.Checked = false;
				}
				else if (!承認前年度 && !承認今年度)
				{
					// With nothing saved, checking 承認 turns both year boxes on by default; setting
					// Checked raises their CheckedChanged events.
					chkYearNow.Checked = true;
					chkYearAgo.Checked = true;
				}
				else
				{
					chkYearNow.Checked = 承認前年度;
					chkYearAgo.Checked = 承認今年度;
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			// Frees the components container along with the base form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
