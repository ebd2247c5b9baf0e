using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// 非アクティブ時にToolStripメニュークリックで
    /// Formのフォーカスが変わることがないようにした
    /// ToolStripのクラス
    /// </summary>
    public class MemoToolStrip : System.Windows.Forms.ToolStrip
    {
        private bool _allowClickThrough = true;

        /// <summary>
        /// 非フォーカス時のクリックを許可するかどうかを取得または設定します。
        /// </summary>
        [Category("動作")]
        [DefaultValue(true)]
        [Description("非フォーカス時のクリックを許可します。")]
        public bool AllowClickThrough
        {
            get
            {
                return this._allowClickThrough;
            }

            set
            {
                this._allowClickThrough = value;
            }
        }

        /// <summary>
        /// Global switch that turns off click-through for every instance at once, whatever each
        /// one's own setting is.
        /// </summary>
        public static bool DoNotAllowClickThrough = false;

        public static bool IsExcluedHWndMessage = false;
        public static List<IntPtr> ExcludedHWnd = new List<IntPtr>();

        protected override void WndProc(ref Message m)
        {
            // The base sets m.Result first; only then can the activate-and-eat answer be changed.
            base.WndProc(ref m);

            if (!DoNotAllowClickThrough && this._allowClickThrough)
            {
                // Changing "activate and eat" to "activate" lets the first click on an inactive
                // window also press the toolbar button.
                if (m.Msg == NativeConstants.WM_MOUSEACTIVATE && (int)m.Result == NativeConstants.MA_ACTIVATEANDEAT)
                {
                    // 除外リスト内のウィンドウならフラグを立てて、結果を変更せずに抜ける
                    if (ExcludedHWnd.Contains(m.HWnd))
                    {
                        // The flag is set but never cleared in this class; whoever reads it must
                        // reset it.
                        IsExcluedHWndMessage = true;
                        return;
                    }
                    m.Result = (IntPtr)NativeConstants.MA_ACTIVATE;
                }
            }
        }



    }


    /// <summary>
    ///     <para>Win32関連の数値定数集大成。</para>
    /// </summary>
    internal sealed class NativeConstants
    {

        private NativeConstants(){
        }

        /// <summary>定数WM_MOUSEACTIVATE。</summary>
        internal const uint WM_MOUSEACTIVATE = 0x0021;

        /// <summary>定数MA_ACTIVATE。</summary>
        internal const uint MA_ACTIVATE = 1;

        /// <summary>定数MA_ACTIVATEANDEAT。</summary>
        internal const uint MA_ACTIVATEANDEAT = 2;

        /// <summary>定数MA_NOACTIVATE。</summary>
        internal const uint MA_NOACTIVATE = 3;

        /// <summary>定数MA_NOACTIVATEANDEAT。</summary>
        internal const uint MA_NOACTIVATEANDEAT = 4;
    }
}
