/*
 * Describes searches over T_標識台帳 as a set of ConditionField entries registered through
 * BaseSearchConditions.Add. Three highway-numbering conditions are turned into their own EXISTS
 * subqueries instead of the base SQL. One shared instance, MainSearch, is read from Setting by
 * Load and written back by Save, so Load belongs before the instance is edited and Save after. The
 * instance also holds the fiscal-year start month that GetNendo, GetNendoStart and GetNendoEnd use
 * to work out the current fiscal year and its bounds. SearchConditions_Old registers the basic
 * record fields only, with no versioning, approval, period, history or highway conditions and no
 * SQL override.
 */
using MemoLibrary_OBLELOR.Controls;
using System;
using System.Linq;

namespace MemoLibrary_OBLELOR.Util
{
    /// <summary>
    /// Each ConditionField property gets its value from an Add call in the constructor; a property
    /// that no Add call fills stays null.
    /// </summary>
    public class SearchConditions : BaseSearchConditions
    {
        //×検索バージョンを変更したら static int NowClassVersion = 〇; ＆ コンストラクタ ＆ Load を変更して下さい。


        public static int NowClassVersion = 3;
        /// <summary>
        /// Backing field for MainSearch. It stays null until Load runs or MainSearch is first read,
        /// and Save stores whatever it holds at that moment.
        /// </summary>
        static SearchConditions _mainSearch;

        public static SearchConditions MainSearch
        {
            get
            {
                // The instance is created lazily on first access when Load has not run. In that
                // case 年度開始月 gets the same default of 3 that Load applies.
                if (_mainSearch == null) _mainSearch = new SearchConditions { 年度開始月 = 3 };
                return _mainSearch;
            }
        }

        /// <summary>
        /// Takes the stored conditions from Setting. A null value is replaced by a fresh instance,
        /// and a start month below 1 is reset to 3. A stored object of another type makes the cast
        /// throw, and values above 12 are kept as they are.
        /// </summary>
        public static void Load()
        {
            var s = (SearchConditions)Setting.SearchConditions;
            // A fresh instance has 年度開始月 = 0 because the constructor never sets it, so the check
            // on the next line also turns it into 3.
            if (s == null) s = new SearchConditions();
            if (s.年度開始月 < 1) s.年度開始月 = 3;
            _mainSearch = s;
        }

        public static void Save()
        {
            // Hands the shared instance to Setting; if neither Load nor MainSearch has run yet,
            // the value stored is null.
            Setting.SearchConditions = _mainSearch;
        }

        public int ClassVersion { get; set; }

        public ConditionField 状態フラグ { get; set; }
        public ConditionField 登録日 { get; set; }
        public ConditionField コード { get; set; }
        public ConditionField 記入日 { get; set; }
        public ConditionField 記入者 { get; set; }
        public ConditionField 会社名 { get; set; }
        public ConditionField 連絡先TEL { get; set; }
        public ConditionField アドレス { get; set; }
        public ConditionField 支部 { get; set; }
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
        public ConditionField 施工区分 { get; set; }
        public ConditionField 施工日付 { get; set; }
        public ConditionField 施工内容 { get; set; }
        public ConditionField 点検区分 { get; set; }
        public ConditionField 点検日付 { get; set; }
        public ConditionField 点検内容 { get; set; }
        public ConditionField 更新者 { get; set; }
        public ConditionField 更新社 { get; set; }
        /// <summary>
        /// Plain values that are not registered through Add, so they are not ConditionFields; the
        /// two DateTime? periods can be null.
        /// </summary>
        public bool 承認前年度 { get; set; }
        public bool 承認今年度 { get; set; }
        public DateTime? 承認対象開始期間 { get; set; }
        public DateTime? 承認対象終了期間 { get; set; }
        /// <summary>
        /// Month on which the fiscal year starts. GetNendoStart and GetNendoEnd pass it to the
        /// DateTime constructor, which throws for any value outside 1 to 12.
        /// </summary>
        public int 年度開始月 { get; set; }
        public ConditionField 対象期間 { get; set; }

        public ConditionField 履歴フラグ { get; set; }

        public ConditionField 高速道路ナンバリング有無 { get; set; }
        public ConditionField 高速道路路線番号 { get; set; }
        public ConditionField 高速道路路線名 { get; set; }


        //コンストラクタ
        public SearchConditions()
        {
            ClassVersion = NowClassVersion;

            // The highway subqueries in ToSQLText correlate on [T_標識台帳].コード, which matches this
            // main table name.
            MainSQLTableName = "T_標識台帳";

            状態フラグ = Add("状態フラグ", DBType.Integer, FieldComparison.Equal);
            // Unlike the plain three-argument calls, this one passes a second name, 受付日, to Add
            // besides the condition name.
            対象期間 = Add("対象期間", "受付日", DBType.DeteTime, FieldComparison.Equal);
            登録日 = Add("登録日", DBType.DeteTime, FieldComparison.Equal);
            コード = Add("コード", DBType.String, FieldComparison.Like);
            記入日 = Add("記入日", DBType.DeteTime, FieldComparison.Equal);
            記入者 = Add("記入者", DBType.String, FieldComparison.Like);
            会社名 = Add("会社名", DBType.String, FieldComparison.Like);
            連絡先TEL = Add("連絡先TEL", DBType.String, FieldComparison.Like);
            アドレス = Add("アドレス", DBType.String, FieldComparison.Like);
            支部 = Add("支部", DBType.String, FieldComparison.Equal);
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
            // These calls also pass a history table name (T_施工履歴 or T_点検履歴) and a column name, so
            // their conditions refer to columns outside T_標識台帳; both history tables use the column
            // names 日付 and 内容.
            施工区分 = Add("施工区分", "施工履歴区分", "T_施工履歴", DBType.Integer, FieldComparison.Equal);
            施工日付 = Add("施工日付", "日付", "T_施工履歴", DBType.DeteTime, FieldComparison.Equal);
            施工内容 = Add("施工内容", "内容", "T_施工履歴", DBType.String, FieldComparison.Like);
            点検区分 = Add("点検区分", "点検履歴区分", "T_点検履歴", DBType.Integer, FieldComparison.Equal);
            点検日付 = Add("点検日付", "日付", "T_点検履歴", DBType.DeteTime, FieldComparison.Equal);
            点検内容 = Add("点検内容", "内容", "T_点検履歴", DBType.String, FieldComparison.Like);
            更新者 = Add("更新者", DBType.String, FieldComparison.Equal);
            更新社 = Add("更新社", DBType.String, FieldComparison.Equal);

            // Registered under its own name but with column argument 状態フラグ and NotEqual, then
            // preset to 6. It is the only condition here that starts with a value, and rows whose
            // 状態フラグ is 6 do not satisfy it.
            履歴フラグ = Add("履歴フラグ", "状態フラグ", DBType.Integer, FieldComparison.NotEqual);
            履歴フラグ.Value_Single = 6;

            // These three are registered like the others, but ToSQLText writes their SQL itself.
            // Its subqueries do not use the column and table arguments given here; for 高速道路路線番号,
            // for example, the subquery compares 高速道路路線コード, not 路線コード.
            高速道路ナンバリング有無 = Add("高速道路ナンバリング有無", DBType.Integer, FieldComparison.Equal);
            高速道路路線番号 = Add("高速道路路線番号", "路線コード", "T_高速道路番号", DBType.String, FieldComparison.Equal);
            高速道路路線名 = Add("高速道路路線名", "路線名", "M_高速道路路線", DBType.String, FieldComparison.Like);
        }

        /// <summary>
        /// Picks out the three highway conditions by comparing the field's name with this
        /// instance's own fields. It builds an EXISTS subquery on T_高速道路番号 linked through コード, and
        /// every other field falls through to the base translation.
        /// </summary>
        protected override string ToSQLText(ConditionField f)
        {
            if (f.FieldName == 高速道路ナンバリング有無.FieldName)
            {
                // A value that Check.ToInt32 turns into 1 gives exists (the record has at least
                // one T_高速道路番号 row); any other value, such as 0, gives not exists.
                return string.Format("({0}exists (select * from [T_高速道路番号] where [T_高速道路番号].コード = [T_標識台帳].コード))", Check.ToInt32(f.Value_Single)==1?"":"not ");
            }
            else if (f.FieldName == 高速道路路線番号.FieldName)
            {
                // Exact match on 高速道路路線コード. Single quotes in the value are doubled so it stays
                // inside the SQL literal, e.g. A'1 becomes 'A''1'.
                return string.Format("(exists (select * from [T_高速道路番号] where [T_高速道路番号].コード = [T_標識台帳].コード and [T_高速道路番号].高速道路路線コード = '{0}'))", Convert.ToString(f.Value_Single).Replace("'", "''"));
            }
            else if (f.FieldName == 高速道路路線名.FieldName)
            {
                // Joins M_高速道路路線 so the match is on route name rather than code. The value is
                // wrapped in % on both sides, so abc matches any 路線名 containing abc. Quotes are
                // doubled as above, while % and _ in the value keep their LIKE meaning.
                return string.Format(@"(
exists (select * from [T_高速道路番号] 
    inner join [M_高速道路路線] on [M_高速道路路線].路線コード= [T_高速道路番号].高速道路路線コード 
        where [T_高速道路番号].コード = [T_標識台帳].コード and [M_高速道路路線].路線名 like '%{0}%'))
", Convert.ToString(f.Value_Single).Replace("'", "''"));
            }

            return base.ToSQLText(f);
        }

        /// <summary>
        /// Returns the calendar year in which the current fiscal year began. With 年度開始月 = 3, a
        /// current month of 1 or 2 gives last year, and months 3 to 12 give this year. With a start
        /// month of 1 or less, no month is lower, so the current calendar year comes back
        /// unchanged.
        /// </summary>
        public int GetNendo()
        {
            var y = DateTime.Now.Year;
            if (DateTime.Now.Month < this.年度開始月) y--;
            return y;
        }

        /// <summary>
        /// First instant of fiscal year nendo: midnight on day 1 of month 年度開始月 in that year. For
        /// example, year N with start month 3 gives day 1 of month 3 of N at 00:00:00.
        /// </summary>
        public DateTime GetNendoStart(int nendo)
        {
            return new DateTime(nendo, this.年度開始月, 1);

        }

        /// <summary>
        /// Last whole second of fiscal year nendo, one second before the next start. With start
        /// month 3, year N ends on the last day of month 2 of N+1 at 23:59:59, leap day included.
        /// Times with a fraction inside that final second fall after this bound.
        /// </summary>
        public DateTime GetNendoEnd(int nendo)
        {
            return new DateTime(nendo + 1, 年度開始月, 1).AddSeconds(-1);
        }

    }

    /// <summary>
    /// ＱＲ一覧画面専用
    /// </summary>
    public class SearchConditions_Old : BaseSearchConditions
    {
        /// <summary>
        /// Uses the same Add arguments, in the same order, as the first conditions of
        /// SearchConditions, except that 対象期間 is missing.
        /// </summary>
        public ConditionField 状態フラグ { get; set; }
        public ConditionField 登録日 { get; set; }
        public ConditionField コード { get; set; }
        public ConditionField 記入日 { get; set; }
        public ConditionField 記入者 { get; set; }
        public ConditionField 会社名 { get; set; }
        public ConditionField 連絡先TEL { get; set; }
        public ConditionField アドレス { get; set; }
        public ConditionField 支部 { get; set; }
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
        public ConditionField 施工区分 { get; set; }
        public ConditionField 施工日付 { get; set; }
        public ConditionField 施工内容 { get; set; }
        public ConditionField 点検区分 { get; set; }
        public ConditionField 点検日付 { get; set; }
        public ConditionField 点検内容 { get; set; }
        public ConditionField 更新者 { get; set; }
        public ConditionField 更新社 { get; set; }

        //コンストラクタ
        public SearchConditions_Old()
        {
            // There is no ClassVersion, no 年度開始月 and no ToSQLText override here, so every
            // condition, including those on the history tables, uses the base translation.
            MainSQLTableName = "T_標識台帳";

            状態フラグ = Add("状態フラグ", DBType.Integer, FieldComparison.Equal);
            登録日 = Add("登録日", DBType.DeteTime, FieldComparison.Equal);
            コード = Add("コード", DBType.String, FieldComparison.Like);
            記入日 = Add("記入日", DBType.DeteTime, FieldComparison.Equal);
            記入者 = Add("記入者", DBType.String, FieldComparison.Like);
            会社名 = Add("会社名", DBType.String, FieldComparison.Like);
            連絡先TEL = Add("連絡先TEL", DBType.String, FieldComparison.Like);
            アドレス = Add("アドレス", DBType.String, FieldComparison.Like);
            支部 = Add("支部", DBType.String, FieldComparison.Equal);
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
