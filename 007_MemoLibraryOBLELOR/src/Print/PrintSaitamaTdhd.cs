/*
 * Writes one sign record into the first sheet of a fixed template and saves it to the given path.
 * Print loads the record, throwing when the code is unknown. SetData then copies its fields into
 * fixed cells, turning stored codes into names through master lookups. SetPic places photos by
 * kind and labels the frames that received any. Where a lookup finds nothing, an empty string is
 * written.
 */
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using System;
using System.Linq;

namespace MemoLibrary_OBLELOR.Print
{
    public class PrintSaitamaTdhd:PrintBase
    {
        public PrintSaitamaTdhd()
        {
        }


        public void Print(string outPath, string code)
        {

            var dao = new T_標識台帳Dap();
            var ent = dao.GetByCode(code);
            if (ent == null) throw new Exception();

            using (var pakage = new ExcelPackage(new System.IO.FileInfo(System.IO.Path.Combine(Const.TemplatPath, "saitama2016_y1.xlsx"))))
            {
                var ws = pakage.Workbook.Worksheets[1];
                SetData(ws, ent);
                SetPic(ws, code, ent.都道府県.ToString());
                System.IO.FileInfo fi = new System.IO.FileInfo(outPath);
                pakage.SaveAs(fi);
            }
        }

        private void SetData(ExcelWorksheet ws, T_標識台帳 ent)
        {
            // The Saitama row is optional; without it a new empty T_埼玉台帳 is used, so 支柱形式 has no
            // value and C19 stays as in the template.
            var sent = new T_埼玉台帳Dap().GetByKey(ent.コード);
            if (sent == null) sent = new T_埼玉台帳();

            ws.Cells["B6"].Value = ent.道路番号;
            ws.Cells["C6"].Value = ent.路線名_番号;
            ws.Cells["B8"].Value = ent.整理番号;

            //標識番号（前回）
            ws.Cells["F9"].Value = ent.標識番号;

            //住所
            ws.Cells["C10"].Value = ent.住所;

            //上下線名
            if (ent.上下種別.HasValue)
            {
                var hoge = new M_上下種別Dap().GetByKey(ent.上下種別.Value);
                ws.Cells["C11"].Value = hoge != null ? hoge.上下種別名称 : "";
            }

            //設置方法
            string name1 = "", name2 = "";
            // Both installation-method codes use one master with a different first argument. A
            // second code of 90 takes the free text in 設置方法他 instead of a lookup.
            var dao1 = new M_設置方法Dap();
            if (ent.設置方法1.HasValue)
            {
                var hoge = dao1.GetBy設置方法コード(1, ent.設置方法1.Value);
                name1 = hoge != null ? hoge.設置方法名称 : "";
            }

            if (ent.設置方法2.HasValue)
            {
                if (ent.設置方法2.Value != 90)
                {
                    var hoge = dao1.GetBy設置方法コード(2, ent.設置方法2.Value);
                    name2 = hoge != null ? hoge.設置方法名称 : "";
                }
                else
                {
                    name2 = ent.設置方法他;
                }
            }
            // Always written, with two spaces between the names. With only a first name the cell
            // holds that name followed by two spaces, and with neither it holds just the spaces.
            ws.Cells["B12"].Value = string.Format("{0}  {1}", name1, name2);

            //標識板寸法
            ws.Cells["B13"].Value = ent.標識板寸法;

            //材料
            var dao2 = new M_材料Dap();

            //標識板材質
            if (ent.標識板材質.HasValue)
            {
                // Each material field queries the same master with its own first argument: 1 here,
                // 0 for 反射材料, 4 for 基礎種別, and 2 and 3 for 支柱材質1 and 支柱材質2.
                var hoge = dao2.GetBy材料コード(1, ent.標識板材質.Value);
                ws.Cells["B15"].Value = hoge != null ? hoge.材料正式名称 : "";
            }

            //照明
            if (ent.照明.HasValue)
            {
                var dao = new M_照明Dap();
                var hoge = dao.GetByKey(ent.照明.Value);
                ws.Cells["F15"].Value = hoge != null ? hoge.照明名称 : "";

            }

            //反射材
            if (ent.反射材料.HasValue)
            {
                var hoge = dao2.GetBy材料コード(0, ent.反射材料.Value);
                ws.Cells["B16"].Value = hoge != null ? hoge.材料正式名称 : "";
            }

            //基礎種別
            if (ent.基礎種別.HasValue)
            {
                var hoge = dao2.GetBy材料コード(4, ent.基礎種別.Value);
                ws.Cells["C17"].Value = hoge != null ? hoge.材料正式名称 : "";
            }

            //基礎寸法
            ws.Cells["C18"].Value = ent.基礎寸法;

            //埼玉用コード
            var saiCds = new M_埼玉台帳Dap().GetAll();


            //支柱形式
            if (sent.支柱形式.HasValue)
            {
                // A 支柱形式 of 90 with non-blank 支柱形式その他 prints that text inside その他（…）. Otherwise,
                // including 90 with blank text, the name comes from the 埼玉台帳 master rows with 区分
                // 1, and C19 is left as is when none matches.
                if (sent.支柱形式.Value == 90 && !string.IsNullOrWhiteSpace(sent.支柱形式その他))
                {
                    ws.Cells["C19"].Value = $"その他（{sent.支柱形式その他}）";
                }
                else
                {
                    var hoge = saiCds.FirstOrDefault(m => m.区分 == 1 && m.コード == sent.支柱形式);
                    if (hoge != null)
                    {
                        ws.Cells["C19"].Value = hoge.名称;
                    }
                }
            }


            //支柱寸法
            ws.Cells["C20"].Value = ent.支柱寸法;

            //梁寸法
            ws.Cells["C21"].Value = ent.梁寸法;

            //支柱材質
            string zairyou1 = "", zairyou2 = "";
            if (ent.支柱材質1.HasValue)
            {
                var hoge = dao2.GetBy材料コード(2, ent.支柱材質1.Value);
                zairyou1 = hoge != null ? hoge.材料正式名称 : "";
            }

            if (ent.支柱材質2.HasValue)
            {
                var hoge = dao2.GetBy材料コード(3, ent.支柱材質2.Value);
                zairyou2 = hoge != null ? hoge.材料正式名称 : "";
            }

            // Always written with a full-width colon between the two material names, so a missing
            // name leaves that side of the colon empty.
            ws.Cells["C22"].Value = $"{zairyou1}：{zairyou2}";

            //設置年月日
            ws.Cells["C23"].Value = ToDate(ent.設置年月日);

            //調査者
            ws.Cells["B26"].Value = ent.会社名;
        }


        /// <summary>
        /// 写真設定
        /// </summary>
        /// <param name="ws"></param>
        /// <param name="code"></param>
        /// <param name="todofuken"></param>
        private void SetPic(ExcelWorksheet ws, string code, string todofuken)
        {
            string dir = System.IO.Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, todofuken, code);
            var dao = new T_写真Dap();
            var pics = dao.GetListByコード(code);

            //見取図
            if (InsertPic(ws, pics, dir, 10, "H7"))
            {
                // The caption is written when at least one photo record of this kind exists, even
                // if its files are missing.
                ws.Cells["H16"].Value = "設置場所見取り図";
            }

            //標識板
            if (InsertPic(ws, pics, dir, 12, "K7") || InsertPic(ws, pics, dir, 13, "K7") || InsertPic(ws, pics, dir, 20, "K7"))
            {
                // Kinds 12, 13 and 20 are tried in that order, and || stops at the first kind with
                // any record, so only one kind fills K7.
                ws.Cells["K16"].Value = "現況写真（標識板）";
            }

            //標識全景
            if (InsertPic(ws, pics, dir, 11, "H17"))
            {
                ws.Cells["H26"].Value = "現況写真（全景）";
            }
        }

    }
}
