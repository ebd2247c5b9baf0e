using System;

namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// 埼玉台帳テーブルに対するエンティティ
    /// </summary>
    public class T_埼玉台帳
    {
        /// <summary>
        /// コード
        /// </summary>
        public string コード { get; set; }
        /// <summary>
        /// 道路標識ID番号
        /// </summary>
        public string 道路標識ID番号 { get; set; }
        /// <summary>
        /// 路面境界部
        /// </summary>
        public decimal? 路面境界部 { get; set; }
        /// <summary>
        /// 点検者
        /// </summary>
        public string 点検者 { get; set; }
        /// <summary>
        /// 支柱の表面処理方法
        /// </summary>
        public decimal? 支柱の表面処理方法 { get; set; }
        /// <summary>
        /// 路面境界部その他
        /// </summary>
        public string 路面境界部その他 { get; set; }
        /// <summary>
        /// 支柱の表面処理方法その他
        /// </summary>
        public string 支柱の表面処理方法その他 { get; set; }
        /// <summary>
        /// 支柱形式
        /// </summary>
        public decimal? 支柱形式 { get; set; }
        /// <summary>
        /// 支柱形式その他
        /// </summary>
        public string 支柱形式その他 { get; set; }
        /// <summary>
        /// 点検日
        /// </summary>
        public DateTime? 点検日 { get; set; }
        /// <summary>
        /// 管理者
        /// </summary>
        public string 管理者 { get; set; }
        /// <summary>
        /// 杭番号
        /// </summary>
        public string 杭番号 { get; set; }
        /// <summary>
        /// 根巻寸法
        /// </summary>
        public string 根巻寸法 { get; set; }
        /// <summary>
        /// 張紙防止塗装の有無
        /// </summary>
        public decimal? 張紙防止塗装の有無 { get; set; }
        /// <summary>
        /// 地際防蝕塗装の有無
        /// </summary>
        public decimal? 地際防蝕塗装の有無 { get; set; }
    }
}
