using System;

namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// ログイン情報テーブルに対するエンティティ
    /// </summary>
    public class T_ログイン情報
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// ユーザーコード
        /// </summary>
        public decimal? ユーザーコード { get; set; }
        /// <summary>
        /// ログイン日時
        /// </summary>
        public DateTime? ログイン日時 { get; set; }
        /// <summary>
        /// クライアントIPアドレス
        /// </summary>
        public string クライアントIPアドレス { get; set; }
        /// <summary>
        /// クライアントブラウザ
        /// </summary>
        public string クライアントブラウザ { get; set; }
        /// <summary>
        /// 情報1
        /// </summary>
        public string 情報1 { get; set; }
        /// <summary>
        /// 情報2
        /// </summary>
        public string 情報2 { get; set; }
        /// <summary>
        /// 情報3
        /// </summary>
        public string 情報3 { get; set; }
    }
}
