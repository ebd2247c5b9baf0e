/*
 * Holds one M_点検部位 row; property names must match the columns and @parameters of M_点検部位Dap.
 */
using Tenken2015.Dapper.Base;
using System.ComponentModel.DataAnnotations;

namespace Tenken2015.Dapper.Entities
{
    public class M_点検部位 : BaseModel
    {
        [Display(Name = "ID")]
        public int ID { get; set; }

        [Display(Name = "点検表ID")]
        public int 点検表ID { get; set; }

        [Display(Name = "点検部位名称")]
        public string 点検部位名称 { get; set; }

        [Display(Name = "点検部位略称")]
        public string 点検部位略称 { get; set; }

        [Display(Name = "表示順")]
        public int? 表示順 { get; set; }

        [Display(Name = "項目ネストレベル")]
        public int? 項目ネストレベル { get; set; }

        [Display(Name = "項目背景色")]
        public int? 項目背景色 { get; set; }

        [Display(Name = "項目文字色")]
        public int? 項目文字色 { get; set; }

        [Display(Name = "入力項目")]
        public int? 入力項目 { get; set; }

        /// <summary>
        /// M_点検部位Dap.GetBy点検表ID hides rows with value 1 by default; null or any other value counts
        /// as not deleted.
        /// </summary>
        [Display(Name = "削除フラグ")]
        public int? 削除フラグ { get; set; }
    }
}
