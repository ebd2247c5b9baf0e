namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 添付資料テーブルに対するエンティティ
    /// </summary>
    public class T_添付資料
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
        /// ファイル名
        /// </summary>
        public string ファイル名 { get; set; }
    }
}
