/*
 * Drives Excel through COM to export pictures from workbook sheets and to merge workbooks. ToXlsx
 * opens a workbook read-only in a hidden Excel instance. For each sheet whose marker cell contains
 * the configured text, it ungroups shapes, gives duplicate shape names unique suffixes, picks the
 * pictures lying inside each configured range, and saves them as JPEG files through the clipboard;
 * it then saves the workbook as .xlsx in the work folder. MargeSheet appends every sheet of a
 * folder's .xlsx files to the first one and saves the result. Each public method starts its own
 * Excel instance and quits it in finally; the clipboard calls need an STA thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using EXCEL = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using static MemoLibrary_OBLELOR.Import.ExcelCom;

namespace MemoLibrary_OBLELOR.Import
{
    partial class ExcelCom
    {
        /// <summary>
        /// Output folder for the JPEG files and the converted .xlsx; it is set only by the
        /// constructor.
        /// </summary>
        string _workPath;
        /// <summary>
        /// Standard Win32 clipboard format id for an enhanced metafile, in the int form the
        /// clipboard imports below take.
        /// </summary>
        const int CF_ENHMETAFILE = 14;

        public ExcelCom(string workPath)
        {
            _workPath = workPath;
        }

        /// <summary>
        /// Returns the path of the saved .xlsx. config.DefinRangeFrom is the marker cell,
        /// config.DefinText is the text it must contain, and each config.Pics entry gives a region
        /// plus a file-name suffix. Any exception reaches the caller after Excel has quit.
        /// </summary>
        public string ToXlsx(string excelFilPath, ExcelComConfig config)
        {
            // The same Excel instance serves every sheet of this workbook and is quit in finally.
            EXCEL.Application ep = new EXCEL.Application();
            ep.Visible = false;                  //Excelを非表示に
            ep.DisplayAlerts = false;           //処理中の警告を無効化

            try
            {


                // ブックを開く
                EXCEL.Workbook workBook =
                    ep.Workbooks.Open(
                        excelFilPath,               // Filename.
                        Type.Missing,                // UpdateLinks.
                        true,                        // ReadOnly.
                        Type.Missing,                // Format.
                        Type.Missing,				// Password.
						Type.Missing,				// WriteResPassword.
						Type.Missing,				// IgnoreReadOnlyRecommended.
						Type.Missing,				// Origin.
						Type.Missing,				// Delimiter.
						Type.Missing,				// Editable.
						Type.Missing,				// Notify.
						Type.Missing,				// Converter.
						Type.Missing,				// AddToMru.
						Type.Missing,				// Local.                   XL9だとここまで。
						Type.Missing);               // CorruptLoad.


                //シート
                foreach (EXCEL.Worksheet sht in workBook.Worksheets)
                {
                    sht.Select(Type.Missing);

                    // string.Contains is ordinal and case-sensitive. Sheets that fail the test
                    // export nothing but are still part of the saved workbook.
                    if ((sht.Range[config.DefinRangeFrom].Text as string).Contains(config.DefinText))
                    {
                        // For example, sheet "A B" gives "A_B" when ValidFileName leaves the name
                        // unchanged.
                        string picName = GetPicName(sht.Name);
                        Console.Write(sht.Name);

                        //前処理 全てのシェイプを取得し、グループ化を解除
                        Ungroup(sht);

                        // Every picture found in one region is exported under the same base name,
                        // sheet name plus that entry's DefinText.
                        foreach (ExcelComConfig c in config.Pics)
                        {
                            //シェイプオブジェクトを取得
                            List<EXCEL.Shape> pics = GetPic(sht, sht.Range[c.DefinRangeFrom, c.DefinRangeTo]);
                            //オブジェクトイメージをjpeg化・保存
                            ExportPic(sht, pics, _workPath, picName + c.DefinText);
                        }
                    }
                }

                // For example, C:\in\memo.xls gives <workPath>\memo.xlsx. The original file is
                // opened read-only and is not overwritten.
                string path = System.IO.Path.Combine(_workPath, Path.GetFileNameWithoutExtension(excelFilPath) + ".xlsx");
                //エクセルの場合でも拡張子は付加する必要あり
                //EXCEL 2007～の標準
                //XlFileFormat.xlOpenXMLWorkbook
                workBook.SaveAs(path, EXCEL.XlFileFormat.xlOpenXMLWorkbook,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    EXCEL.XlSaveAsAccessMode.xlNoChange, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                workBook.Close(Type.Missing, Type.Missing, Type.Missing);
                GC.Collect(); // ガベージコレクションを強制的に実行する

                return path;
            }
            finally
            {
                // エクセルを終了する
                ep.Workbooks.Close();
                // Runs even when opening or saving throws, so no hidden Excel process is left
                // behind by this method.
                ep.Quit();
            }
        }

        /// <summary>
        /// For each shape, CopyPicture puts an image on the clipboard, which is read back as an
        /// enhanced metafile. Shapes for which no metafile comes back are skipped silently. Images
        /// are written as JPEG, with the longer side capped at 2048 pixels and the aspect ratio
        /// kept.
        /// </summary>
        private void ExportPic(EXCEL.Worksheet sht, List<EXCEL.Shape> outPics, string workPath, string picName)
        {
            foreach (EXCEL.Shape s in outPics)
            {
                s.CopyPicture(Type.Missing, Type.Missing);
                var bmp = GetEnhMetafileOnClipboard();
                if (bmp != null)
                {
                    string path = Path.Combine(workPath, picName + ".jpg");
                    // Every shape in outPics starts from this same candidate path before
                    // MakeCopyFileName is applied.
                    path = MemoLibrary_OBLELOR.Util.Check.MakeCopyFileName(path);

                    //大きすぎないようにリサイズ
                    float maxBmpSide = 2048; //決めうち
                    if (bmp.Width > maxBmpSide || bmp.Height > maxBmpSide)
                    {
                        // Example: 4096x1024 gives scale 2048/4096 = 0.5, so w = 2048 and h = 512;
                        // the results are truncated to int.
                        float scale = maxBmpSide / Math.Max(bmp.Width, bmp.Height);
                        int w = (int)(bmp.Width * scale);
                        int h = (int)(bmp.Height * scale);

                        using (Bitmap newBmp = new Bitmap(w, h))
                        using (Graphics gp = Graphics.FromImage(newBmp))
                        {
                            gp.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            gp.DrawImage(bmp, 0, 0, w, h);
                            newBmp.Save(path, ImageFormat.Jpeg);
                        }
                    }
                    else
                    {
                        // Images with both sides at or under 2048 are written at their own size.
                        bmp.Save(path, ImageFormat.Jpeg);
                    }
                }
            }
        }

        //クリップボードを開く。
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern bool OpenClipboard(IntPtr hWndNewOwner);

        //指定された形式のデータがクリップボード上にあるか調べる。
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int IsClipboardFormatAvailable(int wFormat);

        //指定された形式でクリップボードからデータを取得する。
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern IntPtr GetClipboardData(int wFormat);

        //クリップボードを閉じて他のアプリケーションが使用できる状態にする。
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int CloseClipboard();

        /// <summary>
        /// Uses the WinForms Clipboard rather than the user32 imports. It returns null when no
        /// enhanced metafile is present or the data is not an Image.
        /// </summary>
        private Image GetEnhMetafileOnClipboard()
        {
            Image mf = null;
            //拡張メタファイルが取得できるデータが
            //クリップボード上に存在するか調べる
            if (Clipboard.ContainsData(DataFormats.EnhancedMetafile))
            {
                //クリップボードから拡張メタファイルを取得
                mf = Clipboard.GetData(DataFormats.EnhancedMetafile) as Image;
            }
            return mf;
        }

        /// <summary>
        /// A shape is selected only if it is a picture, is wider than one third of the range, and
        /// lies strictly inside the range's bounds in points. Example: with range Left 0 and Width
        /// 300, the picture needs Width &gt; 100, Left &gt; 0 and Left + Width &lt; 300; the same
        /// strict test applies vertically.
        /// </summary>
        private List<EXCEL.Shape> GetPic(EXCEL.Worksheet sht, EXCEL.Range range)
        {
            List<EXCEL.Shape> outPics = new List<EXCEL.Shape>();

            foreach (EXCEL.Shape p in sht.Shapes)
            {
                if (
                    p.Type == Microsoft.Office.Core.MsoShapeType.msoPicture && range.Width / 3 < p.Width &&               //図（一定以上のサイズのもののみ）


                    range.Left < p.Left && range.Top < p.Top && range.Left + range.Width > p.Left + p.Width && range.Top + range.Height > p.Top + p.Height
                )
                {
                    // The shape returned here, not p, is the one rescaled and collected.
                    EXCEL.Shape outPic = OutPic(sht, p);
                    //余分な拡大を解除
                    if (outPic.Type != Microsoft.Office.Core.MsoShapeType.msoGroup)
                    {
                        // Scale factor 1 relative to the original size undoes any stretching
                        // applied in the sheet. It is done only for non-group shapes.
                        outPic.ScaleHeight(1, Microsoft.Office.Core.MsoTriState.msoTrue, Type.Missing);
                        outPic.ScaleWidth(1, Microsoft.Office.Core.MsoTriState.msoTrue, Type.Missing);
                    }
                    outPics.Add(outPic);
                }

            }
            return outPics;
        }

        //全てのシェイプを取得し、グループ化を解除
        private void Ungroup(EXCEL.Worksheet sht)
        {
            //グループ化解除する
            foreach (EXCEL.Shape p in sht.Shapes)
            {
                // Groups are broken up in a single pass over the sheet's Shapes collection.
                if (p.Type == Microsoft.Office.Core.MsoShapeType.msoGroup)
                {
                    p.Ungroup();
                }
            }

            //Nameリネーム
            List<string> nameList = new List<string>();
            foreach (EXCEL.Shape p in sht.Shapes)
            {
                // A repeated name gets the count of names seen so far appended, e.g. a second
                // "Picture 1" seen after two names becomes "Picture 12". The new name is not
                // checked again.
                if (nameList.Contains(p.Name))
                {
                    p.Name = p.Name + nameList.Count;
                }
                nameList.Add(p.Name);
            }
        }

        /// <summary>
        /// Returns false without starting Excel when the folder has no .xlsx file. The first path
        /// from Directory.GetFiles, whose order is not guaranteed, becomes the master and is opened
        /// writable. Other failures throw rather than return false.
        /// </summary>
        public bool MargeSheet(string path, string outPath)
        {
            //エクセルファイル取得
            string[] wbPaths = Directory.GetFiles(path, "*.xlsx");
            if (wbPaths.Count() == 0)
            {
                return false;
            }

            EXCEL.Application ep = new EXCEL.Application();
            ep.Visible = false;                  //Excelを非表示に
            ep.DisplayAlerts = false;           //処理中の警告を無効化

            try
            {
                // マスターとなるブックを開く
                EXCEL.Workbook workBookMaster =
                    ep.Workbooks.Open(
                        wbPaths[0],                 // Filename.
                        Type.Missing,                // UpdateLinks.
                        false,                       // ReadOnly.
                        Type.Missing,                // Format.
                        Type.Missing,				// Password.
						Type.Missing,				// WriteResPassword.
						Type.Missing,				// IgnoreReadOnlyRecommended.
						Type.Missing,				// Origin.
						Type.Missing,				// Delimiter.
						Type.Missing,				// Editable.
						Type.Missing,				// Notify.
						Type.Missing,				// Converter.
						Type.Missing,				// AddToMru.
						Type.Missing,				// Local.                   XL9だとここまで。
						Type.Missing);               // CorruptLoad.            XL10だとここまで。

                //マスターではないファイルをオープンし、マスターにマージする。２からN
                for (int i = 1; i < wbPaths.Count(); i++)
                {
                    // ブックを開く
                    EXCEL.Workbook workBook =
                        ep.Workbooks.Open(
                            wbPaths[i],                 // Filename.
                            Type.Missing,                // UpdateLinks.
                            true,                        // ReadOnly.
                            Type.Missing,                // Format.
                            Type.Missing,				// Password.
							Type.Missing,				// WriteResPassword.
							Type.Missing,				// IgnoreReadOnlyRecommended.
							Type.Missing,				// Origin.
							Type.Missing,				// Delimiter.
							Type.Missing,				// Editable.
							Type.Missing,				// Notify.
							Type.Missing,				// Converter.
							Type.Missing,				// AddToMru.
							Type.Missing,				// Local.                   XL9だとここまで。
							Type.Missing);               // CorruptLoad.            XL10だとここまで。

                    // Sheets includes chart sheets as well as worksheets, so both kinds are
                    // copied. Each copy goes after the master's last worksheet at that moment.
                    foreach (object o in workBook.Sheets)
                    {
                        EXCEL.Worksheet s = o as EXCEL.Worksheet;
                        EXCEL.Chart ch = o as EXCEL.Chart;
                        if (s != null)
                        {
                            s.Copy(Type.Missing, workBookMaster.Worksheets[workBookMaster.Worksheets.Count]);
                        }
                        else if (ch != null)
                        {
                            ch.Copy(Type.Missing, workBookMaster.Worksheets[workBookMaster.Worksheets.Count]);
                        }
                    }

                    //オープンして、ディープコピーし、オープンしたブックは閉じる
                    workBook.Close();
                }

                //マスターファイルを保存
                workBookMaster.SaveAs(outPath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, EXCEL.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // SaveAs with the format left missing writes to outPath; the master file at
                // wbPaths[0] is left as it was.
                workBookMaster.Close();

            }
            finally
            {
                // エクセルを終了する
                ep.Quit();
            }

            return true;
        }

        /// <summary>
        /// Used by ToXlsx to turn a sheet name into the base name for exported pictures.
        /// </summary>
        public static string GetPicName(string sheetName)
        {
            return MemoLibrary_OBLELOR.Util.StringUtil.ReplaceWhitespace(MemoLibrary_OBLELOR.Util.StringUtil.ValidFileName(sheetName), "_");
        }

        /// <summary>
        /// Used at two levels. ToXlsx reads DefinRangeFrom, DefinText and Pics on the top object,
        /// and DefinRangeFrom, DefinRangeTo and DefinText on each Pics entry.
        /// </summary>
        public class ExcelComConfig
        {
            public string DefinRangeFrom { get; set; }
            public string DefinRangeTo { get; set; }
            public string DefinText { get; set; }
            public List<ExcelComConfig> Pics { get; set; }
        }
    }
}
