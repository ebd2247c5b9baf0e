/*
 * Places photos into worksheet cells and formats dates and numbers as text for the Excel report
 * classes. One InsertPic overload scales a single file into a cell. The others pick photo records
 * by kind and tile them in a grid inside one cell. Every picture added is kept in a list that
 * Dispose releases. The text helpers return an empty string for null.
 */
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MemoLibrary_OBLELOR.Print
{
    public abstract class PrintBase:IDisposable
    {
        /// <summary>
        /// ja-JP with user overrides off and the Gregorian calendar, so ToDate gives four-digit
        /// Western years whatever the machine's settings are.
        /// </summary>
        private CultureInfo _cultureInfo;
        private List<ExcelPicture> _xpics;

        public PrintBase()
        {
            _cultureInfo = new CultureInfo("ja-JP", false);
            _cultureInfo.DateTimeFormat.Calendar = new GregorianCalendar();

            _xpics = new List<ExcelPicture>();
        }

        public void Dispose()
        {
            foreach(ExcelPicture pic in _xpics)
            {
                if (pic != null)
                {
                    pic.Dispose();
                }
            }
            GC.Collect();
        }

        /// <summary>
        /// Adds an ellipse with no fill and a 1-pixel solid black outline; the caller positions and
        /// sizes the returned shape.
        /// </summary>
        protected ExcelShape InsertShape(ExcelWorksheet ws, string name)
        {
            var s = ws.Drawings.AddShape(name, eShapeStyle.Ellipse);
            s.Fill.Style = eFillStyle.NoFill;
            s.Border.Fill.Style = eFillStyle.SolidFill;
            s.Border.LineStyle = OfficeOpenXml.Drawing.eLineStyle.Solid;
            s.Border.Width = 1;
            s.Border.Fill.Color = Color.Black;
            return s;
        }

        /// <summary>
        /// Scales one photo to fit inside the cell with a 10-pixel margin, keeping its aspect
        /// ratio, and skips a missing file without error. Example: a 300x200-pixel cell leaves
        /// 280x180, and an 800x600 image padded to 810x610 gives scales 0.346 and 0.295. The
        /// smaller wins, so the picture becomes 239x180. Images smaller than the cell are enlarged
        /// the same way.
        /// </summary>
        protected void InsertPic(ExcelWorksheet ws, string cell, string photoPath)
        {
            if (!File.Exists(photoPath))
            {
                return;
            }
            var margin = 10;
            int imH, imW = 0;
            using (var img = new Bitmap(photoPath))
            {
                imW = img.Width + margin;
                imH = img.Height + margin;
            }

            var cw = ExcelHelper.ColumnWidth2Pixel(ws, cell);
            var rh = ExcelHelper.RowHeight2Pixel(ws, cell);
            cw -= margin * 2;
            rh -= margin * 2;


            var wScale = (float)cw / (float)imW;
            var hScale = (float)rh / (float)imH;
            var scale = Math.Min(wScale, hScale);
            imW = (int)((float)imW * scale);
            imH = (int)((float)imH * scale);

            var name = Path.GetFileNameWithoutExtension(photoPath);
            // The drawing name is the file name plus the count of drawings already starting with
            // it, so the same photo inserted twice gets different names.
            var num = ws.Drawings.Count(d => d.Name.StartsWith(name));
            var pic = ws.Drawings.AddPicture(name + num, LoadPicture(photoPath));
            // This SetPosition overload takes zero-based row and column indexes, hence the -1, and
            // offsets the picture by the margin in pixels from the cell's top-left corner.
            pic.SetPosition(ws.Cells[cell].Start.Row - 1, margin, ws.Cells[cell].Start.Column - 1, margin);
            pic.SetSize(imW, imH);
            _xpics.Add(pic);
        }

        /// <summary>
        /// Inserts every photo record of the given kind into one cell. It returns false only when
        /// no record has that kind. True does not mean a file was found, because missing files are
        /// skipped later by the array overload. Callers chain calls with || to fall back to another
        /// kind.
        /// </summary>
        protected bool InsertPic(ExcelWorksheet ws, IEnumerable<T_写真> pics, string pathRoot, int picKind, string cell)
        {
            var photos = pics.Where(t => t.写真区分 == picKind).Select(t => Path.Combine(pathRoot, t.ファイル名)).ToArray();
            if (photos.Length == 0)
            {
                return false;
            }

            InsertPic(ws, cell, photos);
            return true;
        }

        /// <summary>
        /// Tiles the files that exist in a grid of equal slots inside one cell, filled left to
        /// right and then top to bottom; positions are absolute pixels from the sheet's top-left
        /// corner.
        /// </summary>
        protected void InsertPic(ExcelWorksheet ws, string cell, string[] photoPath)
        {
            var margin = 10;
            var width = ExcelHelper.ColumnWidth2Pixel(ws, cell) - margin;
            var height = ExcelHelper.RowHeight2Pixel(ws, cell) - margin;
            var left = ExcelHelper.ColumnLeft2Pixel(ws, cell);
            var top = ExcelHelper.RowTop2Pixel(ws, cell);

            var baseList = new List<PictureBoxInfo>();
            foreach (var path in photoPath)
            {
                if (File.Exists(path))
                {
                    baseList.Add(new PictureBoxInfo(path, margin));
                }
            }
            float k_wh = 0;
            foreach (var base_img in baseList)
            {
                k_wh += base_img.K_WH;
            }
            k_wh /= baseList.Count;

            var xNum = 1;
            var yNum = 1;
            var totalNum = 1;
            float k_y = 1f;
            float k_x = k_wh;
            // Grows the grid one row or one column at a time until there is a slot for each photo.
            // k_x and k_y are the slot size relative to the whole cell, kept in the average ratio.
            // A row is added when fitting by width gives the smaller scale, otherwise a column.
            // Example: three photos with average ratio 1 in a 390x190 cell: 380 vs 180 adds a
            // column, then 370/(0.5*2)=370 vs 180/(0.5*1)=360 adds another, ending with one row of
            // three.
            while (totalNum < baseList.Count)
            {
                var w = width - margin * xNum;
                var h = height - margin * yNum;
                if (w / (k_x * xNum) < h / (k_y * yNum))
                {
                    yNum++;
                    k_y = 1f / yNum;
                    k_x = k_y * k_wh;
                }
                else
                {
                    xNum++;
                    k_x = k_wh / xNum;
                    k_y = k_x / k_wh;
                }
                totalNum = xNum * yNum;
            }

            var picturesWidth = Convert.ToInt32((float)width / (float)xNum);
            var picturesHeight = Convert.ToInt32((float)height / (float)yNum);
            var xPos = 0;
            var yPos = 0;
            foreach (var base_img in baseList)
            {
                base_img.SetSize(picturesWidth, picturesHeight);
                base_img.X = picturesWidth * xPos + left;
                base_img.Y = picturesHeight * yPos + top;

                var name = Path.GetFileNameWithoutExtension(base_img.Path);
                var num = ws.Drawings.Count(d => d.Name.StartsWith(name));
                var pic = ws.Drawings.AddPicture(name + num, LoadPicture(base_img.Path));
                pic.SetSize(base_img.PicW, base_img.PicH);
                // This SetPosition overload takes absolute top and left pixels, so the slot
                // positions built from left and top are used directly.
                pic.SetPosition(base_img.PicY, base_img.PicX);
                _xpics.Add(pic);

                xPos++;
                if (xPos >= xNum)
                {
                    xPos = 0;
                    yPos++;
                }
            }
        }


        /// <summary>
        /// 貼り付ける写真を読む。解像度の無い画像（libgdiplus では 0dpi）は 96dpi とする（EPPlus
        /// は解像度で割って大きさを決めるため）
        /// </summary>
        private static Image LoadPicture(string path)
        {
            var img = System.Drawing.Image.FromFile(path);
            if (img.HorizontalResolution == 0 || img.VerticalResolution == 0) ((Bitmap)img).SetResolution(96, 96);
            return img;
        }

        /// <summary>
        /// Truncates to seven decimal places, rounding toward negative infinity: 35.123456789 gives
        /// 35.1234567 and -139.12345678 gives -139.1234568.
        /// </summary>
        protected string ToIdokedo(decimal? d)
        {
            if (d == null) return "";
            var k = (decimal)Math.Pow(10, 7);
            return (Math.Floor(d.Value * k)/k).ToString();
        }

        protected string ToDate(DateTime? d)
        {
            if (d == null) return "";
            return d.Value.ToString("yyyy/MM/dd", _cultureInfo);
        }

        /// <summary>
        /// 和暦変換
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        protected string ToWareki(DateTime? d)
        {
            // A fresh ja-JP culture with the Japanese calendar makes gg the era name and yy the
            // two-digit year within that era.
            if (d == null) return "";
            var ci = new CultureInfo("ja-JP", false);
            ci.DateTimeFormat.Calendar = new JapaneseCalendar();
            return d.Value.ToString("ggyy年MM月dd日", ci);
        }

        /// <summary>
        /// 和暦変換（元号アルファベットと日付に分けて返却）
        /// </summary>
        /// <param name="d"></param>
        protected void ToWareki(DateTime? d, out string era, out string date)
        {
            if (d == null)
            {
                era = "";
                date = "";
                return;
            }
            DateTimeFormatInfo x = null;
            var ci = new CultureInfo("ja-JP");
            var jc = new JapaneseCalendar();

            x = ci.DateTimeFormat;
            // Setting the calendar on ci's own DateTimeFormat also makes the later ToString with
            // ci count years within the era.
            x.Calendar = jc;
            var n = x.Calendar.GetEra(d.Value);
            // The era letter is the first of A to Z that the culture's GetEra maps to the same era
            // number. If no letter matches, FirstOrDefault yields the null character, which
            // becomes a one-character string.
            era = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".FirstOrDefault(c => x.GetEra(c.ToString()) == n).ToString();

            date = d.Value.ToString("yy年MM月dd日", ci);
        }

        protected class PictureBoxInfo
        {
            public int Margin = 10;
            public int ImgW = 0;
            public int ImgH = 0;
            public float K_WH = 1f;
            public int X = 0;
            public int Y = 0;
            public string Path = "";
            public float Magnification = 1f;

            public int PicW { get { return Convert.ToInt32(ImgW * Magnification); } }
            public int PicH { get { return Convert.ToInt32(ImgH * Magnification); } }
            public int PicX { get { return X + Margin; } }
            public int PicY { get { return Y + Margin; } }

            public int W { get { return PicW + Margin; } }
            public int H { get { return PicH + Margin; } }

            /// <summary>
            /// Reads the image size once. The height is multiplied by 1.15 before the ratio and all
            /// later sizes are taken, so the placed picture is drawn 15 percent taller relative to
            /// its width than the file.
            /// </summary>
            public PictureBoxInfo(string path, int margin)
            {
                Path = path;
                Margin = margin;
                using (var img = new Bitmap(path))
                {
                    ImgW = img.Width;
                    ImgH = Convert.ToInt32(img.Height * 1.15f);
                }
                K_WH = (float)ImgW / (float)ImgH;
            }

            /// <summary>
            /// Picks the largest scale at which the image fits in the slot minus one margin,
            /// keeping its ratio. Example: a 130x190 slot and a 400x460 image give min(120/400,
            /// 180/460) = 0.3, so PicW is 120 and PicH is 138.
            /// </summary>
            public void SetSize(int width, int height)
            {
                var wScale = (float)(width - Margin) / (float)ImgW;
                var hScale = (float)(height - Margin) / (float)ImgH;
                Magnification = Math.Min(wScale, hScale);
            }
        }



    }
}
