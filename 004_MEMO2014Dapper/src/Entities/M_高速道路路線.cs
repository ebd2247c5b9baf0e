namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 高速道路路線マスタテーブルに対するエンティティ
    /// </summary>
    public class M_高速道路路線
    {
        /// <summary>
        /// 路線コード
        /// </summary>
        public string 路線コード { get; set; }
        /// <summary>
        /// 路線番号
        /// </summary>
        public string 路線番号 { get; set; }
        /// <summary>
        /// 路線名
        /// </summary>
        public string 路線名 { get; set; }
    }
}
