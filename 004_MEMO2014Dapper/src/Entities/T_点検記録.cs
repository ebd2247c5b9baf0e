using System;

namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 点検記録テーブルに対するエンティティ
    /// </summary>
    public class T_点検記録
    {
        /// <summary>
        /// コード
        /// </summary>
        public string コード { get; set; }
        /// <summary>
        /// 日付
        /// </summary>
        public DateTime 日付 { get; set; }
        /// <summary>
        /// 点検区分
        /// </summary>
        public decimal 点検区分 { get; set; }
        /// <summary>
        /// 点検部位区分
        /// </summary>
        public decimal 点検部位区分 { get; set; }
        /// <summary>
        /// 所見
        /// </summary>
        public string 所見 { get; set; }
        /// <summary>
        /// S-1
        /// </summary>
        public decimal? S_1 { get; set; }
        /// <summary>
        /// H-1
        /// </summary>
        public decimal? H_1 { get; set; }
        /// <summary>
        /// S-2
        /// </summary>
        public decimal? S_2 { get; set; }
        /// <summary>
        /// H-2
        /// </summary>
        public decimal? H_2 { get; set; }
        /// <summary>
        /// S-3
        /// </summary>
        public decimal? S_3 { get; set; }
        /// <summary>
        /// H-3
        /// </summary>
        public decimal? H_3 { get; set; }
        /// <summary>
        /// S-4
        /// </summary>
        public decimal? S_4 { get; set; }
        /// <summary>
        /// H-4
        /// </summary>
        public decimal? H_4 { get; set; }
        /// <summary>
        /// S-5
        /// </summary>
        public decimal? S_5 { get; set; }
        /// <summary>
        /// H-5
        /// </summary>
        public decimal? H_5 { get; set; }
        /// <summary>
        /// S-6
        /// </summary>
        public decimal? S_6 { get; set; }
        /// <summary>
        /// H-6
        /// </summary>
        public decimal? H_6 { get; set; }
        /// <summary>
        /// S-7
        /// </summary>
        public decimal? S_7 { get; set; }
        /// <summary>
        /// H-7
        /// </summary>
        public decimal? H_7 { get; set; }
        /// <summary>
        /// S-8
        /// </summary>
        public decimal? S_8 { get; set; }
        /// <summary>
        /// H-8
        /// </summary>
        public decimal? H_8 { get; set; }
        /// <summary>
        /// S-9
        /// </summary>
        public decimal? S_9 { get; set; }
        /// <summary>
        /// H-9
        /// </summary>
        public decimal? H_9 { get; set; }
        /// <summary>
        /// S-10
        /// </summary>
        public decimal? S_10 { get; set; }
        /// <summary>
        /// H-10
        /// </summary>
        public decimal? H_10 { get; set; }
    }
}
