using System;

namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 正会員マスタテーブルに対するエンティティ
    /// </summary>
    public class M_正会員
    {
        /// <summary>
        /// コード
        /// </summary>
        public Guid コード { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string 名称 { get; set; }
    }
}
