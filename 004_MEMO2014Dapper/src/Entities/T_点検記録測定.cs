using System;

namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 点検記録測定テーブルに対するエンティティ
    /// </summary>
    public class T_点検記録測定
    {
        /// <summary>
        /// コード
        /// </summary>
        public string コード { get; set; }
        /// <summary>
        /// 測定位置A1
        /// </summary>
        public string 測定位置A1 { get; set; }
        /// <summary>
        /// 測定位置A2
        /// </summary>
        public string 測定位置A2 { get; set; }
        /// <summary>
        /// 測定位置B1
        /// </summary>
        public string 測定位置B1 { get; set; }
        /// <summary>
        /// 測定位置B2
        /// </summary>
        public string 測定位置B2 { get; set; }
        /// <summary>
        /// 測定位置C1
        /// </summary>
        public string 測定位置C1 { get; set; }
        /// <summary>
        /// 測定位置C2
        /// </summary>
        public string 測定位置C2 { get; set; }
        /// <summary>
        /// 測定位置D1
        /// </summary>
        public string 測定位置D1 { get; set; }
        /// <summary>
        /// 測定位置D2
        /// </summary>
        public string 測定位置D2 { get; set; }
        /// <summary>
        /// 最小板厚1
        /// </summary>
        public string 最小板厚1 { get; set; }
        /// <summary>
        /// 最小板厚2
        /// </summary>
        public string 最小板厚2 { get; set; }
        /// <summary>
        /// 管理板厚
        /// </summary>
        public string 管理板厚 { get; set; }
        /// <summary>
        /// 限界板厚
        /// </summary>
        public string 限界板厚 { get; set; }
        /// <summary>
        /// 判定
        /// </summary>
        public string 判定 { get; set; }
        /// <summary>
        /// 所見
        /// </summary>
        public string 所見 { get; set; }
        /// <summary>
        /// 日付
        /// </summary>
        public DateTime 日付 { get; set; }
        /// <summary>
        /// 点検区分
        /// </summary>
        public decimal 点検区分 { get; set; }
    }
}
