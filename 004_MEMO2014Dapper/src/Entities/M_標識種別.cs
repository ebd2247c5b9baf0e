namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 標識種別マスタテーブルに対するエンティティ
    /// </summary>
    public class M_標識種別
    {
        /// <summary>
        /// 標識種別コード
        /// </summary>
        public decimal 標識種別コード { get; set; }
        /// <summary>
        /// 標識種別名称
        /// </summary>
        public string 標識種別名称 { get; set; }
    }
}
