/*
 * Reads a two-sheet workbook into a new T_標識台帳 without touching existing data. Sheet 1 supplies
 * the contact fields, and sheet 2 supplies the ledger fields. Names written as text are turned
 * back into codes by exact match against master lists loaded up front. ImportEntity only builds
 * the entity, while ImportExt also inserts it and returns its code.
 */
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MemoLibrary_OBLELOR.Import
{
    /// <summary>
    /// DRMエクセル（PrintDrm が renrakufile2015 から出力した連絡票・台帳）の取込
    /// </summary>
    public class ImportDrm : ImportBase
    {
        /// <summary>
        /// Loaded once in the constructor and used to turn the road-type name in C8 back into its
        /// code.
        /// </summary>
        private IEnumerable<M_道路種別> _M_道路種別;
        private IEnumerable<M_コード> _M_設置区分;

        public ImportDrm()
        {
            _M_道路種別 = new M_道路種別Dap().GetAll();
            // Code group 1000 is the list searched by name for the E6 value.
            _M_設置区分 = new M_コードDap().GetByコード区分(1000);
        }

        /// <summary>
        /// 新しい標識台帳として登録し、そのコードを返す
        /// </summary>
        protected override string ImportExt(string excelFilPath)
        {
            var ent = ImportEntity(excelFilPath);
            // An empty string tells the caller that nothing was inserted because the workbook
            // lacked a second sheet.
            if (ent == null) return "";

            new T_標識台帳Dap().Insert(ent);
            return ent.コード;
        }

        /// <summary>
        /// DRMエクセルを標識台帳に読み込む（登録はしない）。台帳シート（2シート目）の無いブックは null
        /// </summary>
        public T_標識台帳 ImportEntity(string excelFilPath)
        {
            using (var package = new ExcelPackage(new FileInfo(excelFilPath)))
            {
                // Worksheets are addressed from 1 here, so a count below 2 means the Worksheets[2]
                // read below does not exist.
                if (package.Workbook.Worksheets.Count < 2) return null;

                var ent = new T_標識台帳();
                // A new code is issued even when the caller only wants the entity and never
                // inserts it.
                ent.コード = T_標識台帳Dap.MakeNewCode();
                ent.作成日 = DateTime.Today;
                ent.更新日 = DateTime.Today;
                SetSheet1(package.Workbook.Worksheets[1], ent);
                SetSheet2(package.Workbook.Worksheets[2], ent);
                return ent;
            }
        }

        /// <summary>
        /// 連絡票（1シート目）
        /// </summary>
        private void SetSheet1(ExcelWorksheet ws, T_標識台帳 ent)
        {
            ent.全標協番号 = ToText(ws, "H1");
            // Needs an exact name match; an unknown or empty E6 leaves 設置区分 null.
            var kubun = _M_設置区分.FirstOrDefault(t => t.名称 == XlsxUtil.CellString(ws, "E6"));
            ent.設置区分 = kubun != null ? kubun.コード : (decimal?)null;
            ent.設置内容 = ToText(ws, "E7");
            ent.会社名 = ToText(ws, "D4");
            // 出力時に付けた「ＴＥＬ 」「✉ 」を外す
            ent.連絡先TEL = ToText(ws, "H3")?.Replace("ＴＥＬ", "").Trim();
            ent.アドレス = ToText(ws, "H4")?.Replace("✉", "").Trim();
            ent.供用年月日 = ToDate(ws, "C20");
            ent.管理番号 = ToText(ws, "H20");
            ent.設置情報1 = ToText(ws, "F28");
            ent.設置情報2 = ToText(ws, "F29");
            ent.進行方向に対する設置位置 = ToText(ws, "F30");
        }

        /// <summary>
        /// 台帳（2シート目）。名称で出力された項目はマスタからコードに戻す
        /// </summary>
        private void SetSheet2(ExcelWorksheet ws, T_標識台帳 ent)
        {
            ent.記入者 = ToText(ws, "C5");
            ent.記入日 = ToDate(ws, "O5");
            ent.整理番号 = ToText(ws, "C7");
            // Each master lookup yields null when the cell text matches no name, so unknown names
            // are dropped rather than rejected.
            ent.都道府県 = _M_都道府県.FirstOrDefault(t => t.都道府県名称 == XlsxUtil.CellString(ws, "H7"))?.都道府県コード;
            ent.道路管理者 = _M_道路管理者.FirstOrDefault(t => t.道路管理者名称 == XlsxUtil.CellString(ws, "P7"))?.道路管理者コード;
            ent.道路種別 = _M_道路種別.FirstOrDefault(t => t.道路種別名称 == XlsxUtil.CellString(ws, "C8"))?.道路種別コード;
            ent.道路番号 = ToText(ws, "F8");
            ent.路線名_番号 = ToText(ws, "H8");
            ent.通称名 = ToText(ws, "P8");
            ent.設置年月日 = ToDate(ws, "D9");
            ent.上下種別 = _M_上下種別.FirstOrDefault(t => t.上下種別名称 == XlsxUtil.CellString(ws, "P9"))?.上下種別コード;

            // 緯度・経度は「緯度 , 経度」
            var idokeido = XlsxUtil.CellString(ws, "C10").Split(',');
            if (idokeido.Length == 2)
            {
                // Reached only for text with exactly one comma, such as "35.1 , 139.2"; text with
                // no comma or with several leaves both coordinates unset.
                ent.緯度 = ToDecimal(idokeido[0]);
                ent.経度 = ToDecimal(idokeido[1]);
            }
            ent.住所 = ToText(ws, "L10");
            ent.標識種別 = _M_標識種別.FirstOrDefault(t => t.標識種別名称 == XlsxUtil.CellString(ws, "C11"))?.標識種別コード;
            ent.標識番号 = ToText(ws, "J11");
            // Uses the J11 text just read as the key, so 標識コード follows 標識番号.
            ent.標識コード = _M_標識.FirstOrDefault(t => t.名称 == ent.標識番号)?.標識コード;

            // 設置方法区分 1 keeps method-1 names from matching method-2 entries of the same name.
            ent.設置方法1 = _M_設置方法.FirstOrDefault(t => t.設置方法区分 == 1 && t.設置方法名称 == XlsxUtil.CellString(ws, "P11"))?.設置方法コード;
            // マスタに無い設置方法2はその他（90）とし、文字列を設置方法他に入れる
            var houhou2 = XlsxUtil.CellString(ws, "R11");
            // An empty R11 leaves both 設置方法2 and 設置方法他 unset.
            if (houhou2 != "")
            {
                ent.設置方法2 = _M_設置方法.FirstOrDefault(t => t.設置方法区分 == 2 && t.設置方法名称 == houhou2)?.設置方法コード;
                if (ent.設置方法2 == null)
                {
                    // For example, an unlisted name "X" stores code 90 and keeps "X" in 設置方法他.
                    ent.設置方法2 = 90;
                    ent.設置方法他 = houhou2;
                }
            }
            ent.標識板寸法 = ToText(ws, "E12");
            // The first argument selects the material group (0, 2, 3, 4), so the same name can map
            // to different codes per field.
            ent.反射材料 = 材料コード(0, XlsxUtil.CellString(ws, "M12"));
            ent.支柱寸法 = ToText(ws, "E13");
            ent.梁寸法 = ToText(ws, "E14");
            ent.支柱材質1 = 材料コード(2, XlsxUtil.CellString(ws, "E15"));
            ent.支柱材質2 = 材料コード(3, XlsxUtil.CellString(ws, "K15"));
            ent.基礎種別 = 材料コード(4, XlsxUtil.CellString(ws, "E16"));
            ent.基礎寸法 = ToText(ws, "E17");
        }

        /// <summary>
        /// Matches on 材料正式名称 within one 材料区分 and returns null when nothing matches.
        /// </summary>
        private decimal? 材料コード(int kbn, string name)
        {
            return _M_材料.FirstOrDefault(t => t.材料区分 == kbn && t.材料正式名称 == name)?.材料コード;
        }

        /// <summary>空のセルは null</summary>
        private string ToText(ExcelWorksheet ws, string address)
        {
            var s = XlsxUtil.CellString(ws, address);
            return s == "" ? null : s;
        }

        /// <summary>
        /// A cell already holding a DateTime is used as is; otherwise its text is parsed, and
        /// unparseable or empty text gives null.
        /// </summary>
        private DateTime? ToDate(ExcelWorksheet ws, string address)
        {
            var v = ws.Cells[address].Value;
            if (v is DateTime) return (DateTime)v;
            DateTime? d;
            return Check.TryToDateTime(XlsxUtil.CellString(ws, address), out d) ? d : null;
        }

        private decimal? ToDecimal(string s)
        {
            // Blank or whitespace gives null, and surrounding spaces left after splitting on the
            // comma are trimmed before conversion.
            return string.IsNullOrWhiteSpace(s) ? (decimal?)null : s.Trim().ToDecimal();
        }
    }
}
