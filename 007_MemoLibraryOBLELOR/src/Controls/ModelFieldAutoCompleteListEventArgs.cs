/*
 * Event data that identifies one model field by table, field and sub-field IDs and by its DBType,
 * and carries the candidate strings for that field in List.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MEMO2014.Dapper.Entities;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// List has no initial value and stays null until it is assigned, so code that reads it must
    /// allow for null.
    /// </summary>
    [Description("モデルの項目のオートコンプリート値をやり取りするためのイベント引数")]
    public class ModelFieldAutoCompleteListEventArgs:EventArgs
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
        /// 候補
        /// </summary>
        [Description("候補")]
        public List<string> List { get; set; }
    }
}
