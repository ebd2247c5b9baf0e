namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 道路種別マスタテーブルに対するエンティティ
    /// </summary>
    public class M_道路種別
    {
        /// <summary>
        /// 道路種別コード
        /// </summary>
        public decimal 道路種別コード { get; set; }
        /// <summary>
        /// 道路種別名称
        /// </summary>
        public string 道路種別名称 { get; set; }
    }
}
