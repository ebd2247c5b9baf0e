/*
 * Writes one Tokyo information-collection workbook per sign code from the tokyo_old.xlsx template.
 * The list overload calls the single-code overload once per code. Each call fills sheet 1 through
 * SetData and saves under a name made from today's date and the sign's 整理番号.
 */
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.IO;
using T_標識台帳Dap = MEMO2014.Dapper.Dao.T_標識台帳Dap;

namespace MemoLibrary_OBLELOR.Print
{
    public partial class PrintTokyoLite : PrintBase
    {
        /// <summary>
        /// 東京情報収集項目
        /// </summary>
        /// <param name="outDirPath"></param>
        /// <param name="codes"></param>
        public void OutExcel(string outDirPath, IEnumerable<string> codes)
        {
            foreach (var code in codes)
            {
                // A code that is not found throws and stops the loop, and the files already
                // written for earlier codes remain.
                OutExcel(outDirPath, code);
            }
        }

        /// <summary>
        /// 東京情報収集項目
        /// </summary>
        /// <param name="outDirPath"></param>
        /// <param name="code"></param>
        public void OutExcel(string outDirPath, string code)
        {
            var ent = new T_標識台帳Dap().GetByCode(code);
            // An unknown code throws before the template is opened, so no file is written for it.
            if (ent == null) throw new Exception();

            using (var package = new ExcelPackage(new FileInfo(Path.Combine(Const.TemplatPath, "tokyo_old.xlsx"))))
            {
                var ws = package.Workbook.Worksheets[1];
                SetData(ws, ent);

                // The name is 道路標識台帳_ followed by today's date as yyyyMMdd, an underscore and the
                // 整理番号.
                var fileName = string.Format("道路標識台帳_{0:yyyyMMdd}_{1}.xlsx", DateTime.Today, ent.整理番号);
                fileName = Path.Combine(outDirPath, fileName);
                // The name is passed through MakeCopyFileName before saving, and its result
                // becomes the path that is written.
                fileName = MemoLibrary_OBLELOR.Util.Check.MakeCopyFileName(fileName);
                var fi = new FileInfo(fileName);
                package.SaveAs(fi);
            }
        }
    }
}
