/*
 * Exports DataGridView rows to Excel in two ways, both saving to outPath. ExtPrintList copies the
 * grid as shown into a new single-sheet workbook. ExtDrmPrintList writes chosen columns into fixed
 * positions of the drmlist.xlsx template.
 */
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MemoLibrary_OBLELOR.Print
{
    public class PrintList
    {
        /// <summary>
        /// データグリッドビューの表出力
        /// </summary>
        /// <param name="outPath"></param>
        /// <param name="rows"></param>
        public void ExtPrintList(string outPath, IEnumerable<DataGridViewRow> rows)
        {
            // Builds a new workbook and saves it to outPath, replacing any existing file.
            using (var package = new ExcelPackage())
            {
                var ws = package.Workbook.Worksheets.Add("一覧");

                int rowIndex = 1;
                int colIndex = 1;
                // The header comes from the grid of the first row, so an empty rows sequence
                // writes no header.
                var firstRow = rows.FirstOrDefault();
                if (firstRow != null)
                foreach (DataGridViewColumn col in firstRow.DataGridView.Columns)
                {
                    if (col.Visible == true)
                    {
                        ws.Cells[rowIndex, colIndex++].Value = col.HeaderText;
                    }
                }
                // Data starts on row 2 under the header, and hidden cells are skipped just as
                // hidden columns are. Both loops go by column index rather than display order, so
                // each value stays under its header.
                foreach (var row in rows)
                {
                    rowIndex++;
                    colIndex = 1;
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Visible == true)
                        {
                            // Writes the grid's formatted value rather than the raw cell value.
                            ws.Cells[rowIndex, colIndex++].Value = cell.FormattedValue;
                        }
                    }
                }
                package.SaveAs(new FileInfo(outPath));
            }
        }

        /// <summary>
        /// ＤＲＭ帳票フォーマットで出力
        /// </summary>
        /// <param name="outPath"></param>
        /// <param name="rows"></param>
        public void ExtDrmPrintList(string outPath, IEnumerable<DataGridViewRow> rows)
        {
            // The template is read from Const.TemplatPath, and the filled copy goes to outPath.
            using (var package = new ExcelPackage(new FileInfo(Path.Combine(Const.TemplatPath, "drmlist.xlsx"))))
            {
                var ws = package.Workbook.Worksheets[1];

                // Data rows begin at row 3 of the template's first sheet, one sheet row per grid
                // row in the order given.
                int rowIndex = 3;

                foreach (var row in rows)
                {
                    SetData(ws, row, rowIndex++);
                }
                FileInfo excelFile = new FileInfo(outPath);
                package.SaveAs(excelFile);
            }
        }

        /// <summary>
        /// Cells are looked up by column name, so the grid must have columns with the names below.
        /// A missing name makes the indexer throw.
        /// </summary>
        private void SetData(ExcelWorksheet ws, DataGridViewRow row, int rowIndex)
        {
            //全標協管理番号
            ws.Cells["A" + rowIndex].Value = row.Cells["全標協番号"].Value;
            //支部コード
            ws.Cells["N" + rowIndex].Value = row.Cells["支部"].FormattedValue.ToString().Replace("支部", "").Replace("協会", "");
            // The raw 支部 value is changed by text replacement: every "0" is removed, then "11"
            // becomes "10". For example, 110 becomes "11" and then "10".
            ws.Cells["O" + rowIndex].Value = row.Cells["支部"].Value.ToString().Replace("0", "").Replace("11", "10");
            ws.Cells["R" + rowIndex].Value = row.Cells["都道府県"].FormattedValue.ToString();
            ws.Cells["S" + rowIndex].Value = row.Cells["設置区分"].FormattedValue;
            ws.Cells["U" + rowIndex].Value = row.Cells["会社名"].Value;
            ws.Cells["V" + rowIndex].Value = row.Cells["記入者"].Value;
            ws.Cells["W" + rowIndex].Value = row.Cells["標識種別"].FormattedValue;
            ws.Cells["X" + rowIndex].Value = row.Cells["標識番号"].FormattedValue;
            // Prefecture display text and address are joined with no separator, so a null address
            // leaves only the prefecture.
            ws.Cells["Z" + rowIndex].Value = string.Format("{0}{1}", row.Cells["都道府県"].FormattedValue, row.Cells["住所"].Value);
            ws.Cells["AA" + rowIndex].Value = string.Format("{0}{1}", row.Cells["設置情報1"].Value, row.Cells["設置情報2"].Value);
            ws.Cells["AB" + rowIndex].Value = row.Cells["備考"].Value;
            ws.Cells["AC" + rowIndex].Value = row.Cells["供用年月日"].FormattedValue;
            // the list's 登録番号 column is the field コード under that title (first 8 characters)
            ws.Cells["AE" + rowIndex].Value = row.Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.HeaderText == "登録番号").FormattedValue;
        }

    }
}
