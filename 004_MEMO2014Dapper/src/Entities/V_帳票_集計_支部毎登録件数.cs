namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// V_帳票_集計_支部毎登録件数
    /// </summary>
    public class V_帳票_集計_支部毎登録件数
    {
        /// <summary>
        /// 支部
        /// </summary>
        public string 支部 { get; set; }

        /// <summary>
        /// 支部名称
        /// </summary>
        public string 支部名称 { get; set; }

        /// <summary>
        /// 会社名
        /// </summary>
        public string 会社名 { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public int? 件数 { get; set; }

    }
}
