/*
 * Writes workbooks from templates through the print classes, then reads cells back with EPPlus to
 * check the values placed. The DRM import test reads PrintDrm's output back in and compares the
 * fields with the record. PrintDb gives each test an empty database and output folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Import;
using MemoLibrary_OBLELOR.Print;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using Xunit;

namespace Print.Tests
{
    /// <summary>
    /// 印刷（テンプレートから xlsx を書く）と、その出力を読む DRM 取込
    /// </summary>
    public class PrintTests : PrintDb
    {
        T_標識台帳 SaveRecord(params T_写真[] photos)
        {
            var ent = NewRecord();
            new T_標識台帳Dap().Insert(ent);
            // Each photo gets the record's code inside Select. The side effect happens when Insert
            // enumerates the sequence.
            new T_写真Dap().Insert(photos.Select(p => { p.コード = ent.コード; return p; }));
            return ent;
        }

        [Fact]
        public void PrintDrmWritesRecordValuesAndPhotos()
        {
            var ent = NewRecord();
            // NewPhoto runs before the record is inserted, which works because NewRecord already
            // assigned the code.
            var photo = NewPhoto(ent, 2, "night.jpg");
            new T_標識台帳Dap().Insert(ent);
            new T_写真Dap().Insert(photo);
            var path = Path.Combine(OutDir, "drm.xlsx");

            using (var prn = new PrintDrm(false)) prn.OutDrmExcel(path, ent.コード);

            using (var p = new ExcelPackage(new FileInfo(path)))
            {
                var ws1 = p.Workbook.Worksheets[1];
                // The first sheet is named after 全標協番号.
                Assert.Equal("Z-0001", ws1.Name);
                Assert.Equal("東京都", ws1.Cells["B4"].Text);
                Assert.Equal("更新", ws1.Cells["E6"].Text);
                Assert.Equal("106-A", ws1.Cells["B7"].Text);   // 1 で始まる標識番号は B7
                // 供用年月日 2011-03-31 appears as "2011/03/31".
                Assert.Equal("2011/03/31", ws1.Cells["C20"].Text);
                // Latitude and longitude share one cell, joined by a comma with all seven
                // decimals.
                Assert.Equal("35.6812362,139.7671248", ws1.Cells["G27"].Text);
                // The one stored photo becomes exactly one picture on the first sheet.
                Assert.Single(ws1.Drawings.OfType<ExcelPicture>());
                var ws2 = p.Workbook.Worksheets[2];
                Assert.Equal("一般国道", ws2.Cells["C8"].Text);
                Assert.Equal("都道府県", ws2.Cells["P7"].Text);
                Assert.Equal("信号柱共架", ws2.Cells["R11"].Text);   // 設置方法2 = 90 は設置方法他
                Assert.Equal("カプセルレンズ型反射シート", ws2.Cells["M12"].Text);
            }
        }

        [Fact]
        public void ImportDrmReadsBackWhatPrintDrmWrote()
        {
            var ent = SaveRecord();
            var path = Path.Combine(OutDir, "drm.xlsx");
            using (var prn = new PrintDrm(false)) prn.OutDrmExcel(path, ent.コード);

            var imp = new ImportDrm();
            // ImportEntity builds an entity from the workbook with a fresh code, so only the
            // listed fields are expected to match.
            var back = imp.ImportEntity(path);

            Assert.NotEqual(ent.コード, back.コード);
            foreach (var name in new[] { "全標協番号", "設置区分", "設置内容", "会社名", "連絡先TEL", "アドレス", "供用年月日", "管理番号", "設置情報1", "設置情報2",
                "進行方向に対する設置位置", "記入者", "記入日", "整理番号", "都道府県", "道路管理者", "道路種別", "道路番号", "路線名_番号", "通称名", "設置年月日",
                "上下種別", "緯度", "経度", "住所", "標識種別", "標識番号", "標識コード", "設置方法1", "設置方法2", "設置方法他", "標識板寸法", "反射材料",
                "支柱寸法", "梁寸法", "支柱材質1", "支柱材質2", "基礎種別", "基礎寸法" })
            {
                var prop = typeof(T_標識台帳).GetProperty(name);
                // object.Equals compares boxed values and treats two nulls as equal. Decimal
                // equality ignores scale, so 5.50 equals 5.5.
                Assert.True(Equals(prop.GetValue(ent), prop.GetValue(back)), name + ": " + prop.GetValue(back));
            }

            // 新規登録: 台帳シートの無いブックは数えても登録しない
            var single = Path.Combine(OutDir, "single.xlsx");
            // A workbook whose only sheet is "x" has no ledger sheet.
            using (var p = new ExcelPackage()) { p.Workbook.Worksheets.Add("x"); p.SaveAs(new FileInfo(single)); }
            Assert.Null(imp.ImportEntity(single));
            // Only the DRM workbook adds a record, so 全標協番号 Z-0001 then appears twice: the
            // original and the imported copy.
            imp.Import(new[] { path, single });
            Assert.Equal(2, new T_標識台帳Dap().GetAll().Count(t => t.全標協番号 == "Z-0001"));
        }

        [Fact]
        public void PrintTokyoNewLiteAndOldWriteTheirWorkbooks()
        {
            var ent = NewRecord();
            var photo = NewPhoto(ent, 11, "zenkei.jpg");
            new T_標識台帳Dap().Insert(ent);
            new T_写真Dap().Insert(photo);
            new T_東京台帳Dap().Insert(new T_東京台帳 { コード = ent.コード, 事務所コード = 1, 工区コード = 2, 路線コード = 3, 設置パターンコード = 2, 添架 = "照明柱" });
            new T_施工履歴Dap().Insert(new T_施工履歴 { コード = ent.コード, 施工履歴区分 = 5, 日付 = new DateTime(2015, 7, 1), 内容 = "補修" });

            // Returns the only file in OutDir. Single throws if a print wrote no file or more than
            // one, which is why each output is deleted before the next print.
            Func<string> print = () => Directory.GetFiles(OutDir).Single();
            // OutExcel takes a folder and a list of codes and chooses the file name itself.
            using (var prn = new PrintTokyoNew()) prn.OutExcel(OutDir, new[] { ent.コード });
            using (var p = new ExcelPackage(new FileInfo(print())))
            {
                var ws = p.Workbook.Worksheets[1];
                Assert.Equal("T-12", ws.Cells["B3"].Text);
                // The office, section and route codes 1, 2 and 3 come out as their master names.
                Assert.Equal("第一建設事務所", ws.Cells["B4"].Text);
                Assert.Equal("第二工区", ws.Cells["D4"].Text);
                Assert.Equal("補助三号線", ws.Cells["B5"].Text);
                Assert.Equal("路側複柱", ws.Cells["D9"].Text);
                // The installation method and the 設置方法他 text are joined with two spaces.
                Assert.Equal("路側式  信号柱共架", ws.Cells["B9"].Text);
                // 設置年月日 2010-05-06 falls in Heisei 22.
                Assert.Equal("平成22年05月06日", ws.Cells["B12"].Text);
                Assert.Single(ws.Drawings.OfType<ExcelPicture>());   // 種別 11 は F5
            }
            File.Delete(print());

            using (var prn = new PrintTokyoLite()) prn.OutExcel(OutDir, new[] { ent.コード });
            using (var p = new ExcelPackage(new FileInfo(print())))
            {
                var ws = p.Workbook.Worksheets[1];
                Assert.Equal("第一建設事務所", ws.Cells["B4"].Text);
                Assert.Equal("照明柱", ws.Cells["B18"].Text);
                Assert.Equal("一般国道", ws.Cells["B13"].Text);
                Assert.Equal("備考欄", ws.Cells["B25"].Text);
            }
            File.Delete(print());

            using (var prn = new PrintTokyoOld()) prn.OutExcel(OutDir, new[] { ent.コード });
            using (var p = new ExcelPackage(new FileInfo(print())))
            {
                var ws = p.Workbook.Worksheets[1];
                // 作成日 2016-04-01 is Heisei 28, written after "作成".
                Assert.Equal("作成 平成28年04月01日", ws.Cells["U2"].Text);
                Assert.Equal("第一建設事務所", ws.Cells["N3"].Text);
                Assert.Equal("35", ws.Cells["E7"].Text);
                // The repair dated 2015-07-01 is in Heisei, so its era letter is H.
                Assert.Equal("H", p.Workbook.Worksheets[2].Cells["C4"].Text);   // 補修の元号
            }
        }

        [Fact]
        public void ExtPrintListWritesVisibleColumnsOfTheListedRows()
        {
            var path = Path.Combine(OutDir, "list.xlsx");
            // With AllowUserToAddRows off there is no blank new row, so Rows holds exactly the
            // three rows added.
            using (var grid = new DataGridView() { AllowUserToAddRows = false })
            {
                grid.Columns.Add("コード", "コード");
                grid.Columns.Add("住所", "住所");
                grid.Columns.Add("標識番号", "標識番号");
                // The hidden コード column must not be exported. The checks below expect only 住所 and
                // 標識番号.
                grid.Columns["コード"].Visible = false;
                grid.Rows.Add("c1", "千代田区", "106-A");
                grid.Rows.Add("c2", "港区", "323");
                grid.Rows.Add("c3", "中央区", "208");

                // Only the first and third rows are passed. They appear in that order under a
                // header row.
                new PrintList().ExtPrintList(path, new[] { grid.Rows[0], grid.Rows[2] });
            }

            using (var p = new ExcelPackage(new FileInfo(path)))
            {
                var ws = p.Workbook.Worksheets["一覧"];
                Assert.Equal(new[] { "住所", "標識番号", "千代田区", "106-A", "中央区", "208" },
                    new[] { "A1", "B1", "A2", "B2", "A3", "B3" }.Select(a => ws.Cells[a].Text));
                // Nothing is written past row 3 or past column B.
                Assert.Null(ws.Cells["A4"].Value);
                Assert.Null(ws.Cells["C1"].Value);
            }
        }
    }
}
