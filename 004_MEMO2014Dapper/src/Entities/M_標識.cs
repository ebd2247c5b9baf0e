namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 標識マスタテーブルに対するエンティティ
    /// </summary>
    public class M_標識
    {
        /// <summary>
        /// 標識コード
        /// </summary>
        public string 標識コード { get; set; }
        /// <summary>
        /// 標識種別コード
        /// </summary>
        public decimal 標識種別コード { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string 名称 { get; set; }
        /// <summary>
        /// 用途
        /// </summary>
        public string 用途 { get; set; }
        /// <summary>
        /// アイコン
        /// </summary>
        public string アイコン { get; set; }
        /// <summary>
        /// 地図アイコン
        /// </summary>
        public string 地図アイコン { get; set; }
        /// <summary>
        /// 表示順
        /// </summary>
        public decimal? 表示順 { get; set; }
        /// <summary>
        /// DRM提出対象
        /// </summary>
        public bool? DRM提出対象 { get; set; }
        /// <summary>
        /// 備考欄
        /// </summary>
        public string 備考欄 { get; set; }
    }
}
