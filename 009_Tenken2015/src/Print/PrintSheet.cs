/*
 * Exports an inspection sheet by opening the sheet_tenken.xlsx template, filling its "点検表"
 * worksheet and saving the result to a new path. OutExcel drives the export, and setSheet1 fills
 * the sheet in three blocks: header cells from the top link panel, row labels from the left link
 * panel in columns 1–2, and the grid's values and colours in the body from column 3. The header's
 * row count follows from the top items' deepest nest level, and both the left labels and the body
 * start on the first row below it.
 */
using System.Linq;
using System.Windows.Forms;
using System.IO;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using MemoLibrary_OBLELOR.Util;
using DrawComponentLibrary;
using N_System.Library.Kansei.Print;

namespace Tenken2015.Print
{
    /// <summary>
    /// シート出力
    /// </summary>
    public class PrintSheet : PrintBase
    {
        /// <summary>
        /// The template is only read; the filled workbook is written to outPath.
        /// </summary>
        public void OutExcel(string outPath, MainLinkPanel pnl, DataGridView grid, string setchi, string kanri)
        {
            var template = Path.Combine(Const.TemplatPath, "sheet_tenken.xlsx");
            using (var excel = new ExcelPackage(new FileInfo(template)))
            {
                var wSheet = excel.Workbook.Worksheets["点検表"];

                setSheet1(wSheet, pnl, grid, setchi, kanri);

                wSheet.Select();

                excel.SaveAs(new FileInfo(outPath));
            }
        }

        void setSheet1(ExcelWorksheet ws, MainLinkPanel pnl, DataGridView grid, string setchi, string kanri)
        {
            var lefts = pnl.LinkLeftPanel.Items;
            var tops = pnl.LinkTopPanel.Items;

            // For example, a max nest level of 2 gives levels 5 and cLeft 7, so the header
            // occupies rows 3 to 7 and the body starts on row 8. cLeft is used as a row index.
            var levels = LinkPanelCom.GetItemsMaxNestLevel(tops) + 3;
            int c0 = 2;

            var cmx = grid.ColumnCount;

            var cLeft = 2 + levels;
            // Body columns start at 3, so cRight is the last body column.
            var cRight = 2 + cmx;

            var color = System.Drawing.Color.DarkGray;

            ExcelRange range;

            var sw1 = 3d;
            // Rows are 5.5 times the column width, here 16.5.
            var sh1 = sw1 * 5.5;


            ws.Cells[1, c0].Value = setchi;
            ws.Cells[2, c0].Value = kanri;
            // 部材・点検個所
            range = ws.Cells[3, 1, cLeft, 2];
            range.Merge = true;
            range.Value = "部材及び点検個所";
            range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            range.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            range.Style.Border.BorderAround(ExcelBorderStyle.Thin, System.Drawing.Color.DarkGray);

            int tWS = 3, tP = 3;

            for (int c = tWS; c <= cRight; c++)
                ws.Column(c).Width = sw1;

            for (int r = tP; r <= cLeft; r++)
                ws.Row(r).Height = sh1;


            foreach (var p in tops)
            {
                var rx = p.RowIndex + tP;
                var cx = p.ColumnIndex + tWS;

                // Descendant items are merged down to the header's last row; other items span
                // DeCount columns on one row. For example, RowIndex 0, ColumnIndex 2 and DeCount 3
                // give row 3, columns 5 to 7.
                if (p.IsDescendant)
                {
                    range = ws.Cells[rx, cx, cLeft, cx];
                    range.Style.WrapText = true;
                }
                else
                {
                    range = ws.Cells[rx, cx, rx, cx + p.DeCount - 1];
                    range.Style.ShrinkToFit = true;
                }

                range.Merge = true;
                range.Style.Border.BorderAround(ExcelBorderStyle.Thin, color);
                range.Style.Fill.PatternType = ExcelFillStyle.Solid;
                range.Style.Fill.BackgroundColor.SetColor(p.BackColor);
                range.Style.Font.Bold = p.IsBold;
                range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                range.Style.Font.Color.SetColor(p.TextColor);
                range.Style.Font.Size = 10f;
                range.Value = p.TextForDraw;
            }

            tWS = 1;
            // Left labels and grid rows start on the first row below the header.
            tP = cLeft + 1;

            var cxx = tP;
            var wx = tWS;

            // Each left item takes one row in list order, so item i lines up with grid row i.
            foreach (var p in lefts)
            {
                ws.Row(cxx).Height = sh1;
                range = ws.Cells[cxx, wx, cxx, wx + 1];
                range.Merge = true;
                range.Style.Border.BorderAround(ExcelBorderStyle.Thin, color);
                range.Style.Fill.PatternType = ExcelFillStyle.Solid;
                range.Style.Fill.BackgroundColor.SetColor(p.BackColor);
                range.Style.Font.Bold = p.IsBold;
                range.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                range.Style.Font.Color.SetColor(p.TextColor);
                range.Style.Font.Size = 10f;
                range.Value = p.TextForDraw;

                cxx++;
            }


            // Same column offset as the header, so grid column j sits under top items whose
            // ColumnIndex is j.
            tWS = 3;
            for (int row = 0; row < grid.RowCount; row++)
            {
                var irow = row + tP;

                for (int col = 0; col < grid.ColumnCount; col++)
                {
                    var icolumn = col + tWS;
                    range = ws.Cells[irow, icolumn];

                    var cell = grid.Rows[row].Cells[col];
                    range.Style.Border.BorderAround(ExcelBorderStyle.Thin, color);
                    range.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    range.Style.Fill.BackgroundColor.SetColor(cell.Style.BackColor);
                    range.Style.Font.Color.SetColor(cell.Style.ForeColor);

                    // With no font set on the cell style, bold is left as the template has it.
                    if (cell.Style.Font != null)
                        range.Style.Font.Bold = cell.Style.Font.Bold;

                    range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    range.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    range.Value = cell.Value;

                }
            }
        }
    }
}
