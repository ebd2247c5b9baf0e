/*
 * A Panel that keeps up to two SideLinkPanel instances, one along the top and one along the left,
 * in step with its own scrolling and sizing. Assigning either link property hands the side panel a
 * reference back to this panel and tells it which edge it serves. After that, every scroll, mouse
 * wheel or resize here makes each linked panel repaint so it lines up with the current offsets.
 * SetAfterResized is the explicit call for the same purpose, and it runs UpdateDraw(false) on both
 * panels before repainting them. By default, moving focus to a child does not change the scroll
 * position.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace DrawComponentLibrary
{
    // メインのパネル。左と上にサイドパネルを配置することができる
    public class MainLinkPanel : Panel
    {
        /// <summary>
        /// リンクさせるパネル（上）
        /// </summary>
        protected SideLinkPanel _LinkTopPanel;
        /// <summary>
        /// リンクさせるパネル（上）
        /// </summary>
        [Description("上に配置するパネル")]
        public SideLinkPanel LinkTopPanel
        {
            get
            {
                return _LinkTopPanel;
            }
            set
            {
                // The field is stored even when the value is null, so null unlinks the top side;
                // the panel linked before keeps its own reference and mode unchanged.
                _LinkTopPanel = value;
                if (value == null) return;

                value._MainPanel = this; // LinkTopPanel側にこのクラスを返す
                // The mode lets the shared SideLinkPanel type know it is serving the top edge.
                value._LinkPanelMode = EnumLinkPanelMode.Top;
            }
        }

        /// <summary>
        /// リンクさせるパネル（左）
        /// </summary>
        protected SideLinkPanel _LinkLeftPanel;
        /// <summary>
        /// リンクさせるパネル（左）
        /// </summary>
        [Description("左に配置するパネル")]
        public SideLinkPanel LinkLeftPanel
        {
            get
            {
                return _LinkLeftPanel;
            }
            set
            {
                // Same as LinkTopPanel: null only clears this side, and the old panel is left
                // untouched.
                _LinkLeftPanel = value;
                if (value == null) return;

                value._MainPanel = this; // LinkLeftPanel側にこのクラスを返す
                // The mode lets the shared SideLinkPanel type know it is serving the left edge.
                value._LinkPanelMode = EnumLinkPanelMode.Left;
            }
        }

        /// <summary>
        /// LinkLeftPanelの項目の高さ
        /// </summary>
        protected int _LeftFieldHeight = 35;
        /// <summary>
        /// LinkLeftPanelの項目の高さ
        /// </summary>
        [Description("LinkLeftPanelの項目の高さ")]
        public int LeftFieldHeight
        {
            get
            {

                return _LeftFieldHeight;
            }
            set
            {
                // Any int is stored, including zero or a negative value, and nothing is redrawn on
                // change; this class never reads the value itself.
                _LeftFieldHeight = value;
            }
        }

        /// <summary>
        /// LinkTopPanelの項目の幅
        /// </summary>
        protected int _TopFieldWidth = 35;

        /// <summary>
        /// LinkTopPanelの項目の幅
        /// </summary>
        [Description("LinkTopPanelの項目の幅")]
        public int TopFieldWidth
        {
            get
            {
                return _TopFieldWidth;
            }
            set
            {
                // As with LeftFieldHeight, the value is not checked and nothing is redrawn when it
                // changes.
                _TopFieldWidth = value;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainLinkPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// リサイズした際にパネルを再描写する
        /// </summary>
        public void SetAfterResized()
        {
            // こっちの処理を先にしないと、ずれる
            if (_LinkLeftPanel != null) _LinkLeftPanel.UpdateDraw(false);
            if (_LinkTopPanel != null) _LinkTopPanel.UpdateDraw(false);

            // LinkLeftPanel, LinkTopPanelの再描写（位置合わせの為）
            if (_LinkLeftPanel != null) _LinkLeftPanel.Refresh();
            // Refresh invalidates and repaints at once, so both side panels draw against the
            // scroll position as it stands now.
            if (_LinkTopPanel != null) _LinkTopPanel.Refresh();
        }

        /// <summary>
        /// スクロール時に再描写
        /// </summary>
        /// <param name="se"></param>
        protected override void OnScroll(ScrollEventArgs se)
        {
            // The side panels repaint before base.OnScroll, so they are already redrawn when
            // Scroll event handlers run.
            if (_LinkLeftPanel != null) _LinkLeftPanel.Refresh();
            if (_LinkTopPanel != null) _LinkTopPanel.Refresh();

            base.OnScroll(se);
        }
        /// <summary>
        /// スクロール時に再描画
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // The base runs first here, so the wheel has already moved the scroll position when
            // the side panels repaint.
            base.OnMouseWheel(e);

            if (_LinkLeftPanel != null) _LinkLeftPanel.Refresh();
            if (_LinkTopPanel != null) _LinkTopPanel.Refresh();
        }
        /// <summary>
        /// リサイズ時に再描写
        /// </summary>
        /// <param name="eventargs"></param>
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);

            if (_LinkLeftPanel != null) _LinkLeftPanel.Refresh();
            if (_LinkTopPanel != null) _LinkTopPanel.Refresh();
        }


        /// <summary>
        /// 外部スクロール移動の有無
        /// </summary>
        private bool _AutoScrollControlIntoView;
        /// <summary>
        /// 外部スクロール移動の有無
        /// </summary>
        public bool AutoScrollControlIntoView
        {
            get
            {
                return _AutoScrollControlIntoView;
            }
            set
            {
                _AutoScrollControlIntoView = value;
            }
        }
        /// <summary>
        /// The flag defaults to false, so unless it is set, focusing a child does not scroll it
        /// into view.
        /// </summary>
        protected override Point ScrollToControl(Control activeControl)
        {
            if (AutoScrollControlIntoView)
            {
                return base.ScrollToControl(activeControl);
            }
            else
            {
                // AutoScroll positions are negative offsets. Negating the current scroll values
                // leaves the view where it is. For example, horizontal 120 and vertical 40 give
                // (-120, -40).
                return new Point(-this.HorizontalScroll.Value, -this.VerticalScroll.Value);
            }
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose (disposing true), not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region inicializer
        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
