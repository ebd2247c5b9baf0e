using System;

namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 支部組合マスタテーブルに対するエンティティ
    /// </summary>
    public class M_支部組合
    {
        /// <summary>
        /// 支部組合ID
        /// </summary>
        public Guid 支部組合ID { get; set; }
        /// <summary>
        /// 支部コード
        /// </summary>
        public string 支部コード { get; set; }
        /// <summary>
        /// 都道府県コード
        /// </summary>
        public decimal 都道府県コード { get; set; }
    }
}
