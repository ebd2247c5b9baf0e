/*
 * Builds and runs one SELECT that feeds a combo box from any master table. The value column is
 * aliased id or strid and the display column is aliased name. Rows come back as dynamic objects
 * through the inherited Query.
 */
using MEMO2014.Dapper.Base;
using System.Collections.Generic;
using System.Linq;

namespace MEMO2014.Dapper.Entities
{
    public class Q_マスタDap : BaseDap
    {
        public List<dynamic> GetComboData(string masterName, string masterFilter, string displayField, string valueField, bool isStrID)
        {
            var filter = "";
            if (masterFilter.Trim() != "")
            {
                filter = string.Format("where {0}", masterFilter);
            }
            var idField = "id";
            if (isStrID)
            {
                idField = "strid";
            }

            // For example, M_都道府県, no filter, 都道府県名称 and 都道府県コード give "select [都道府県コード] as id,
            // [都道府県名称] as name from M_都道府県  order by 都道府県コード;".
            string sql = string.Format(
                    @"select [{0}] as {1}, [{2}] as name from {3} {4} order by {0};"
                , valueField
                , idField
                , displayField
                , masterName
                , filter);

            return Query(sql).ToList();
        }
    }
}
