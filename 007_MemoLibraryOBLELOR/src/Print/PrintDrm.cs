/*
 * Builds one Excel workbook per sign register record from the DRM template. Each record is loaded
 * by code; the template's first sheet gets contact, location and photo data, and the second sheet
 * gets the detailed register fields. The file is then saved under a name built from the record.
 * The batch OutDrmExcel composes that name and hands off to the single-file overload, which loads
 * the record again by code. Coded fields become names through master lookups: a lookup that finds
 * nothing writes an empty string, and a field with no value leaves the template cell as it is.
 */
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MemoLibrary_OBLELOR.Print
{
    /// <summary>
    /// DRM専用出力
    /// </summary>
    public class PrintDrm : PrintBase
    {
        /// <summary>
        /// Set once by the constructor. Only SetData reads it, to decide whether the first eight
        /// characters of the code go into C22.
        /// </summary>
        private bool _isHonbuUser;

        public PrintDrm(bool isHonbuUser)
        {
            this._isHonbuUser = isHonbuUser;
        }

        /// <summary>
        /// Writes one workbook per code into outDirPath. A code with no record throws a plain
        /// Exception, which ends the loop; files already saved for earlier codes stay on disk.
        /// </summary>
        public void OutDrmExcel(string outDirPath, IEnumerable<string> codes)
        {
            foreach (string code in codes)
            {
                var data = new T_標識台帳Dap().GetByCode(code);
                if (data == null)
                {
                    throw new Exception();
                }

                // A code longer than seven characters gives its first eight, e.g. "ABCDEFGHIJ"
                // becomes "ABCDEFGH". A shorter code falls back to the record's 整理番号.
                string shirban = (code.Length > 7 ? code.Substring(0, 8) : data.整理番号);

                // Prefecture name for the file name. It stays empty when the record has no
                // prefecture or the master has no row for it.
                string ken = "";
                if (data.都道府県.HasValue)
                {
                    var ken_ = new M_都道府県Dap().GetByKey(data.都道府県.Value);
                    ken = ken_ != null ? ken_.都道府県名称 : "";
                }

                string outPath = "";
                // The name layout follows UserManager.IsHonbuUser, not the flag passed to the
                // constructor. When it is true, the 全標協番号 is added as an extra leading part.
                if (UserManager.IsHonbuUser)
                {
                    outPath = string.Format("{0}_{1}_{2}_{3}_{4}.xlsx",
                                             data.全標協番号,
                                             ken,
                                             data.会社名,
                                             data.記入者,
                                             shirban);
                }
                else
                {
                    outPath = string.Format("{0}_{1}_{2}_{3}.xlsx",
                                             ken,
                                             data.会社名,
                                             data.記入者,
                                             shirban);
                }
                // Each part goes into the name as stored, and the single-file overload then loads
                // the same record again by code.
                OutDrmExcel(Path.Combine(outDirPath, outPath), code);
            }
        }

        /// <summary>
        /// Fills the template renrakufile2015.xlsx from Const.TemplatPath and saves the filled copy
        /// to outPath; the template file itself is only read. Throws a plain Exception when no
        /// record exists for code.
        /// </summary>
        public void OutDrmExcel(string outPath, string code)
        {

            var data = new T_標識台帳Dap().GetByCode(code);
            if (data == null)
            {
                throw new Exception();
            }
            using (var package = new ExcelPackage(new FileInfo(Path.Combine(Const.TemplatPath, "renrakufile2015.xlsx"))))
            {
                ExcelWorksheet ws = package.Workbook.Worksheets[1];
                // The first sheet is renamed to the 全標協番号 only when that value is non-blank;
                // otherwise it keeps the template's sheet name.
                if (!string.IsNullOrWhiteSpace(data.全標協番号))
                {
                    ws.Name = data.全標協番号;
                }
                SetData(ws, data);
                // The nullable prefecture value, turned to text, becomes a folder level of the
                // photo path. A record without a prefecture gives an empty string here.
                SetPic(ws, code, data.都道府県.ToString());

                ws = package.Workbook.Worksheets[2];
                SetData2(ws, data);

                package.Workbook.Worksheets[1].Select();
                FileInfo excelFile = new FileInfo(outPath);
                package.SaveAs(excelFile);
            }
        }

        /// <summary>
        /// データを2シート目に出力する。
        /// </summary>
        /// <param name="ws"></param>
        /// <param name="ent"></param>
        private void SetData2(ExcelWorksheet ws, T_標識台帳 ent)
        {
            // Each coded field below follows one pattern. No value leaves the cell untouched, a
            // value without a master row writes an empty string, and otherwise the master's name
            // is written.
            ws.Cells["C5"].Value = ent.記入者;
            ws.Cells["O5"].Value = ToDate(ent.記入日);
            ws.Cells["C7"].Value = ent.整理番号;
            if (ent.都道府県.HasValue)
            {
                var data = new M_都道府県Dap().GetByKey(ent.都道府県.Value);
                ws.Cells["H7"].Value = (data != null ? data.都道府県名称 : "");
            }
            if (!string.IsNullOrWhiteSpace(ent.道路管理者))
            {
                var data = new M_道路管理者Dap().GetByKey(ent.道路管理者);
                ws.Cells["P7"].Value = (data != null ? data.道路管理者名称 : "");
            }
            if (ent.道路種別.HasValue)
            {
                var data = new M_道路種別Dap().GetByKey(ent.道路種別.Value);
                ws.Cells["C8"].Value = (data != null ? data.道路種別名称 : "");
            }
            ws.Cells["F8"].Value = ent.道路番号;
            ws.Cells["H8"].Value = ent.路線名_番号;
            ws.Cells["P8"].Value = ent.通称名;
            ws.Cells["D9"].Value = ToDate(ent.設置年月日);
            if (ent.上下種別.HasValue)
            {
                var data = new M_上下種別Dap().GetByKey(ent.上下種別.Value);
                ws.Cells["P9"].Value = (data != null ? data.上下種別名称 : "");
            }
            // Coordinates are written only when both are present, joined by " , ". The first sheet
            // joins them with "," and no spaces.
            if (ent.緯度 != null && ent.経度 != null)
            {
                ws.Cells["C10"].Value = string.Format("{0} , {1}", ToIdokedo(ent.緯度), ToIdokedo(ent.経度));
            }
            ws.Cells["L10"].Value = ent.住所;
            if (ent.標識種別.HasValue)
            {
                var data = new M_標識種別Dap().GetByKey(ent.標識種別.Value);
                ws.Cells["C11"].Value = (data != null ? data.標識種別名称 : "");
            }
            ws.Cells["J11"].Value = ent.標識番号;

            // One DAO serves both 設置方法 fields. The first argument differs per field (1 for 設置方法1,
            // 2 for 設置方法2), and the stored code is the second.
            var dap = new M_設置方法Dap();
            if (ent.設置方法1.HasValue)
            {
                var data = dap.GetBy設置方法コード(1, ent.設置方法1.Value);
                ws.Cells["P11"].Value = (data != null ? data.設置方法名称 : "");
            }
            if (ent.設置方法2.HasValue)
            {
                // Code 90 skips the master lookup and writes the free text 設置方法他 into R11 instead.
                if (ent.設置方法2.Value != 90)
                {
                    var data = dap.GetBy設置方法コード(2, ent.設置方法2.Value);
                    ws.Cells["R11"].Value = (data != null ? data.設置方法名称 : "");
                }
                else
                {
                    ws.Cells["R11"].Value = ent.設置方法他;
                }
            }
            ws.Cells["E12"].Value = ent.標識板寸法;

            // All material names come from one M_材料 DAO with a different first argument per field:
            // 0 for the reflective material, 2 and 3 for the two post materials, 4 for the
            // foundation.
            var dap2 = new M_材料Dap();
            if (ent.反射材料.HasValue)
            {
                var data = dap2.GetBy材料コード(0, ent.反射材料.Value);
                ws.Cells["M12"].Value = (data != null ? data.材料正式名称 : "");
            }

            ws.Cells["E13"].Value = ent.支柱寸法;
            ws.Cells["E14"].Value = ent.梁寸法;
            if (ent.支柱材質1.HasValue)
            {
                var data = dap2.GetBy材料コード(2, ent.支柱材質1.Value);
                ws.Cells["E15"].Value = (data != null ? data.材料正式名称 : "");
            }
            if (ent.支柱材質2.HasValue)
            {
                var data = dap2.GetBy材料コード(3, ent.支柱材質2.Value);
                ws.Cells["K15"].Value = (data != null ? data.材料正式名称 : "");
            }
            if (ent.基礎種別.HasValue)
            {
                var data = dap2.GetBy材料コード(4, ent.基礎種別.Value);
                ws.Cells["E16"].Value = (data != null ? data.材料正式名称 : "");
            }
            ws.Cells["E17"].Value = ent.基礎寸法;
        }

        private void SetData(ExcelWorksheet ws, T_標識台帳 ent)
        {
            ws.Cells["H1"].Value = ent.全標協番号;
            // C22 gets the first eight characters of the code only when the constructor flag is
            // set and the code is longer than seven characters. Otherwise the template's C22 stays
            // as it is.
            if (this._isHonbuUser && ent.コード != null && ent.コード.Length > 7)
            {
                ws.Cells["C22"].Value = ent.コード.Substring(0, 8);
            }

            if (ent.設置区分.HasValue)
            {
                // 設置区分 names come from the generic code master under key 1000, with the stored
                // value as the second key.
                var data = new M_コードDap().GetByKey(1000, ent.設置区分.Value);
                ws.Cells["E6"].Value = (data != null ? data.名称 : "");
            }

            ws.Cells["E7"].Value = ent.設置内容;
            // Sign type 100 or 400 blanks C6, and 200 blanks A6. Any other type, or no type,
            // leaves both template cells as they are.
            if (ent.標識種別.HasValue)
            {
                if (ent.標識種別.Value == 100
                       || ent.標識種別.Value == 400)
                {
                    ws.Cells["C6"].Value = "";
                }
                else if (ent.標識種別.Value == 200)
                {
                    ws.Cells["A6"].Value = "";
                }
            }

            // The prefecture name found here is written to both B4 and C27.
            string ken = "";
            if (ent.都道府県.HasValue)
            {
                var ken_ = new M_都道府県Dap().GetByKey(ent.都道府県.Value);
                ken = ken_ != null ? ken_.都道府県名称 : "";
            }
            ws.Cells["B4"].Value = ken;
            ws.Cells["D4"].Value = ent.会社名;
            ws.Cells["F4"].Value = ent.記入者;
            // The prefixes are always written, so a missing phone number or address still leaves
            // "ＴＥＬ " or "✉ " in the cell.
            ws.Cells["H3"].Value = "ＴＥＬ " + ent.連絡先TEL;
            ws.Cells["H4"].Value = "✉ " + ent.アドレス;

            if (!String.IsNullOrWhiteSpace(ent.標識番号))
            {
                // The first character chooses the column: a number starting with '1', e.g. "123",
                // goes to B7, and any other goes to D7.
                string cell = ent.標識番号[0] == '1' ? "B7" : "D7";
                ws.Cells[cell].Value = ent.標識番号;
            }
            ws.Cells["C20"].Value = ToDate(ent.供用年月日);
            ws.Cells["H20"].Value = ent.管理番号;
            ws.Cells["G21"].Value = ent.全標協番号;

            if (ent.道路種別.HasValue)
            {
                var data = new M_道路種別Dap().GetByKey(ent.道路種別.Value);
                ws.Cells["D26"].Value = (data != null ? data.道路種別名称 : "");
            }
            ws.Cells["E26"].Value = ent.道路番号;
            // The 通称名 is shown when it is non-blank; otherwise the 路線名_番号 fills G26.
            ws.Cells["G26"].Value = (string.IsNullOrWhiteSpace(ent.通称名) ? ent.路線名_番号 : ent.通称名);
            ws.Cells["C27"].Value = ken;
            ws.Cells["D27"].Value = ent.住所;
            if (ent.緯度 != null && ent.経度 != null)
            {
                ws.Cells["G27"].Value = string.Format("{0},{1}", ToIdokedo(ent.緯度), ToIdokedo(ent.経度));
            }
            ws.Cells["F28"].Value = ent.設置情報1;
            ws.Cells["F29"].Value = ent.設置情報2;
            ws.Cells["F30"].Value = ent.進行方向に対する設置位置;
        }

        /// <summary>
        /// Places four photo categories on the first sheet. Files are read from
        /// ConstructionPath/PhotoFilePath/prefecture/code, using the photo list stored for the
        /// code.
        /// </summary>
        private void SetPic(ExcelWorksheet ws, string code, string todofuken)
        {
            string pathRoot = Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, todofuken, code);

            var imgs = new T_写真Dap().GetListByコード(code);

            // The 写真区分 value that selects each photo depends on the system kind. 埼玉 and 東京 use 11,
            // 12, 23 and 10 for the night, day, display-face and irradiated photos; every other
            // kind uses 2, 3, 1 and 4.
            int hyojiKbn;
            int hojaKBN;
            int architectureKBN;
            int kansyokuKBN;

            //  フォーマット2019版対応
            if (Setting.SysKind == Systems.埼玉 || Setting.SysKind == Systems.東京)
            {
                hyojiKbn = 23;
                hojaKBN = 11;
                architectureKBN = 12;
                kansyokuKBN = 10;
            }
            else
            {
                hyojiKbn = 1;
                hojaKBN = 2;
                architectureKBN = 3;
                kansyokuKBN = 4;
            }

            // 整備状況写真（夜）
            InsertPic(ws, imgs, pathRoot, hojaKBN, "B9");
            // 整備状況写真（昼）
            InsertPic(ws, imgs, pathRoot, architectureKBN, "B15");
            // 表示面写真
            InsertPic(ws, imgs, pathRoot, hyojiKbn, "F15");
            // 被照射写真
            InsertPic(ws, imgs, pathRoot, kansyokuKBN, "B31");
        }


    }
}
