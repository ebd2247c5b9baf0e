namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 上下種別マスタテーブルに対するエンティティ
    /// </summary>
    public class M_上下種別
    {
        /// <summary>
        /// 上下種別コード
        /// </summary>
        public decimal 上下種別コード { get; set; }
        /// <summary>
        /// 上下種別名称
        /// </summary>
        public string 上下種別名称 { get; set; }
    }
}
