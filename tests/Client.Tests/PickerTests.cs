/*
 * Checks the pickers that frm台帳 opens: the calendar, the sign and orderer choosers, and the size
 * helper. Each dialog is answered in Act by clicking inside it as a user would, and the ledger's
 * fields are then read back. Day15 is the 15th of the current month, a date the calendar shows
 * when it opens on today's month.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MEMO2014.Dapper.Entities;
using MEMO2014Client;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using N_System.FormManager;
using Xunit;

namespace Client.Tests
{
    /// <summary>The calendar, master and size pickers, opened from frm台帳 as the program wires them.</summary>
    public class PickerTests : ClientTest
    {
        static readonly DateTime Day15 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 15);

        [Fact]
        public void PickedDateLandsInTheDateBoxAndInTheGridCell()
        {
            // the inspection grid with its date button is the 東京 ledger's, shown beside frm台帳
            SysKind("東京");
            Record("川越市");
            Act = f =>
            {
                if (!(f is frmCalender)) return false;
                // Each day button carries its date in Tag; Single requires exactly one button for
                // the 15th.
                f.Controls.OfType<Button>().Single(b => b.Tag is DateTime && (DateTime)b.Tag == Day15).PerformClick();
                return true;
            };
            var main = OpenLedger();
            Click(main, "btnKyoyo_Click");
            Assert.Equal(Day15, Find<MemoDateTextBox>(main, "dateKyoyo").Value);

            var tokyo = FormManager.GetForm<frm東京台帳>();
            var grid = Find<DataGridView>(tokyo, "gridTenken");
            int btn = grid.Columns["colDateBtn"].Index;
            typeof(frm東京台帳).GetMethod("gridTenken_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tokyo, new object[] { grid, new DataGridViewCellEventArgs(btn, 0) });
            // The date button column fills the date column directly to its left.
            Assert.Equal(Day15, grid.Rows[0].Cells[btn - 1].Value);
        }

        [Fact]
        public void PickedSignAndOrdererFillTheLedger()
        {
            Record("川越市");
            M_標識 sign = null;
            Act = f =>
            {
                if (f is frm標識選択)
                {
                    var list = Find<ListView>(f, "lvHsk");
                    // The last sign in the list is chosen, and its entity is kept from the item's
                    // Tag to compare against.
                    list.Items[list.Items.Count - 1].Selected = true;
                    sign = (M_標識)list.SelectedItems[0].Tag;
                    Find<Button>(f, "btnOK").PerformClick();
                }
                else if (f is frm発注者選択)
                {
                    var tree = f.Controls.OfType<TreeView>().Single();
                    // Nodes are looked up by key along the orderer tree; the check that follows
                    // expects the orderer code stored for this node.
                    tree.SelectedNode = tree.Nodes["国"].Nodes["国土交通省"].Nodes["関東地方整備局"].Nodes["東京国道事務所"];
                    f.Controls.OfType<Button>().Single(b => b.Text == "選択").PerformClick();
                }
                else return false;
                return true;
            };
            var main = OpenLedger();
            Click(main, "btnHskNum_Click");
            Click(main, "btnSelHatchu_Click");

            Assert.Equal(sign.標識コード, Field(main, "txtHskCode"));
            Assert.Equal(sign.標識種別コード.ToDecimal(), Field(main, "cboHskSyubetsu").ToDecimal());
            Assert.Equal("1010100000", Field(main, "txtHattusha"));
        }

        [Fact]
        public void SizeHelperOfASizeFieldWritesIntoTheBox()
        {
            Record("川越市");
            var main = OpenLedger();
            var box = Find<MemoTextBox>(main, "txtKisoSize");
            // entering the box opens its input helper (frm寸法入力, beside the ledger)
            typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
            var size = (frm寸法入力)box.InputHelper;
            // 幅, 長さ, 深さ; the helper's button joins them with ×
            var boxes = size.Controls.OfType<TextBox>().ToList();
            boxes[0].Text = "600";
            // The trailing space does not survive, as the expected "600×800×1000" shows.
            boxes[1].Text = "800 ";
            boxes[2].Text = "1000";
            Find<Button>(size, "btnSet").PerformClick();

            Assert.Equal("600×800×1000", Field(main, "txtKisoSize"));
            // Writing through the helper marks the box as changed, the same as typing into it.
            Assert.True(box.AccCommonProperty.IsChanged);
        }
    }
}
