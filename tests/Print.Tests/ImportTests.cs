/*
 * Round-trip tests for two spreadsheet importers, using PrintDb's temporary construction folder
 * and database. The Saitama test exports a workbook, deletes the inspection rows and imports the
 * workbook to bring them back. It then changes the ID cell and imports again to see a new record
 * created. The 13-2 test fills cells of the template and places a picture, then checks the record
 * fields and the stored photo file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Import;
using MemoLibrary_OBLELOR.Print;
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using Xunit;

namespace Print.Tests
{
    /// <summary>
    /// 埼玉点検調書と様式第13の2の取込
    /// </summary>
    public class ImportTests : PrintDb
    {
        [Fact]
        public void ImportSaitamaUpdatesTheSignOfItsIdOrAddsANewOne()
        {
            var ent = NewRecord();
            // NewRecord stores prefecture 13, so it is changed to 11 here to give a Saitama sign.
            ent.都道府県 = 11;
            var day = new DateTime(2016, 10, 3);
            new T_標識台帳Dap().Insert(ent);
            // 路面境界部 is 90 with free text in 路面境界部その他. The check after the import shows both come
            // back.
            new T_埼玉台帳Dap().Insert(new T_埼玉台帳 { コード = ent.コード, 道路標識ID番号 = "S-001", 点検日 = day, 点検者 = "点検太郎", 管理者 = "県土整備", 支柱形式 = 1, 路面境界部 = 90, 路面境界部その他 = "縁石" });
            new T_点検履歴Dap().Insert(new T_点検履歴 { コード = ent.コード, 点検履歴区分 = 2, 日付 = day });
            new T_点検記録Dap().Insert(new T_点検記録 { コード = ent.コード, 日付 = day, 点検区分 = 2, 点検部位区分 = 3, S_1 = 1, H_1 = 2, H_2 = 3, 所見 = "錆" });
            new T_点検記録測定Dap().Insert(new T_点検記録測定 { コード = ent.コード, 日付 = day, 点検区分 = 2, 測定位置A1 = "2.3", 判定 = "OK" });
            var path = Path.Combine(OutDir, "saitama.xlsx");
            // The workbook is written while all the inspection rows still exist, so it carries
            // their values into the import.
            using (var prn = new PrintSaitamaTenken()) prn.OutSaitamaExcel(path, ent.コード);
            // 取り込みで戻ることを見るため、点検の行を消しておく
            new T_点検履歴Dap().DeleteByコード(ent.コード);
            new T_点検記録Dap().DeleteByコード(ent.コード);
            new T_点検記録測定Dap().DeleteByコード(ent.コード);

            var imp = new ImportSaitama();
            // Import returns the number of files it processed, here the single workbook.
            Assert.Equal(1, imp.Import(new[] { path }));

            // The ID "S-001" matches the existing T_埼玉台帳 row, so the import updates that sign and
            // does not create a new one.
            Assert.Equal(ent.コード, imp.LastCode);
            Assert.Equal(2, new T_点検履歴Dap().GetByKey(ent.コード, 2, day).点検履歴区分);
            var rec = new T_点検記録Dap().GetListByコード(ent.コード).Single();
            // S_2 was never set and comes back null. Every other column returns the value inserted
            // above.
            Assert.Equal(new decimal?[] { 3, 1, 2, null, 3 }, new[] { rec.点検部位区分, rec.S_1, rec.H_1, rec.S_2, rec.H_2 });
            Assert.Equal("錆", rec.所見);
            Assert.Equal("OK", new T_点検記録測定Dap().GetByコード(ent.コード, day, 2).判定);
            var saitama = new T_埼玉台帳Dap().GetByKey(ent.コード);
            Assert.Equal(new object[] { 1m, 90m, "縁石", "点検太郎" }, new object[] { saitama.支柱形式, saitama.路面境界部, saitama.路面境界部その他, saitama.点検者 });

            // 知らない ID は埼玉県の新しい標識になる
            using (var p = new ExcelPackage(new FileInfo(path)))
            {
                // EPPlus numbers worksheets from 1, so this is the first sheet. An ID that no row
                // holds makes the import create a new sign.
                p.Workbook.Worksheets[1].Cells["B4"].Value = "S-999";
                p.Save();
            }
            imp.Import(new[] { path });
            // The new code differs from the original and has its own prefecture, Saitama table row
            // and single inspection record.
            Assert.NotEqual(ent.コード, imp.LastCode);
            Assert.Equal(11m, new T_標識台帳Dap().GetByCode(imp.LastCode).都道府県);
            Assert.Equal("S-999", new T_埼玉台帳Dap().GetByKey(imp.LastCode).道路標識ID番号);
            Assert.Single(new T_点検記録Dap().GetListByコード(imp.LastCode));
        }

        [Fact]
        public void ImportHsk13_2ReadsCellsAndPicture()
        {
            var path = Path.Combine(OutDir, "13-2.xlsx");
            // The template is opened read-only and saved under a new name with SaveAs, so the
            // template file stays unchanged.
            using (var p = new ExcelPackage(new FileInfo(Path.Combine(Const.TemplatPath, "hsk13_2.xlsx"))))
            {
                var ws = p.Workbook.Worksheets[1];
                ws.Cells["K4"].Value = "20";
                ws.Cells["P4"].Value = "甲州街道";
                // The full-width number and the text after the full-width space come out as
                // "106-A" in 標識コード.
                ws.Cells["F6"].Value = "１０６－Ａ　方面及び距離";   // 全角で書かれた標識番号
                ws.Cells["F7"].Value = "新宿区";
                // The era cells read 平成 5, month 4, day 1. Heisei 1 is 1989, so the import gives
                // 1993-04-01.
                ws.Cells["J9"].Value = "平成";
                ws.Cells["L9"].Value = "5";
                ws.Cells["P9"].Value = "4";
                ws.Cells["T9"].Value = "1";
                ws.Cells["I14"].Value = "4.5";
                using (var bmp = new Bitmap(400, 250))
                {
                    using (var g = Graphics.FromImage(bmp)) g.Clear(Color.OliveDrab);
                    bmp.SetResolution(96, 96);
                    var pic = ws.Drawings.AddPicture("genkyo", bmp);   // 現況写真の枠 AC10:BS27 の内側
                    // SetPosition takes a zero-based row, row offset, column and column offset.
                    // Row 11 and column 31 put the corner at AF12, which lies inside AC10:BS27.
                    pic.SetPosition(11, 5, 31, 5);
                    pic.SetSize(400, 250);
                    p.SaveAs(new FileInfo(path));
                }
            }

            // Import returns the code of the record it created, and the checks below read that
            // record back.
            var code = new ImportHsk13_2().Import(path);

            var ent = new T_標識台帳Dap().GetByCode(code);
            Assert.Equal("106-A", ent.標識コード);
            Assert.Equal(100m, ent.標識種別);
            Assert.Equal(new DateTime(1993, 4, 1), ent.設置年月日);
            // The road number cell "20" is stored with 号 appended.
            Assert.Equal("20号", ent.道路番号);
            Assert.Equal(4.5m, ent.板下高);
            var photo = new T_写真Dap().GetListByコード(code).Single();
            Assert.Equal(1m, photo.写真区分);
            // The photo is stored under the photo folder, then prefecture 13, then the record
            // code. The image keeps its 400×250 size.
            using (var img = Image.FromFile(Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, "13", code, photo.ファイル名)))
            {
                Assert.Equal(new Size(400, 250), img.Size);
            }
        }
    }
}
