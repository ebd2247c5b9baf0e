/*
 * Reads and writes rows of the M_道路種別 table, which holds a code and a name per row, using a
 * decimal 道路種別コード as the key. The constructors only set the inherited Connection and Transaction.
 * Every method then hands a fixed SQL text and a parameter object to the inherited Query or
 * Execute. Writes bind the properties of an M_道路種別 entity, or of each entity in a sequence, to the
 * @ placeholders, so entity property names must match the column names used here.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    public class M_道路種別Dap : BaseDap
    {
        /// <summary>
        /// Public so callers can refer to the table by name; the SQL texts below spell the name out
        /// themselves rather than using this constant.
        /// </summary>
        public const string SqlTableName = "M_道路種別";
        const string SqlSelectCommand = "select 道路種別コード,道路種別名称 from M_道路種別";
        const string SqlInsertCommand = "insert into M_道路種別 (道路種別コード,道路種別名称) values (@道路種別コード,@道路種別名称)";
        /// <summary>
        /// Only the name is rewritten and 道路種別コード is the match key, so a code can never be changed
        /// through Update, and a code with no row changes nothing.
        /// </summary>
        const string SqlUpdateCommand = "update M_道路種別 set 道路種別名称=@道路種別名称 where 道路種別コード=@道路種別コード";
        const string SqlDeleteCommand = "delete from M_道路種別 where 道路種別コード=@道路種別コード";
        #region "Constructor"
        public M_道路種別Dap() { }
        public M_道路種別Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }
        /// <summary>
        /// Connection comes from the transaction, so the two always belong together; passing null
        /// throws NullReferenceException when .Connection is read.
        /// </summary>
        public M_道路種別Dap(IDbTransaction transaction)
        {
            this.Transaction = transaction;
            this.Connection = transaction.Connection;
        }
        /// <summary>
        /// Copies another DAO's connection and transaction, so several table classes can write
        /// inside one shared transaction.
        /// </summary>
        public M_道路種別Dap(BaseDap dapProvider)
        {
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }
        #endregion
        #region "method"
        /// <summary>
        /// 指定されたSQLを使用し、M_道路種別 List を取得する
        /// </summary>
        /// <param name="sql">SQL</param>
        public IEnumerable<M_道路種別> GetListBySQL(string sql)
        {
            // The text runs exactly as given with no parameter object, so any filter values must
            // already be written into sql.
            return this.Query<M_道路種別>(sql);
        }

        /// <summary>
        /// M_道路種別 List を取得する
        /// </summary>
        public IEnumerable<M_道路種別> GetAll()
        {
            return this.Query<M_道路種別>(M_道路種別Dap.SqlSelectCommand);
        }

        /// <summary>
        /// M_道路種別 Insert する
        /// </summary>
        /// <param name="model">データ</param>
        public int Insert(M_道路種別 model)
        {
            return this.Execute(M_道路種別Dap.SqlInsertCommand, model);
        }

        /// <summary>
        /// M_道路種別 Insert する
        /// </summary>
        /// <param name="models">データ</param>
        public int Insert(IEnumerable<M_道路種別> models)
        {
            // The single-row insert text is reused, with the whole sequence handed to Execute as
            // the parameter.
            return this.Execute(M_道路種別Dap.SqlInsertCommand, models);
        }

        /// <summary>
        /// M_道路種別 update する
        /// </summary>
        /// <param name="model">データ</param>
        public int Update(M_道路種別 model)
        {
            return this.Execute(M_道路種別Dap.SqlUpdateCommand, model);
        }

        /// <summary>
        /// M_道路種別 update する
        /// </summary>
        /// <param name="models">データ</param>
        public int Update(IEnumerable<M_道路種別> models)
        {
            return this.Execute(M_道路種別Dap.SqlUpdateCommand, models);
        }

        /// <summary>
        /// M_道路種別 Delete する
        /// </summary>
        /// <param name="model">データ</param>
        public int Delete(M_道路種別 model)
        {
            return this.Execute(M_道路種別Dap.SqlDeleteCommand, model);
        }

        /// <summary>
        /// M_道路種別 Delete する
        /// </summary>
        /// <param name="models">データ</param>
        public int Delete(IEnumerable<M_道路種別> models)
        {
            return this.Execute(M_道路種別Dap.SqlDeleteCommand, models);
        }

        /// <summary>
        /// M_道路種別 データすべてを削除する
        /// </summary>
        public int DeleteAll()
        {
            // There is no where clause, so every row of the table is removed.
            return this.Execute("delete from M_道路種別");
        }

        /// <summary>
        /// 指定されたKEYのレコードを削除
        /// </summary>
        /// <param name="道路種別コード">道路種別コード</param>
        public int DeleteByKey(decimal 道路種別コード)
        {
            // The property name must equal the @道路種別コード placeholder in SqlDeleteCommand, or the
            // key will not bind.
            var item = new
            {
                道路種別コード = 道路種別コード,
            };

            return this.Execute(M_道路種別Dap.SqlDeleteCommand, item);
        }

        /// <summary>
        /// 指定されたKEYの M_道路種別 を取得する
        /// </summary>
        /// <param name="道路種別コード">道路種別コード</param>
        public M_道路種別 GetByKey(decimal 道路種別コード) {
            // The leading space keeps "where" apart from the table name at the end of
            // SqlSelectCommand; FirstOrDefault gives the type's default when no row has the code.
            return this.Query<M_道路種別>(M_道路種別Dap.SqlSelectCommand
				+ " where 道路種別コード=@道路種別コード", new
				{
					道路種別コード = 道路種別コード,
				}).FirstOrDefault();
        }

        #region "連携テーブル取得"
        #endregion
        #endregion

    }
}
