using System;
using N_System.FormExchange;

namespace N_System.Form
{
    /// <summary>
    /// 全画面の基底フォーム。
    /// 生成時に FormManager へ登録し、ハンドル作成時に自分の型の完全名のパイプで受信を始める。
    /// </summary>
    public class frmBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmBase()
        {
            N_System.FormManager.FormManager.SetForm(this);
        }

        /// <summary>
        /// 受信アクションの設定。受け取る画面が override して登録する。
        /// </summary>
        /// <param name="rm"></param>
        protected virtual void SetReceiveAction(RecievedManager rm) { }

        /// <summary>
        /// ハンドル作成時。受信アクションを設定して受信を始める(アクションはこの画面のスレッドで実行)。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RecievedManager rm = new RecievedManager();
            SetReceiveAction(rm);
            Manager.SetRecievedManager(this, rm);
        }
    }
}
