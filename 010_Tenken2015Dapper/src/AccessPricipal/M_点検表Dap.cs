/*
 * Reads and writes the M_点検表 table by passing SQL constants and model objects to the Execute and
 * Query methods inherited from BaseDap. The constructor chosen decides the connection and optional
 * transaction those calls use, so several Dap classes built from one IDbTransaction or BaseDap
 * share it. Insert and Update write the caller's ID, while the _IDT pair leaves ID to the database
 * and Insert_IDT reads back the number assigned.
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
    /// DAP処理(M_点検表)
    /// </summary>
    public class M_点検表Dap : BaseDap
    {
        /// <summary>
        /// SQLテーブル名
        /// </summary>
        public const string SqlTableName = "M_点検表";

        /// <summary>
        /// セレクトSQL
        /// </summary>
        public const string SqlSelectCommand = "SELECT * FROM M_点検表";

        /// <summary>
        /// インサートSQL
        /// </summary>
        public const string SqlInsertCommand = "INSERT INTO M_点検表 (ID,点検表名称,連携コード) VALUES (@ID,@点検表名称,@連携コード) ";

        /// <summary>
        /// アップデートSQL
        /// </summary>
        public const string SqlUpdateCommand = "UPDATE M_点検表 SET ID=@ID,点検表名称=@点検表名称,連携コード=@連携コード WHERE ID=@ID ";

        /// <summary>
        /// デリートSQL
        /// </summary>
        public const string SqlDeleteCommand = "DELETE FROM M_点検表 WHERE ID=@ID ";

        /// <summary>
        /// ID取得用SQL
        /// </summary>
        public const string SQL_IDT = "SELECT CAST(@@IDENTITY AS INTEGER) AS ID";

        /// <summary>
        /// インサートSQL自動採番あり
        /// </summary>
        public const string SqlInsertCommand_IDT = "INSERT INTO M_点検表 (点検表名称,連携コード) VALUES (@点検表名称,@連携コード) ";

        /// <summary>
        /// アップデートSQL自動採番あり
        /// </summary>
        public const string SqlUpdateCommand_IDT = "UPDATE M_点検表 SET 点検表名称=@点検表名称,連携コード=@連携コード WHERE ID=@ID ";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検表Dap()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検表Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検表Dap(IDbTransaction transaction)
        {
            this.Transaction = transaction;
            // The connection comes from the transaction so commands run where the transaction was
            // begun.
            this.Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M_点検表Dap(BaseDap dapProvider)
        {
            // Copies both handles from another Dap so this instance joins its connection and
            // transaction.
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }

        /// <summary>
        /// インサート
        /// </summary>
        /// <param name="model"></param>
        public void Insert(M_点検表 model)
        {
            Execute(SqlInsertCommand, model);
        }

        /// <summary>
        /// インサート
        /// </summary>
        /// <param name="models"></param>
        public void Insert(IEnumerable<M_点検表> models)
        {
            // The whole collection is the parameter object; each element supplies @ID, @点検表名称 and
            // @連携コード by property name.
            Execute(SqlInsertCommand, models);
        }

        /// <summary>
        /// アップデート
        /// </summary>
        /// <param name="model"></param>
        public void Update(M_点検表 model)
        {
            // ID is both set and matched, so the row keeps its ID; an ID that matches no row
            // changes nothing and the count is not checked.
            Execute(SqlUpdateCommand, model);
        }

        /// <summary>
        /// アップデート
        /// </summary>
        /// <param name="models"></param>
        public void Update(IEnumerable<M_点検表> models)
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
        public List<M_点検表> GetAll()
        {
            // Uses its own SQL instead of SqlSelectCommand so rows sort by 連携コード, with ID breaking
            // ties.
            return Query<M_点検表>(
                    "SELECT * FROM M_点検表 ORDER BY 連携コード,ID;").ToList();
        }

        /// <summary>
        /// IDで取得
        /// </summary>
        /// <returns></returns>
        public M_点検表 GetBy点検表ID(int id)
        {
            // First throws InvalidOperationException when no row has this ID, whereas GetBy連携コード
            // returns null.
            return Query<M_点検表>(
                    "SELECT * FROM M_点検表 WHERE ID=@id;", new { id }).First();
        }

        /// <summary>
        /// 連携コードで取得
        /// </summary>
        /// <returns></returns>
        public M_点検表 GetBy連携コード(string code)
        {
            // With duplicate codes, which row comes first is not fixed because the query has no
            // ORDER BY.
            return Query<M_点検表>(
                    "SELECT * FROM M_点検表 WHERE 連携コード=@code;", new { code }).FirstOrDefault();
        }

        /// <summary>
        /// ALLデリート
        /// </summary>
        public void DeleteAll()
        {
            Execute("DELETE FROM M_点検表");
        }

        /// <summary>
        /// インサート(自動採番あり）
        /// </summary>
        /// <param name="model"></param>
        public int Insert_IDT(M_点検表 model)
        {
            // Insert and identity read are separate commands; the read must follow on the same
            // connection, since @@IDENTITY reports the last identity generated there.
            Execute(SqlInsertCommand_IDT, model);

            // If the database numbered the new row 42, the cast makes it readable as int and 42 is
            // returned.
            int id = Query<int>(SQL_IDT).First();
            return id;
        }

        /// <summary>
        /// アップデート(自動採番あり）
        /// </summary>
        /// <param name="model"></param>
        public void Update_IDT(M_点検表 model)
        {
            // ID appears only in WHERE, so the model must already carry the database-assigned ID.
            Execute(SqlUpdateCommand_IDT, model);
        }


        /// <summary>
        /// True when one or more rows have exactly this 点検表名称; duplicates also give true.
        /// </summary>
        public bool ExistByName(string sname)
        {
            var res = Query<int>("SELECT ID FROM M_点検表 WHERE 点検表名称=@sname;", new { sname });
            return res.ToList().Count > 0;
        }
    }
}
