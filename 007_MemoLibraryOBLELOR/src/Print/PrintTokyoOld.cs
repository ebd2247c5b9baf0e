/*
 * Fills the tokyo_hsk_old.xlsx template with data for one or more T_標識台帳 codes and saves a new
 * workbook per code in an output folder. Each code is loaded, then SetData writes ledger fields,
 * code-table names and photos into the worksheet at index 1. SetData2 writes dates converted by
 * ToWareki, taken from the record and its T_施工履歴 history, into the worksheet at index 2. The
 * package is then saved under a dated file name.
 */
using MemoLibrary_OBLELOR.Util;
using MEMO2014.Dapper.Dao;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MemoLibrary_OBLELOR.Print
{
    /// <summary>
    /// 東京（旧形式）
    /// </summary>
    public class PrintTokyoOld : PrintBase
    {
        /// <summary>
        /// 図面を指定フォルダに出力
        /// </summary>
        /// <param name="outDirPath"></param>
        /// <param name="codes"></param>
        public void OutExcel(string outDirPath, IEnumerable<string> codes)
        {
            // Codes are processed in order; an unknown code throws and stops the loop, while
            // workbooks already saved for earlier codes remain.
            foreach (string code in codes)
            {
                this.OutExcel(outDirPath, code);
            }
        }
        public void OutExcel(string outDirPath, string code)
        {
            var daoT_標識台帳 = new T_標識台帳Dap();
            var ent = daoT_標識台帳.GetByCode(code);
            // A code with no ledger row throws instead of producing an empty sheet.
            if (ent == null) throw new Exception();

            // 図面ファイルを取得
            FileInfo fi = new FileInfo(Path.Combine(Const.TemplatPath, "tokyo_hsk_old.xlsx"));
            // The template is only read; output goes to a separate file through SaveAs.
            using (ExcelPackage pkg = new ExcelPackage(fi))
            {
                // 標識台帳データのセット
                this.SetData(pkg.Workbook.Worksheets[1], ent);
                this.SetData2(pkg.Workbook.Worksheets[2], ent);

                // 保存ファイル名
                string fName = $"道路標識台帳_{DateTime.Today:yyyyMMdd}_{ent.整理番号}.xlsx";
                fName = Path.Combine(outDirPath, fName);
                // The name, built from today's date and 整理番号 inside outDirPath, passes through
                // Check.MakeCopyFileName before use.
                fName = Check.MakeCopyFileName(fName);
                FileInfo tFi = new FileInfo(fName);

                // ブックを保存
                pkg.SaveAs(tFi);
            }
        }

        private void SetData(ExcelWorksheet ws, MEMO2014.Dapper.Entities.T_標識台帳 ent)
        {
            var dao先天情報 = new T_東京台帳Dap();
            var ent東京データ = dao先天情報.GetByKey(ent.コード);
            var daoコード = new M_コードDap();

            // U2 holds template text; only its @設置作成日付 token is replaced with ToWareki(作成日).
            ws.Cells["U2"].Value = ws.Cells["U2"].Value.ToString().Replace("@設置作成日付", this.ToWareki(ent.作成日));
            ws.Cells["C3"].Value = ent.整理番号;
            if (ent東京データ.事務所コード.HasValue)
            {
                // Names are looked up in the code table under the keys shown; a missing entry
                // leaves the cell blank, and a null code leaves it untouched.
                var gen = daoコード.GetByKey(9001, ent東京データ.事務所コード.Value);
                ws.Cells["N3"].Value = gen != null ? gen.名称 : "";
            }
            if (ent東京データ.工区コード.HasValue)
            {
                var gen = daoコード.GetByKey(9002, ent東京データ.工区コード.Value);
                ws.Cells["T3"].Value = gen != null ? gen.名称 : "";
            }
            ws.Cells["C5"].Value = ent.住所;
            if (ent.地点票.HasValue)
            {
                // Splits the value into integer and fraction cells: 12.34 puts 12 in C7 and 0.34 →
                // "0.34" → "34" in E7, while 12.3 gives "3".
                ws.Cells["C7"].Value = Math.Truncate(ent.地点票.Value);
                ws.Cells["E7"].Value = (ent.地点票.Value - Math.Truncate(ent.地点票.Value)).ToString("0.0#").Replace("0.", "");
            }
            if (ent.車道幅員.HasValue)
            {
                ws.Cells["C8"].Value = Math.Truncate(ent.車道幅員.Value);
                ws.Cells["E8"].Value = (ent.車道幅員.Value - Math.Truncate(ent.車道幅員.Value)).ToString("0.0#").Replace("0.", "");
            }
            if (ent.歩道幅員.HasValue)
            {
                // Written whole as text with one or two decimals, e.g. 2.5 gives 2.5.
                ws.Cells["I8"].Value = ent.歩道幅員.Value.ToString("0.0#");
            }
            ws.Cells["K9"].Value = ent.標識番号;
            if (ent.板下高.HasValue)
            {
                ws.Cells["C27"].Value = Math.Truncate(ent.板下高.Value);
                ws.Cells["F27"].Value = (ent.板下高.Value - Math.Truncate(ent.板下高.Value)).ToString("0.0#").Replace("0.", "");
            }
            ws.Cells["C28"].Value = ent.他の添架物;
            ws.Cells["C29"].Value = ent.備考;

            // 写真を配置
            string dirPath = Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, ent.都道府県.Value.ToString(), ent.コード);
            var daoT_写真 = new T_写真Dap();
            var lst = daoT_写真.GetListByコード(ent.コード);
            this.InsertPic(ws, lst, dirPath, 11, "S19");
        }

        private void SetData2(ExcelWorksheet ws, MEMO2014.Dapper.Entities.T_標識台帳 ent)
        {
            if (ent.設置年月日.HasValue)
            {
                string year, date;
                // Year and date go to separate cells, C and D.
                this.ToWareki(ent.設置年月日, out year, out date);
                ws.Cells["C2"].Value = year;
                ws.Cells["D2"].Value = date;
            }

            var daoRireki = new T_施工履歴Dap();
            var lstRireki = daoRireki.GetListByコード(ent.コード);
            // Rows 3, 4 and 5 each get the latest history entry, by 日付, of 施工履歴区分 4, 5 and 9
            // respectively; a kind with no entry leaves its row as in the template.
            var ent改築 = lstRireki.Where(t => t.施工履歴区分 == 4).OrderByDescending(t => t.日付).FirstOrDefault();
            if (ent改築 != null)
            {
                string year, date;
                this.ToWareki(ent改築.日付, out year, out date);
                ws.Cells["C3"].Value = year;
                ws.Cells["D3"].Value = date;
            }

            var ent補修 = lstRireki.Where(t => t.施工履歴区分 == 5).OrderByDescending(t => t.日付).FirstOrDefault();
            if (ent補修 != null)
            {
                string year, date;
                this.ToWareki(ent補修.日付, out year, out date);
                ws.Cells["C4"].Value = year;
                ws.Cells["D4"].Value = date;
            }

            var ent撤去 = lstRireki.Where(t => t.施工履歴区分 == 9).OrderByDescending(t => t.日付).FirstOrDefault();
            if (ent撤去 != null)
            {
                string year, date;
                this.ToWareki(ent撤去.日付, out year, out date);
                ws.Cells["C5"].Value = year;
                ws.Cells["D5"].Value = date;
            }
        }
    }
}
