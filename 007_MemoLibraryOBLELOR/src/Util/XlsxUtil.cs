/*
 * Returns a cell's formatted display text, so numbers and dates come back as shown rather than as
 * raw values.
 */
using OfficeOpenXml;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// xlsxのセルの読み取り
    /// </summary>
    public static class XlsxUtil
    {
        /// <summary>セルの表示文字列(空のセルは"")</summary>
        public static string CellString(ExcelWorksheet ws, string address)
        {
            return ws.Cells[address].Text ?? "";
        }
    }
}
