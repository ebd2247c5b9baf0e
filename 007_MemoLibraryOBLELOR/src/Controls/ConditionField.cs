/*
 * Holds one search-condition item: the database column it refers to, its comparison operator, and
 * the value to compare against. That value can be a single value, a From/To range, a list of
 * alternatives or a null marker. Every value setter switches EnabledValue on when it gets a
 * non-null value (for the list, a non-empty one), and no setter switches it off, so only
 * ClearValue or CopyByField can reset it. SetFieldValue and GetFieldValue route a FieldCondition
 * to the matching value, and GetFieldValue turns MessagePackObject dates back into DateTime.
 * CopyByField takes everything from another instance only when the FieldName values match.
 */
using MEMO2014.Dapper.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MemoLibrary_OBLELOR.Controls
{
    [Description("条件項目クラス")]
    public class ConditionField
    {
        [Description("DB項目のデータ型")]
        public DBType FieldType;

        [Description("検索条件項目の比較演算子")]
        public FieldComparison Comparision;

        private object _Value_Single;
        private object _Value_From;
        private object _Value_To;
        private object _Value_Null;

        /// <summary>
        /// Any value setter given non-null input sets this to true, but assigning null never sets
        /// it back to false.
        /// </summary>
        [Description("値の有効性")]
        public bool EnabledValue;

        [Description("単体の値")]
        public object Value_Single
        {
            get
            {
                return _Value_Single;
            }
            set
            {
                _Value_Single = value;
                // Only a non-null value enables the condition; setting null keeps whatever
                // EnabledValue already was.
                if (value != null)
                {
                    EnabledValue = true;
                }
            }
        }
        [Description("範囲の開始値")]
        public object Value_From
        {
            get
            {
                return _Value_From;
            }
            set
            {
                _Value_From = value;
                if (value != null)
                {
                    EnabledValue = true;
                }
            }
        }
        [Description("範囲の終了値")]
        public object Value_To
        {
            get
            {
                return _Value_To;
            }
            set
            {
                _Value_To = value;
                if (value != null)
                {
                    EnabledValue = true;
                }
            }
        }

        private List<object> _Value_Or = new List<object>();
        [Description("複数条件の値")]
        public List<object> Value_Or
        {
            get
            {
                return _Value_Or;
            }
            set
            {
                // A null assignment is replaced by an empty list, so the getter never returns
                // null; EnabledValue becomes true only for a list with at least one element, so an
                // empty list leaves it unchanged.
                _Value_Or = value == null ? new List<object>() : value;
                if (value != null && value.Count > 0)
                {
                    EnabledValue = true;
                }
            }
        }

        [Description("Null")]
        public object Value_Null
        {
            get
            {
                return _Value_Null;
            }
            set
            {
                _Value_Null = value;
                if (value != null)
                {
                    EnabledValue = true;
                }
            }
        }

        [Description("値の初期化")]
        public void ClearValue()
        {
            Value_Single = null;
            Value_From = null;
            Value_To = null;
            // Assigns the field directly, so a list a caller got earlier from Value_Or keeps its
            // contents and is no longer tied to this instance.
            _Value_Or = new List<object>();
            Value_Null = null;

            // Needed because the setters above only ever turn EnabledValue on, never off.
            EnabledValue = false;
        }

        [Description("値のコピー")]
        public void CopyByField(ConditionField field)
        {
            // Copying between items with different names is silently ignored; the comparison is an
            // exact, case-sensitive string match, and both names default to an empty string.
            if (FieldName != field.FieldName)
            {
                return;
            }

            Comparision = field.Comparision;
            FieldType = field.FieldType;

            Value_Single = field.Value_Single;
            Value_From = field.Value_From;
            Value_To = field.Value_To;

            // Items are copied into this instance's own list rather than sharing the source list,
            // so a later addition to either list does not affect the other.
            _Value_Or.Clear();
            foreach (var item in field.Value_Or)
            {
                _Value_Or.Add(item);
            }

            Value_Null = field.Value_Null;

            // Done last because the setters above may already have set EnabledValue to true; the
            // result then matches the source exactly, even when the source holds values but is
            // disabled.
            EnabledValue = field.EnabledValue;
        }

        [Description("値の設定")]
        public void SetFieldValue(FieldCondition condition, object value)
        {
            switch (condition)
            {
                case FieldCondition.Single:
                    Value_Single = value;
                    break;
                case FieldCondition.From:
                    Value_From = value;
                    break;
                case FieldCondition.To:
                    Value_To = value;
                    break;
                case FieldCondition.Or:
                    // Appends to the existing alternatives instead of replacing them, then
                    // reassigns through the setter so EnabledValue becomes true; a null value is
                    // still added as an element.
                    _Value_Or.Add(value);
                    Value_Or = _Value_Or;
                    break;
                case FieldCondition.Null:
                    Value_Null = value;
                    break;
                // Any other FieldCondition is ignored and nothing changes.
                default:
                    break;
            }
        }

        [Description("値の取得")]
        public object GetFieldValue(FieldCondition condition)
        {
            object ret = null;

            switch (condition)
            {
                case FieldCondition.Single:
                    ret = Value_Single;
                    break;
                case FieldCondition.From:
                    ret = Value_From;
                    break;
                case FieldCondition.To:
                    ret = Value_To;
                    break;
                case FieldCondition.Or:
                    // Returns the live list, so a caller that modifies it changes this condition.
                    ret = Value_Or;
                    break;
                case FieldCondition.Null:
                    ret = Value_Null;
                    break;
                default:
                    break;
            }

            // Only for date fields: the text of a MessagePackObject is parsed as a long and passed
            // to DateTime.FromBinary, which restores the DateTime encoded in that number.
            if (this.FieldType == DBType.DeteTime)
            {
                try
                {
                    // The check goes by type name only; null, DBNull and values of any other type,
                    // such as an existing DateTime or the Or list, are returned unchanged.
                    if (ret != null && ret != DBNull.Value && ret.GetType().Name == "MessagePackObject")
                    {
                        ret = DateTime.FromBinary(long.Parse(ret.ToString()));
                    }
                }
                catch (Exception)
                {
                    // Text that is not a valid long, such as "abc", or a number that FromBinary
                    // rejects, makes the value null instead of throwing.
                    ret = null;
                }
            }

            return ret;
        }
        /// <summary>
        /// 項目名
        /// </summary>
        [Description("項目名")]
        public string FieldName = "";

        /// <summary>
        /// SQLで使用するテーブル名(結合の際に使用)
        /// </summary>
        [Description("SQLで使用するテーブル名(結合の際に使用)")]
        public string SQLTableName = "";
        /// <summary>
        /// SQLで使用する項目名
        /// </summary>
        [Description("SQLで使用する項目名")]
        public string SQLFieldName = "";
    }
}
