namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 材料マスタテーブルに対するエンティティ
    /// </summary>
    public class M_材料
    {
        /// <summary>
        /// 材料区分
        /// </summary>
        public decimal 材料区分 { get; set; }
        /// <summary>
        /// 材料コード
        /// </summary>
        public decimal 材料コード { get; set; }
        /// <summary>
        /// 材料名称
        /// </summary>
        public string 材料名称 { get; set; }
        /// <summary>
        /// 材料正式名称
        /// </summary>
        public string 材料正式名称 { get; set; }
        /// <summary>
        /// 表示順
        /// </summary>
        public decimal 表示順 { get; set; }
    }
}
