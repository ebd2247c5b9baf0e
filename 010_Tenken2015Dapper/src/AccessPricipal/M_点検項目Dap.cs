/*
 * Reads and writes the M_点検項目 table with parameterized SQL; Dapper binds each @name to the
 * same-named property of the model or anonymous object. Reads by 点検表ID return rows in 表示順 and hide
 * logically deleted rows unless asked not to. Insert_IDT runs the insert and then reads @@IDENTITY
 * as the new ID, so both statements must run on the same connection with no other insert in
 * between.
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
    /// DAP処理(M_点検項目)
    /// </summary>
    public class M_点検項目Dap : BaseDap
    {
        /// <summary>
        /// デリートSQL
        /// </summary>
        public const string SqlDeleteCommand = "DELETE FROM M_点検項目 WHERE ID=@ID ";

        /// <summary>
        /// ID取得用SQL
        /// </summary>
        public const string SQL_IDT = "SELECT CAST(@@IDENTITY AS INTEGER) AS ID";

        /// <summary>
        /// インサートSQL自動採番あり
        /// </summary>
        public const string SqlInsertCommand_IDT = "INSERT INTO M_点検項目 (点検表ID,点検項目名称,点検項目略称,表示順,項目ネストレベル,項目背景色,項目文字色,入力項目,選択肢ID,削除フラグ) VALUES (@点検表ID,@点検項目名称,@点検項目略称,@表示順,@項目ネストレベル,@項目背景色,@項目文字色,@入力項目,@選択肢ID,@削除フラグ) ";

        /// <summary>
        /// アップデートSQL自動採番あり
        /// </summary>
        public const string SqlUpdateCommand_IDT = "UPDATE M_点検項目 SET 点検表ID=@点検表ID,点検項目名称=@点検項目名称,点検項目略称=@点検項目略称,表示順=@表示順,項目ネストレベル=@項目ネストレベル,項目背景色=@項目背景色,項目文字色=@項目文字色,入力項目=@入力項目,選択肢ID=@選択肢ID,削除フラグ=@削除フラグ WHERE ID=@ID ";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検項目Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }

        /// <summary>
        /// デリート
        /// </summary>
        public void Delete(int ID)
        {
            Execute(SqlDeleteCommand, new { ID });
        }

        /// <summary>
        /// IDで取得
        /// </summary>
        public List<M_点検項目> GetBy点検表ID(int id)
        {
            // The single-argument form excludes deleted rows.
            return GetBy点検表ID(id, false);
        }

        /// <summary>
        /// IDで取得
        /// </summary>
        public List<M_点検項目> GetBy点検表ID(int id, bool canDeleted)
        {
            var del = "";
            if (!canDeleted)
            {
                // A NULL flag counts as not deleted, and only the exact value 1 hides a row. For
                // example, flags NULL and 0 are returned, while 1 is left out.
                del = @" AND (削除フラグ IS NULL OR 削除フラグ<>1)";
            }
            return Query<M_点検項目>(
                    "SELECT * FROM M_点検項目 WHERE 点検表ID=@id" + del + " ORDER BY 表示順;", new { id }).ToList();
        }

        /// <summary>
        /// 点検表IDでデリート
        /// </summary>
        public void DeleteBy点検表ID(int id)
        {
            // Rows are removed physically, including those already flagged as deleted.
            Execute("DELETE FROM M_点検項目 WHERE 点検表ID=@id;", new { id });
        }

        /// <summary>
        /// インサート(自動採番あり）
        /// </summary>
        public int Insert_IDT(M_点検項目 model)
        {
            Execute(SqlInsertCommand_IDT, model);
            // @@IDENTITY gives the last identity value generated on this connection, which is the
            // row just inserted.
            return Query<int>(SQL_IDT).First();
        }

        /// <summary>
        /// アップデート(自動採番あり）
        /// </summary>
        public void Update_IDT(IEnumerable<M_点検項目> models)
        {
            // Dapper runs the statement once for each element of models, so an empty sequence runs
            // nothing. Every column is overwritten by ID.
            Execute(SqlUpdateCommand_IDT, models);
        }
    }
}
