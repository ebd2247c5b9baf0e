/*
 * Holds one M_点検表設定 row; names must match the columns and @parameters in M_点検表設定Dap, and only 入力対象
 * allows null.
 */
using Tenken2015.Dapper.Base;
using System.ComponentModel.DataAnnotations;

namespace Tenken2015.Dapper.Entities
{
    public class M_点検表設定 : BaseModel
    {
        [Display(Name = "ID")]
        public int ID { get; set; }

        [Display(Name = "点検表ID")]
        public int 点検表ID { get; set; }

        [Display(Name = "点検部位ID")]
        public int 点検部位ID { get; set; }

        [Display(Name = "点検項目ID")]
        public int 点検項目ID { get; set; }

        [Display(Name = "入力対象")]
        public int? 入力対象 { get; set; }
    }
}
