/*
 * Fills a photo-list workbook from a template with one sign record's photos, sorted by kind. They
 * go six to a sheet, each with a caption and a comment, on up to five sheets. The record is read
 * first only to build the photo folder, and an unknown code throws before any output is written.
 * When the photos run out, the sheets after the last one used are deleted before saving.
 */
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using System;
using System.IO;
using System.Linq;

namespace MemoLibrary_OBLELOR.Print
{
    public class PrintSaitamaPhotoList : PrintBase
    {
        public void OutSaitamaPhotoList(string outPath, string code)
        {
            var dao = new T_標識台帳Dap();
            var ent = dao.GetByCode(code);
            if (ent == null) throw new Exception();
            string photoDir = System.IO.Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, ent.都道府県.ToString(), ent.コード);

            using (var pakage = new ExcelPackage(new System.IO.FileInfo(System.IO.Path.Combine(Const.TemplatPath, "saitamaphotolist.xlsx"))))
            {
                SetPhotos(pakage, code, photoDir);
                pakage.Workbook.Worksheets[1].Select();
                System.IO.FileInfo fi = new System.IO.FileInfo(outPath);
                pakage.SaveAs(fi);
            }
        }

        private void SetPhotos(ExcelPackage package, string code, string photoDir)
        {
            // The three arrays are matched by index: slot i puts its photo at photoCellName[i],
            // its caption at photoContentCellName[i] and its comment at photoCommentCellName[i].
            var photoCellName = new string[] { "A4", "K4", "U4", "A18", "K18", "U18" };
            var photoCommentCellName = new string[] { "A15", "K15", "U15", "A29", "K29", "U29" };
            var photoContentCellName = new string[] { "I3", "S3", "AC3", "I17", "S17", "AC17" };
            var pics = new T_写真Dap().GetListByコード(code).OrderBy(t => t.写真区分);
            var naiyoListSrc = new M_埼玉台帳Dap().GetByコード区分(4);

            int index = 0;
            var nSheet = 1;
            var ws = package.Workbook.Worksheets[nSheet];
            foreach (var pic in pics)
            {
                // The seventh photo moves to the next sheet and restarts at slot 0. Once a sixth
                // sheet would be needed, the method returns, dropping the remaining photos and
                // skipping the sheet deletion below.
                if (index > 5)
                {
                    nSheet++;
                    if (nSheet > 5) return;
                    ws = package.Workbook.Worksheets[nSheet];

                    index = 0;
                }

                string naiyou;
                // A blank 内容 falls back to the name of the 埼玉台帳 master row whose コード equals the
                // photo's 写真区分, or to an empty string.
                if (string.IsNullOrWhiteSpace(pic.内容))
                {
                    var hoge = naiyoListSrc.FirstOrDefault(t => t.コード == pic.写真区分);
                    naiyou = hoge != null ? hoge.名称 : "";
                }
                else
                {
                    naiyou = pic.内容;
                }

                ws.Cells[photoContentCellName[index]].Value = naiyou;
                InsertPic(ws, photoCellName[index], Path.Combine(photoDir, pic.ファイル名)); //Excelの添付
                ws.Cells[photoCommentCellName[index]].Value = pic.コメント;

                index++;
            }

            // Deleting position nSheet + 1 repeatedly removes every later sheet, since each
            // deletion shifts the rest down: with 5 sheets and nSheet 2, sheet 3 is deleted three
            // times.
            var num = package.Workbook.Worksheets.Count - nSheet;
            for (int i = 0; i < num; i++)
            {
                package.Workbook.Worksheets.Delete(nSheet + 1);
            }
        }

    }
}
