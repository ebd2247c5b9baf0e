namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 関係マスタテーブルに対するエンティティ
    /// </summary>
    public class M_関係
    {
        /// <summary>
        /// 区分
        /// </summary>
        public decimal? 区分 { get; set; }
        /// <summary>
        /// 主コード
        /// </summary>
        public decimal? 主コード { get; set; }
        /// <summary>
        /// 従コード
        /// </summary>
        public decimal? 従コード { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
    }
}
