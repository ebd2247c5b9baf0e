using System;

namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 点検履歴テーブルに対するエンティティ
    /// </summary>
    public class T_点検履歴
    {
        /// <summary>
        /// コード
        /// </summary>
        public string コード { get; set; }
        /// <summary>
        /// 点検履歴区分
        /// </summary>
        public decimal 点検履歴区分 { get; set; }
        /// <summary>
        /// 日付
        /// </summary>
        public DateTime 日付 { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string 内容 { get; set; }
    }
}
