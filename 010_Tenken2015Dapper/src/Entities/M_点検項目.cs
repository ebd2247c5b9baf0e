/*
 * Holds one M_点検項目 row, with the same display fields as M_点検部位 plus a nullable 選択肢ID; display
 * names repeat property names.
 */
using Tenken2015.Dapper.Base;
using System.ComponentModel.DataAnnotations;

namespace Tenken2015.Dapper.Entities
{
    public class M_点検項目 : BaseModel
    {
        [Display(Name = "ID")]
        public int ID { get; set; }

        /// <summary>
        /// Nullable here, while M_点検部位 and M_点検表設定 declare 点検表ID as non-nullable int.
        /// </summary>
        [Display(Name = "点検表ID")]
        public int? 点検表ID { get; set; }

        [Display(Name = "点検項目名称")]
        public string 点検項目名称 { get; set; }

        [Display(Name = "点検項目略称")]
        public string 点検項目略称 { get; set; }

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

        [Display(Name = "選択肢ID")]
        public int? 選択肢ID { get; set; }

        [Display(Name = "削除フラグ")]
        public int? 削除フラグ { get; set; }
    }
}
