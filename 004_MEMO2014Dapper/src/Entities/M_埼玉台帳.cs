namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 埼玉台帳マスタテーブルに対するエンティティ
    /// </summary>
    public class M_埼玉台帳
    {
        /// <summary>
        /// 区分
        /// </summary>
        public decimal 区分 { get; set; }
        /// <summary>
        /// コード
        /// </summary>
        public decimal コード { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string 名称 { get; set; }
        /// <summary>
        /// 表示順
        /// </summary>
        public decimal 表示順 { get; set; }
    }
}
