// Stands in for Microsoft Excel driven through COM (Microsoft.Office.Interop.Excel), a Windows host
// program: the members 007 ExcelCom calls, doing the work on EPPlus. Workbooks are .xlsx/.xlsm
// (EPPlus reads no .xls); shapes are the sheet's drawings, placed in points from their anchors;
// CopyPicture puts the shape's picture on the clipboard as an enhanced-metafile entry (an Image).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Drawing.Chart;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlOpenXMLWorkbook = 51 }

    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    /// <summary>Excel 本体（見えない。警告も出さない）</summary>
    public class Application
    {
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
            // Quit here only closes the open workbooks, without saving them. Excel instead ends
            // its process and, when DisplayAlerts is on, first asks whether to save changed books.
            Workbooks.Close();
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> _books = new List<Workbook>();

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            // A missing file throws FileNotFoundException in this stub, where Excel throws a
            // COMException. Every argument after Filename, ReadOnly and Password among them, is
            // ignored.
            if (!File.Exists(Filename)) throw new FileNotFoundException(Filename);
            var book = new Workbook(this, new ExcelPackage(new FileInfo(Filename)));
            _books.Add(book);
            return book;
        }

        public void Close()
        {
            foreach (var b in _books.ToArray()) b.Close();
        }

        internal void Remove(Workbook book) => _books.Remove(book);
    }

    public class Workbook
    {
        private readonly Workbooks _owner;
        private readonly Dictionary<ExcelWorksheet, Worksheet> _sheets = new Dictionary<ExcelWorksheet, Worksheet>();
        internal ExcelPackage Package { get; private set; }

        internal Workbook(Workbooks owner, ExcelPackage package)
        {
            _owner = owner;
            Package = package;
        }

        public Sheets Worksheets => new Sheets(this);
        /// <summary>
        /// Worksheets and Sheets return the same collection here, chart sheets included. Excel's
        /// Worksheets leaves chart sheets out, so its Count and enumeration can be smaller.
        /// </summary>
        public Sheets Sheets => Worksheets;

        internal Worksheet Wrap(ExcelWorksheet ws)
        {
            Worksheet s;
            if (!_sheets.TryGetValue(ws, out s)) _sheets[ws] = s = new Worksheet(this, ws);
            return s;
        }

        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null,
            object Local = null)
        {
            Package.SaveAs(new FileInfo((string)Filename));
        }

        /// <summary>
        /// SaveChanges and Filename are ignored, so a changed book is dropped unsaved. Excel saves
        /// it first when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (Package == null) return;
            Package.Dispose();
            Package = null;
            _owner.Remove(this);
        }
    }

    /// <summary>シートの集まり（添字は 1 から、またはシート名）</summary>
    public class Sheets : IEnumerable
    {
        private readonly Workbook _book;

        internal Sheets(Workbook book)
        {
            _book = book;
        }

        public int Count => _book.Package.Workbook.Worksheets.Count;

        public object this[object Index]
        {
            get
            {
                var wss = _book.Package.Workbook.Worksheets;
                return _book.Wrap(Index is string ? wss[(string)Index] : wss[Convert.ToInt32(Index)]);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _book.Package.Workbook.Worksheets.ToList()
                .Select(ws => ws is ExcelChartsheet ? new Chart((ExcelChartsheet)ws) : (object)_book.Wrap(ws)).GetEnumerator();
        }
    }

    public class Worksheet
    {
        private readonly Workbook _book;
        internal readonly ExcelWorksheet Ws;

        internal Worksheet(Workbook book, ExcelWorksheet ws)
        {
            _book = book;
            Ws = ws;
            Shapes = new Shapes(this);
            Range = new RangeIndexer(this);
        }

        public string Name
        {
            get { return Ws.Name; }
            set { Ws.Name = value; }
        }

        public Shapes Shapes { get; }

        /// <summary>Range["A1"] / Range["A1", "B2"]</summary>
        public RangeIndexer Range { get; }

        public object Select(object Replace = null)
        {
            Ws.Select();
            return true;
        }

        /// <summary>このシートを before の前か after の後ろにコピーする（別ブックへも）</summary>
        public void Copy(object Before = null, object After = null)
        {
            Place(Before, After, Ws.Name, (wss, name) => wss.Add(name, Ws));
        }

        /// <summary>add で作ったシートを before の前か after の後ろに置く（名前が重なれば " (2)" などを付ける）</summary>
        internal static void Place(object Before, object After, string baseName, Func<ExcelWorksheets, string, ExcelWorksheet> add)
        {
            // With neither Before nor After, target is null and the next line throws. Excel
            // instead puts the copy into a new workbook.
            var target = (Worksheet)(Before is Worksheet ? Before : After);
            var wss = target._book.Package.Workbook.Worksheets;
            var name = baseName;
            for (int i = 2; wss[name] != null; i++) name = $"{baseName} ({i})";
            var copy = add(wss, name);
            if (Before is Worksheet) wss.MoveBefore(copy.Name, target.Name);
            else wss.MoveAfter(copy.Name, target.Name);
        }

        /// <summary>列 col(0 起点) の左端（ポイント）</summary>
        internal double ColumnLeft(int col)
        {
            double left = 0;
            for (int c = 1; c <= col; c++) left += ColumnWidth(c);
            return left;
        }

        internal double RowTop(int row)
        {
            double top = 0;
            for (int r = 1; r <= row; r++) top += RowHeight(r);
            return top;
        }

        /// <summary>列 col(1 起点) の幅（ポイント）。文字数の幅を既定フォントの 7px で画素にする</summary>
        internal double ColumnWidth(int col)
        {
            var c = Ws.Column(col);
            if (c.Hidden) return 0;
            var w = (decimal)c.Width;
            return (int)decimal.Truncate((256 * w + decimal.Truncate(128m / 7)) / 256 * 7) * 0.75;
        }

        internal double RowHeight(int row)
        {
            var r = Ws.Row(row);
            return r.Hidden ? 0 : r.Height;
        }
    }

    /// <summary>グラフシート。EPPlus はグラフシートを写せないので、同じ種類のグラフを同じ系列の範囲で作り直す</summary>
    public class Chart
    {
        private readonly ExcelChartsheet _cs;

        internal Chart(ExcelChartsheet cs)
        {
            _cs = cs;
        }

        public void Copy(object Before = null, object After = null)
        {
            Worksheet.Place(Before, After, _cs.Name, (wss, name) =>
            {
                var copy = wss.AddChart(name, _cs.Chart.ChartType);
                foreach (ExcelChartSerie serie in _cs.Chart.Series)
                    copy.Chart.Series.Add(serie.Series, serie.XSeries).Header = serie.Header;
                return copy;
            });
        }
    }

    public class RangeIndexer
    {
        private readonly Worksheet _sheet;

        internal RangeIndexer(Worksheet sheet)
        {
            _sheet = sheet;
        }

        public Range this[object Cell1, object Cell2 = null]
            => new Range(_sheet, Cell2 == null ? (string)Cell1 : $"{Cell1}:{Cell2}");
    }

    /// <summary>セル範囲。位置と大きさはポイント</summary>
    public class Range
    {
        private readonly ExcelRange _cells;

        internal Range(Worksheet sheet, string address)
        {
            _cells = sheet.Ws.Cells[address];
            var a = _cells.Start;
            var b = _cells.End;
            Left = sheet.ColumnLeft(a.Column - 1);
            Top = sheet.RowTop(a.Row - 1);
            Width = sheet.ColumnLeft(b.Column) - Left;
            Height = sheet.RowTop(b.Row) - Top;
        }

        /// <summary>表示された文字列</summary>
        public object Text => _cells.Text;
        public object Value => _cells.Value;
        public double Left { get; }
        public double Top { get; }
        public double Width { get; }
        public double Height { get; }
    }

    /// <summary>シートの図形（グループはこの中だけのもの。保存するブックの図形は変えない）</summary>
    public class Shapes : IEnumerable
    {
        private readonly Worksheet _sheet;
        internal readonly List<Shape> Items;

        internal Shapes(Worksheet sheet)
        {
            _sheet = sheet;
            Items = sheet.Ws.Drawings.Cast<ExcelDrawing>().Select(d => new Shape(sheet, d)).ToList();
            Range = new ShapeRangeIndexer(this);
        }

        public int Count => Items.Count;

        /// <summary>Range[名前] / Range[名前の配列]</summary>
        public ShapeRangeIndexer Range { get; }

        public IEnumerator GetEnumerator()
        {
            return Items.ToList().GetEnumerator();
        }
    }

    public class ShapeRangeIndexer
    {
        private readonly Shapes _shapes;

        internal ShapeRangeIndexer(Shapes shapes)
        {
            _shapes = shapes;
        }

        public ShapeRange this[object Index]
        {
            get
            {
                // Names that match no shape are skipped silently, and an index number fails on the
                // IEnumerable cast. Excel throws for an unknown name and accepts index numbers.
                var names = (Index is string ? new object[] { Index } : ((IEnumerable)Index).Cast<object>()).Select(o => o.ToString()).ToList();
                return new ShapeRange(_shapes, _shapes.Items.Where(s => names.Contains(s.Name)).ToList());
            }
        }
    }

    public class ShapeRange : IEnumerable
    {
        private readonly Shapes _shapes;
        private readonly List<Shape> _items;

        internal ShapeRange(Shapes shapes, List<Shape> items)
        {
            _shapes = shapes;
            _items = items;
        }

        public int Count => _items.Count;

        public Shape Group()
        {
            // Excel needs at least two shapes and numbers the group's name. Here a single shape
            // still forms a group, an empty range throws on _items[0], and the name joins the
            // member names.
            var g = new Shape(_items);
            _shapes.Items.Insert(_shapes.Items.IndexOf(_items[0]), g);
            _items.ForEach(s => _shapes.Items.Remove(s));
            return g;
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    /// <summary>図形一つ（図、図形、またはグループ）。位置と大きさはポイント</summary>
    public class Shape
    {
        private readonly Worksheet _sheet;
        private readonly ExcelDrawing _drawing;
        private readonly List<Shape> _members;
        private string _name;

        internal Shape(Worksheet sheet, ExcelDrawing d)
        {
            _sheet = sheet;
            _drawing = d;
            _name = d.Name;
            Left = (float)(sheet.ColumnLeft(d.From.Column) + d.From.ColumnOff / 12700.0);
            Top = (float)(sheet.RowTop(d.From.Row) + d.From.RowOff / 12700.0);
            Width = (float)(sheet.ColumnLeft(d.To.Column) + d.To.ColumnOff / 12700.0) - Left;
            Height = (float)(sheet.RowTop(d.To.Row) + d.To.RowOff / 12700.0) - Top;
            Type = d is ExcelPicture ? MsoShapeType.msoPicture : d is ExcelShape ? MsoShapeType.msoAutoShape
                : d is OfficeOpenXml.Drawing.Chart.ExcelChart ? MsoShapeType.msoChart : MsoShapeType.msoShapeTypeMixed;
        }

        internal Shape(List<Shape> members)
        {
            _sheet = members[0]._sheet;
            _members = members;
            _name = "Group " + string.Join("_", members.Select(m => m.Name));
            Type = MsoShapeType.msoGroup;
            Left = members.Min(m => m.Left);
            Top = members.Min(m => m.Top);
            Width = members.Max(m => m.Left + m.Width) - Left;
            Height = members.Max(m => m.Top + m.Height) - Top;
        }

        public MsoShapeType Type { get; }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                if (_drawing != null) _drawing.Name = value;
            }
        }

        /// <summary>
        /// Setting Left, Top, Width or Height only changes these numbers, not the drawing's anchor
        /// in the workbook, whereas Excel moves or resizes the shape.
        /// </summary>
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        /// <summary>元の大きさに対する倍率で高さを決める（図のみ。元の大きさは画像の 96dpi 換算）</summary>
        public void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, object Scale = null)
        {
            var img = (_drawing as ExcelPicture)?.Image;
            Height = RelativeToOriginalSize == MsoTriState.msoTrue && img != null ? img.Height * 0.75f * Factor : Height * Factor;
        }

        public void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, object Scale = null)
        {
            var img = (_drawing as ExcelPicture)?.Image;
            Width = RelativeToOriginalSize == MsoTriState.msoTrue && img != null ? img.Width * 0.75f * Factor : Width * Factor;
        }

        public ShapeRange Ungroup()
        {
            if (_members == null) throw new InvalidOperationException("not a group");
            var items = _sheet.Shapes.Items;
            items.InsertRange(items.IndexOf(this), _members);
            items.Remove(this);
            return new ShapeRange(_sheet.Shapes, _members);
        }

        /// <summary>見えているとおりの絵をクリップボードに置く</summary>
        public void CopyPicture(object Appearance = null, object Format = null)
        {
            // Appearance and Format are ignored, and only picture images and shape text are drawn.
            // Charts and autoshapes without text come out white, unlike Excel, which renders the
            // whole shape.
            var bmp = new Bitmap(Math.Max(1, (int)Math.Round(Width / 0.75f)), Math.Max(1, (int)Math.Round(Height / 0.75f)));
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Draw(g, Left, Top);
            }
            var data = new DataObject();
            data.SetData(DataFormats.EnhancedMetafile, false, bmp);
            Clipboard.SetDataObject(data);
        }

        private void Draw(Graphics g, float originLeft, float originTop)
        {
            if (_members != null)
            {
                _members.ForEach(m => m.Draw(g, originLeft, originTop));
                return;
            }
            var rect = new RectangleF((Left - originLeft) / 0.75f, (Top - originTop) / 0.75f, Width / 0.75f, Height / 0.75f);
            var pic = _drawing as ExcelPicture;
            if (pic?.Image != null)
            {
                g.DrawImage(pic.Image, rect);
            }
            var text = (_drawing as ExcelShape)?.Text;
            if (!string.IsNullOrEmpty(text))
            {
                using (var f = new System.Drawing.Font(FontFamily.GenericSansSerif, 11f, GraphicsUnit.Point))
                {
                    g.DrawString(text, f, Brushes.Black, rect);
                }
            }
        }
    }
}
