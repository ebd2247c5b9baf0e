/*
 * Holds one entry of a hierarchical link list. Callers set its text, colours, nest level, flags
 * and attached data through public properties. Layout results live in internal fields that code
 * outside the assembly reads only through properties. LinkPanelCom's setup methods fill those
 * fields, and its drawing overloads also attach a brush pair, a font and a string format that the
 * item holds. Init clears the layout results and disposes those objects, so a new layout can be
 * built.
 */
using System.Drawing;
using System.ComponentModel;

namespace DrawComponentLibrary
{
    [Description("LinkPanel用の構成要素")]
    public class LinkPanelItem
    {
        #region 変数
        protected LinkPanelItem _Parent;
        /// <summary>
        /// Tree depth; the setup methods clamp it in place to at most one more than the previous
        /// item's level.
        /// </summary>
        protected int _NestLevel;
        protected int _ViewOrder;
        protected int _GridIndex;
        protected bool _IsForInput;
        protected object _Data;
        protected int _SubData1;
        protected bool _IsBold;
        /// <summary>
        /// Cleared by Init; the left-panel setup turns it back on only for input items.
        /// </summary>
        protected bool _IsEnabled;
        #endregion

        #region 変数//Private
        protected string _Text = "";
        /// <summary>
        /// Brushes for these colours exist only after a drawing setup.
        /// </summary>
        protected Color _BackColor = Color.White;
        protected Color _TextColor = Color.Black;

        /// <summary>表示フラグ・・・将来用</summary>
        protected bool _IsVisible = true;
        #endregion

        #region 変数//Internal
        /// <summary>
        /// Created by the drawing setup methods and disposed by Init.
        /// </summary>
        internal Brush BackBrush;
        internal Brush TextBrush;
        internal Font Font;
        internal StringFormat StrFormat;

        /// <summary>選択されているかマウスが上にあるか</summary>
        internal bool IsMouseOn;
        /// <summary>マウスが下にあるか</summary>
        internal bool IsMouseDown;

        /// <summary>末孫フラグ</summary>
        internal bool _IsDescendant;
        /// <summary>末孫の数</summary>
        internal int _DeCount;
        /// <summary>行位置</summary>
        internal int _RowIndex;
        /// <summary>列位置</summary>
        internal int _ColumnIndex;
        /// <summary>内部の文字サイズ</summary>
        internal float _InnerFontSize;

        /// <summary>描画用の文字列</summary>
        internal string _TextForDraw = "";       //構成要素を整えた時に
        /// <summary>文字列の描画範囲</summary>
        internal Rectangle _TextArea;
        /// <summary>矩形範囲</summary>
        internal Rectangle _RectArea;
        #endregion

        #region プロパティ
        [Description("親の要素")]
        public LinkPanelItem Parent
        {
            set { _Parent = value; }
            get { return _Parent; }
        }

        [Description("ネストレベル(0～)")]
        public int NestLevel
        {
            set { _NestLevel = value; }
            get { return _NestLevel; }
        }

        [Description("表示順")]
        public int ViewOrder
        {
            set { _ViewOrder = value; }
            get { return _ViewOrder; }
        }

        [Description("グリッド用インデックス")]
        public int GridIndex
        {
            set { _GridIndex = value; }
            get { return _GridIndex; }
        }

        [Description("表示文字列")]
        public string Text
        {
            set { _Text = value; }
            get { return _Text; }
        }

        [Description("入力項目フラグ")]
        public bool IsForInput
        {
            set { _IsForInput = value; }
            get { return _IsForInput; }
        }

        [Description("関連データ")]
        public object Data
        {
            set { _Data = value; }
            get { return _Data; }
        }

        [Description("サブの数値データ1")]
        public int SubData1
        {
            set { _SubData1 = value; }
            get { return _SubData1; }
        }

        [Description("背景色")]
        public Color BackColor
        {
            set { _BackColor = value; }
            get { return _BackColor; }
        }

        [Description("文字色")]
        public Color TextColor
        {
            set { _TextColor = value; }
            get { return _TextColor; }
        }

        [Description("太字フラグ")]
        public bool IsBold
        {
            set { _IsBold = value; }
            get { return _IsBold; }
        }

        [Description("イベント有効フラグ")]
        public bool IsEnabled
        {
            set { _IsEnabled = value; }
            get { return _IsEnabled; }
        }

        [Description("表示フラグ")]
        public bool IsVisible
        {
            set { _IsVisible = value; }
            get { return _IsVisible; }
        }

        /// <summary>
        /// True for items not followed directly by a deeper item; with levels 0, 1, 1, 0, only the
        /// first item is false.
        /// </summary>
        [Description("末孫フラグ:構成時に自動設定")]
        public bool IsDescendant
        {
            get { return _IsDescendant; }
        }

        [Description("末孫の数:構成時に自動設定")]
        public int DeCount
        {
            get { return _DeCount; }
        }

        [Description("行位置:構成時に自動設定")]
        public int RowIndex
        {
            get { return _RowIndex; }
        }

        [Description("列位置:構成時に自動設定")]
        public int ColumnIndex
        {
            get { return _ColumnIndex; }
        }

        [Description("内部の文字サイズ:構成時に自動設定")]
        public float InnerFontSize
        {
            get { return _InnerFontSize; }
        }

        [Description("描画用の文字列(ネストレベルに応じた空白挿入)")]
        public string TextForDraw
        {
            get { return _TextForDraw; }
        }

        [Description("文字列の描画範囲")]
        public Rectangle TextArea
        {
            get { return _TextArea; }
        }

        [Description("矩形範囲")]
        public Rectangle RectArea
        {
            get { return _RectArea; }
        }
        #endregion

        /// <summary>
        /// Caller-set properties and IsMouseDown are left unchanged. Each disposed object is set to
        /// null, so a second Init never disposes the same object again.
        /// </summary>
        public void Init()
        {
            _Parent = null;

            _IsDescendant = false;
            _IsEnabled = false;
            _DeCount = 0;
            _RowIndex = 0;
            _ColumnIndex = 0;
            _InnerFontSize = 0;
            _TextForDraw = "";
            _TextArea = Rectangle.Empty;
            _RectArea = Rectangle.Empty;

            if (BackBrush != null)
            {
                BackBrush.Dispose();
                BackBrush = null;
            }
            if (TextBrush != null)
            {
                TextBrush.Dispose();
                TextBrush = null;
            }
            if (Font != null)
            {
                Font.Dispose();
                Font = null;
            }
            if (StrFormat != null)
            {
                StrFormat.Dispose();
                StrFormat = null;
            }

            IsMouseOn = false;
        }
    }
}
