using System;

namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 東京点検調査テーブルに対するエンティティ
    /// </summary>
    public class T_東京点検調査
    {
        /// <summary>
        /// コード
        /// </summary>
        public string コード { get; set; }
        /// <summary>
        /// 区分
        /// </summary>
        public string 区分 { get; set; }
        /// <summary>
        /// 日付
        /// </summary>
        public DateTime 日付 { get; set; }
        /// <summary>
        /// 標識板
        /// </summary>
        public string 標識板 { get; set; }
        /// <summary>
        /// 支柱
        /// </summary>
        public string 支柱 { get; set; }
        /// <summary>
        /// 照明
        /// </summary>
        public string 照明 { get; set; }
        /// <summary>
        /// 備考
        /// </summary>
        public string 備考 { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
    }
}
