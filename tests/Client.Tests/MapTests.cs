/*
 * Checks the two ways the map and the ledger window frm台帳 reach each other. The first test answers
 * the frm地図入力 dialog through Act, filling a clicked position and the distance, angle, crossing and
 * direction, and then checks the position fields of the ledger after OK. The second test calls the
 * map page's popup entry ShowDit on frm地図, found through FormManager, and checks which record the
 * ledger shows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MEMO2014.Dapper.Dao;
using MEMO2014Client;
using MemoLibrary_OBLELOR.Util;
using N_System.FormManager;
using Xunit;

namespace Client.Tests
{
    /// <summary>The map jobs of frm台帳: 地図入力 fills the record's position; the map page's popup link moves the ledger.</summary>
    public class MapTests : ClientTest
    {
        [Fact]
        public void MapInputOkPutsItsMapInfoIntoTheRecordsPositionFields()
        {
            var main = OpenLedger();
            string direction = new M_設置位置Dap().GetAll().First().設置位置名称;
            Act = f =>
            {
                var input = f as frm地図入力;
                if (input == null) return false;
                // The coordinates come back rounded to six decimals: 35.6812362 becomes 35.681236
                // and 139.7671248 becomes 139.767125.
                input.SetPosition(35.6812362, 139.7671248);   // a click on the map page
                Find<TextBox>(input, "txtDistance").Text = "12.5";
                Find<TextBox>(input, "txtAngle").Text = "270";
                Find<TextBox>(input, "txtCrossInfo").Text = "丸の内交差点";
                Find<ComboBox>(input, "cboDirection").Text = direction;
                Find<Button>(input, "btnOK").PerformClick();
                return true;
            };

            Click(main, "btnMapInput_Click");

            Assert.Equal(35.681236m, Field(main, "txtIdo").ToDecimal());
            Assert.Equal(139.767125m, Field(main, "txtKeido").ToDecimal());
            Assert.Equal(12.5m, Field(main, "txtKyori").ToDecimal());
            Assert.Equal(270m, Field(main, "txtHoui").ToDecimal());
            Assert.Equal("丸の内交差点", Field(main, "txtSetchi2"));
            Assert.Equal(direction, Field(main, "cboDirection"));
            // the map image went to the photo manager as the record's 状況図
            Assert.True(FormManager.GetForm<frm写真管理>().IsEdited);
            Assert.True(Find<Button>(main, "btnMapView").Enabled);
        }

        [Fact]
        public void PopupLinkOfTheMapPageMovesTheLedgerToItsSign()
        {
            var codes = new[] { "さいたま市浦和区", "川越市" }.Select(住所 =>
            {
                var rec = Record(住所);
                rec.緯度 = 35.9m;
                rec.経度 = 139.5m;
                new T_標識台帳Dap().Update(rec);
                return rec.コード;
            }).ToList();
            var main = OpenLedger();

            // the page's popup link: window.external.ShowDit(code)
            FormManager.GetForm<frm地図>().ShowDit(codes[1]);

            // The window opens on the first record, so showing the second proves that ShowDit
            // moved it.
            Assert.Equal(codes[1], main.MainRec.コード);
        }
    }
}
