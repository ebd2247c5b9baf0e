/*
 * Captures the whole rendered page of a WebBrowser control as a bitmap and saves it as a picture
 * in a new one-sheet Excel workbook. Print drives the flow. It calls GetCaptcha, which enlarges
 * the control to the page's scroll size and has OLE draw the ActiveX content onto the bitmap's
 * device context. Print then places that bitmap on the sheet and writes the package to the given
 * path.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using OfficeOpenXml;

namespace MemoLibrary_OBLELOR.Print
{
    public class PrintMap
    {
        [DllImport("ole32.dll")]
        private static extern int OleDraw(
             IntPtr pUnk,
             int dwAspect,
             IntPtr hdcDraw,
             ref Rectangle lprcBounds);


        public void Print(string file, WebBrowser webBrowser)
        {
            using (var package = new ExcelPackage())
            {
                var ws = package.Workbook.Worksheets.Add("地図");

                //Excelファイルへ画像を書出す
                var pic = ws.Drawings.AddPicture("map", GetCaptcha(webBrowser));
                // Places the picture 50 pixels down and 50 pixels in from the sheet's top-left
                // corner.
                pic.SetPosition(50, 50);


                //Fileに保存する
                var fi = new FileInfo(file);
                package.SaveAs(fi);
            }
        }

        /// <summary>
        /// Needs a loaded document: a null Document or Body throws here, before any bitmap, DC or
        /// COM reference is taken.
        /// </summary>
        private Bitmap GetCaptcha(WebBrowser webBrowser)
        {
            //WebBrowserのサイズを調整し、WebPageの表示領域を広げる
            webBrowser.Width = webBrowser.Document.Body.ScrollRectangle.Width;
            webBrowser.Height = webBrowser.Document.Body.ScrollRectangle.Height;

            var bmp = new Bitmap(webBrowser.Width, webBrowser.Height);
            Graphics graphics = null;
            var ptr = IntPtr.Zero;
            var hdc = IntPtr.Zero;

            try
            {
                graphics = Graphics.FromImage(bmp);
                hdc = graphics.GetHdc();
                ptr = Marshal.GetIUnknownForObject(webBrowser.ActiveXInstance);
                var rect = new Rectangle(0, 0, webBrowser.Width, webBrowser.Height);
                var hr = OleDraw(ptr, (int)System.Runtime.InteropServices.ComTypes.DVASPECT.DVASPECT_CONTENT, hdc, ref rect);
            }
            finally
            {
                //解放処理
                if (ptr != IntPtr.Zero)
                {
                    // GetIUnknownForObject added a COM reference, so it is released in finally
                    // even when OleDraw throws.
                    Marshal.Release(ptr);
                }
                if (hdc != IntPtr.Zero)
                {
                    // The DC is handed back before the Graphics is disposed, because the bitmap
                    // stays locked while GetHdc is outstanding.
                    graphics.ReleaseHdc(hdc);
                }
                graphics?.Dispose();
            }
            return bmp;
        }
    }
}
