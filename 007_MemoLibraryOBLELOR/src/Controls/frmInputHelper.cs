/*
 * Base popup form for text-box input helpers. The constructor sets up a borderless-taskbar tool
 * window with manual positioning. Setup then records the target and places the window under it,
 * and IsClosed stays true after the form is closed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// 入力補助画面の基本クラス(MemoTextBoxがフォーカスを得たときに表示し、失ったときに閉じます)
    /// </summary>
    public class frmInputHelper : Form
    {
        public frmInputHelper()
        {
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            // Manual positioning is needed; otherwise the Location assigned in Setup would be
            // overridden by the default start position.
            this.StartPosition = FormStartPosition.Manual;
        }

        /// <summary>候補の一覧(項目のオートコンプリート値)</summary>
        public List<string> DataList { get; set; }

        /// <summary>入力対象のテキストボックス</summary>
        public MemoTextBox Target { get; private set; }

        /// <summary>閉じられたかどうか</summary>
        public bool IsClosed { get; private set; }

        /// <summary>入力対象を設定し、その下に表示します</summary>
        public virtual void Setup(MemoTextBox owner)
        {
            this.Target = owner;
            // (0, Height) is the owner's bottom-left corner in client coordinates; converted to
            // screen coordinates, it puts the form directly below the box.
            this.Location = owner.PointToScreen(new Point(0, owner.Height));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Lets holders tell a closed instance from a live one before reusing it.
            this.IsClosed = true;
            base.OnFormClosed(e);
        }
    }
}
