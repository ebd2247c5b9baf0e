/*
 * Holds one M_選択肢 row: a pattern name, display order, option name and optional decimal 点数, with
 * 選択肢ID a nullable column apart from ID.
 */
using Tenken2015.Dapper.Base;
using System.ComponentModel.DataAnnotations;

namespace Tenken2015.Dapper.Entities
{
    public class M_選択肢 : BaseModel
    {
        [Display(Name = "ID")]
        public int ID { get; set; }

        [Display(Name = "選択肢ID")]
        public int? 選択肢ID { get; set; }

        [Display(Name = "パターン名称")]
        public string パターン名称 { get; set; }

        [Display(Name = "表示順")]
        public int? 表示順 { get; set; }

        [Display(Name = "選択項目名称")]
        public string 選択項目名称 { get; set; }

        [Display(Name = "点数")]
        public decimal? 点数 { get; set; }
    }
}
