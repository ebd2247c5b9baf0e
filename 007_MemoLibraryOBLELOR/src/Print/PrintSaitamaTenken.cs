/*
 * Fills a copy of the Saitama inspection template for one sign code and saves it under a new path.
 * OutSaitamaExcel loads the sign record, sets _photoDir, then fills the sheets in turn: SetData
 * writes the summary sheet, SetTenken the inspection sheet, and SetPhotos two photo sheets.
 * SetData and SetTenken each read the Saitama ledger row and the inspection history by themselves,
 * and both use the first history entry returned. The private Set helpers translate numeric codes
 * into the marks the template expects.
 */
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using T_標識台帳 = MEMO2014.Dapper.Entities.T_標識台帳;

namespace MemoLibrary_OBLELOR.Print
{
    public class PrintSaitamaTenken : PrintBase
    {
        /// <summary>
        /// Photo folder for the current sign, set by OutSaitamaExcel and read by SetData and
        /// SetPhotos.
        /// </summary>
        private string _photoDir;

        /// <summary>
        /// 埼玉点検調書の出力　　テンプレのシートは必ず別々でなければならない
        /// </summary>
        /// <param name="outPath"></param>
        /// <param name="code"></param>
        public void OutSaitamaExcel(string outPath, string code)
        {
            var ent = new MEMO2014.Dapper.Dao.T_標識台帳Dap().GetByCode(code);
            // An unknown code stops the export with a bare Exception before the template is
            // opened.
            if (ent == null) throw new Exception();
            // Must be set before SetData and SetPhotos run, since both build photo paths from it;
            // for example, prefecture 11 and code X give ConstructionPath\PhotoFilePath\11\X.
            _photoDir = Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, ent.都道府県.ToString(), ent.コード);

            // The template is only read: SaveAs writes the filled copy to outPath.
            using (var package = new ExcelPackage(new FileInfo(Path.Combine(Const.TemplatPath, "saitama2015.xlsx"))))
            {
                var ws = package.Workbook.Worksheets[1];
                //標識データ
                SetData(ws, ent);

                //点検記録
                ws = package.Workbook.Worksheets[2];
                SetTenken(ws, ent);

                //写真
                SetPhotos(package, code);

                //1Sheetをアクティブにして保存する
                package.Workbook.Worksheets[1].Select();
                // Sheet 1 is selected first so the saved file opens on the summary sheet.
                var fi = new FileInfo(outPath);
                package.SaveAs(fi);
            }
        }

        /// <summary>
        /// Writes the inspection date and inspector, then the per-part marks and the
        /// plate-thickness measurements of the first history entry returned for the code.
        /// </summary>
        private void SetTenken(ExcelWorksheet ws, T_標識台帳 ent)
        {
            //点検記録（台帳）
            var entT = new MEMO2014.Dapper.Dao.T_埼玉台帳Dap().GetByKey(ent.コード);
            // A missing ledger row becomes an empty entity, so X2 and X3 get its default values
            // and nothing throws.
            if (entT == null) entT = new MEMO2014.Dapper.Entities.T_埼玉台帳();

            //点検者
            ws.Cells["X2"].Value = ToDate(entT.点検日);
            ws.Cells["X3"].Value = entT.点検者;
            var dap = new MEMO2014.Dapper.Dao.T_点検履歴Dap();
            var ents = dap.GetListByコード(ent.コード);
            var entR = ents.FirstOrDefault();
            // With no history, the detail rows and the measurement block keep the template's
            // contents.
            if (entR == null) return;

            var lst = new MEMO2014.Dapper.Dao.T_点検記録Dap().GetListByコード(ent.コード, entR.日付, entR.点検履歴区分);

            //点検詳細記録
            for (var rowIndex = 9; rowIndex <= 24; rowIndex++)
            {
                // Rows 9 to 24 map to part codes 1 to 16 (rowIndex - 8; row 9 is part 1, row 24 is
                // part 16); when several records share a part code, the first is used.
                SetTenkenBui(ws, rowIndex, lst.FirstOrDefault(t => t.点検部位区分 == rowIndex - 8));
            }

            var col = new MEMO2014.Dapper.Dao.T_点検記録測定Dap();
            var entB = col.GetByコード(ent.コード, entR.日付, entR.点検履歴区分);
            // With no measurement record, rows 31 and 32 stay as the template has them.
            if (entB == null) return;
            // Rows 31 and 32 hold the two measurements at positions A to D (columns E to H) and
            // the two minimum thicknesses (column I); the remaining values take only row 31.
            ws.Cells["E31"].Value = entB.測定位置A1;
            ws.Cells["E32"].Value = entB.測定位置A2;
            ws.Cells["F31"].Value = entB.測定位置B1;
            ws.Cells["F32"].Value = entB.測定位置B2;
            ws.Cells["G31"].Value = entB.測定位置C1;
            ws.Cells["G32"].Value = entB.測定位置C2;
            ws.Cells["H31"].Value = entB.測定位置D1;
            ws.Cells["H32"].Value = entB.測定位置D2;
            ws.Cells["I31"].Value = entB.最小板厚1;
            ws.Cells["I32"].Value = entB.最小板厚2;
            ws.Cells["L31"].Value = entB.管理板厚;
            ws.Cells["O31"].Value = entB.限界板厚;
            ws.Cells["R31"].Value = entB.判定;
            ws.Cells["U31"].Value = entB.所見;
        }

        /// <summary>
        /// Each of the eight items takes a pair of cells: the damage mark S_n goes in H, J, …, V
        /// and the grade H_n in the next column I, K, …, W, with the remarks in X.
        /// </summary>
        private void SetTenkenBui(ExcelWorksheet ws, int rowIndex, MEMO2014.Dapper.Entities.T_点検記録 t)
        {
            if (t == null) return;

            SetSonsyo(ws.Cells["H" + rowIndex], t.S_1);
            SetHantei(ws.Cells["I" + rowIndex], t.H_1);
            SetSonsyo(ws.Cells["J" + rowIndex], t.S_2);
            SetHantei(ws.Cells["K" + rowIndex], t.H_2);
            SetSonsyo(ws.Cells["L" + rowIndex], t.S_3);
            SetHantei(ws.Cells["M" + rowIndex], t.H_3);
            SetSonsyo(ws.Cells["N" + rowIndex], t.S_4);
            SetHantei(ws.Cells["O" + rowIndex], t.H_4);
            SetSonsyo(ws.Cells["P" + rowIndex], t.S_5);
            SetHantei(ws.Cells["Q" + rowIndex], t.H_5);
            SetSonsyo(ws.Cells["R" + rowIndex], t.S_6);
            SetHantei(ws.Cells["S" + rowIndex], t.H_6);
            SetSonsyo(ws.Cells["T" + rowIndex], t.S_7);
            SetHantei(ws.Cells["U" + rowIndex], t.H_7);
            SetSonsyo(ws.Cells["V" + rowIndex], t.S_8);
            SetHantei(ws.Cells["W" + rowIndex], t.H_8);

            ws.Cells["X" + rowIndex].Value = t.所見;
        }

        private void SetSonsyo(ExcelRange cell, decimal? val)
        {
            // Only a value of exactly 1 gives "○"; any other value or null clears the cell,
            // overwriting template text.
            cell.Value = val.HasValue && val.Value == 1 ? "○" : null;
        }

        private void SetHantei(ExcelRange cell, decimal? val)
        {
            // Unlike SetSonsyo, a null grade leaves the cell untouched.
            if (!val.HasValue) return;

            // Matches on the decimal's string form: 1 gives "a", 2 "c" and 3 "e"; any other
            // string, such as "4" or "1.0", leaves the cell as it was.
            switch (val.Value.ToString())
            {
                case "1":
                    cell.Value = "a";
                    break;

                case "2":
                    cell.Value = "c";
                    break;

                case "3":
                    cell.Value = "e";
                    break;
            }
        }

        /// <summary>
        /// Lays out photos in six slots per sheet, with a title cell, a picture anchor and a
        /// comment cell per slot. The first six go on worksheet 3 and the next six on worksheet 4.
        /// </summary>
        private void SetPhotos(ExcelPackage package, string code)
        {
            var cnt = 0;
            var idxC = 0;
            var posPic1 = new[] { "A4", "K4", "U4", "A18", "K18", "U18" };
            var posPic2 = new[] { "A15", "K15", "U15", "A29", "K29", "U29" };
            var row = new[] { "I3", "S3", "AC3", "I17", "S17", "AC17" };
            var ws = package.Workbook.Worksheets[3];
            var dap = new MEMO2014.Dapper.Dao.T_写真Dap();
            var lst = dap.GetListByコード(code);
            // Photos of category 13 and above come first in ascending category, followed by
            // category 5 photos in the order the DAO returned them.
            foreach (var t in lst.Where(p => p.写真区分 >= 13).OrderBy(p => p.写真区分)
                .Concat(lst.Where(p => p.写真区分 == 5)))
            {
                // A blank description falls back to the file name without its extension.
                ws.Cells[row[idxC]].Value = string.IsNullOrWhiteSpace(t.内容)
                    ? Path.GetFileNameWithoutExtension(t.ファイル名)
                    : t.内容;
                InsertPic(ws, posPic1[idxC], Path.Combine(_photoDir, t.ファイル名));
                ws.Cells[posPic2[idxC]].Value = t.コメント;

                cnt++;
                idxC++;
                // Stops after the twelfth photo. There are only two sheets of six slots, and idxC
                // is 6 at this point, so the next pass would run past the slot arrays.
                if (cnt > 11) break;
                // After the sixth photo, the slot index restarts at 0 on the second photo sheet.
                if (cnt == 6)
                {
                    ws = package.Workbook.Worksheets[4];
                    idxC = 0;
                }
            }
        }

        /// <summary>
        /// 概要データの出力
        /// </summary>
        /// <param name="ws"></param>
        /// <param name="ent"></param>
        private void SetData(ExcelWorksheet ws, T_標識台帳 ent)
        {
            //点検記録（台帳）
            var entT = new MEMO2014.Dapper.Dao.T_埼玉台帳Dap().GetByKey(ent.コード);
            // An empty entity keeps the cell writes below from throwing when no ledger row exists.
            if (entT == null) entT = new MEMO2014.Dapper.Entities.T_埼玉台帳();

            //点検者
            ws.Cells["M2"].Value = ToDate(entT.点検日);
            ws.Cells["M3"].Value = entT.点検者;

            //管理番号
            ws.Cells["B4"].Value = entT.道路標識ID番号;

            //路線番号
            ws.Cells["B5"].Value = ent.路線名_番号;

            //管理者
            ws.Cells["B6"].Value = entT.管理者;

            //緯度・経度・設置年月日
            ws.Cells["G4"].Value = ToIdokedo(ent.緯度);
            ws.Cells["G5"].Value = ToIdokedo(ent.経度);
            ws.Cells["G6"].Value = ToDate(ent.設置年月日);

            // The master list is loaded once and shared by the three lookups, which differ only by
            // 区分 (1, 2 and 3).
            var lstM = new MEMO2014.Dapper.Dao.M_埼玉台帳Dap().GetAll();

            //支柱形式等
            if (entT.支柱形式.HasValue)
            {
                // Code 90 with non-blank free text prints "その他（text）". Code 90 with blank text
                // falls through to the master lookup, and a code missing from the master leaves L4
                // untouched. L5 and L6 below follow the same rule.
                if (entT.支柱形式.Value == 90 && !string.IsNullOrWhiteSpace(entT.支柱形式その他))
                    ws.Cells["L4"].Value = $"その他（{entT.支柱形式その他}）";
                else
                {
                    var entM = lstM.FirstOrDefault(m => m.区分 == 1 && m.コード == entT.支柱形式);
                    if (entM != null)
                    {
                        ws.Cells["L4"].Value = entM.名称;
                    }
                }
            }
            if (entT.路面境界部.HasValue)
            {
                if (entT.路面境界部.Value == 90 && !string.IsNullOrWhiteSpace(entT.路面境界部その他))
                    ws.Cells["L5"].Value = $"その他（{entT.路面境界部その他}）";
                else
                {
                    var entM = lstM.FirstOrDefault(m => m.区分 == 2 && m.コード == entT.路面境界部);
                    if (entM != null)
                    {
                        ws.Cells["L5"].Value = entM.名称;
                    }
                }
            }
            if (entT.支柱の表面処理方法.HasValue)
            {
                if (entT.支柱の表面処理方法.Value == 90 && !string.IsNullOrWhiteSpace(entT.支柱の表面処理方法その他))
                    ws.Cells["L6"].Value = $"その他（{entT.支柱の表面処理方法その他}）";
                else
                {
                    var entM = lstM.FirstOrDefault(m => m.区分 == 3 && m.コード == entT.支柱の表面処理方法);
                    if (entM != null)
                    {
                        ws.Cells["L6"].Value = entM.名称;
                    }
                }
            }

            //今回点検種別
            var shape = InsertShape(ws, "今回点検種別");
            // The marker is sized before it is positioned. If no history exists it is removed
            // again, so an unused marker never reaches the output.
            shape.SetSize(50, 30);

            //点検種別で一番最新のものを取得する
            var ents = new MEMO2014.Dapper.Dao.T_点検履歴Dap().GetListByコード(ent.コード);
            var hist = ents.FirstOrDefault();
            if (hist != null)
            {
                //点検区分で位置を変える
                if (hist.点検履歴区分 == 1)
                {
                    // Rows and columns are zero-based, so this anchors at row 9, column C; history
                    // type 1 uses a 15-pixel column offset and every other type uses 25.
                    shape.SetPosition(8, 0, 2, 15); //0基点の場合
                }
                else
                {
                    shape.SetPosition(8, 0, 2, 25);
                }
            }
            else
            {
                ws.Drawings.Remove(shape);
            }

            // Each call passes a photo category (11 for the overall view, 12 for the road-boundary
            // close-up, 10 for the dated photo) and the cell where that photo is placed.
            var lstP = new MEMO2014.Dapper.Dao.T_写真Dap().GetListByコード(ent.コード);
            //H23外観全景写真
            InsertPic(ws, lstP, _photoDir, 11, "I9");
            //H23路面境界部付近拡大写真
            InsertPic(ws, lstP, _photoDir, 12, "I22");
            //H23年代写真
            InsertPic(ws, lstP, _photoDir, 10, "A18");
        }
    }
}
