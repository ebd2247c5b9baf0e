/*
 * Reads and writes rows of the M_道路管理者 table, which holds a code and a name per row, keyed by a
 * string 道路管理者コード. Constructors only fill the inherited Connection and Transaction, which the
 * later calls run against. Each method passes one fixed statement and a parameter object to the
 * inherited Query or Execute. Entities and sequences of entities supply values by property name
 * for the @ placeholders, while key lookups and key deletes build an anonymous object holding only
 * the key.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    public class M_道路管理者Dap : BaseDap
    {
        /// <summary>
        /// The table name is exposed for callers; the statements below repeat it literally instead
        /// of concatenating this constant.
        /// </summary>
        public const string SqlTableName = "M_道路管理者";
        const string SqlSelectCommand = "select 道路管理者コード,道路管理者名称 from M_道路管理者";
        const string SqlInsertCommand = "insert into M_道路管理者 (道路管理者コード,道路管理者名称) values (@道路管理者コード,@道路管理者名称)";
        /// <summary>
        /// Only 道路管理者名称 changes. The code is the search key, so renaming a code needs a delete
        /// followed by an insert.
        /// </summary>
        const string SqlUpdateCommand = "update M_道路管理者 set 道路管理者名称=@道路管理者名称 where 道路管理者コード=@道路管理者コード";
        const string SqlDeleteCommand = "delete from M_道路管理者 where 道路管理者コード=@道路管理者コード";
        #region "Constructor"
        public M_道路管理者Dap() { }
        public M_道路管理者Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }
        /// <summary>
        /// The DAO is tied to the transaction's own connection; a null transaction fails with
        /// NullReferenceException on this line.
        /// </summary>
        public M_道路管理者Dap(IDbTransaction transaction)
        {
            this.Transaction = transaction;
            this.Connection = transaction.Connection;
        }
        /// <summary>
        /// Lets a new DAO join the connection and transaction already held by another BaseDap.
        /// </summary>
        public M_道路管理者Dap(BaseDap dapProvider)
        {
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }
        #endregion
        #region "method"
        /// <summary>
        /// 指定されたSQLを使用し、M_道路管理者 List を取得する
        /// </summary>
        /// <param name="sql">SQL</param>
        public IEnumerable<M_道路管理者> GetListBySQL(string sql)
        {
            // Runs caller text verbatim without parameters, so values have to be embedded in sql
            // itself.
            return this.Query<M_道路管理者>(sql);
        }

        /// <summary>
        /// M_道路管理者 List を取得する
        /// </summary>
        public IEnumerable<M_道路管理者> GetAll()
        {
            return this.Query<M_道路管理者>(M_道路管理者Dap.SqlSelectCommand);
        }

        /// <summary>
        /// M_道路管理者 Insert する
        /// </summary>
        /// <param name="model">データ</param>
        public int Insert(M_道路管理者 model)
        {
            return this.Execute(M_道路管理者Dap.SqlInsertCommand, model);
        }

        /// <summary>
        /// M_道路管理者 Insert する
        /// </summary>
        /// <param name="models">データ</param>
        public int Insert(IEnumerable<M_道路管理者> models)
        {
            // The same one-row insert text serves the sequence overload; the whole collection
            // becomes Execute's parameter argument.
            return this.Execute(M_道路管理者Dap.SqlInsertCommand, models);
        }

        /// <summary>
        /// M_道路管理者 update する
        /// </summary>
        /// <param name="model">データ</param>
        public int Update(M_道路管理者 model)
        {
            return this.Execute(M_道路管理者Dap.SqlUpdateCommand, model);
        }

        /// <summary>
        /// M_道路管理者 update する
        /// </summary>
        /// <param name="models">データ</param>
        public int Update(IEnumerable<M_道路管理者> models)
        {
            return this.Execute(M_道路管理者Dap.SqlUpdateCommand, models);
        }

        /// <summary>
        /// M_道路管理者 Delete する
        /// </summary>
        /// <param name="model">データ</param>
        public int Delete(M_道路管理者 model)
        {
            return this.Execute(M_道路管理者Dap.SqlDeleteCommand, model);
        }

        /// <summary>
        /// M_道路管理者 Delete する
        /// </summary>
        /// <param name="models">データ</param>
        public int Delete(IEnumerable<M_道路管理者> models)
        {
            return this.Execute(M_道路管理者Dap.SqlDeleteCommand, models);
        }

        /// <summary>
        /// M_道路管理者 データすべてを削除する
        /// </summary>
        public int DeleteAll()
        {
            // With no where clause, this empties the table.
            return this.Execute("delete from M_道路管理者");
        }

        /// <summary>
        /// 指定されたKEYのレコードを削除
        /// </summary>
        /// <param name="道路管理者コード">道路管理者コード</param>
        public int DeleteByKey(string 道路管理者コード)
        {
            // The anonymous property is named exactly like the @道路管理者コード placeholder so that
            // SqlDeleteCommand can bind it.
            var item = new
            {
                道路管理者コード = 道路管理者コード,
            };

            return this.Execute(M_道路管理者Dap.SqlDeleteCommand, item);
        }

        /// <summary>
        /// 指定されたKEYの M_道路管理者 を取得する
        /// </summary>
        /// <param name="道路管理者コード">道路管理者コード</param>
        public M_道路管理者 GetByKey(string 道路管理者コード) {
            // The appended clause starts with a space so it does not run into the table name. If
            // no code matches, FirstOrDefault returns the default of M_道路管理者.
            return this.Query<M_道路管理者>(M_道路管理者Dap.SqlSelectCommand
				+ " where 道路管理者コード=@道路管理者コード", new
				{
					道路管理者コード = 道路管理者コード,
				}).FirstOrDefault();
        }

        #region "連携テーブル取得"
        #endregion
        #endregion

    }
}
