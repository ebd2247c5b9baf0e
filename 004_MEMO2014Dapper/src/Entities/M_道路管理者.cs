namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 道路管理者マスタテーブルに対するエンティティ
    /// </summary>
    public class M_道路管理者
    {
        /// <summary>
        /// 道路管理者コード
        /// </summary>
        public string 道路管理者コード { get; set; }
        /// <summary>
        /// 道路管理者名称
        /// </summary>
        public string 道路管理者名称 { get; set; }
    }
}
