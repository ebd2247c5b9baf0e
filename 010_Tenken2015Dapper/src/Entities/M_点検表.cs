/*
 * Holds one M_点検表 row; M_点検表Dap binds SQL parameters and columns to these property names.
 */
using Tenken2015.Dapper.Base;
using System.ComponentModel.DataAnnotations;

namespace Tenken2015.Dapper.Entities
{
    public class M_点検表 : BaseModel
    {
        [Display(Name = "ID")]
        public int ID { get; set; }

        [Display(Name = "点検表名称")]
        public string 点検表名称 { get; set; }

        [Display(Name = "連携コード")]
        public string 連携コード { get; set; }
    }
}
