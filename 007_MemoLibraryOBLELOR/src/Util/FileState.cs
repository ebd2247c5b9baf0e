namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// ファイルの状態(写真・添付資料の保存時に使います)
    /// </summary>
    public enum FileState
    {
        /// <summary>変更なし</summary>
        Unchage = 0,
        /// <summary>新規に追加</summary>
        Append,
        /// <summary>既存(表示中)</summary>
        Enable,
        /// <summary>既存を上書き</summary>
        Overwrite,
        /// <summary>削除</summary>
        Deleted,
    }
}
