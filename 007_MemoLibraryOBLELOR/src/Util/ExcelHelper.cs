/*
 * Measures cells in pixels, from column widths in characters and row heights in points, for
 * placing things over a worksheet. Width and height cover the whole merged range around the cell,
 * while the left and top offsets start from the cell's first column and row.
 */
using System;
using OfficeOpenXml;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// セルの大きさと位置をピクセルで求めます(結合セルは結合範囲全体)
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>標準フォントの数字の幅(ピクセル)</summary>
        private const double MAX_DIGIT_WIDTH = 7;

        /// <summary>セル(結合範囲)の幅</summary>
        public static int ColumnWidth2Pixel(ExcelWorksheet ws, string cell)
        {
            var a = area(ws, cell);
            int px = 0;
            for (int c = a.Start.Column; c <= a.End.Column; c++) px += columnPixel(ws, c);
            return px;
        }

        /// <summary>セル(結合範囲)の高さ</summary>
        public static int RowHeight2Pixel(ExcelWorksheet ws, string cell)
        {
            var a = area(ws, cell);
            int px = 0;
            for (int r = a.Start.Row; r <= a.End.Row; r++) px += rowPixel(ws, r);
            return px;
        }

        /// <summary>シートの左端からセルの左端まで</summary>
        public static int ColumnLeft2Pixel(ExcelWorksheet ws, string cell)
        {
            int px = 0;
            // Columns 1 up to the cell's start column are summed, so for "C5" the offset is the
            // width of A plus B.
            for (int c = 1; c < ws.Cells[cell].Start.Column; c++) px += columnPixel(ws, c);
            return px;
        }

        /// <summary>シートの上端からセルの上端まで</summary>
        public static int RowTop2Pixel(ExcelWorksheet ws, string cell)
        {
            int px = 0;
            for (int r = 1; r < ws.Cells[cell].Start.Row; r++) px += rowPixel(ws, r);
            return px;
        }

        private static ExcelAddressBase area(ExcelWorksheet ws, string cell)
        {
            var start = ws.Cells[cell].Start;
            // The result is the merged range's address when the cell is part of one, and null
            // otherwise.
            string merged = ws.MergedCells[start.Row, start.Column];
            return new ExcelAddressBase(merged ?? cell);
        }

        private static int columnPixel(ExcelWorksheet ws, int col)
        {
            double w = ws.Column(col).Width;
            // For width 8.43: 256*8.43 = 2158.08, plus trunc(128/7) = 18, gives 2176.08. Dividing
            // by 256 and multiplying by 7 gives 59.5, which truncates to 59 px.
            return (int)Math.Truncate((256 * w + Math.Truncate(128 / MAX_DIGIT_WIDTH)) / 256 * MAX_DIGIT_WIDTH);
        }

        private static int rowPixel(ExcelWorksheet ws, int row)
        {
            // Points become pixels at 96 per 72, so a 15 pt row gives 20 px.
            return (int)Math.Round(ws.Row(row).Height * 96 / 72);
        }
    }
}
