/*
 * Fills the first sheet of the hsk13_2 template for one sign register record and saves it as a new
 * workbook. SetData writes road, address, date and size fields into cells. It marks choices by
 * placing template shapes, fetched through InsertShape, next to the matching option, and removes a
 * shape when its code matches no option. SetPic then inserts the record's photos by category.
 * Positions use EPPlus SetPosition, which takes a zero-based row, a row pixel offset, a zero-based
 * column and a column pixel offset; SetPosition(4, 0, 5, 2) therefore anchors at cell F5 plus two
 * pixels.
 */
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using System;
using System.IO;
using System.Linq;

namespace MemoLibrary_OBLELOR.Print
{
    public class PrintHsk13_2 : PrintBase
    {
        /// <summary>
        /// Throws a plain Exception when no record exists for code. The template file is only read,
        /// and the filled copy is saved to outPath.
        /// </summary>
        public void OutHskExcel(string outPath, string code)
        {
            var data = new T_標識台帳Dap().GetByCode(code);
            if (data == null)
            {
                throw new Exception();
            }
            using (var package = new ExcelPackage(new FileInfo(Path.Combine(Const.TemplatPath, "hsk13_2.xlsx"))))
            {
                var ws = package.Workbook.Worksheets[1];
                SetData(ws, data);
                // Rows 1 to 59 are set to height 20 after the cells and shapes are filled and
                // before the photos are inserted.
                for (int i = 1; i < 60; i++)
                {
                    ws.Row(i).Height = 20;
                }
                SetPic(ws, data);

                FileInfo excelFile = new FileInfo(outPath);
                package.SaveAs(excelFile);
            }
        }



        /// <summary>
        /// Photos are listed by the record's コード and read from
        /// ConstructionPath/PhotoFilePath/prefecture/code. A category with no photo inserts
        /// nothing.
        /// </summary>
        private void SetPic(ExcelWorksheet ws, T_標識台帳 ent)
        {
            string pathRoot = Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, ent.都道府県.ToString(), ent.コード);

            // Categories 1 and 4 use only the first matching photo in list order. Categories 2 and
            // 3 pass every matching path to the array overload of InsertPic.
            var imgs = new T_写真Dap().GetListByコード(ent.コード);

            // （標識板全体）
            var ent_ = Enumerable.FirstOrDefault(imgs, t => t.写真区分 == 1);
            if (ent_ != null)
            {
                InsertPic(ws, "AD11", Path.Combine(pathRoot, ent_.ファイル名));
            }

            //(標識板・支柱(昼）)
            var filePath = Enumerable.Where(imgs, t => t.写真区分 == 2)
                                    .Select(t => Path.Combine(pathRoot, t.ファイル名))
                                    .ToArray();
            if (filePath.Length > 0)
            {
                InsertPic(ws, "A29", filePath);
            }

            // (照射状況)
            filePath = Enumerable.Where(imgs, t => t.写真区分 == 3)
                                    .Select(t => Path.Combine(pathRoot, t.ファイル名))
                                    .ToArray();
            if (filePath.Length > 0)
            {
                InsertPic(ws, "AJ29", filePath);
            }
            // （記入日以降撮影写真）
            ent_ = Enumerable.FirstOrDefault(imgs, t => t.写真区分 == 4);
            if (ent_ != null)
            {
                InsertPic(ws, "AJ43", Path.Combine(pathRoot, ent_.ファイル名));
            }
        }

        /// <summary>
        /// Coded cells get master names, or an empty string when the master lacks the code. Each
        /// shape is fetched and sized, then either positioned or removed.
        /// </summary>
        private void SetData(ExcelWorksheet ws, T_標識台帳 ent)
        {
            if (ent.道路種別.HasValue)
            {
                var data = new M_道路種別Dap().GetByKey(ent.道路種別.Value);
                ws.Cells["E4"].Value = (data != null ? data.道路種別名称 : "");
            }
            ws.Cells["K4"].Value = ent.道路番号;
            ws.Cells["P4"].Value = ent.路線名_番号;

            var shape = InsertShape(ws, "標識種別");
            shape.SetSize(25, 25);
            // A missing sign type becomes 0, which matches no case, so the shape is removed. Types
            // 100, 200 and 300 place it on row 5 in columns F, K and P.
            int hyousiBumon = (ent.標識種別.HasValue ? (int)ent.標識種別.Value : 0);
            switch (hyousiBumon)
            {
                case 100:
                    shape.SetPosition(4, 0, 5, 2);
                    break;
                case 200:
                    shape.SetPosition(4, 0, 10, 2);
                    break;
                case 300:
                    shape.SetPosition(4, 0, 15, 2);
                    break;
                default:
                    ws.Drawings.Remove(shape);
                    break;
            }
            if (!string.IsNullOrEmpty(ent.標識コード))
            {
                var data = new M_標識Dap().GetByKey(ent.標識コード);
                ws.Cells["F6"].Value = (data != null ? data.名称 : "");
            }
            ws.Cells["F7"].Value = ent.住所;

            shape = InsertShape(ws, "上下");
            shape.SetSize(35, 20);
            // Codes 1 and 2 place the shape in the same cell, row 7 column AA. They differ only in
            // the row offset, 2 versus 40 pixels.
            int bennkeiKubn = (ent.上下種別.HasValue ? (int)ent.上下種別.Value : 0);
            switch (bennkeiKubn)
            {
                case 1:
                    shape.SetPosition(6, 2, 26, 5);
                    break;
                case 2://上
                    shape.SetPosition(6, 40, 26, 5);
                    break;
                default:
                    ws.Drawings.Remove(shape);
                    break;
            }
            ws.Cells["J9"].Value = ToDate(ent.設置年月日);
            ws.Cells["I14"].Value = ent.板下高;
            ws.Cells["L15"].Value = ent.標識板寸法;

            shape = InsertShape(ws, "板材質");
            shape.SetSize(25, 25);
            // Board material codes 10, 20, 30 and 90 each map to one of four row and column spots.
            // Any other code, or none, removes the shape.
            int fukutaiKBN = (ent.標識板材質.HasValue ? (int)ent.標識板材質.Value : 0);
            switch (fukutaiKBN)
            {
                case 10://鉄板
                    shape.SetPosition(16, 0, 11, 2);
                    break;
                case 20:
                    shape.SetPosition(15, 0, 11, 2);
                    break;
                case 30:
                    shape.SetPosition(15, 0, 20, 2);
                    break;
                case 90: //その他
                    shape.SetPosition(16, 0, 20, 2);
                    break;
                default:
                    ws.Drawings.Remove(shape);
                    break;
            }
            shape = InsertShape(ws, "板反射");
            shape.SetSize(25, 25);
            // Unlike the other shapes, this one is never removed. Codes 30 and 90 get their own
            // spots, and any other value, including a missing one, falls to the default at row 18,
            // column L.
            int hansya = (ent.反射材料.HasValue ? (int)ent.反射材料.Value : 0);
            switch (hansya)
            {
                case 30:
                    shape.SetPosition(17, 0, 20, 2);
                    break;
                case 90: //その他
                    shape.SetPosition(18, 0, 11, 2);
                    break;
                default:
                    shape.SetPosition(17, 0, 11, 2);
                    break;
            }

            // L22 holds two lines, post size and then beam size, separated by Environment.NewLine.
            // A null size leaves just its label.
            ws.Cells["L22"].Value = string.Format("柱：  {0}{2}梁：  {1}",
                                                  ent.支柱寸法,
                                                  ent.梁寸法,
                                                  Environment.NewLine);
            ws.Cells["L22"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;

            shape = InsertShape(ws, "柱規格");
            shape.SetSize(25, 25);
            // hosoubun holds 設置方法2 and is reused below for the 他の施設利用 shape. Codes 40 and 50 share
            // a cell and differ only in the column offset.
            int hosoubun = (ent.設置方法2.HasValue ? (int)ent.設置方法2.Value : 0);
            switch (hosoubun)
            {
                case 40://1本柱式
                    shape.SetPosition(21, 0, 25, 2);
                    break;
                case 50://2本柱式（ブラケット含む）
                    shape.SetPosition(21, 0, 25, 30);
                    break;
                default:
                    ws.Drawings.Remove(shape);
                    break;
            }

            shape = InsertShape(ws, "柱材質");
            shape.SetSize(25, 25);
            int hosoubun1 = ent.支柱材質1.HasValue ? (int)ent.支柱材質1.Value : 0;
            int hosoubun2 = ent.支柱材質2.HasValue ? (int)ent.支柱材質2.Value : 0;
            // Post material 1 equal to 10 wins whatever material 2 is, while 20 needs material 2
            // to be 10 or 30. For example, 20 with no material 2 removes the shape.
            if (hosoubun1 == 10)
            {
                //鋼管
                shape.SetPosition(22, 0, 11, 2);
            }
            else if (hosoubun1 == 20 && hosoubun2 == 10)
            {
                //型鋼
                shape.SetPosition(23, 0, 11, 2);
            }
            else if (hosoubun1 == 20 && hosoubun2 == 30)
            {
                //型鋼
                shape.SetPosition(23, 0, 20, 2);
            }
            else
            {
                ws.Drawings.Remove(shape);
            }

            shape = InsertShape(ws, "他の施設利用");
            shape.SetSize(25, 25);
            // A null free text becomes empty so the Contains checks below can run.
            string hosoubun3 = (ent.設置方法他 ?? "");
            // The checks run in order, so text containing both 電柱 and 照明灯 is placed as 電柱. Code 90
            // with neither word also copies the text into Z26.
            if (hosoubun == 70)
            {
                //信号機
                shape.SetPosition(25, 0, 17, 2);
            }
            else if (hosoubun == 80)
            {
                //道路照明柱
                shape.SetPosition(24, 0, 17, 2);
            }
            else if (hosoubun == 90 && hosoubun3.Contains("電柱"))
            {
                //電柱
                shape.SetPosition(24, 0, 11, 2);
            }
            else if (hosoubun == 90 && hosoubun3.Contains("照明灯"))
            {
                //照明灯
                shape.SetPosition(25, 0, 11, 2);
            }
            else if (hosoubun == 90)
            {
                //その他
                shape.SetPosition(24, 0, 23, 2);
                ws.Cells["Z26"].Value = hosoubun3;
            }
            else
            {
                ws.Drawings.Remove(shape);
            }
        }
    }
}
