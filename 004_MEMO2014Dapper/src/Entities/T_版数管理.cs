using System;

namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 版数管理テーブルに対するエンティティ
    /// </summary>
    public class T_版数管理
    {
        /// <summary>
        /// 版管理コード
        /// </summary>
        public Guid 版管理コード { get; set; }
        /// <summary>
        /// コード
        /// </summary>
        public string コード { get; set; }
        /// <summary>
        /// 版数
        /// </summary>
        public int 版数 { get; set; }
        /// <summary>
        /// 履歴コード
        /// </summary>
        public string 履歴コード { get; set; }
        /// <summary>
        /// 確認フラグ
        /// </summary>
        public int 確認フラグ { get; set; }
        /// <summary>
        /// 更新日
        /// </summary>
        public DateTime? 更新日 { get; set; }
        /// <summary>
        /// 更新社
        /// </summary>
        public string 更新社 { get; set; }
        /// <summary>
        /// 更新者
        /// </summary>
        public string 更新者 { get; set; }
    }
}
