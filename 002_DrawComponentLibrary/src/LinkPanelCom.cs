/*
 * Lays out an ordered, flat list of LinkPanelItem objects as a tree, either as an indented
 * vertical list or as a header grid where parent cells span their leaf columns. Each setup method
 * first resets every item with Init and clamps nest levels so no item is more than one level
 * deeper than the one before it. When the list is not empty, it then runs the recursive
 * CheckItemsChildren pass, which fills in parents, columns, leaf flags and leaf counts. The
 * overloads taking a Graphics call the plain overload first, then create brushes, fonts and
 * formats and compute each item's cell and text rectangles.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.ComponentModel;

namespace DrawComponentLibrary
{
    public class LinkPanelCom
    {
        /// <summary>
        /// Init also disposes any brush, font and format an earlier drawing layout created.
        /// </summary>
        [Description("構成要素を初期化します")]
        public static void ClearInfoLinkPanelItems(List<LinkPanelItem> items)
        {
            foreach (LinkPanelItem item in items) item.Init();
        }

        /// <summary>
        /// Clears only the hover and press flags and keeps the layout and GDI objects; Init, by
        /// contrast, clears IsMouseOn but not IsMouseDown.
        /// </summary>
        public static void ClearSelectedLinkPanelItems(List<LinkPanelItem> items)
        {
            foreach (LinkPanelItem item in items)
            {
                item.IsMouseDown = false;
                item.IsMouseOn = false;
            }
        }

        /// <summary>
        /// Stacks items one row of colHeight pixels each; with colHeight 20 the third item gets the
        /// cell (0, 40, width - 1, 20). The text rectangle is measured within the row, then shifted
        /// down by the row's top.
        /// </summary>
        [Description("左側パネル用に構成要素情報を整えます(描画情報込)")]
        public static void SetItemsForLeftPanel(List<LinkPanelItem> items, Graphics g, Font font, int width, int colHeight)
        {
            // Must run first: it disposes the previous layout's objects and sets _TextForDraw,
            // which the measurement below reads.
            SetItemsForLeftPanel(items);

            int rowStart;
            int rowIdx = 0;
            Rectangle txtArea;
            foreach (LinkPanelItem item in items)
            {
                //パネル
                item.BackBrush = new SolidBrush(item.BackColor);
                item.TextBrush = new SolidBrush(item.TextColor);
                if (item.IsBold) item.Font = new Font(font.FontFamily, font.Size, FontStyle.Bold);
                else item.Font = new Font(font.FontFamily, font.Size, FontStyle.Regular);
                item.StrFormat = new StringFormat();
                item.StrFormat.Alignment = StringAlignment.Near;
                item.StrFormat.LineAlignment = StringAlignment.Center;

                //矩形範囲
                rowStart = rowIdx * colHeight;
                item._RectArea = new Rectangle(0, rowStart, width - 1, colHeight);
                //文字描画領域
                rowIdx++;
                txtArea = GetDrawTextArea(g, item._TextForDraw, item.Font, item.StrFormat,
                    new Size(width, colHeight));
                txtArea.Y += rowStart;
                item._TextArea = txtArea;
            }
        }

        /// <summary>
        /// Prefixes each item with one full-width space per nest level, so levels 0, 1 and 2 get 0,
        /// 1 and 2 spaces. Only input items end up enabled, because Init clears IsEnabled
        /// beforehand.
        /// </summary>
        [Description("左側パネル用に構成要素情報を整えます")]
        public static void SetItemsForLeftPanel(List<LinkPanelItem> items)
        {
            ClearInfoLinkPanelItems(items);

            // This call clamps the levels in place, so no NestLevel exceeds maxNestLevel and the
            // Substring below stays within the space string.
            int maxNestLevel = GetItemsMaxNestLevel(items);

            //項目設定
            if (items.Count > 0) CheckItemsChildren(items, 0, items[0]);

            //ネストレベルに応じたスペース挿入
            string space;
            StringBuilder sb1 = new StringBuilder();
            for (int i = 0; i < maxNestLevel; i++) sb1.Append("　");
            space = sb1.ToString();
            foreach (LinkPanelItem item in items)
            {
                if (item.NestLevel > 0)
                    item._TextForDraw = space.Substring(0, item.NestLevel) + item.Text;
                else
                    item._TextForDraw = item.Text;

                if (item.IsForInput) item.IsEnabled = true;
            }
        }

        /// <summary>
        /// Rows are nest levels and columns are leaves. A cell starts at (ColumnIndex * rowWidth,
        /// RowIndex * rowWidth) and spans DeCount columns, so rowWidth is both column width and row
        /// height. With rowWidth 30, an item in column 2, row 1 with three leaves gets (60, 30, 90,
        /// 30). As a leaf with height 200, it would be 169 tall.
        /// </summary>
        [Description("上部パネル用に構成要素情報を整えます(描画情報込)")]
        public static void SetItemsForTopPanel(List<LinkPanelItem> items, Graphics g, Font font, int height, int rowWidth)
        {
            //基本設定
            SetItemsForTopPanel(items);

            float itemFontSize;
            int colWid = rowWidth;
            int rowWid = rowWidth;
            int itemHei = height;
            int left;
            int top;
            int rctWid;
            int rctHei;
            Rectangle txtArea;
            foreach (LinkPanelItem item in items)
            {
                //背景の色
                item.BackBrush = new SolidBrush(item.BackColor);
                //文字の色
                item.TextBrush = new SolidBrush(item.TextColor);

                //フォントサイズ
                if (item._InnerFontSize > 0) itemFontSize = item._InnerFontSize;
                else itemFontSize = font.Size;

                //ボールド
                if (item.IsBold) item.Font = new Font(font.FontFamily, itemFontSize, FontStyle.Bold);
                else item.Font = new Font(font.FontFamily, itemFontSize, FontStyle.Regular);

                //文字のアライン
                item.StrFormat = new StringFormat();
                item.StrFormat.Alignment = StringAlignment.Center;
                item.StrFormat.LineAlignment = StringAlignment.Center;

                //矩形範囲
                left = item.ColumnIndex * colWid;
                top = item.RowIndex * rowWid;
                rctWid = item.DeCount * colWid;
                rctHei = rowWid;
                // Leaves stretch down to the panel bottom and draw their text vertically; off Windows
                // it wraps within the column, as Mono draws vertical text outside the rectangle.
                if (item.IsDescendant)
                {
                    rctHei = (itemHei - top) - 1;
                    //垂直文字列
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                        item.StrFormat.FormatFlags = StringFormatFlags.DirectionVertical; //見た目はよくない
                }
                item._RectArea = new Rectangle(left, top, rctWid, rctHei);

                //文字描画領域
                txtArea = GetDrawTextArea(g, item._TextForDraw, item.Font, item.StrFormat,
                    new Size(rctWid, rctHei));
                // GetDrawTextArea returns coordinates relative to the cell's top-left corner, so
                // both cell offsets are added.
                txtArea.X += left;
                txtArea.Y += top;
                item._TextArea = txtArea;
            }
        }

        /// <summary>
        /// Unlike the left panel, each row comes from the clamped nest level, the text is not
        /// indented, and IsEnabled stays false after Init.
        /// </summary>
        [Description("上部パネル用に構成要素情報を整えます")]
        public static void SetItemsForTopPanel(List<LinkPanelItem> items)
        {
            ClearInfoLinkPanelItems(items);

            //最大ネストレベルを調べる
            int maxNestLevel = GetItemsMaxNestLevel(items);

            //行位置はネストレベルと同じ
            foreach (LinkPanelItem item in items)
            {
                item._RowIndex = item.NestLevel;
            }

            //項目設定
            if (items.Count > 0) CheckItemsChildren(items, 0, items[0]);

            foreach (LinkPanelItem item in items)
            {
                item._TextForDraw = item.Text;
            }
        }

        /// <summary>
        /// Caps each level at one more than the previous item's level, starting from -1 so the
        /// first item is capped at 0. For example, levels 0, 2, 5, 1 become 0, 1, 2, 1. Drops in
        /// level are kept, and changes are made in place.
        /// </summary>
        public static void CheckItemsNestLevel(List<LinkPanelItem> items)
        {
            int prvNestLevel;

            //ネストレベル確認
            prvNestLevel = -1;
            foreach (LinkPanelItem item in items)
            {
                if (item.NestLevel > prvNestLevel + 1)
                    item.NestLevel = prvNestLevel + 1;
                prvNestLevel = item.NestLevel;
            }
        }

        /// <summary>
        /// Alters the items through the clamping pass before taking the maximum; returns 0 for an
        /// empty list.
        /// </summary>
        public static int GetItemsMaxNestLevel(List<LinkPanelItem> items)
        {
            //ネストレベル確認
            CheckItemsNestLevel(items);

            int maxNestLevel = 0;
            foreach (LinkPanelItem item in items)
            {
                if (maxNestLevel < item.NestLevel) maxNestLevel = item.NestLevel;
            }

            return maxNestLevel;
        }

        /// <summary>
        /// Recurses up the Parent chain first, so texts run from the root down, e.g. A, its child B
        /// and grandchild C give "A&gt;B&gt;C".
        /// </summary>
        public static string GetItemPath(LinkPanelItem item)
        {
            StringBuilder sb = new StringBuilder();
            if (item.Parent == null)
                sb.Append(item.Text);
            else
            {
                sb.Append(GetItemPath(item.Parent));
                sb.Append(">");
                sb.Append(item.Text);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Walks forward from idx + 1, giving items a ColumnIndex, Parent, leaf flag and DeCount
        /// (leaf columns below), and returns the index where the caller resumes scanning. For
        /// levels 0, 1, 1, 0 (A, B, C, D), the columns are 0, 0, 1, 2. B and C get parent A,
        /// A.DeCount is 2, and B, C and D are leaves.
        /// </summary>
        public static int CheckItemsChildren(List<LinkPanelItem> items, int idx, LinkPanelItem item)
        {
            int retIdx = idx;
            LinkPanelItem nextItem;
            int nIdx = idx + 1;

            // The last item has nothing after it, so it is a single leaf column.
            if (nIdx >= items.Count)
            {
                //ない
                item._IsDescendant = true;
                item._DeCount = 1;

                retIdx = items.Count;
                return retIdx;
            }

            int cnt;
            int cnt1 = 0;
            LinkPanelItem pItem;
            LinkPanelItem preItem = item;
            for (int i = nIdx; i < items.Count; i++)
            {
                nextItem = items[i];

                if (preItem.NestLevel < nextItem.NestLevel) //左の項目に子供がいる
                {
                    // A child subtree starts in its parent's column.
                    nextItem._ColumnIndex = preItem.ColumnIndex;
                    if (preItem.NestLevel + 1 == nextItem.NestLevel)
                        nextItem.Parent = preItem;

                    cnt1 = CheckItemsChildren(items, i, nextItem);

                    cnt = 0;
                    // Sets parents on next-level items in the handled range, since siblings
                    // reached after a deeper descent are processed inside the recursion without
                    // one; with levels 0, 1, 2, 1 the last item gets its parent here. Also sums
                    // the direct children's leaf counts.
                    for (int k = i; k < cnt1; k++)
                    {
                        pItem = items[k];

                        if (preItem.NestLevel + 1 == pItem.NestLevel)
                            pItem.Parent = preItem;

                        if (pItem.NestLevel == nextItem.NestLevel)
                            cnt += pItem._DeCount;
                    }
                    preItem._DeCount = cnt;

                    // Skips what the recursion handled; items[i] then becomes preItem.
                    i = cnt1 - 1;
                    if (i > 0)
                    {
                        // An item shallower than this level belongs to an ancestor, so control
                        // returns to the caller.
                        if (items[i].NestLevel < preItem.NestLevel) //親に戻るか
                        {
                            retIdx = cnt1;
                            break;
                        }
                    }
                }
                else if (preItem.NestLevel == nextItem.NestLevel)
                {
                    // A sibling takes the next column, and the earlier item, having no children,
                    // is a one-column leaf; the new item is settled on the next pass unless it is
                    // last.
                    nextItem._ColumnIndex = preItem.ColumnIndex + 1;

                    if (i == items.Count - 1)
                    {
                        nextItem._DeCount = 1;
                        nextItem._IsDescendant = true;
                    }

                    preItem._DeCount = 1;
                    preItem._IsDescendant = true;
                }
                else if (preItem.NestLevel > nextItem.NestLevel)
                {
                    // Going back up ends this call; the shallower item still takes the column
                    // after the last leaf.
                    nextItem._ColumnIndex = preItem.ColumnIndex + 1;

                    if (i == items.Count - 1)
                    {
                        nextItem._DeCount = 1;
                        nextItem._IsDescendant = true;
                    }

                    preItem._DeCount = 1;
                    preItem._IsDescendant = true;

                    retIdx = i + 1;
                    break;
                }

                preItem = items[i];
                retIdx = i + 1;
            }

            return retIdx;
        }

        /// <summary>
        /// Offsets the measured text by the format's alignments, relative to the box's top-left
        /// corner; a 100-wide box with 40-wide text centred gives left 30.
        /// </summary>
        public static Rectangle GetDrawTextArea(
            Graphics g,
            string text,
            Font fnt,
            StringFormat flgs,
            SizeF size)
        {
            SizeF mSz = g.MeasureString(text, fnt, size, flgs);
            float left = 0;
            float top = 0;

            switch (flgs.Alignment)
            {
                case StringAlignment.Near: ///水平方向
                    left = 0; ///左に寄ってる
                    break;
                case StringAlignment.Center: ///水平方向
                    left = (size.Width - mSz.Width) / 2; ///左端から描画幅引いたのの半分移動、真ん中
                    break;
                case StringAlignment.Far: ///水平方向
                    left = size.Width - mSz.Width; ///左端から描画幅引いたのだけ移動、右に寄ってる
                    break;
            }
            switch (flgs.LineAlignment)
            {
                case StringAlignment.Near: ///垂直方向
                    top = 0; ///上に寄ってる
                    break;
                case StringAlignment.Center: ///垂直方向
                    top = (size.Height - mSz.Height) / 2; ///上端から描画幅引いたのの半分移動、真ん中
                    break;
                case StringAlignment.Far: ///垂直方向
                    top = size.Height - mSz.Height; ///上端から描画幅引いたのだけ移動、下に寄ってる
                    break;
            }

            return new Rectangle(Convert.ToInt32(left), Convert.ToInt32(top),
                Convert.ToInt32(mSz.Width), Convert.ToInt32(mSz.Height));

        }

        /// <summary>
        /// Counts leaf-flagged items; this is 0 until CheckItemsChildren runs, since Init clears
        /// the flag.
        /// </summary>
        public static int GetItemsDeCount(List<LinkPanelItem> items)
        {
            int deCount = 0;
            foreach (LinkPanelItem item in items)
            {
                if (item.IsDescendant) deCount = deCount + 1;
            }
            return deCount;
        }

        /// <summary>
        /// Returns 0 for an empty list or before a drawing layout exists.
        /// </summary>
        public static int GetMaxItemsTextWidth(List<LinkPanelItem> items)
        {
            int maxWidth = 0;
            foreach (LinkPanelItem item in items)
            {
                if (maxWidth < item.TextArea.Width) maxWidth = item.TextArea.Width;
            }
            return maxWidth;
        }
    }
}
