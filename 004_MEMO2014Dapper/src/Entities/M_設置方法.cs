namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 設置方法マスタテーブルに対するエンティティ
    /// </summary>
    public class M_設置方法
    {
        /// <summary>
        /// 設置方法区分
        /// </summary>
        public decimal 設置方法区分 { get; set; }
        /// <summary>
        /// 設置方法コード
        /// </summary>
        public decimal 設置方法コード { get; set; }
        /// <summary>
        /// 設置方法名称
        /// </summary>
        public string 設置方法名称 { get; set; }
    }
}
