/*
 * Imports one sheet of the 様式第13の2 form into a new T_標識台帳 record plus its T_写真 rows, and returns
 * the new record's code. The workbook goes through ExcelCom.ToXlsx inside a temporary work
 * directory, along with the four picture ranges set up in the constructor. Fixed cells then fill
 * the record. Jpg files in the work directory whose names carry the range suffixes are copied to
 * permanent storage and become photo rows. Both record kinds are inserted in one transaction, and
 * the work directory is removed afterwards.
 */
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MemoLibrary_OBLELOR.Import
{
    /// <summary>
    /// 様式第13の2
    /// </summary>
    public class ImportHsk13_2 : ImportBase
    {
        /// <summary>
        /// GetPics sorts files into categories by checking whether the file name contains one of
        /// these suffixes. The values must stay distinct and must not contain one another, or a
        /// file would be counted in two categories.
        /// </summary>
        private const string PIC_現況写真 = "_Genkyo";
        private const string PIC_構造図 = "_Kouzo";
        private const string PIC_板面記載 = "_Banmen";
        private const string PIC_地図 = "_Map";

        /// <summary>
        /// Built once per instance and handed to ExcelCom.ToXlsx on every import.
        /// </summary>
        private ExcelCom.ExcelComConfig _comConfg;
        public ImportHsk13_2()
        {
            _comConfg = new ExcelCom.ExcelComConfig();
            _comConfg.DefinRangeFrom = "A1";
            _comConfg.DefinText = "様式第13の2";
            // Each entry pairs a cell range with the suffix that GetPics later searches for in
            // file names.
            _comConfg.Pics = new List<ExcelCom.ExcelComConfig>()
                {
                      new ExcelCom.ExcelComConfig() { DefinRangeFrom = "AC10", DefinRangeTo = "BS27", DefinText = PIC_現況写真}
                    , new ExcelCom.ExcelComConfig() { DefinRangeFrom = "A28", DefinRangeTo = "AJ56", DefinText = PIC_構造図 }
                    , new ExcelCom.ExcelComConfig() { DefinRangeFrom = "AJ28", DefinRangeTo = "BS42", DefinText = PIC_板面記載 }
                    , new ExcelCom.ExcelComConfig() { DefinRangeFrom = "AJ42", DefinRangeTo = "BS56", DefinText = PIC_地図 }
                };
        }

        protected override string ImportExt(string excelFilPath)
        {
            // A random folder name under the temp path keeps concurrent imports apart. The finally
            // block deletes it recursively even when Import throws, so only the copies made by
            // GetPics outlive the call.
            var workPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(workPath);
            try
            {
                return Import(workPath, excelFilPath);
            }
            finally
            {
                Directory.Delete(workPath, true);
            }
        }

        private string Import(string workPath, string excelFilPath)
        {
            // Stored as 都道府県 and also used as a folder level in the picture path.
            int dosouSinsei = 13;
            //Excelからデータへ変更する
            var excelCom = new ExcelCom(workPath);
            var newFilPath = excelCom.ToXlsx(excelFilPath, _comConfg);

            var tDaityo = new T_標識台帳();
            // The code is generated before any insert. It is the return value, the folder name for
            // pictures and the key on every photo row.
            tDaityo.コード = T_標識台帳Dap.MakeNewCode();
            tDaityo.都道府県 = dosouSinsei;
            tDaityo.作成日 = DateTime.Today;
            tDaityo.更新日 = DateTime.Today;
            List<T_写真> tPics = null;
            using (var package = new ExcelPackage(new FileInfo(newFilPath), false))
            {
                ExcelWorksheet ws = package.Workbook.Worksheets[1];

                SetSeetMain(ws, ref tDaityo);

                // GetPics runs while the package is still open because it reads drawings from the
                // worksheet. Its file copies happen before the transaction starts.
                tPics = GetPics(ws, tDaityo, workPath);
            }

            //登録処理
            MEMO2014.Dapper.TransactionManager.Transaction(trn =>
            {
                // The record and its photos commit or roll back together.
                new T_標識台帳Dap(trn).Insert(tDaityo);
                new T_写真Dap(trn).Insert(tPics);
            });

            return tDaityo.コード;
        }
        private List<T_写真> GetPics(ExcelWorksheet ws, T_標識台帳 ent, string workPath)
        {
            var entPics = new List<T_写真>();
            List<string> wPics = Directory.GetFiles(workPath, ExcelCom.GetPicName(ws.Name) + "*.jpg").ToList();
            // With no matching jpgs, the method returns an empty list and creates no folder.
            if (wPics.Count == 0)
            {
                return entPics;
            }
            //登録コード名のフォルダを作成し、コピー
            var picPath = Path.Combine(Const.ConstructionPath, Setting.PhotoFilePath, ent.都道府県.Value.ToString(), ent.コード);
            Directory.CreateDirectory(picPath);
            // File.Copy is called without overwrite, so a file already present under this code's
            // folder makes it throw.
            wPics.ForEach(p => File.Copy(p, Path.Combine(picPath, Path.GetFileName(p))));

            // The queries are lazy, so index++ runs only when AddRange enumerates them. That is
            // why each query is added right away and index is reset before the next one. For
            // example, two 現況写真 files get 連番 1 and 2.
            var index = 1;
            //現況写真
            var entPic = from p in wPics.Where(p => Path.GetFileName(p).Contains(PIC_現況写真))
                         select new T_写真
                         {
                             コード = ent.コード,
                             写真区分 = 1,
                             連番 = index++,
                             内容 = "現況写真",
                             ファイル名 = Path.GetFileName(p),
                         };
            entPics.AddRange(entPic);
            //一般図及び基礎構造図　コメントの読み込み
            string comment = "";
            // Joins the rich text of every ExcelShape anchored within rows 28–56 and columns 0–36,
            // as EPPlus reports them. Picture drawings are skipped.
            foreach (var shape in ws.Drawings.Where(s => s.From.Row >= 28 && s.To.Row <= 56 && s.From.Column >= 0 && s.To.Column <= 36))
            {
                if (shape is ExcelShape)
                {
                    comment += (shape as ExcelShape).RichText.Text;
                }
            }
            //一般図及び基礎構造図
            index = 1;
            entPic = from p in wPics.Where(p => Path.GetFileName(p).Contains(PIC_構造図))
                     select new T_写真
                     {
                         コード = ent.コード,
                         写真区分 = 2,
                         コメント = index == 1 ? comment : "",
                         連番 = index++,
                         内容 = "一般図及び基礎構造図",
                         ファイル名 = Path.GetFileName(p),
                     };
            entPics.AddRange(entPic);
            //板面記載
            index = 1;
            entPic = from p in wPics.Where(p => Path.GetFileName(p).Contains(PIC_板面記載))
                     select new T_写真
                     {
                         コード = ent.コード,
                         写真区分 = 3,
                         連番 = index++,
                         内容 = "板面記載",
                         ファイル名 = Path.GetFileName(p),
                     };
            entPics.AddRange(entPic);
            //地図
            index = 1;
            entPic = from p in wPics.Where(p => Path.GetFileName(p).Contains(PIC_地図))
                     select new T_写真
                     {
                         コード = ent.コード,
                         写真区分 = 4,
                         連番 = index++,
                         内容 = "地図",
                         ファイル名 = Path.GetFileName(p),
                     };
            entPics.AddRange(entPic);
            return entPics;
        }
        private void SetSeetMain(ExcelWorksheet ws, ref T_標識台帳 ent)
        {
            const int dosouMuki = 20;
            //(E4)道路の種別
            var shikibetu = XlsxUtil.CellString(ws, "E4");
            // 道路種別 is always set to dosouMuki, whatever the sheet says.
            ent.道路種別 = dosouMuki;
            // "号" is appended even when K4 is empty.
            ent.道路番号 = XlsxUtil.CellString(ws, "K4") + "号";
            shikibetu = XlsxUtil.CellString(ws, "P4");
            if (!String.IsNullOrWhiteSpace(shikibetu))
            {
                // Set only when P4 is non-blank, with Y4 appended directly and no separator.
                ent.路線名_番号 = shikibetu + XlsxUtil.CellString(ws, "Y4");
            }
            //標識の種類
            shikibetu = (StringUtil.Zen2Han(XlsxUtil.CellString(ws, "F6")));
            // The first _M_標識 entry whose 名称 appears in the half-width F6 text wins, so list order
            // decides matches when one name contains another.
            var tsyumoku = _M_標識.FirstOrDefault(t => shikibetu.Contains(t.名称));
            if (tsyumoku != null)
            {
                ent.標識種別 = tsyumoku.標識種別コード;
                ent.標識番号 = tsyumoku.名称;
                ent.標識コード = tsyumoku.標識コード;
            }
            //設置場所
            ent.住所 = XlsxUtil.CellString(ws, "F7");
            //設置年月日
            DateTime? wrk;
            // The date is built as J9+L9 "年" P9 "月" T9 "日". If TryToDateTime rejects that, a retry
            // uses day 1, for example when T9 is blank. If both fail, 設置年月日 is left unset.
            if (Check.TryToDateTime(shikibetu = (XlsxUtil.CellString(ws, "J9") + XlsxUtil.CellString(ws, "L9") + "年" + XlsxUtil.CellString(ws, "P9") + "月" + XlsxUtil.CellString(ws, "T9") + "日"), out wrk))
            {
                ent.設置年月日 = wrk;
            }
            else if (Check.TryToDateTime(shikibetu = (XlsxUtil.CellString(ws, "J9") + XlsxUtil.CellString(ws, "L9") + "年" + XlsxUtil.CellString(ws, "P9") + "月1日"), out wrk))
            {
                ent.設置年月日 = wrk;
            }
            //最下端位置
            ent.板下高 = Check.ToDecimal(XlsxUtil.CellString(ws, "I14"));
            shikibetu = XlsxUtil.CellString(ws, "R15");
            if (!string.IsNullOrEmpty(shikibetu))
            {
                // Written only when R15 is non-empty. For example, cells 1, 600, 900 and 2 give
                // "1φ600×900×2".
                ent.標識板寸法 = string.Format("{0}φ{1}×{2}×{3}", XlsxUtil.CellString(ws, "N15"), XlsxUtil.CellString(ws, "R15"), XlsxUtil.CellString(ws, "V15"), XlsxUtil.CellString(ws, "AA15"));
            }
        }
    }
}
