/*
 * Defines the search criteria for the sign ledger: a base table name plus one ConditionField per
 * searchable item, each created through the inherited Add with a name, a DBType and a
 * FieldComparison. The properties only hold the handles that Add returns. The constructor is the
 * only place that fills them, so a property declared here without a matching Add call stays null.
 * Most conditions name no table and sit under T_標識台帳, while the construction and inspection
 * conditions pass their own history table names.
 */
using System;
using MemoLibrary_OBLELOR.Controls;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// The property groups follow the heading comments, but the order in which conditions are
    /// registered comes from the sequence of Add calls in the constructor, where 対象期間 is added
    /// second, right after 状態フラグ.
    /// </summary>
    public class SearchConditions_Old2 : BaseSearchConditions
    {
        //基礎情報1
        public ConditionField 状態フラグ { get; set; }
        public ConditionField 登録日 { get; set; }

        public ConditionField コード { get; set; }

        public ConditionField 記入日 { get; set; }

        public ConditionField 記入者 { get; set; }

        public ConditionField 会社名 { get; set; }

        public ConditionField 連絡先TEL { get; set; }

        public ConditionField アドレス { get; set; }

        public ConditionField 支部 { get; set; }


        //基礎情報2
        public ConditionField 供用年月日 { get; set; }

        public ConditionField 道路種別 { get; set; }

        public ConditionField 道路番号 { get; set; }

        public ConditionField 都道府県 { get; set; }

        public ConditionField 住所 { get; set; }

        public ConditionField 設置区分 { get; set; }

        public ConditionField 標識種別 { get; set; }

        public ConditionField 標識番号 { get; set; }

        public ConditionField 発注者 { get; set; }

        public ConditionField 道路管理者 { get; set; }


        //設置情報
        public ConditionField 設置方法1 { get; set; }

        public ConditionField 設置方法2 { get; set; }

        public ConditionField 標識板寸法 { get; set; }

        public ConditionField 反射材料 { get; set; }

        public ConditionField 標識板材質 { get; set; }

        public ConditionField 支柱寸法 { get; set; }

        public ConditionField 梁寸法 { get; set; }

        public ConditionField 支柱材質1 { get; set; }

        public ConditionField 支柱材質2 { get; set; }

        public ConditionField 基礎種別 { get; set; }

        public ConditionField 基礎寸法 { get; set; }

        public ConditionField 設置情報1 { get; set; }

        public ConditionField 管理番号 { get; set; }

        public ConditionField 路線名_番号 { get; set; }

        public ConditionField 通称名 { get; set; }

        public ConditionField 設置年月日 { get; set; }

        public ConditionField 上下種別 { get; set; }

        public ConditionField 設置位置 { get; set; }

        public ConditionField 備考 { get; set; }


        //施工情報
        public ConditionField 施工区分 { get; set; }

        public ConditionField 施工日付 { get; set; }

        public ConditionField 施工内容 { get; set; }

        public ConditionField 点検区分 { get; set; }

        public ConditionField 点検日付 { get; set; }

        public ConditionField 点検内容 { get; set; }


        public ConditionField 更新者 { get; set; }

        public ConditionField 更新社 { get; set; }


        //承認状態
        public bool 承認前年度 { get; set; }

        /// <summary>
        /// 承認前年度, 承認今年度, the two approval period dates and 年度開始月 are plain properties that the
        /// constructor never passes to Add. They start at false, null and 0, and only matter where
        /// a caller sets and reads them directly.
        /// </summary>
        public bool 承認今年度 { get; set; }

        public DateTime? 承認対象開始期間 { get; set; }

        public DateTime? 承認対象終了期間 { get; set; }

        /// <summary>
        /// Left at 0 unless a caller sets it, which is outside the month range 1 to 12.
        /// </summary>
        public int 年度開始月 { get; set; }


        /// <summary>
        /// The constructor registers this with 登録日 as its extra string argument, so it is a second
        /// condition tied to the same name that 登録日 itself is registered under, next to the plain
        /// 登録日 condition.
        /// </summary>
        public ConditionField 対象期間 { get; set; }

        public SearchConditions_Old2()
            : base()
        {
            // Assigned before any Add call. The three- and four-argument calls below name no
            // table, unlike the five-argument calls that pass T_施工履歴 or T_点検履歴.
            this.MainSQLTableName = "T_標識台帳";

            状態フラグ = Add("状態フラグ", DBType.Integer, FieldComparison.Equal);
            対象期間 = Add("対象期間", "登録日", DBType.DeteTime, FieldComparison.Equal);
            登録日 = Add("登録日", DBType.DeteTime, FieldComparison.Equal);
            // Free-text and code-like string items such as this use FieldComparison.Like, while
            // integer codes and dates use Equal.
            コード = Add("コード", DBType.String, FieldComparison.Like);
            記入日 = Add("記入日", DBType.DeteTime, FieldComparison.Equal);
            記入者 = Add("記入者", DBType.String, FieldComparison.Like);
            会社名 = Add("会社名", DBType.String, FieldComparison.Like);
            連絡先TEL = Add("連絡先TEL", DBType.String, FieldComparison.Like);
            アドレス = Add("アドレス", DBType.String, FieldComparison.Like);
            // 支部 is a string but uses Equal, as do 道路管理者, 更新者 and 更新社, so these are compared as
            // whole values rather than by partial text.
            支部 = Add("支部", DBType.String, FieldComparison.Equal);


            //基礎情報2
            供用年月日 = Add("供用年月日", DBType.DeteTime, FieldComparison.Equal);
            道路種別 = Add("道路種別", DBType.Integer, FieldComparison.Equal);
            道路番号 = Add("道路番号", DBType.String, FieldComparison.Like);
            都道府県 = Add("都道府県", DBType.Integer, FieldComparison.Equal);
            住所 = Add("住所", DBType.String, FieldComparison.Like);
            設置区分 = Add("設置区分", DBType.Integer, FieldComparison.Equal);
            標識種別 = Add("標識種別", DBType.Integer, FieldComparison.Equal);
            標識番号 = Add("標識番号", DBType.String, FieldComparison.Like);
            発注者 = Add("発注者", DBType.Empty, FieldComparison.Equal);
            道路管理者 = Add("道路管理者", DBType.String, FieldComparison.Equal);


            //設置情報
            設置方法1 = Add("設置方法1", DBType.Integer, FieldComparison.Equal);
            設置方法2 = Add("設置方法2", DBType.Integer, FieldComparison.Equal);
            標識板寸法 = Add("標識板寸法", DBType.String, FieldComparison.Like);
            反射材料 = Add("反射材料", DBType.Integer, FieldComparison.Equal);
            標識板材質 = Add("標識板材質", DBType.Integer, FieldComparison.Equal);
            支柱寸法 = Add("支柱寸法", DBType.String, FieldComparison.Like);
            梁寸法 = Add("梁寸法", DBType.String, FieldComparison.Like);
            支柱材質1 = Add("支柱材質1", DBType.Integer, FieldComparison.Equal);
            支柱材質2 = Add("支柱材質2", DBType.Integer, FieldComparison.Equal);
            基礎種別 = Add("基礎種別", DBType.Integer, FieldComparison.Equal);
            基礎寸法 = Add("基礎寸法", DBType.String, FieldComparison.Like);
            設置情報1 = Add("設置情報1", DBType.String, FieldComparison.Like);
            管理番号 = Add("管理番号", DBType.String, FieldComparison.Like);
            路線名_番号 = Add("路線名_番号", DBType.String, FieldComparison.Like);
            通称名 = Add("通称名", DBType.String, FieldComparison.Like);
            設置年月日 = Add("設置年月日", DBType.DeteTime, FieldComparison.Equal);
            上下種別 = Add("上下種別", DBType.Integer, FieldComparison.Equal);
            設置位置 = Add("設置位置", DBType.Integer, FieldComparison.Equal);
            備考 = Add("備考", DBType.String, FieldComparison.Like);


            //施工、点検情報
            施工区分 = Add("施工区分", "施工履歴区分", "T_施工履歴", DBType.Integer, FieldComparison.Equal);
            施工日付 = Add("施工日付", "日付", "T_施工履歴", DBType.DeteTime, FieldComparison.Equal);
            施工内容 = Add("施工内容", "内容", "T_施工履歴", DBType.String, FieldComparison.Like);

            点検区分 = Add("点検区分", "点検履歴区分", "T_点検履歴", DBType.Integer, FieldComparison.Equal);
            点検日付 = Add("点検日付", "日付", "T_点検履歴", DBType.DeteTime, FieldComparison.Equal);
            点検内容 = Add("点検内容", "内容", "T_点検履歴", DBType.String, FieldComparison.Like);


            更新者 = Add("更新者", DBType.String, FieldComparison.Equal);
            更新社 = Add("更新社", DBType.String, FieldComparison.Equal);
        }

    }
}
