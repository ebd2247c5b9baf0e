/*
 * Event data that passes one value for one model field, identified by table, field and sub-field
 * IDs and by its DBType.
 */
using System;
using System.ComponentModel;
using MEMO2014.Dapper.Entities;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// Condition tells which part of the field's condition Value belongs to, using the same
    /// FieldCondition values that ConditionField's SetFieldValue and GetFieldValue switch on.
    /// </summary>
    [Description("モデルの項目の値をやり取りするためのイベント引数")]
    public class ModelFieldValueEventArgs:EventArgs
    {
        /// <summary>
        /// テーブルID
        /// </summary>
        [Description("テーブルID")]
        public string TableID { get; set; }

        /// <summary>
        /// 項目ID
        /// </summary>
        [Description("項目ID")]
        public string FieldID { get; set; }

        /// <summary>
        /// サブ項目ID
        /// </summary>
        [Description("サブ項目ID")]
        public string SubFieldID { get; set; }

        /// <summary>
        /// 項目の型
        /// </summary>
        [Description("項目の型")]
        public DBType FieldType { get; set; }
        
        /// <summary>
        /// 項目の条件要素
        /// </summary>
        [Description("項目の条件要素")]
        public FieldCondition Condition { get; set; }

        /// <summary>
        /// 値
        /// </summary>
        [Description("値")]
        public object Value { get; set; }
    }
}
