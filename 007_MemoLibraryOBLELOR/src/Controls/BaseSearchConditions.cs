/*
 * Collects named search-condition fields and turns those that carry values into a SQL condition
 * expression without the WHERE keyword, by default in SQL Server syntax. Fields are added with
 * Add, which fixes their SQL column and table names, filled through SetFieldValue or
 * CopyItemsValue, and rendered by GetWhereText. GetWhereText calls ToSQLText for each enabled
 * field, and ToSQLText uses GetSQLValue and ToDateText; all three are virtual so a subclass can
 * target another database. GetJoinTableList reports the other tables that the enabled fields refer
 * to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using MemoLibrary_OBLELOR.Util;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// 検索条件基本クラス
    /// </summary>
    [Description("検索条件基本クラス")]
    public class BaseSearchConditions
    {
        /// <summary>
        /// Table name given to fields added without an explicit table, and excluded by
        /// GetJoinTableList; it is copied at Add time, so set it before adding fields.
        /// </summary>
        public string MainSQLTableName = "";

        /// <summary>抽出条件</summary>
        [Description("条件項目")]
        public Dictionary<string, ConditionField> Items =
            new Dictionary<string, ConditionField>();

        /// <summary>条件要素の追加を行ないます</summary>
        /// <param name="name">項目名</param>
        /// <param name="type">データ型</param>
        /// <param name="comp">比較演算子</param>
        [Description("条件項目の追加(通常プロパティーとしてクラスにも持たせます)")]
        public ConditionField Add(string name, DBType type, FieldComparison comp)
        {
            // Column name defaults to the field name and the table to MainSQLTableName;
            // Dictionary.Add throws ArgumentException when the name is already present.
            var tItem = new ConditionField();
            tItem.FieldName = name;
            tItem.SQLFieldName = name;
            tItem.SQLTableName = this.MainSQLTableName;
            tItem.FieldType = type;
            tItem.Comparision = comp;
            this.Items.Add(name, tItem);
            return tItem;
        }

        /// <summary>条件要素の追加を行ないます</summary>
        /// <param name="name">項目名</param>
        /// <param name="sqlname">SQLでの項目名</param>
        /// <param name="type">データ型</param>
        /// <param name="comp">比較演算子</param>
        [Description("条件項目の追加(通常プロパティーとしてクラスにも持たせます)")]
        public ConditionField Add(string name, string sqlname, DBType type, FieldComparison comp)
        {
            // As the first overload, but with a separate SQL column name.
            var tItem = new ConditionField();
            tItem.FieldName = name;
            tItem.SQLFieldName = sqlname;
            tItem.SQLTableName = this.MainSQLTableName;
            tItem.FieldType = type;
            tItem.Comparision = comp;
            this.Items.Add(name, tItem);
            return tItem;
        }

        /// <summary>条件要素の追加を行ないます</summary>
        /// <param name="name">項目名</param>
        /// <param name="sqlname">SQLでの項目名</param>
        /// <param name="sqltable">SQLでのテーブル名</param>
        /// <param name="type">データ型</param>
        /// <param name="comp">比較演算子</param>
        [Description("条件項目の追加(通常プロパティーとしてクラスにも持たせます)")]
        public ConditionField Add(string name, string sqlname, string sqltable, DBType type, FieldComparison comp)
        {
            // Fully explicit form; a sqltable different from MainSQLTableName makes the table
            // appear in GetJoinTableList while this field is enabled.
            var tItem = new ConditionField();
            tItem.FieldName = name;
            tItem.SQLFieldName = sqlname;
            tItem.SQLTableName = sqltable;
            tItem.FieldType = type;
            tItem.Comparision = comp;
            this.Items.Add(name, tItem);
            return tItem;
        }

        /// <summary>項目の値を初期値に戻します</summary>
        [Description("項目の値の初期化")]
        public void ClearFieldValues()
        {
            foreach (ConditionField fld in this.Items.Values)
                fld.ClearValue();
        }

        /// <summary>抽出条件の設定を行ないます</summary>
        [Description("項目の値の設定")]
        public void SetFieldValue(string fieldId, FieldCondition condition, object value)
        {
            // Unknown ids are ignored instead of throwing.
            if (this.Items.ContainsKey(fieldId))
            {
                this.Items[fieldId].SetFieldValue(condition, value);
            }
        }

        /// <summary>抽出条件の取得を行ないます</summary>
        [Description("項目の値の取得")]
        public object GetFieldValue(string fieldId, FieldCondition condition)
        {
            // Stays null for unknown ids.
            object oValue = null;
            if (this.Items.ContainsKey(fieldId))
            {
                oValue = this.Items[fieldId].GetFieldValue(condition);
            }
            return oValue;
        }

        /// <summary>値をSQL文字列に変換します</summary>
        /// <param name="f">抽出条件オブジェクト</param>
        /// <param name="condition">値の条件を指定</param>
        /// <returns>変換したSQL文字列</returns>
        [Description("値をSQL文字列に変換します(デフォルトはSQL Server用)")]
        protected virtual string GetSQLValue(ConditionField f, FieldCondition condition)
        {
            //値を取得
            var oValue = f.GetFieldValue(condition);
            // No value gives an empty string, which ToSQLText embeds as is.
            if (oValue == null) return "";

            string sValue = ""; //変換済みの値(文字列型データ用の符号は含まない)
            string sSep = "'"; //文字列型データ用の囲い文字
            string sNeisByo = "%"; //曖昧検索用のワイルドカード

            //文字列型データのフラグ
            bool lIsStr = false;
            // Bool is quoted like String, so booleans are compared as text literals.
            if (f.FieldType == DBType.Bool || f.FieldType == DBType.String) lIsStr = true;

            //nullが指定されていて、データ型がintegerのとき
            if (condition == FieldCondition.Null && f.FieldType == DBType.Integer)
            {
                // For an Integer field the Null condition acts as a switch: value 0 renders null
                // (used as IS null), anything else not null.
                if (Check.ToInt32(oValue) == 0)
                    return "null";
                else
                    return "not null";
            }

            //データ型が日付型の場合変換処理を行ないます
            if (f.FieldType == DBType.DeteTime)
            {
                try
                {
                    if (oValue == null || oValue == DBNull.Value)
                    {
                        sValue = "";
                    }
                    else
                    {
                        // A MessagePack-wrapped value is detected by type name and read as a
                        // DateTime.ToBinary value before the general parse; any parse failure or
                        // exception yields an empty string.
                        if (oValue.GetType().Name == "MessagePackObject")
                        {
                            oValue = DateTime.FromBinary(long.Parse(oValue.ToString()));
                        }
                        DateTime dtmTmp;
                        if (DateTime.TryParse(oValue.ToString(), out dtmTmp))
                        {
                            sValue = ToDateText(dtmTmp);
                        }
                        else
                        {
                            sValue = "";
                        }
                    }
                }
                catch (Exception)
                {
                    sValue = "";
                }
            }
            else
            {
                sValue = oValue.ToString();
                // Non-text types go through toNumericSQLValue, so a numeric string stays bare and
                // anything else becomes a quoted literal.
                if (!lIsStr) sValue = toNumericSQLValue(sValue);
            }

            //文字列型ならば'で囲んだ文字列を返します
            if (lIsStr)
            {
                // Single quotes are doubled before wrapping; e.g. O'Neil gives '%O''Neil%' with
                // Like or NotLike, otherwise 'O''Neil'.
                sValue = sValue.Replace("'", "''");
                switch (f.Comparision)
                {
                    case FieldComparison.Like: //文字型:Likeは曖昧検索
                    case FieldComparison.NotLike:
                        return string.Format("{0}{1}{2}{1}{0}", sSep, sNeisByo, sValue);
                    default: //通常の文字型
                        return string.Format("{0}{1}{0}", sSep, sValue);
                }
            }
            //整数型・数値型などはそのまま返します
            return sValue;
        }

        /// <summary>SQL文字列に変換します</summary>
        /// <param name="f">抽出条件オブジェクト</param>
        /// <returns>変換したSQL文字列</returns>
        [Description("SQL文字列に変換します(デフォルトはSQL Server用)")]
        protected virtual string ToSQLText(ConditionField f)
        {
            // Column in brackets, prefixed by the bracketed table when one is set, e.g.
            // [Orders].[Amount].
            string sFd = string.Format("[{0}]", f.SQLFieldName); //Field部分
            if (f.SQLTableName != "")
                sFd = string.Format("[{0}].{1}", f.SQLTableName, sFd);

            string sVal = ""; //SQLの値文字列 
            string sLgx_Not = ""; //論理演算 - Not : NOT演算子を演算子左に記述 = abc がTrueならば Notabc はFalseとなる
            string sExp_Value = ""; //having式文字列([項目名] [演算子] [値])
            string sExp_Range = ""; //having式文字列([項目名] [演算子] [値])

            //条件が"Not"ならばNot演算子を保存
            switch (f.Comparision)
            {
                case FieldComparison.NotEqual:
                case FieldComparison.NotLike:
                    // NotEqual and NotLike are rendered as NOT in front of the whole parenthesised
                    // expression, with = or LIKE inside.
                    sLgx_Not = "NOT ";
                    break;
                default:
                    break;
            }

            //データ型が文字列型ならばラッピング文字列に"'"を使用
            bool lIsStr = false;
            if (f.FieldType == DBType.Bool || f.FieldType == DBType.String) lIsStr = true;

            //単体条件が設定されていれば作成
            if ((f.Value_Single != null))
            {
                string sOpts = ""; //文字列用の比較演算子
                if (lIsStr)
                {
                    switch (f.Comparision)
                    {
                        case FieldComparison.Like:
                        case FieldComparison.NotLike:
                            sOpts = "LIKE";
                            break;
                        default:
                            sOpts = "=";
                            break;
                    }
                }
                else
                {
                    sOpts = "=";
                }
                //単項目条件の作成
                sVal = GetSQLValue(f, FieldCondition.Single);
                // E.g. a String field with Single abc and Like gives [T].[Col] LIKE '%abc%'.
                sExp_Value = string.Format("{0} {1} {2}", sFd, sOpts, sVal);
            }

            //要素条件の初期化
            string sStr_AndOr = "";
            //from ～to で条件が設定されているか
            if (f.Value_From != null && f.Value_To != null)
            {
                //範囲指定の作成
                //From部の確定
                string sFrom = GetSQLValue(f, FieldCondition.From);
                //To部の確定
                string sTo = GetSQLValue(f, FieldCondition.To);
                // From and To both set give BETWEEN, only one gives >= or <=; e.g. Integer From 10
                // and To 20 give [T].[Qty] BETWEEN 10 AND 20.
                sExp_Range = string.Format("{0} BETWEEN {1} AND {2}", sFd, sFrom, sTo);
            }
            else if (f.Value_From != null)
            {
                //From部のみの指定
                sVal = GetSQLValue(f, FieldCondition.From);
                sExp_Range = string.Format("{0} >= {1}", sFd, sVal);
            }
            else if (f.Value_To != null)
            {
                //To部のみの指定
                sVal = GetSQLValue(f, FieldCondition.To);
                sExp_Range = string.Format("{0} <= {1}", sFd, sVal);
            }

            //or条件で指定された内容を個別に比較する作成
            if (f.Value_Or.Count > 0)
            {
                // Each Or value becomes its own equality term joined with or; this replaces any
                // Single expression built above.
                IEnumerable<string> lstOr = f.Value_Or.Select((t) => {
                    return string.Format("{0} = {1}", sFd, toSQLLiteral(f.FieldType, t));
                });
                sExp_Value = string.Join(" or ", lstOr);
            }
            //値指定と範囲指定が共に存在する場合
            if (sExp_Value != "" && sExp_Range != "")
            {
                // A value term and a range term are alternatives, joined with OR.
                sStr_AndOr = " OR "; //"OR"で繋ぐ
            }

            // null指定があるかどうか
            if (f.Value_Null != null)
            {
                sVal = GetSQLValue(f, FieldCondition.Null);
                // A Null setting replaces any value term with is null or is not null, and is ORed
                // with a range term when one exists.
                sExp_Value = string.Format("{0} is {1}", sFd, sVal);
                if (sExp_Range != "") sStr_AndOr = " OR ";
            }

            //作成した文字列を返す
            return string.Format("{0}({1}{2}{3})", sLgx_Not, sExp_Value, sStr_AndOr, sExp_Range);
        }

        /// <summary>日付文字列の作成を行ないます</summary>
        /// <param name="value">日付文字列</param>
        /// <returns>変換したSQL文字列</returns>
        [Description("日付文字列に変換します(デフォルトはSQL Server用)")]
        protected virtual string ToDateText(DateTime value)
        {
            // Only the date part is written, as CONVERT(DATETIME, 'yyyy-MM-dd', 102); the time of
            // day is dropped.
            return string.Format("CONVERT(DATETIME, '{0}', 102)", value.ToString("yyyy-MM-dd", Const.Cultur));
        }

        /// <summary>数値として解釈できる値はそのまま、それ以外は文字列リテラルとして返します</summary>
        private static string toNumericSQLValue(string value)
        {
            decimal dTmp;
            // Empty strings and anything decimal.TryParse accepts with NumberStyles.Float under
            // the invariant culture stay bare, so 12.5 and 1e3 pass while abc becomes 'abc'.
            if (value == "" || decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out dTmp))
                return value;
            return string.Format("'{0}'", value.Replace("'", "''"));
        }

        /// <summary>データ型に応じてSQLのリテラル文字列に変換します</summary>
        private static string toSQLLiteral(DBType type, object value)
        {
            // Used for Or values: text types are always quoted, and a null value becomes '' for
            // them and an empty bare value otherwise.
            string sValue = value == null ? "" : value.ToString();
            if (type == DBType.Bool || type == DBType.String)
                return string.Format("'{0}'", sValue.Replace("'", "''"));
            return toNumericSQLValue(sValue);
        }


        /// <summary>条件式を取得します(Where句は付きませんので必ず抽出に合わせて使用してください)</summary>
        /// <returns>作成した条件式</returns>
        [Description("Where句の文字列を取得します('WHERE'は抜いています)")]
        public string GetWhereText()
        {
            // Enabled fields are joined with AND, each already parenthesised by ToSQLText; with
            // none enabled the result is an empty string.
            var sbWhere = new StringBuilder(); //Where条件式
            //一つ目の条件式かどうかのフラグ(2Wが以上の場合はAnd(区分に応じて変更)で指定件数分だけ条件要素を繋ぎます)
            bool lBgn = false;
            foreach (ConditionField fld in this.Items.Values)
            {
                if (fld.EnabledValue)
                {
                    if (lBgn) sbWhere.Append(" AND ");
                    sbWhere.Append(this.ToSQLText(fld));
                    lBgn = true;
                }
            }
            return sbWhere.ToString();
        }

        /// <summary>条件が指定されている項目を取得します</summary>
        /// <returns>条件が付いているアイテム一覧</returns>
        [Description("条件が指定されている項目を取得します")]
        public List<ConditionField> GetEnabledFields()
        {
            var lstOut = new List<ConditionField>();
            foreach (ConditionField fld in this.Items.Values)
            {
                if (fld.EnabledValue)
                    lstOut.Add(fld);
            }
            return lstOut;
        }

        /// <summary>結合するテーブル名のリストを取得します</summary>
        /// <returns>結合が必要なテーブル要素の一覧</returns>
        [Description("結合するテーブル名のリストを取得します")]
        public List<string> GetJoinTableList()
        {
            var lstOut = new List<string>();
            foreach (ConditionField fld in this.Items.Values)
            {
                // Distinct table names of enabled fields outside the main table, in first-seen
                // order.
                if (fld.EnabledValue
                    && fld.SQLTableName != this.MainSQLTableName && !lstOut.Contains(fld.SQLTableName))
                    lstOut.Add(fld.SQLTableName);
            }
            return lstOut;
        }

        /// <summary>値のコピーを行ないます</summary>
        [Description("値のコピー")]
        public void CopyItemsValue(Dictionary<string, ConditionField> items)
        {
            // Copies field by field for keys present in both dictionaries; keys found only in the
            // source are skipped.
            foreach (var t in items.Keys)
                if (this.Items.ContainsKey(t))
                    this.Items[t].CopyByField(items[t]);
        }
    }
}
