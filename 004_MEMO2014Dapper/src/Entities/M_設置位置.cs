namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 設置位置マスタテーブルに対するエンティティ
    /// </summary>
    public class M_設置位置
    {
        /// <summary>
        /// 設置位置コード
        /// </summary>
        public decimal 設置位置コード { get; set; }
        /// <summary>
        /// 設置位置名称
        /// </summary>
        public string 設置位置名称 { get; set; }
    }
}
