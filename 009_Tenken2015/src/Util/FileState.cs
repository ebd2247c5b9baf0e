using System.ComponentModel;

namespace Tenken2015.Util
{
    /// <summary>ファイルの状態フラグ</summary>
    [Description("ファイルの状態フラグ")]
    public enum FileState
    {
        /// <summary>未指定</summary>
        [Description("未指定")]
        Non,
        /// <summary>新規追加された</summary>
        [Description("新規追加された")]
        NewAdded,
        /// <summary>すでに存在する</summary>
        [Description("すでに存在する")]
        Exist,
        /// <summary>削除された</summary>
        [Description("削除された")]
        Deleted,
    }
}
