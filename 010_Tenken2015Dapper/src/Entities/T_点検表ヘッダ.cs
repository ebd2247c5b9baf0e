/*
 * Holds one T_点検表ヘッダ row, keyed by ID and tied to a 点検表 by a non-nullable 点検表ID; every other field
 * is a string that may be null, except 削除フラグ, a nullable int.
 */
using Tenken2015.Dapper.Base;
using System.ComponentModel.DataAnnotations;

namespace Tenken2015.Dapper.Entities
{
    public class T_点検表ヘッダ : BaseModel
    {
        [Display(Name = "ID")]
        public int ID { get; set; }

        [Display(Name = "点検表ID")]
        public int 点検表ID { get; set; }

        [Display(Name = "データリンクコード")]
        public string データリンクコード { get; set; }

        [Display(Name = "管理番号1")]
        public string 管理番号1 { get; set; }

        [Display(Name = "管理番号2")]
        public string 管理番号2 { get; set; }

        [Display(Name = "管理番号3")]
        public string 管理番号3 { get; set; }

        [Display(Name = "住所")]
        public string 住所 { get; set; }

        [Display(Name = "管理項目1")]
        public string 管理項目1 { get; set; }

        [Display(Name = "管理項目2")]
        public string 管理項目2 { get; set; }

        [Display(Name = "管理項目3")]
        public string 管理項目3 { get; set; }

        [Display(Name = "削除フラグ")]
        public int? 削除フラグ { get; set; }
    }
}
