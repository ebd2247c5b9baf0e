/*
 * Reads and writes rows of the M_都道府県 table through the inherited Query and Execute, with a
 * decimal 都道府県コード as the key. Each row carries a name, a short name and a 表示順 value. Constructors
 * only set the inherited Connection and Transaction. Every operation pairs one fixed SQL text with
 * a parameter object: whole entities for inserts, updates and deletes, and an anonymous key-only
 * object for DeleteByKey and GetByKey.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    public class M_都道府県Dap : BaseDap
    {
        /// <summary>
        /// Public table name for callers; the statements below write the name out directly.
        /// </summary>
        public const string SqlTableName = "M_都道府県";
        /// <summary>
        /// No ORDER BY is used, so GetAll returns rows in whatever order the database gives;
        /// callers who want 表示順 order must sort afterwards or pass their own text to GetListBySQL.
        /// </summary>
        const string SqlSelectCommand = "select 都道府県コード,都道府県名称,都道府県略称,表示順 from M_都道府県";
        const string SqlInsertCommand = "insert into M_都道府県 (都道府県コード,都道府県名称,都道府県略称,表示順) values (@都道府県コード,@都道府県名称,@都道府県略称,@表示順)";
        /// <summary>
        /// Three columns are rewritten and 都道府県コード only selects the row, so the code itself is
        /// never changed by Update.
        /// </summary>
        const string SqlUpdateCommand = "update M_都道府県 set 都道府県名称=@都道府県名称,都道府県略称=@都道府県略称,表示順=@表示順 where 都道府県コード=@都道府県コード";
        const string SqlDeleteCommand = "delete from M_都道府県 where 都道府県コード=@都道府県コード";
        #region "Constructor"
        public M_都道府県Dap() { }
        public M_都道府県Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }
        /// <summary>
        /// Uses the transaction's connection so both stay paired; a null argument throws
        /// NullReferenceException here.
        /// </summary>
        public M_都道府県Dap(IDbTransaction transaction)
        {
            this.Transaction = transaction;
            this.Connection = transaction.Connection;
        }
        /// <summary>
        /// Shares the connection and transaction of an existing DAO, so work on several tables can
        /// commit or roll back together.
        /// </summary>
        public M_都道府県Dap(BaseDap dapProvider)
        {
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }
        #endregion
        #region "method"
        /// <summary>
        /// 指定されたSQLを使用し、M_都道府県 List を取得する
        /// </summary>
        /// <param name="sql">SQL</param>
        public IEnumerable<M_都道府県> GetListBySQL(string sql)
        {
            // sql is executed unchanged and no parameters are supplied.
            return this.Query<M_都道府県>(sql);
        }

        /// <summary>
        /// M_都道府県 List を取得する
        /// </summary>
        public IEnumerable<M_都道府県> GetAll()
        {
            return this.Query<M_都道府県>(M_都道府県Dap.SqlSelectCommand);
        }

        /// <summary>
        /// M_都道府県 Insert する
        /// </summary>
        /// <param name="model">データ</param>
        public int Insert(M_都道府県 model)
        {
            return this.Execute(M_都道府県Dap.SqlInsertCommand, model);
        }

        /// <summary>
        /// M_都道府県 Insert する
        /// </summary>
        /// <param name="models">データ</param>
        public int Insert(IEnumerable<M_都道府県> models)
        {
            // Reuses the single-row insert for a whole sequence by passing the collection as
            // Execute's parameter.
            return this.Execute(M_都道府県Dap.SqlInsertCommand, models);
        }

        /// <summary>
        /// M_都道府県 update する
        /// </summary>
        /// <param name="model">データ</param>
        public int Update(M_都道府県 model)
        {
            return this.Execute(M_都道府県Dap.SqlUpdateCommand, model);
        }

        /// <summary>
        /// M_都道府県 update する
        /// </summary>
        /// <param name="models">データ</param>
        public int Update(IEnumerable<M_都道府県> models)
        {
            return this.Execute(M_都道府県Dap.SqlUpdateCommand, models);
        }

        /// <summary>
        /// M_都道府県 Delete する
        /// </summary>
        /// <param name="model">データ</param>
        public int Delete(M_都道府県 model)
        {
            return this.Execute(M_都道府県Dap.SqlDeleteCommand, model);
        }

        /// <summary>
        /// M_都道府県 Delete する
        /// </summary>
        /// <param name="models">データ</param>
        public int Delete(IEnumerable<M_都道府県> models)
        {
            return this.Execute(M_都道府県Dap.SqlDeleteCommand, models);
        }

        /// <summary>
        /// M_都道府県 データすべてを削除する
        /// </summary>
        public int DeleteAll()
        {
            // Lacking a where clause, this deletes all prefecture rows.
            return this.Execute("delete from M_都道府県");
        }

        /// <summary>
        /// 指定されたKEYのレコードを削除
        /// </summary>
        /// <param name="都道府県コード">都道府県コード</param>
        public int DeleteByKey(decimal 都道府県コード)
        {
            // The property must be named 都道府県コード to match the placeholder in SqlDeleteCommand.
            var item = new
            {
                都道府県コード = 都道府県コード,
            };

            return this.Execute(M_都道府県Dap.SqlDeleteCommand, item);
        }

        /// <summary>
        /// 指定されたKEYの M_都道府県 を取得する
        /// </summary>
        /// <param name="都道府県コード">都道府県コード</param>
        public M_都道府県 GetByKey(decimal 都道府県コード) {
            // A space separates the added where clause from the table name. The type's default
            // comes back when no row has the code.
            return this.Query<M_都道府県>(M_都道府県Dap.SqlSelectCommand
				+ " where 都道府県コード=@都道府県コード", new
				{
					都道府県コード = 都道府県コード,
				}).FirstOrDefault();
        }

        #region "連携テーブル取得"
        #endregion
        #endregion

    }
}
