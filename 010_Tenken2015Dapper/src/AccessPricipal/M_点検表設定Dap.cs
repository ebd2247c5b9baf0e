/*
 * Reads and writes M_点検表設定 rows, each tying a 点検表ID, 点検部位ID and 点検項目ID with an optional 入力対象,
 * through SQL constants passed to the inherited Execute and Query. The constructors pick
 * connection and optional transaction as in M_点検表Dap. Rows are fetched or deleted as a group by
 * 点検表ID, and Insert_IDT lets the database number rows without returning the new IDs.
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
    /// DAP処理(M_点検表設定)
    /// </summary>
    public class M_点検表設定Dap : BaseDap
    {
        /// <summary>
        /// SQLテーブル名
        /// </summary>
        public const string SqlTableName = "M_点検表設定";

        /// <summary>
        /// セレクトSQL
        /// </summary>
        public const string SqlSelectCommand = "SELECT * FROM M_点検表設定";

        /// <summary>
        /// インサートSQL
        /// </summary>
        public const string SqlInsertCommand = "INSERT INTO M_点検表設定 (ID,点検表ID,点検部位ID,点検項目ID,入力対象) VALUES (@ID,@点検表ID,@点検部位ID,@点検項目ID,@入力対象) ";

        /// <summary>
        /// アップデートSQL
        /// </summary>
        public const string SqlUpdateCommand = "UPDATE M_点検表設定 SET ID=@ID,点検表ID=@点検表ID,点検部位ID=@点検部位ID,点検項目ID=@点検項目ID,入力対象=@入力対象 WHERE ID=@ID ";

        /// <summary>
        /// デリートSQL
        /// </summary>
        public const string SqlDeleteCommand = "DELETE FROM M_点検表設定 WHERE ID=@ID ";

        /// <summary>
        /// インサートSQL自動採番あり
        /// </summary>
        public const string SqlInsertCommand_IDT = "INSERT INTO M_点検表設定 (点検表ID,点検部位ID,点検項目ID,入力対象) VALUES (@点検表ID,@点検部位ID,@点検項目ID,@入力対象) ";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検表設定Dap()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検表設定Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検表設定Dap(IDbTransaction transaction)
        {
            this.Transaction = transaction;
            // The connection is taken from the transaction so commands run on the connection it
            // was begun on.
            this.Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検表設定Dap(BaseDap dapProvider)
        {
            this.Transaction = dapProvider.Transaction;
            // Shares another Dap's connection and transaction so both work in one unit.
            this.Connection = dapProvider.Connection;
        }

        /// <summary>
        /// インサート
        /// </summary>
        /// <param name="model"></param>
        public void Insert(M_点検表設定 model)
        {
            Execute(SqlInsertCommand, model);
        }

        /// <summary>
        /// インサート
        /// </summary>
        /// <param name="models"></param>
        public void Insert(IEnumerable<M_点検表設定> models)
        {
            // Each element supplies every parameter by property name, including its own ID.
            Execute(SqlInsertCommand, models);
        }

        /// <summary>
        /// アップデート
        /// </summary>
        /// <param name="model"></param>
        public void Update(M_点検表設定 model)
        {
            // Matches on ID and overwrites all three link IDs and 入力対象 from the model.
            Execute(SqlUpdateCommand, model);
        }

        /// <summary>
        /// アップデート
        /// </summary>
        /// <param name="models"></param>
        public void Update(IEnumerable<M_点検表設定> models)
        {
            Execute(SqlUpdateCommand, models);
        }

        /// <summary>
        /// デリート
        /// </summary>
        /// <param name="ID"></param>
        public void Delete(int ID)
        {
            Execute(SqlDeleteCommand, new { ID });
        }

        /// <summary>
        /// ALL取得
        /// </summary>
        /// <returns></returns>
        public List<M_点検表設定> GetAll()
        {
            // No ORDER BY, so row order is whatever the database returns.
            return Query<M_点検表設定>(SqlSelectCommand).ToList();
        }

        /// <summary>
        /// IDで取得
        /// </summary>
        /// <returns></returns>
        public List<M_点検表設定> GetBy点検表ID(int id)
        {
            // Filters on the 点検表ID column, not on ID, returning an empty list when none match,
            // sorted by 点検部位ID then 点検項目ID.
            return Query<M_点検表設定>(
                    "SELECT * FROM M_点検表設定 WHERE 点検表ID=@id ORDER BY 点検部位ID, 点検項目ID;", new { id }).ToList();
        }

        /// <summary>
        /// ALLデリート
        /// </summary>
        public void DeleteAll()
        {
            Execute("DELETE FROM M_点検表設定");
        }

        /// <summary>
        /// 点検表IDでデリート
        /// </summary>
        public void DeleteBy点検表ID(int id)
        {
            // Removes every setting row of one 点検表; an id with no rows deletes nothing.
            Execute("DELETE FROM M_点検表設定 WHERE 点検表ID=@id;", new { id });
        }

        /// <summary>
        /// インサート(自動採番あり）
        /// </summary>
        /// <param name="model"></param>
        public void Insert_IDT(M_点検表設定 model)
        {
            // ID is left out so the database assigns it; unlike M_点検表Dap.Insert_IDT, nothing is
            // returned.
            Execute(SqlInsertCommand_IDT, model);
        }

        /// <summary>
        /// インサート(自動採番あり）
        /// </summary>
        /// <param name="models"></param>
        public void Insert_IDT(IEnumerable<M_点検表設定> models)
        {
            // Same insert for each element of the collection.
            Execute(SqlInsertCommand_IDT, models);
        }
    }
}
