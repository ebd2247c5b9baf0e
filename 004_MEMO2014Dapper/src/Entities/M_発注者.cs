namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 発注者マスタテーブルに対するエンティティ
    /// </summary>
    public class M_発注者
    {
        /// <summary>
        /// コード
        /// </summary>
        public string コード { get; set; }
        /// <summary>
        /// 大分類
        /// </summary>
        public string 大分類 { get; set; }
        /// <summary>
        /// 中分類
        /// </summary>
        public string 中分類 { get; set; }
        /// <summary>
        /// 小分類
        /// </summary>
        public string 小分類 { get; set; }
        /// <summary>
        /// 細分類
        /// </summary>
        public string 細分類 { get; set; }
        /// <summary>
        /// 表示名称
        /// </summary>
        public string 表示名称 { get; set; }
    }
}
