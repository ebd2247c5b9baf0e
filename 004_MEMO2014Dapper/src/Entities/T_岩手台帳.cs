namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 岩手台帳テーブルに対するエンティティ
    /// </summary>
    public class T_岩手台帳
    {
        /// <summary>
        /// コード
        /// </summary>
        public string コード { get; set; }
        /// <summary>
        /// 事務所名
        /// </summary>
        public string 事務所名 { get; set; }
        /// <summary>
        /// 路肩車道幅員
        /// </summary>
        public decimal? 路肩車道幅員 { get; set; }
        /// <summary>
        /// 拡大率
        /// </summary>
        public decimal? 拡大率 { get; set; }
        /// <summary>
        /// 文字高さ漢字
        /// </summary>
        public decimal? 文字高さ漢字 { get; set; }
        /// <summary>
        /// 文字高さローマ字
        /// </summary>
        public decimal? 文字高さローマ字 { get; set; }
        /// <summary>
        /// 反射シート文字材質
        /// </summary>
        public string 反射シート文字材質 { get; set; }
        /// <summary>
        /// 反射シート地材質
        /// </summary>
        public string 反射シート地材質 { get; set; }
        /// <summary>
        /// 支柱形式
        /// </summary>
        public string 支柱形式 { get; set; }
        /// <summary>
        /// 添付資料ファイル1
        /// </summary>
        public string 添付資料ファイル1 { get; set; }
        /// <summary>
        /// 添付資料コメント1
        /// </summary>
        public string 添付資料コメント1 { get; set; }
        /// <summary>
        /// 添付資料ファイル2
        /// </summary>
        public string 添付資料ファイル2 { get; set; }
        /// <summary>
        /// 添付資料コメント2
        /// </summary>
        public string 添付資料コメント2 { get; set; }
        /// <summary>
        /// 添付資料ファイル3
        /// </summary>
        public string 添付資料ファイル3 { get; set; }
        /// <summary>
        /// 添付資料コメント3
        /// </summary>
        public string 添付資料コメント3 { get; set; }
        /// <summary>
        /// 添付資料ファイル4
        /// </summary>
        public string 添付資料ファイル4 { get; set; }
        /// <summary>
        /// 添付資料コメント4
        /// </summary>
        public string 添付資料コメント4 { get; set; }
    }
}
