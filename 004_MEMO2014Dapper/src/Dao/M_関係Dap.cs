/*
 * Reads and writes rows of the M_関係 table, where each row links a 主コード to a 従コード under a 区分 and is
 * identified by an int ID. Constructors only assign the inherited Connection and Transaction.
 * Methods send one fixed statement and a parameter object to the inherited Query or Execute.
 * Insert leaves ID out, while Update, Delete, DeleteByKey and GetByKey all find a row by ID alone.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    public class M_関係Dap : BaseDap
    {
        public const string SqlTableName = "M_関係";
        /// <summary>
        /// ID is read back here even though the insert statement never writes it.
        /// </summary>
        const string SqlSelectCommand = "select 区分,主コード,従コード,ID from M_関係";
        /// <summary>
        /// ID is not in the column list, so any ID value on the model is ignored and the column
        /// gets whatever the database supplies.
        /// </summary>
        const string SqlInsertCommand = "insert into M_関係 (区分,主コード,従コード) values (@区分,@主コード,@従コード)";
        /// <summary>
        /// All three data columns are overwritten and ID is the only match condition, so the model
        /// must carry the ID of an existing row.
        /// </summary>
        const string SqlUpdateCommand = "update M_関係 set 区分=@区分,主コード=@主コード,従コード=@従コード where ID=@ID";
        const string SqlDeleteCommand = "delete from M_関係 where ID=@ID";
        #region "Constructor"
        public M_関係Dap() { }
        public M_関係Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }
        /// <summary>
        /// The connection is taken from the transaction; a null transaction throws
        /// NullReferenceException.
        /// </summary>
        public M_関係Dap(IDbTransaction transaction)
        {
            this.Transaction = transaction;
            this.Connection = transaction.Connection;
        }
        /// <summary>
        /// Joins another DAO's connection and transaction.
        /// </summary>
        public M_関係Dap(BaseDap dapProvider)
        {
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }
        #endregion
        #region "method"
        /// <summary>
        /// 指定されたSQLを使用し、M_関係 List を取得する
        /// </summary>
        /// <param name="sql">SQL</param>
        public IEnumerable<M_関係> GetListBySQL(string sql)
        {
            // The given text is run as is, with no parameters.
            return this.Query<M_関係>(sql);
        }

        /// <summary>
        /// M_関係 List を取得する
        /// </summary>
        public IEnumerable<M_関係> GetAll()
        {
            return this.Query<M_関係>(M_関係Dap.SqlSelectCommand);
        }

        /// <summary>
        /// M_関係 Insert する
        /// </summary>
        /// <param name="model">データ</param>
        public int Insert(M_関係 model)
        {
            return this.Execute(M_関係Dap.SqlInsertCommand, model);
        }

        /// <summary>
        /// M_関係 Insert する
        /// </summary>
        /// <param name="models">データ</param>
        public int Insert(IEnumerable<M_関係> models)
        {
            // The single-row insert text is used with the whole sequence as the parameter.
            return this.Execute(M_関係Dap.SqlInsertCommand, models);
        }

        /// <summary>
        /// M_関係 update する
        /// </summary>
        /// <param name="model">データ</param>
        public int Update(M_関係 model)
        {
            return this.Execute(M_関係Dap.SqlUpdateCommand, model);
        }

        /// <summary>
        /// M_関係 update する
        /// </summary>
        /// <param name="models">データ</param>
        public int Update(IEnumerable<M_関係> models)
        {
            return this.Execute(M_関係Dap.SqlUpdateCommand, models);
        }

        /// <summary>
        /// M_関係 Delete する
        /// </summary>
        /// <param name="model">データ</param>
        public int Delete(M_関係 model)
        {
            return this.Execute(M_関係Dap.SqlDeleteCommand, model);
        }

        /// <summary>
        /// M_関係 Delete する
        /// </summary>
        /// <param name="models">データ</param>
        public int Delete(IEnumerable<M_関係> models)
        {
            return this.Execute(M_関係Dap.SqlDeleteCommand, models);
        }

        /// <summary>
        /// M_関係 データすべてを削除する
        /// </summary>
        public int DeleteAll()
        {
            // No where clause, so all relation rows are deleted.
            return this.Execute("delete from M_関係");
        }

        /// <summary>
        /// 指定されたKEYのレコードを削除
        /// </summary>
        public int DeleteByKey(int ID)
        {
            // The name ID matches the @ID placeholder used by SqlDeleteCommand.
            var item = new
            {
                ID = ID,
            };

            return this.Execute(M_関係Dap.SqlDeleteCommand, item);
        }

        /// <summary>
        /// 指定されたKEYの M_関係 を取得する
        /// </summary>
        public M_関係 GetByKey(int ID) {
            // " where ID=@ID" is appended after the table name, and FirstOrDefault returns the
            // type's default when no row has that ID.
            return this.Query<M_関係>(M_関係Dap.SqlSelectCommand + " where ID=@ID" , new
			{
				ID = ID,
			}).FirstOrDefault();
        }

        #region "連携テーブル取得"
        #endregion
        #endregion

    }
}
