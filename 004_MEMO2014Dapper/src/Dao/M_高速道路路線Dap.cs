/*
 * Reads and writes rows of the M_高速道路路線 table, keyed by a string 路線コード. Each row also holds a 路線番号
 * and a 路線名. Constructors only set the inherited Connection and Transaction. Each operation passes
 * one fixed SQL text to the inherited Query or Execute, together with either an entity, a sequence
 * of entities or an anonymous key-only object.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    public class M_高速道路路線Dap : BaseDap
    {
        /// <summary>
        /// Exposed table name; the statements below spell the table out themselves.
        /// </summary>
        public const string SqlTableName = "M_高速道路路線";
        const string SqlSelectCommand = "select 路線コード,路線番号,路線名 from M_高速道路路線";
        const string SqlInsertCommand = "insert into M_高速道路路線 (路線コード,路線番号,路線名) values (@路線コード,@路線番号,@路線名)";
        /// <summary>
        /// 路線番号 and 路線名 are rewritten and 路線コード only picks the row, so the code cannot be changed
        /// through Update.
        /// </summary>
        const string SqlUpdateCommand = "update M_高速道路路線 set 路線番号=@路線番号,路線名=@路線名 where 路線コード=@路線コード";
        const string SqlDeleteCommand = "delete from M_高速道路路線 where 路線コード=@路線コード";
        #region "Constructor"
        public M_高速道路路線Dap() { }
        public M_高速道路路線Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }
        /// <summary>
        /// Binds to the transaction's connection; a null transaction throws NullReferenceException
        /// at .Connection.
        /// </summary>
        public M_高速道路路線Dap(IDbTransaction transaction)
        {
            this.Transaction = transaction;
            this.Connection = transaction.Connection;
        }
        /// <summary>
        /// Takes over another DAO's connection and transaction so that several tables can share one
        /// transaction.
        /// </summary>
        public M_高速道路路線Dap(BaseDap dapProvider)
        {
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }
        #endregion
        #region "method"
        /// <summary>
        /// 指定されたSQLを使用し、M_高速道路路線 List を取得する
        /// </summary>
        /// <param name="sql">SQL</param>
        public IEnumerable<M_高速道路路線> GetListBySQL(string sql)
        {
            // sql is executed verbatim with no parameter object, so any values must be inside the
            // text.
            return this.Query<M_高速道路路線>(sql);
        }

        /// <summary>
        /// M_高速道路路線 List を取得する
        /// </summary>
        public IEnumerable<M_高速道路路線> GetAll()
        {
            return this.Query<M_高速道路路線>(M_高速道路路線Dap.SqlSelectCommand);
        }

        /// <summary>
        /// M_高速道路路線 Insert する
        /// </summary>
        /// <param name="model">データ</param>
        public int Insert(M_高速道路路線 model)
        {
            return this.Execute(M_高速道路路線Dap.SqlInsertCommand, model);
        }

        /// <summary>
        /// M_高速道路路線 Insert する
        /// </summary>
        /// <param name="models">データ</param>
        public int Insert(IEnumerable<M_高速道路路線> models)
        {
            // The whole sequence is passed to Execute with the one-row insert statement.
            return this.Execute(M_高速道路路線Dap.SqlInsertCommand, models);
        }

        /// <summary>
        /// M_高速道路路線 update する
        /// </summary>
        /// <param name="model">データ</param>
        public int Update(M_高速道路路線 model)
        {
            return this.Execute(M_高速道路路線Dap.SqlUpdateCommand, model);
        }

        /// <summary>
        /// M_高速道路路線 update する
        /// </summary>
        /// <param name="models">データ</param>
        public int Update(IEnumerable<M_高速道路路線> models)
        {
            return this.Execute(M_高速道路路線Dap.SqlUpdateCommand, models);
        }

        /// <summary>
        /// M_高速道路路線 Delete する
        /// </summary>
        /// <param name="model">データ</param>
        public int Delete(M_高速道路路線 model)
        {
            return this.Execute(M_高速道路路線Dap.SqlDeleteCommand, model);
        }

        /// <summary>
        /// M_高速道路路線 Delete する
        /// </summary>
        /// <param name="models">データ</param>
        public int Delete(IEnumerable<M_高速道路路線> models)
        {
            return this.Execute(M_高速道路路線Dap.SqlDeleteCommand, models);
        }

        /// <summary>
        /// M_高速道路路線 データすべてを削除する
        /// </summary>
        public int DeleteAll()
        {
            // Removes every route row, because there is no where clause.
            return this.Execute("delete from M_高速道路路線");
        }

        /// <summary>
        /// 指定されたKEYのレコードを削除
        /// </summary>
        /// <param name="路線コード">路線コード</param>
        public int DeleteByKey(string 路線コード)
        {
            // The property is named after the @路線コード placeholder so the shared delete statement
            // can bind it.
            var item = new
            {
                路線コード = 路線コード,
            };

            return this.Execute(M_高速道路路線Dap.SqlDeleteCommand, item);
        }

        /// <summary>
        /// 指定されたKEYの M_高速道路路線 を取得する
        /// </summary>
        /// <param name="路線コード">路線コード</param>
        public M_高速道路路線 GetByKey(string 路線コード) {
            // The space before "where" keeps it separate from the table name. FirstOrDefault
            // yields the default of M_高速道路路線 when the code is absent.
            return this.Query<M_高速道路路線>(M_高速道路路線Dap.SqlSelectCommand
				+ " where 路線コード=@路線コード", new
				{
					路線コード = 路線コード,
				}).FirstOrDefault();
        }

        #region "連携テーブル取得"
        #endregion
        #endregion

    }
}
