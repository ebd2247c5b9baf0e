/*
 * Holds one T_点検表詳細 row, carrying 点検表ID, 点検表ヘッダID, 点検部位ID and 点検項目ID, with a text result and an
 * optional decimal score.
 */
using Tenken2015.Dapper.Base;
using System.ComponentModel.DataAnnotations;

namespace Tenken2015.Dapper.Entities
{
    public class T_点検表詳細 : BaseModel
    {
        [Display(Name = "ID")]
        public int ID { get; set; }

        [Display(Name = "点検表ID")]
        public int 点検表ID { get; set; }

        [Display(Name = "点検表ヘッダID")]
        public int 点検表ヘッダID { get; set; }

        [Display(Name = "点検部位ID")]
        public int 点検部位ID { get; set; }

        [Display(Name = "点検項目ID")]
        public int 点検項目ID { get; set; }

        [Display(Name = "点検結果")]
        public string 点検結果 { get; set; }

        [Display(Name = "点検点数")]
        public decimal? 点検点数 { get; set; }
    }
}
