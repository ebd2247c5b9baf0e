namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 照明マスタテーブルに対するエンティティ
    /// </summary>
    public class M_照明
    {
        /// <summary>
        /// 照明コード
        /// </summary>
        public decimal 照明コード { get; set; }
        /// <summary>
        /// 照明名称
        /// </summary>
        public string 照明名称 { get; set; }
    }
}
