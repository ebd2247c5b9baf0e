/*
 * Reads and writes M_選択肢 rows. Each row is one item of a choice pattern identified by 選択肢ID.
 * Patterns are replaced rather than updated: DeleteBy選択肢ID removes every row of an ID, and Insert
 * adds the new rows.
 */
using System.Linq;
using System.Data;
using System.Collections.Generic;
using Tenken2015.Dapper.Base;
using Dapper;
using Tenken2015.Dapper.Entities;

namespace Tenken2015.Dapper.AccessPricipal
{
    /// <summary>
    /// DAP処理(M_選択肢)
    /// </summary>
    public class M_選択肢Dap : BaseDap
    {
        /// <summary>
        /// インサートSQL(IDは自動採番)
        /// </summary>
        public const string SqlInsertCommand = "INSERT INTO M_選択肢 (選択肢ID,パターン名称,表示順,選択項目名称,点数) VALUES (@選択肢ID,@パターン名称,@表示順,@選択項目名称,@点数) ";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_選択肢Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }

        /// <summary>
        /// ALL取得(選択肢ID、表示順の順)
        /// </summary>
        public List<M_選択肢> GetAll()
        {
            // 呼出側は選択肢IDごとに連続した行をまとめるので、選択肢IDで並べる
            return Query<M_選択肢>("SELECT * FROM M_選択肢 ORDER BY 選択肢ID, 表示順, ID;").ToList();
        }

        /// <summary>
        /// インサート
        /// </summary>
        public void Insert(IEnumerable<M_選択肢> models)
        {
            // ID is not in the column list, so the database assigns it. Dapper runs the insert
            // once per model, and an empty sequence inserts nothing.
            Execute(SqlInsertCommand, models);
        }

        /// <summary>
        /// 選択肢IDでデリート
        /// </summary>
        public void DeleteBy選択肢ID(int id)
        {
            // Removes all items of the pattern at once; an ID with no rows changes nothing.
            Execute("DELETE FROM M_選択肢 WHERE 選択肢ID=@id;", new { id });
        }
    }
}
