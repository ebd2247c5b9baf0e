namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 支部マスタテーブルに対するエンティティ
    /// </summary>
    public class M_支部
    {
        /// <summary>
        /// 支部コード
        /// </summary>
        public string 支部コード { get; set; }
        /// <summary>
        /// 支部名称
        /// </summary>
        public string 支部名称 { get; set; }
        /// <summary>
        /// 支部略称
        /// </summary>
        public string 支部略称 { get; set; }
        /// <summary>
        /// 親支部コード
        /// </summary>
        public string 親支部コード { get; set; }
        /// <summary>
        /// 表示フラグ
        /// </summary>
        public bool 表示フラグ { get; set; }
    }
}
