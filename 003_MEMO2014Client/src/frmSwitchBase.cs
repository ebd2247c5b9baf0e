/*
 * A base window for secondary views that are hidden by minimizing instead of being closed. It is
 * paired with an frm台帳 main form and an optional checkbox that mirrors whether the view is
 * visible. SetViewState changes WindowState, which raises Resize. The Resize handler then updates
 * the on-screen flag, CanClose, the checkbox and the view's registration as an owned form of the
 * main form. BeginChkViewLock keeps the checkbox unchanged for the next Resize, which releases the
 * lock. A user close is redirected to SetViewState(false), and FormViewOrderComparar sorts views
 * by ViewOrder in ascending order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MEMO2014Client;

namespace MEMO2014Client
{
    /// <summary>
    /// 画面を切り替えるフォームの基本形
    /// </summary>
    public class frmSwitchBase : N_System.Form.frmBase
    {
        #region メンバ

        /// <summary>
        /// 画面ID
        /// </summary>
        protected frm台帳.DisplayMode _FormID;

        /// <summary>
        /// 最小サイズの指定
        /// </summary>
        protected Size _IdealMinSize = Size.Empty;

        /// <summary>
        /// 隠れているか
        /// </summary>
        protected bool _IsHidden = true;

        /// <summary>
        /// 通常はオブジェクト表示状態を維持することを表すフラグ
        /// </summary>
        protected bool _IsOnScreen;

        /// <summary>
        /// サイズ固定フラグ
        /// </summary>
        protected bool _IsFixedSize;

        /// <summary>
        /// 表示順
        /// </summary>
        protected int _ViewOrder;

        /// <summary>
        /// 閉じることができるか
        /// </summary>
        public bool CanClose;

        /// <summary>
        /// メインフォーム
        /// </summary>
        private frm台帳 _frmMain = null;

        /// <summary>
        /// チェックボックス
        /// </summary>
        protected CheckBox _chkView = null;

        /// <summary>
        /// チェックボックス状態のロック( BeginChkViewLock から呼出し、リサイズ時にn回起こるイベントで無限ループしてしまうのを防ぐため)
        /// </summary>
        protected bool _IsLockChkView = false;

        /// <summary>
        /// フォームを閉じているときチェックがはずれないように、リサイズ時にチェックするかのフラグ
        /// </summary>
        protected bool IsClosing;

        #endregion

        #region プロパティ

        /// <summary>
        /// 画面ID
        /// </summary>
        [Description("画面のインデックス(同時表示画面用)")]
        public frm台帳.DisplayMode FormID
        {
            get { return _FormID; }
            set { _FormID = value; }
        }

        /// <summary>
        /// 隠れているか
        /// </summary>
        public bool IsHidden
        {
            // Starts true and only the Shown handler sets it false, so SetViewState calls Show
            // just once, on the first display.
            get { return this._IsHidden; }
        }

        /// <summary>
        /// 通常はオブジェクト表示状態を維持することを表すフラグ
        /// </summary>
        public bool IsOnScreen
        {
            get { return this._IsOnScreen; }
        }

        /// <summary>
        /// 画面を処理的に隠した時などに最小サイズを指示する
        /// このサイズ以上で通常は表示してほしいサイズを指定する
        /// </summary>
        [Description("理想的な最小サイズ(なるべくこのサイズ以上で表示してほしいサイズ)")]
        public Size IdealMinSize
        {
            get { return this._IdealMinSize; }
            set { _IdealMinSize = value; }
        }

        /// <summary>
        /// サイズ固定フラグ
        /// </summary>
        [Description("サイズ固定フラグ")]
        public bool IsFixedSize
        {
            get { return _IsFixedSize; }
            set { _IsFixedSize = value; }
        }

        /// <summary>
        /// 表示順
        /// </summary>
		[Description("表示順(通常上から下)")]
        public int ViewOrder
        {
            get { return _ViewOrder; }
            set { _ViewOrder = value; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSwitchBase()
        {
            // With no main form, Move snapping and owned-form registration are skipped; with no
            // checkbox, Resize never touches checkbox state.
            this.InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSwitchBase(frm台帳 frmMain, CheckBox chkView)
        {
            this.InitializeComponent();
            this._frmMain = frmMain;
            this._chkView = chkView;
        }

        #endregion

        #region イベントハンドラ

        private void frmSwitchBase_Shown(object sender, EventArgs e)
        {
            // Marks the first real display, after which Show is no longer needed to make the view
            // visible.
            this._IsHidden = false;
            this._IsOnScreen = true;
        }

        /// <summary>
        /// Snaps the view to the main form's top edge and to its right side, so dragging close to
        /// the main form docks it.
        /// </summary>
        private void frmSwitchBase_Move(object sender, EventArgs e)
        {
            if (this._frmMain == null)
            {
                return;
            }

            frm台帳 owner = this._frmMain;
            // Example: owner.Top 100 and this.Top 120 differ by 20, which is under 32, so Top
            // becomes 100; at a difference of 40 the position is left alone.
            if (Math.Abs(owner.Top - this.Top) < 32)
            {
                this.Top = owner.Top;
            }

            // Example: owner.Right 800 and this.Left 790 differ by 10, so Left becomes 800 and the
            // view sits flush against the main form's right edge.
            if (Math.Abs(owner.Right - this.Left) < 32)
            {
                this.Left = owner.Right;
            }
        }

        #endregion

        /// <summary>
        /// ボタンを押して閉じる
        /// </summary>
        public void CloseByButton()
        {
            // Hides by minimizing, so the form and its controls stay alive and SetViewState(true)
            // can restore them.
            this.SetViewState(false);
        }

        private void frmSwitchBase_Resize(object sender, EventArgs e)
        {
            try
            {
                // Runs for every WindowState change, including the changes SetViewState makes, so
                // this handler is where flags, the checkbox and ownership follow visibility.
                switch (this.WindowState)
                {
                    case FormWindowState.Minimized:
                        this._IsOnScreen = false;
                        this.CanClose = true;
                        // Skipped while BeginChkViewLock is active, so that setting the checkbox
                        // from code does not feed back into another view switch.
                        if (!_IsLockChkView && _chkView != null)
                        {
                            _chkView.Checked = false;
                        }

                        if (IsClosing)
                        {
                            this.ShowInTaskbar = false;
                        }

                        // Owned forms are minimized and restored together with their owner, so a
                        // hidden view is detached so that it stays hidden.
                        if (this.Owner != null)
                        {
                            this.Owner.RemoveOwnedForm(this);
                        }

                        break;

                    case FormWindowState.Maximized:
                    case FormWindowState.Normal:
                        this._IsOnScreen = true;
                        this.CanClose = false;
                        if (!_IsLockChkView && _chkView != null)
                        {
                            _chkView.Checked = true;
                        }

                        // Restoring always brings the view back into the taskbar, undoing the
                        // ShowInTaskbar=false set when hiding.
                        this.ShowInTaskbar = true;
                        if (_frmMain != null)
                        {
                            // Adds the view only if it is not already in the main form's
                            // OwnedForms, so repeated restores do not register it twice.
                            if (!this.checkMainOwnedForm(this))
                            {
                                _frmMain.AddOwnedForm(this);
                            }
                        }

                        break;
                }

                // The lock covers exactly one Resize pass; it is released even when the switch did
                // not match Minimized, Maximized or Normal.
                this.EndChkViewLock();
            }
            finally
            {
                // In finally, so IsClosing never stays set past this Resize, even if a handler
                // above throws.
                IsClosing = false;
            }
        }

        private bool checkMainOwnedForm(Form frm)
        {
            if (_frmMain == null)
            {
                return false;
            }

            // A linear scan that compares references; it returns false when there is no main form
            // or no match.
            foreach (Form frmOwned in this._frmMain.OwnedForms)
            {
                if (frmOwned == frm)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A user close is cancelled. The view is minimized instead, so its state and controls
        /// survive to be shown again. Closes from application exit, shutdown or an owner closing
        /// proceed.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closes for other reasons, such as shutdown or the owner closing, pass through
            // uncancelled so the application can exit.
            if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None)
            {
                return;
            }
            // 閉じられないようにしておく
            e.Cancel = true;

            // 最小化に状態を変えることで見えなくする
            this.SetViewState(false);
        }

        /// <summary>
        /// 表示状態
        /// </summary>
        public void SetViewState(bool isShow)
        {
            if (isShow)
            {
                if (IsHidden)
                {
                    Show();
                }

                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.WindowState = FormWindowState.Normal;
                    this._IsOnScreen = true;
                }

                // Setting TopMost and then clearing it raises the window above the others without
                // leaving it pinned on top.
                this.TopMost = true;
                this.TopMost = false;
                // Re-registers with the main form, because hiding removed the view from its owner.
                if (this._frmMain != null && !this.checkMainOwnedForm(this))
                {
                    this._frmMain.AddOwnedForm(this);
                }
            }
            else
            {
                // The Minimized state change raises Resize, which also clears the checkbox unless
                // the lock is active; an already minimized view only gets its owner link removed.
                if (this.WindowState != FormWindowState.Minimized)
                {
                    this.WindowState = FormWindowState.Minimized;
                    this._IsOnScreen = false;
                    this.ShowInTaskbar = false;
                }

                if (Owner != null)
                {
                    this.Owner.RemoveOwnedForm(this);
                }
            }
        }

        /// <summary>
        /// Clears the main form and checkbox references so that the Move and Resize handlers skip
        /// snapping, ownership and checkbox updates, then sets CanClose and requests a close.
        /// </summary>
        public void DisposeMe()
        {
            this._frmMain = null;
            this._chkView = null;
            this.CanClose = true;
            this.Close();
        }

        /// <summary>
        /// チェックボックス状態の変化で表示切替しないように止める
        /// </summary>
        public void BeginChkViewLock()
        {
            this._IsLockChkView = true;
        }

        /// <summary>
        /// BeginChkViewLockの解除
        /// </summary>
        public void EndChkViewLock()
        {
            this._IsLockChkView = false;
        }

        /// <summary>
        /// Disposes designer-created components only on an explicit dispose, not during
        /// finalization, before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // frmSwitchBase
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "frmSwitchBase";
            this.Text = "frmSwitchBase";
            this.Shown += new System.EventHandler(frmSwitchBase_Shown);
            this.Move += new System.EventHandler(frmSwitchBase_Move);
            this.Resize += new System.EventHandler(frmSwitchBase_Resize);
            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// フォームの表示順を定義するコンパレータ
    /// </summary>
    public class FormViewOrderComparar : IComparer<frmSwitchBase>
    {
        int IComparer<frmSwitchBase>.Compare(frmSwitchBase x, frmSwitchBase y)
        {
            // A negative result places x first. Example: a ViewOrder of 1 against 3 gives -2, so
            // lower values sort toward the top.
            return x.ViewOrder - y.ViewOrder;
        }
    }
}
