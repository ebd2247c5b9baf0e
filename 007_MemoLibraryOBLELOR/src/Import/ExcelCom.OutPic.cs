/*
 * Returns the picture itself, or a new group of the picture plus every non-picture shape lying
 * entirely inside the picture's bounds.
 */
using System.Collections.Generic;
using System.Linq;
using EXCEL = Microsoft.Office.Interop.Excel;

namespace MemoLibrary_OBLELOR.Import
{
    partial class ExcelCom
    {
        /// <summary>
        /// 出力する図形を返す。図の上に載った図形（書き込み・矢印など）があれば図とグループ化し、
        /// そのグループを返す（無ければ図そのもの）。
        /// </summary>
        private EXCEL.Shape OutPic(EXCEL.Worksheet sht, EXCEL.Shape pic)
        {
            var names = new List<object>() { pic.Name };
            foreach (EXCEL.Shape s in sht.Shapes)
            {
                // The containment test needs all four edges inside: a shape at Left 10 with Width
                // 50 fits a picture at Left 0 with Width 60, but not one with Width 59.
                if (s.Name != pic.Name && s.Type != Microsoft.Office.Core.MsoShapeType.msoPicture &&
                    pic.Left <= s.Left && pic.Top <= s.Top && s.Left + s.Width <= pic.Left + pic.Width && s.Top + s.Height <= pic.Top + pic.Height)
                {
                    names.Add(s.Name);
                }
            }
            if (names.Count == 1)
            {
                return pic;
            }
            // Range takes the collected names as an object array, and Group merges the shapes into
            // one new shape that is returned.
            return sht.Shapes.Range[names.ToArray()].Group();
        }
    }
}
