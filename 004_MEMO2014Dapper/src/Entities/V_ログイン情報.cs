using System;

namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// V_ログイン情報
    /// </summary>
    public class V_ログイン情報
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

        /// <summary>
        /// 名前
        /// </summary>
        public string 名前 { get; set; }

        /// <summary>
        /// 支部
        /// </summary>
        public string 支部 { get; set; }

        /// <summary>
        /// 所属
        /// </summary>
        public string 所属 { get; set; }

        /// <summary>
        /// 連絡先TEL
        /// </summary>
        public string 連絡先TEL { get; set; }

        /// <summary>
        /// アドレス
        /// </summary>
        public string アドレス { get; set; }

        /// <summary>
        /// 権限区分
        /// </summary>
        public decimal? 権限区分 { get; set; }

        /// <summary>
        /// コード
        /// </summary>
        public decimal? コード { get; set; }

    }
}
