/*
 * Writes one register workbook per sign code from a template into a folder, naming each file after
 * today's date and the record's 整理番号. Each code's record is loaded, passed to SetData and SetPic
 * on the first sheet, and saved; an unknown code throws.
 */
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MemoLibrary_OBLELOR.Print
{
    public partial class PrintTokyoNew:PrintBase
    {
        /// <summary>
        /// Codes are processed in order. An exception on one code stops the loop, and the files
        /// already written for earlier codes remain.
        /// </summary>
        public void OutExcel(string outDirPath, IEnumerable<string> codes)
        {
            foreach(var code in codes)
            {
                OutExcel(outDirPath, code);
            }
        }

        public void OutExcel(string outDirPath, string code)
        {
            var dao = new T_標識台帳Dap();
            var ent = dao.GetByCode(code);
            if (ent == null) throw new Exception();

            using (var pakage = new ExcelPackage(new System.IO.FileInfo(System.IO.Path.Combine(Const.TemplatPath, "tokyo_new.xlsx"))))
            {
                var ws = pakage.Workbook.Worksheets[1];
                SetData(ws, ent);
                SetPic(ws, code, ent.都道府県.ToString());
                pakage.Workbook.Worksheets[1].Select();
                string outFilePath = string.Format("道路標識台帳_{0:yyyyMMdd}_{1}.xlsx", DateTime.Today, ent.整理番号);
                outFilePath = System.IO.Path.Combine(outDirPath, outFilePath);
                outFilePath = MemoLibrary_OBLELOR.Util.Check.MakeCopyFileName(outFilePath);
                System.IO.FileInfo fi = new System.IO.FileInfo(outFilePath);
                pakage.SaveAs(fi);
            }
        }



        private void SetPic(ExcelWorksheet ws, string code, string todofuken)
        {
            string dir = System.IO.Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, todofuken, code);
            var photos = new T_写真Dap().GetListByコード(code);
            // Kind 11 goes to F5, 12 to H5 and 10 to F24. Return values are ignored, so a kind
            // without records leaves its cell empty and no caption is written.
            this.InsertPic(ws, photos, dir, 11, "F5");
            this.InsertPic(ws, photos, dir, 12,"H5");
            this.InsertPic(ws, photos, dir, 10, "F24");
        }

    }
}
