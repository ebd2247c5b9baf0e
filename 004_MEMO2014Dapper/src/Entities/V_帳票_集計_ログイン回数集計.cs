namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// V_帳票_集計_ログイン回数集計
    /// </summary>
    public class V_帳票_集計_ログイン回数集計
    {
        /// <summary>
        /// ユーザーコード
        /// </summary>
        public decimal? ユーザーコード { get; set; }

        /// <summary>
        /// 名前
        /// </summary>
        public string 名前 { get; set; }

        /// <summary>
        /// 支部
        /// </summary>
        public string 支部 { get; set; }

        /// <summary>
        /// 所属
        /// </summary>
        public string 所属 { get; set; }

        /// <summary>
        /// 権限区分
        /// </summary>
        public decimal? 権限区分 { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public int? 件数 { get; set; }

    }
}
