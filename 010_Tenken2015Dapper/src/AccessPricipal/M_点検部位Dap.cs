/*
 * Reads and writes M_点検部位 rows, each linked to a 点検表 by 点検表ID and carrying display settings and a
 * 削除フラグ. SQL constants go to the inherited Execute and Query, and the constructors choose
 * connection and transaction as in the other Dap classes. Reads by 点検表ID hide rows flagged as
 * deleted unless the caller asks for them, and Insert_IDT returns the ID the database assigned,
 * read back through @@IDENTITY.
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
    /// DAP処理(M_点検部位)
    /// </summary>
    public class M_点検部位Dap : BaseDap
    {
        /// <summary>
        /// SQLテーブル名
        /// </summary>
        public const string SqlTableName = "M_点検部位";

        /// <summary>
        /// セレクトSQL
        /// </summary>
        public const string SqlSelectCommand = "SELECT * FROM M_点検部位";

        /// <summary>
        /// インサートSQL
        /// </summary>
        public const string SqlInsertCommand = "INSERT INTO M_点検部位 (ID,点検表ID,点検部位名称,点検部位略称,表示順,項目ネストレベル,項目背景色,項目文字色,入力項目,削除フラグ) VALUES (@ID,@点検表ID,@点検部位名称,@点検部位略称,@表示順,@項目ネストレベル,@項目背景色,@項目文字色,@入力項目,@削除フラグ) ";

        /// <summary>
        /// アップデートSQL
        /// </summary>
        public const string SqlUpdateCommand = "UPDATE M_点検部位 SET ID=@ID,点検表ID=@点検表ID,点検部位名称=@点検部位名称,点検部位略称=@点検部位略称,表示順=@表示順,項目ネストレベル=@項目ネストレベル,項目背景色=@項目背景色,項目文字色=@項目文字色,入力項目=@入力項目,削除フラグ=@削除フラグ WHERE ID=@ID ";

        /// <summary>
        /// デリートSQL
        /// </summary>
        public const string SqlDeleteCommand = "DELETE FROM M_点検部位 WHERE ID=@ID ";

        /// <summary>
        /// ID取得用SQL
        /// </summary>
        public const string SQL_IDT = "SELECT CAST(@@IDENTITY AS INTEGER) AS ID";

        /// <summary>
        /// インサートSQL自動採番あり
        /// </summary>
        public const string SqlInsertCommand_IDT = "INSERT INTO M_点検部位 (点検表ID,点検部位名称,点検部位略称,表示順,項目ネストレベル,項目背景色,項目文字色,入力項目,削除フラグ) VALUES (@点検表ID,@点検部位名称,@点検部位略称,@表示順,@項目ネストレベル,@項目背景色,@項目文字色,@入力項目,@削除フラグ) ";

        /// <summary>
        /// アップデートSQL自動採番あり
        /// </summary>
        public const string SqlUpdateCommand_IDT = "UPDATE M_点検部位 SET 点検表ID=@点検表ID,点検部位名称=@点検部位名称,点検部位略称=@点検部位略称,表示順=@表示順,項目ネストレベル=@項目ネストレベル,項目背景色=@項目背景色,項目文字色=@項目文字色,入力項目=@入力項目,削除フラグ=@削除フラグ WHERE ID=@ID ";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検部位Dap()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検部位Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検部位Dap(IDbTransaction transaction)
        {
            this.Transaction = transaction;
            // The connection comes from the transaction so commands run where it was begun.
            this.Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検部位Dap(BaseDap dapProvider)
        {
            this.Transaction = dapProvider.Transaction;
            // Shares another Dap's connection and transaction.
            this.Connection = dapProvider.Connection;
        }

        /// <summary>
        /// インサート
        /// </summary>
        /// <param name="model"></param>
        public void Insert(M_点検部位 model)
        {
            Execute(SqlInsertCommand, model);
        }

        /// <summary>
        /// インサート
        /// </summary>
        /// <param name="models"></param>
        public void Insert(IEnumerable<M_点検部位> models)
        {
            // Every element supplies all parameters, including ID, by property name.
            Execute(SqlInsertCommand, models);
        }

        /// <summary>
        /// アップデート
        /// </summary>
        /// <param name="model"></param>
        public void Update(M_点検部位 model)
        {
            Execute(SqlUpdateCommand, model);
        }

        /// <summary>
        /// アップデート
        /// </summary>
        /// <param name="models"></param>
        public void Update(IEnumerable<M_点検部位> models)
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
        public List<M_点検部位> GetAll()
        {
            // No filter or ORDER BY, so flagged rows are included and order is not fixed.
            return Query<M_点検部位>(SqlSelectCommand).ToList();
        }

        /// <summary>
        /// IDで取得
        /// </summary>
        /// <returns></returns>
        public List<M_点検部位> GetBy点検表ID(int id)
        {
            // The default excludes rows whose 削除フラグ is 1.
            return GetBy点検表ID(id, false);
        }

        /// <summary>
        /// IDで取得
        /// </summary>
        /// <returns></returns>
        public List<M_点検部位> GetBy点検表ID(int id, bool canDeleted)
        {
            // Stays empty when deleted rows are wanted, leaving only the 点検表ID match.
            var del = "";
            if (!canDeleted)
            {
                // NULL is tested apart because NULL<>1 is not true in SQL; rows flagged NULL, 0
                // and 1 yield the first two, and with canDeleted true all three.
                del = @" AND (削除フラグ IS NULL OR 削除フラグ<>1)";
            }
            // Only fixed text is concatenated and id stays bound; 表示順 is nullable, so where null
            // rows sort follows the database's rules.
            return Query<M_点検部位>(
                    "SELECT * FROM M_点検部位 WHERE 点検表ID=@id" + del + " ORDER BY 表示順;", new { id }).ToList();
        }

        /// <summary>
        /// ALLデリート
        /// </summary>
        public void DeleteAll()
        {
            Execute("DELETE FROM M_点検部位");
        }

        /// <summary>
        /// 点検表IDでデリート
        /// </summary>
        public void DeleteBy点検表ID(int id)
        {
            // Deletes all 部位 rows of one 点検表, flagged ones included.
            Execute("DELETE FROM M_点検部位 WHERE 点検表ID=@id;", new { id });
        }

        /// <summary>
        /// インサート(自動採番あり）
        /// </summary>
        /// <param name="model"></param>
        public int Insert_IDT(M_点検部位 model)
        {
            // The identity read that follows must use the same connection, with no other insert
            // between.
            Execute(SqlInsertCommand_IDT, model);

            // If the new row got 7, the cast returns 7 as int.
            int id = Query<int>(SQL_IDT).First();
            return id;
        }

        /// <summary>
        /// アップデート(自動採番あり）
        /// </summary>
        /// <param name="model"></param>
        public void Update_IDT(M_点検部位 model)
        {
            // ID appears only in WHERE, so the model must hold the database-assigned ID.
            Execute(SqlUpdateCommand_IDT, model);
        }

        /// <summary>
        /// アップデート(自動採番あり）
        /// </summary>
        /// <param name="models"></param>
        public void Update_IDT(IEnumerable<M_点検部位> models)
        {
            // Applies that update to each element of the collection.
            Execute(SqlUpdateCommand_IDT, models);
        }
    }
}
