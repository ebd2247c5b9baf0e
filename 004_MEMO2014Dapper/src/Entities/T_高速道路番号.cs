namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 高速道路番号テーブルに対するエンティティ
    /// </summary>
    public class T_高速道路番号
    {
        /// <summary>
        /// コード
        /// </summary>
        public string コード { get; set; }
        /// <summary>
        /// 連番
        /// </summary>
        public decimal 連番 { get; set; }
        /// <summary>
        /// 高速道路路線コード
        /// </summary>
        public string 高速道路路線コード { get; set; }
    }
}
