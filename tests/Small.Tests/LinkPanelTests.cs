/*
 * Checks how LinkPanelCom turns a flat list of LinkPanelItem with nest levels into a header tree:
 * parents, descendant counts, indented draw text, item paths and row rectangles. It also checks
 * that nest levels are clamped and that SideLinkPanel keeps the list it is given.
 */
using System.Collections.Generic;
using System.Drawing;
using DrawComponentLibrary;
using Xunit;

public class LinkPanelTests
{
    static LinkPanelItem Item(string text, int level) => new LinkPanelItem { Text = text, NestLevel = level };

    [Fact]
    public void LeftPanelLaysOutHeaderTree()
    {
        // 部位 > (項目A, 項目B > (B1, B2)), 次の部位
        var items = new List<LinkPanelItem> { Item("部位", 0), Item("A", 1), Item("B", 1), Item("B1", 2), Item("B2", 2), Item("次", 0) };
        // A Graphics from a bitmap serves only to measure text. The panel width is 120 and the row
        // height is 20.
        using (var bmp = new Bitmap(200, 200))
        using (var g = Graphics.FromImage(bmp))
        using (var font = new Font(FontFamily.GenericSansSerif, 9))
            LinkPanelCom.SetItemsForLeftPanel(items, g, font, 120, 20);

        Assert.Same(items[0], items[1].Parent);
        Assert.Same(items[2], items[4].Parent);
        // DeCount counts the leaves below an item. Under 部位 these are A, B1 and B2, which gives 3.
        // B has B1 and B2, which gives 2.
        Assert.Equal(3, items[0].DeCount);
        Assert.Equal(2, items[2].DeCount);
        Assert.True(items[3].IsDescendant);
        // Level 2 is drawn with two full-width spaces in front of the text.
        Assert.Equal("　　B1", items[3].TextForDraw);
        Assert.Equal("部位>B>B2", LinkPanelCom.GetItemPath(items[4]));
        // B1 is the fourth row, so y = 3 × 20 = 60. The width is one less than the panel width of
        // 120.
        Assert.Equal(new Rectangle(0, 60, 119, 20), items[3].RectArea);
    }

    [Fact]
    public void NestLevelsAreClampedToOneStep()
    {
        // The first item is lowered to 0, and each later item may go at most one level deeper than
        // the one before. So 2, 3, 1 becomes 0, 1, 1, with a maximum of 1.
        var items = new List<LinkPanelItem> { Item("a", 2), Item("b", 3), Item("c", 1) };
        Assert.Equal(1, LinkPanelCom.GetItemsMaxNestLevel(items));
        Assert.Equal(new[] { 0, 1, 1 }, items.ConvertAll(i => i.NestLevel));
    }

    [Fact]
    public void SidePanelTakesItems()
    {
        using (var panel = new SideLinkPanel { Width = 120, Height = 200 })
        {
            var items = new List<LinkPanelItem> { Item("部位", 0), Item("A", 1) };
            panel.SetItems(items);
            Assert.Same(items, panel.Items);
        }
    }
}
