namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 東京台帳テーブルに対するエンティティ
    /// </summary>
    public class T_東京台帳
    {
        /// <summary>
        /// コード
        /// </summary>
        public string コード { get; set; }
        /// <summary>
        /// 事務所コード
        /// </summary>
        public decimal? 事務所コード { get; set; }
        /// <summary>
        /// 工区コード
        /// </summary>
        public decimal? 工区コード { get; set; }
        /// <summary>
        /// 路線コード
        /// </summary>
        public decimal? 路線コード { get; set; }
        /// <summary>
        /// 路線名補足
        /// </summary>
        public string 路線名補足 { get; set; }
        /// <summary>
        /// 添架
        /// </summary>
        public string 添架 { get; set; }
        /// <summary>
        /// 設置パターンコード
        /// </summary>
        public decimal? 設置パターンコード { get; set; }
        /// <summary>
        /// 旧管理番号路線名
        /// </summary>
        public string 旧管理番号路線名 { get; set; }
        /// <summary>
        /// 旧管理番号整理番号
        /// </summary>
        public string 旧管理番号整理番号 { get; set; }
    }
}
