using System;

namespace N_System.Library.Kansei.Print
{
    /// <summary>
    /// 帳票出力の基底。派生クラスは using で使い、出力後に破棄する。
    /// </summary>
    public abstract class PrintBase : IDisposable
    {
        /// <summary>
        /// 破棄。基底が持つものはない。
        /// </summary>
        public virtual void Dispose() { }
    }
}
