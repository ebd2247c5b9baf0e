/*
 * Declares three enums: an edit mode, the input mode for management data (column list or direct
 * entry) and an execution mode.
 */
using System;



namespace Tenken2015.Data
{
    /// <summary>編集モード</summary>
    public enum EnumEditMode
    {
        Non, 
        AddNew, 
        Edit,
        Delete
    }

    /// <summary>管理データの入力モード</summary>
    public enum EnumInputMode
    {
        ColumnsList,
        DirectInput
    }
    public enum EnumExecMode
    {
        Non,
        Single,
        Link
    }

}
