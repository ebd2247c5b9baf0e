namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 写真テーブルに対するエンティティ
    /// </summary>
    public class V_メイン写真番号
    {
        /// <summary>
        /// コード
        /// </summary>
        public string コード { get; set; }
        /// <summary>
        /// 写真区分
        /// </summary>
        public decimal 写真区分 { get; set; }

        /// <summary>
        /// 最小連番
        /// </summary>
        public decimal? 最小連番 { get; set; }
    }
}
