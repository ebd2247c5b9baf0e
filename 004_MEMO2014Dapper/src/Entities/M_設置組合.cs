using System;

namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 設置組合マスタテーブルに対するエンティティ
    /// </summary>
    public class M_設置組合
    {
        /// <summary>
        /// 設置組合ID
        /// </summary>
        public Guid 設置組合ID { get; set; }
        /// <summary>
        /// 設置方法区分1
        /// </summary>
        public decimal 設置方法区分1 { get; set; }
        /// <summary>
        /// 設置方法区分2
        /// </summary>
        public decimal 設置方法区分2 { get; set; }
    }
}
