/*
 * Imports an inspection workbook into either an existing or a new sign. The ID in B4 is looked up
 * among all T_埼玉台帳 rows. If it matches and the linked ledger exists, that sign is updated;
 * otherwise a new Saitama sign is created. Sheet 1 fills both entities. Inspection history,
 * records and measurements are built from sheet 2 only when an inspection date was read. Every
 * write then happens in one transaction, where existing rows are replaced by delete-then-insert.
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
    /// 埼玉点検調書（PrintSaitamaTenken が saitama2015 から出力したもの）の取込。
    /// 道路標識ID番号が同じ埼玉台帳があればその標識に、無ければ新しい標識（埼玉県）に取り込む。
    /// </summary>
    public class ImportSaitama : ImportBase
    {
        /// <summary>
        /// Prefecture code given to signs created by this import.
        /// </summary>
        private const int SAITAMA = 11;
        /// <summary>
        /// Master rows searched by 区分 (1 to 3) and 名称 in GetCode.
        /// </summary>
        private IEnumerable<M_埼玉台帳> _M_埼玉台帳;

        /// <summary>
        /// 最後に取り込んだ標識のコード
        /// </summary>
        public string LastCode { get; private set; }

        public ImportSaitama()
        {
            _M_埼玉台帳 = new M_埼玉台帳Dap().GetAll();
        }

        protected override string ImportExt(string excelFilPath)
        {
            using (var package = new ExcelPackage(new FileInfo(excelFilPath)))
            {
                var ws = package.Workbook.Worksheets[1];
                var id = XlsxUtil.CellString(ws, "B4");
                // A blank ID skips the lookup, so it never matches stored rows whose ID is also
                // empty; all rows are loaded and filtered in memory.
                var entT = id == "" ? null : new T_埼玉台帳Dap().GetAll().FirstOrDefault(t => t.道路標識ID番号 == id);
                // If the matching row points to a ledger code that no longer exists, the sign is
                // treated as new and the found row is replaced by a fresh one.
                var ent = entT != null ? new T_標識台帳Dap().GetByCode(entT.コード) : null;
                var isNew = ent == null;
                if (isNew)
                {
                    // 作成日 is set only for new signs; an updated sign keeps its stored date.
                    ent = new T_標識台帳() { コード = T_標識台帳Dap.MakeNewCode(), 都道府県 = SAITAMA, 作成日 = DateTime.Today };
                    entT = new T_埼玉台帳() { コード = ent.コード };
                }
                ent.更新日 = DateTime.Today;
                SetSheetMain(ws, ent, entT);

                //点検記録（点検日があるときのみ）
                T_点検履歴 hist = null;
                var tenken = new List<T_点検記録>();
                T_点検記録測定 sokutei = null;
                // 点検日 comes from M2 in SetSheetMain; without it, no history, records or
                // measurements are read or written.
                if (entT.点検日.HasValue)
                {
                    hist = new T_点検履歴() { コード = ent.コード, 日付 = entT.点検日.Value, 点検履歴区分 = GetTenkenKubun(ws) };
                    GetTenken(package.Workbook.Worksheets[2], hist, tenken, out sokutei);
                }

                //登録処理
                MEMO2014.Dapper.TransactionManager.Transaction(trn =>
                {
                    if (isNew)
                    {
                        new T_標識台帳Dap(trn).Insert(ent);
                        new T_埼玉台帳Dap(trn).Insert(entT);
                    }
                    else
                    {
                        new T_標識台帳Dap(trn).Update(ent);
                        // The Saitama row is replaced by delete plus insert rather than updated in
                        // place.
                        new T_埼玉台帳Dap(trn).DeleteByKey(entT.コード);
                        new T_埼玉台帳Dap(trn).Insert(entT);
                    }
                    if (hist != null)
                    {
                        // 同じ日・区分の点検は置き換える
                        new T_点検履歴Dap(trn).DeleteByKey(hist.コード, hist.点検履歴区分, hist.日付);
                        new T_点検履歴Dap(trn).Insert(hist);
                        // Old records for that inspection are removed even when tenken is empty,
                        // so an emptied sheet clears them.
                        new T_点検記録Dap(trn).DeleteByコード(hist.コード, hist.日付, hist.点検履歴区分);
                        new T_点検記録Dap(trn).Insert(tenken);
                        new T_点検記録測定Dap(trn).DeleteByコード(hist.コード, hist.日付, hist.点検履歴区分);
                        // Old measurements are also deleted when sokutei is null, so a blank
                        // measurement area removes a previously stored one.
                        if (sokutei != null) new T_点検記録測定Dap(trn).Insert(sokutei);
                    }
                });

                LastCode = ent.コード;
                return ent.コード;
            }
        }

        /// <summary>
        /// 概要シート
        /// </summary>
        private void SetSheetMain(ExcelWorksheet ws, T_標識台帳 ent, T_埼玉台帳 entT)
        {
            DateTime? d;
            // If M2 does not parse, 点検日 keeps what entT already holds: null for a new row, or the
            // stored date for an existing one.
            if (Check.TryToDateTime(XlsxUtil.CellString(ws, "M2"), out d)) entT.点検日 = d;
            entT.点検者 = ToText(ws, "M3");
            // B4 was already used as the lookup key; here it is stored, with empty becoming null.
            entT.道路標識ID番号 = ToText(ws, "B4");
            ent.路線名_番号 = ToText(ws, "B5");
            entT.管理者 = ToText(ws, "B6");
            ent.緯度 = ToDecimal(ws, "G4");
            ent.経度 = ToDecimal(ws, "G5");
            // Same rule as 点検日: unparseable G6 leaves the existing 設置年月日 in place.
            if (Check.TryToDateTime(XlsxUtil.CellString(ws, "G6"), out d)) ent.設置年月日 = d;

            string other;
            entT.支柱形式 = GetCode(1, XlsxUtil.CellString(ws, "L4"), out other);
            entT.支柱形式その他 = other;
            entT.路面境界部 = GetCode(2, XlsxUtil.CellString(ws, "L5"), out other);
            entT.路面境界部その他 = other;
            entT.支柱の表面処理方法 = GetCode(3, XlsxUtil.CellString(ws, "L6"), out other);
            entT.支柱の表面処理方法その他 = other;
        }

        /// <summary>
        /// 「その他（文字列）」は 90 と文字列、それ以外はマスタの名称からコード
        /// </summary>
        private decimal? GetCode(int kbn, string name, out string other)
        {
            other = null;
            // "その他（鋼管）" has 7 characters; Substring(4, 7 - 5) skips the 4-character prefix and the
            // closing bracket, giving "鋼管" with code 90.
            if (name.StartsWith("その他（") && name.EndsWith("）"))
            {
                other = name.Substring(4, name.Length - 5);
                return 90;
            }
            // Names not in the master for that 区分 give null.
            return _M_埼玉台帳.FirstOrDefault(m => m.区分 == kbn && m.名称 == name)?.コード;
        }

        /// <summary>
        /// 今回点検種別の丸（図形）の位置から点検履歴区分（左の選択肢が 1、右が 2）
        /// </summary>
        private decimal GetTenkenKubun(ExcelWorksheet ws)
        {
            // ColumnOff is in EMUs, at 9525 per pixel, so the 20-pixel threshold splits 15 px
            // (142875, 区分 1) from 25 px (238125, 区分 2); a missing shape also gives 1.
            var shape = ws.Drawings["今回点検種別"];
            // 出力時の列内オフセットは 15px（区分 1）か 25px
            return shape != null && shape.From.ColumnOff >= 20 * 9525 ? 2 : 1;
        }

        /// <summary>
        /// 点検記録シート：9～24 行目が点検部位 1～16、31・32 行目が板厚測定
        /// </summary>
        private void GetTenken(ExcelWorksheet ws, T_点検履歴 hist, List<T_点検記録> tenken, out T_点検記録測定 sokutei)
        {
            // Each item column is paired with a judgement column immediately to its right.
            var cols = new[] { "H", "J", "L", "N", "P", "R", "T", "V" };
            for (var rowIndex = 9; rowIndex <= 24; rowIndex++)
            {
                // Row 9 becomes 点検部位区分 1 and row 24 becomes 16.
                var t = new T_点検記録() { コード = hist.コード, 日付 = hist.日付, 点検区分 = hist.点検履歴区分, 点検部位区分 = rowIndex - 8 };
                var hasValue = false;
                for (int i = 0; i < cols.Length; i++)
                {
                    var s = XlsxUtil.CellString(ws, cols[i] + rowIndex);
                    // Takes the cell one column right of the item cell, for example I9 for H9.
                    var h = XlsxUtil.CellString(ws, ws.Cells[rowIndex, ws.Cells[cols[i] + rowIndex].Start.Column + 1].Address);
                    // Judgement letters a, c and e map to 1, 2 and 3; anything else is null.
                    var hantei = h == "a" ? 1 : h == "c" ? 2 : h == "e" ? 3 : (decimal?)null;
                    // Properties S_1 to S_8 and H_1 to H_8 are set by name through reflection, so
                    // each must exist on T_点検記録 or GetProperty returns null and the call throws.
                    typeof(T_点検記録).GetProperty("S_" + (i + 1)).SetValue(t, s == "○" ? 1 : (decimal?)null);
                    typeof(T_点検記録).GetProperty("H_" + (i + 1)).SetValue(t, hantei);
                    hasValue |= s == "○" || hantei != null;
                }
                t.所見 = ToText(ws, "X" + rowIndex);
                // Rows with no mark, no judgement and no remark are not stored.
                if (hasValue || t.所見 != null) tenken.Add(t);
            }

            // Always built first; afterwards it is set to null when every cell in E31:U32 shows
            // empty text.
            sokutei = new T_点検記録測定()
            {
                コード = hist.コード,
                日付 = hist.日付,
                点検区分 = hist.点検履歴区分,
                測定位置A1 = ToText(ws, "E31"),
                測定位置A2 = ToText(ws, "E32"),
                測定位置B1 = ToText(ws, "F31"),
                測定位置B2 = ToText(ws, "F32"),
                測定位置C1 = ToText(ws, "G31"),
                測定位置C2 = ToText(ws, "G32"),
                測定位置D1 = ToText(ws, "H31"),
                測定位置D2 = ToText(ws, "H32"),
                最小板厚1 = ToText(ws, "I31"),
                最小板厚2 = ToText(ws, "I32"),
                管理板厚 = ToText(ws, "L31"),
                限界板厚 = ToText(ws, "O31"),
                判定 = ToText(ws, "R31"),
                所見 = ToText(ws, "U31"),
            };
            // 測定欄がすべて空なら測定記録は作らない
            if (ws.Cells["E31:U32"].All(c => c.Text == "")) sokutei = null;
        }

        /// <summary>空のセルは null</summary>
        private string ToText(ExcelWorksheet ws, string address)
        {
            var s = XlsxUtil.CellString(ws, address);
            return s == "" ? null : s;
        }

        private decimal? ToDecimal(ExcelWorksheet ws, string address)
        {
            var s = XlsxUtil.CellString(ws, address);
            // Unlike ImportDrm, this conversion does not trim, so the cell text goes to ToDecimal
            // unchanged.
            return s == "" ? (decimal?)null : s.ToDecimal();
        }
    }
}
