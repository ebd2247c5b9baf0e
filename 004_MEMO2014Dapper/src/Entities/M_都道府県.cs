namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 都道府県マスタテーブルに対するエンティティ
    /// </summary>
    public class M_都道府県
    {
        /// <summary>
        /// 都道府県コード
        /// </summary>
        public decimal 都道府県コード { get; set; }
        /// <summary>
        /// 都道府県名称
        /// </summary>
        public string 都道府県名称 { get; set; }
        /// <summary>
        /// 都道府県略称
        /// </summary>
        public string 都道府県略称 { get; set; }
        /// <summary>
        /// 表示順
        /// </summary>
        public decimal 表示順 { get; set; }
    }
}
