/*
 * These tests bind three custom controls on a WinForms form to an in-memory T_標識台帳 record through
 * a DataModel, then check that values move both ways, that edits are tracked and required fields
 * are checked, how a read-only date is shown, and how the combo handles free text. BoundForm wires
 * the DataModel's events so that field IDs of table "main" read from and write to Rec through
 * UtilConvert, and master lookups get a fixed two-item list. The first two tests load master data
 * before values, so the combo already has the item for the stored code when its value is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using Xunit;

namespace Library.Tests
{
    /// <summary>
    /// A form binding its controls to a T_標識台帳 record as 003's designers and handlers do.
    /// </summary>
    class BoundForm : Form
    {
        /// <summary>
        /// This container owns the DataModel and StyleModel, and Dispose releases it together with
        /// the form.
        /// </summary>
        readonly IContainer components = new Container();
        public DataModel dataMain;
        public StyleModel styleInput;
        public MemoTextBox txtAddress = new MemoTextBox();
        public MemoComboBox cboTodofuken = new MemoComboBox();
        public MemoDateTextBox dateSetchi = new MemoDateTextBox();
        public T_標識台帳 Rec = new T_標識台帳 { 住所 = "東京都千代田区", 都道府県 = 13, 設置年月日 = new DateTime(2016, 4, 1) };

        public BoundForm()
        {
            dataMain = new DataModel(components);
            styleInput = new StyleModel(components);
            // Both value handlers act only on TableID "main", which is the table ID Bind gives
            // every control; any other table leaves e.Value unset and Rec untouched.
            dataMain.GetValueFromModel += (s, e) => { if (e.TableID == "main") e.Value = UtilConvert.GetValue(Rec, e.FieldID); };
            dataMain.SetValueToModel += (s, e) => { if (e.TableID == "main") UtilConvert.SetValue(Rec, e.FieldID, e.Value); };
            // The same two items are returned for every master request, whatever MasterName asks.
            // Rec's 13 matches 東京都 here, so the combo shows that name.
            dataMain.GetMasterFromModel += (s, e) => e.ComboItemData = new[] { new ComboboxItemDto(11m, "埼玉県"), new ComboboxItemDto(13m, "東京都") };
            styleInput.ColorsByCategory = new[] { System.Drawing.Color.Empty, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White };
            styleInput.MAX_LENGTH = 255;
            // Only the address is category 4 and required; the combo and the date are category 0
            // and optional, which CheckInputtedNamesEmptyRequiredField relies on.
            Bind(txtAddress, "住所", DBType.String, 4, true);
            cboTodofuken.IsBlank = true;
            cboTodofuken.MasterName = "M_都道府県";
            Bind(cboTodofuken, "都道府県", DBType.Decimal, 0, false);
            Bind(dateSetchi, "設置年月日", DBType.DeteTime, 0, false);
            // The date and combo are moved down so the three controls do not share a position; the
            // read-only test compares the date's location with the box shown in its place.
            dateSetchi.Top = 60;
            cboTodofuken.Top = 30;
            Controls.AddRange(new Control[] { txtAddress, cboTodofuken, dateSetchi });
        }

        /// <summary>
        /// Builds one BaseCommonProperty per control and assigns it through whichever of the three
        /// control types ctl is; a control of any other type gets nothing.
        /// </summary>
        void Bind(Control ctl, string field, DBType type, int category, bool required)
        {
            var bcp = new BaseCommonProperty { Category = category, CData = dataMain, Condition = FieldCondition.None, CStyle = styleInput, FieldID = field, FieldType = type, IsRequired = required, SubFieldID = "", TableID = "main" };
            if (ctl is MemoTextBox t) t.AccCommonProperty = bcp;
            if (ctl is MemoComboBox c) c.AccCommonProperty = bcp;
            if (ctl is MemoDateTextBox d) d.AccCommonProperty = bcp;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) components.Dispose();
            base.Dispose(disposing);
        }
    }

    public class ControlsTests
    {
        [Fact]
        public void DataModelMovesValuesBetweenRecordAndControls()
        {
            using (var f = new BoundForm())
            {
                f.Show();
                f.dataMain.SetMasterDataToControls();
                f.dataMain.SetValueToControls();
                // Loading values into the controls is reset here, so CheckChanged starts false and
                // the later true comes only from the edits below.
                f.dataMain.ClearChanged();
                Assert.Equal("東京都千代田区", f.txtAddress.Text);
                Assert.Equal("東京都", f.cboTodofuken.SelectedDto.Name);
                Assert.Equal(13m, f.cboTodofuken.FieldValue);
                Assert.Equal(new DateTime(2016, 4, 1), f.dateSetchi.Value);
                Assert.False(f.dataMain.CheckChanged());

                // an edit made by the user marks the model changed; setting values does not
                f.cboTodofuken.SelectedItem = f.cboTodofuken.Items.First(t => t.Name == "埼玉県");
                f.txtAddress.Text = "さいたま市";
                Assert.True(f.dataMain.CheckChanged());
                // SetValueByControls writes each control back through SetValueToModel. The
                // untouched date round-trips unchanged, and the combo yields its decimal code 11
                // rather than its name.
                f.dataMain.SetValueByControls();
                Assert.Equal(11m, f.Rec.都道府県);
                Assert.Equal("さいたま市", f.Rec.住所);
                Assert.Equal(new DateTime(2016, 4, 1), f.Rec.設置年月日);
                f.dataMain.ClearChanged();
                Assert.False(f.dataMain.CheckChanged());
            }
        }

        [Fact]
        public void CheckInputtedNamesEmptyRequiredField()
        {
            using (var f = new BoundForm())
            {
                f.Show();
                f.dataMain.SetMasterDataToControls();
                f.dataMain.SetValueToControls();
                // With the address filled, the level-4 check passes and leaves ErrorFieldName
                // empty.
                Assert.True(f.dataMain.CheckInputted(4));
                Assert.Equal("", f.dataMain.ErrorFieldName);

                f.txtAddress.Text = "";
                Assert.False(f.dataMain.CheckInputted(4));
                // The failing field is reported by its field ID in brackets.
                Assert.Equal("[住所]", f.dataMain.ErrorFieldName);
                // the combo (category 0) is not checked at level 4 even when blank
                f.cboTodofuken.FieldValue = null;
                Assert.Null(f.cboTodofuken.FieldValue);
                // This evaluates to "" if the check passes, so it asserts that the check still
                // fails and still names only the address, with the blank combo not added.
                Assert.Equal("[住所]", f.dataMain.CheckInputted(4) ? "" : f.dataMain.ErrorFieldName);
            }
        }

        [Fact]
        public void ReadOnlyDateShowsItsValueWhereTheControlStands()
        {
            using (var f = new BoundForm())
            {
                // The view type is set before the form is shown, and the expected text is the
                // record's 2016-04-01 in 年月日 form.
                f.dateSetchi.ViewType = DateType.WEST;
                f.Show();
                f.dateSetchi.AccCommonProperty.IsReadOnly = true;
                f.dataMain.SetValueToControls();
                // Only a direct child whose type is exactly TextBox qualifies, and Single requires
                // exactly one such control on the form.
                var box = f.Controls.OfType<TextBox>().Single(t => t.GetType() == typeof(TextBox));
                Assert.Equal(f.dateSetchi.Location, box.Location);
                Assert.Equal("2016年4月1日", box.Text);
            }
        }

        [Fact]
        public void OtherCodeLetsTheComboTakeFreeText()
        {
            using (var f = new BoundForm())
            {
                var cbo = f.cboTodofuken;
                // The combo starts as a drop-down list. Selecting code 90 turns it editable with
                // the cue banner, and selecting code 1 restores the list style and the item's
                // name.
                cbo.DropDownStyle = ComboBoxStyle.DropDownList;
                cbo.IsUseOtherInputCode = true;
                cbo.OtherInputCode = "90";
                cbo.OtherInputCueBannerText = "文字列を入力してください";
                f.Show();
                cbo.SetDataSource(new List<ComboboxItemDto> { new ComboboxItemDto(1m, "溶融亜鉛めっき"), new ComboboxItemDto(90m, "その他") });

                cbo.FieldValue = 90m;
                Assert.Equal(ComboBoxStyle.DropDown, cbo.DropDownStyle);
                Assert.Equal("文字列を入力してください", cbo.Text);
                // Typing free text while the other-input code is selected keeps FieldValue at 90.
                cbo.Text = "塗装";
                Assert.Equal(90m, cbo.FieldValue);

                cbo.FieldValue = 1m;
                Assert.Equal(ComboBoxStyle.DropDownList, cbo.DropDownStyle);
                Assert.Equal("溶融亜鉛めっき", cbo.Text);
            }
        }
    }
}
