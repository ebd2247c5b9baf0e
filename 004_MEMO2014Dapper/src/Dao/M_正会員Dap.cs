using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
 
 
namespace MEMO2014.Dapper.Dao {
 
    /// <summary>
    /// DAP Table: M_正会員
    /// </summary>
    public class M_正会員Dap: BaseDap {
        /// <summary>
        /// DB Table Name or View Name for mapping
        /// </summary>
        public const string SqlTableName = "M_正会員";
 
        /// <summary>
        /// SQL command strings
        /// </summary>
        private const string SqlSelectCommand = @"select コード,名称 from M_正会員";
        /// <summary>
        /// Parameter names must equal the M_正会員 property names コード and 名称.
        /// </summary>
        private const string SqlInsertCommand = @"insert into M_正会員 (コード,名称) values (@コード,@名称)";
        /// <summary>
        /// Only 名称 is written. The Guid コード selects the row and is never changed; an unknown コード
        /// affects 0 rows.
        /// </summary>
        private const string SqlUpdateCommand = @"update M_正会員 set 名称=@名称 where コード=@コード";
        /// <summary>
        /// Only コード is read from the model or the anonymous object.
        /// </summary>
        private const string SqlDeleteCommand = @"delete from M_正会員 where コード=@コード";
 
        #region constractors
        /// <summary>
        /// Leaves Connection unset, so one must be assigned before use.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public M_正会員Dap() {
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_正会員Dap class
        /// </summary>
        /// <param name="connection">Connection object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_正会員Dap(IDbConnection connection) {
            Connection = connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_正会員Dap class
        /// </summary>
        /// <param name="transaction">transaction object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_正会員Dap(IDbTransaction transaction) {
            Transaction = transaction;
            // Taking the connection from the transaction keeps commands on the transaction's own
            // connection.
            Connection = transaction.Connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_正会員Dap class
        /// </summary>
        /// <param name="dapProvider">dap object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_正会員Dap(BaseDap dapProvider) {
            Transaction = dapProvider.Transaction;
            // Reuses the provider's connection and transaction so writes here commit or roll back
            // with its work.
            Connection = dapProvider.Connection;
        }
        #endregion
 
 
        #region query functions
 
        /// <summary>
        /// Fetch method is executed based on the SQL string
        /// </summary>
        /// <param name="sql">SQL to execute</param>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_正会員> GetListBySQL(string sql) {
            // The caller's SQL is run unchanged. Column aliases must match property names for
            // mapping.
            return Query<M_正会員>(sql, null);
        }
 
 
        /// <summary>
        /// Fetch all the records method
        /// </summary>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_正会員> GetAll() {
            return Query<M_正会員>(SqlSelectCommand, null);
        }
        #endregion
 
 
        #region execute functions
        /// <summary>
        /// Add method to insert a record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(M_正会員 model) {
            return Execute(SqlInsertCommand, model);
        }
 
 
        /// <summary>
        /// Insert record by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(IEnumerable<M_正会員> models) {
            // Every element is run through the same insert; a repeated コード fails if the column is
            // keyed in the database.
            return Execute(SqlInsertCommand, models);
        }
 
        /// <summary>
        /// Update records
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Update(M_正会員 model) {
            return Execute(SqlUpdateCommand, model);
        }
 
 
        /// <summary>
        /// Update records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Update(IEnumerable<M_正会員> models) {
            return Execute(SqlUpdateCommand, models);
        }
 
 
        /// <summary>
        /// Delete the record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(M_正会員 model) {
            return Execute(SqlDeleteCommand, model);
        }
 
 
        /// <summary>
        /// Delete the records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(IEnumerable<M_正会員> models) {
            return Execute(SqlDeleteCommand, models);
        }
 
 
        /// <summary>
        /// delete all by DELETE
        /// </summary>
        /// <returns>Number of rows affected</returns>
        public int DeleteAll() {
            const string sql = @"delete from M_正会員";
            // With no where clause, this empties M_正会員.
            return Execute(sql);
        }
 
 
        /// <summary>
        /// Delete records for the specified PK
        /// </summary>
        /// <param name="コード">コード</param>
        /// <returns>Number of rows affected</returns>
        public int DeleteByKey(System.Guid コード) {
            var dsPam = new {
                コード = コード,
            };
            // The member name コード has to match @コード in the delete statement.
            return Execute(SqlDeleteCommand, dsPam);
        }
 
        /// <summary>
        /// Returns the record for a specified PK
        /// </summary>
        /// <param name="コード">コード</param>
        /// <returns>Data Entity instance</returns>
        public M_正会員 GetByKey(System.Guid コード) {
            const string sql = @"select コード,名称 from M_正会員 where コード=@コード";
            var dsPam = new {
                コード = コード,
            };
            // Gives the default value (null for a class) when no row holds the Guid.
            return Query<M_正会員>(sql, dsPam).FirstOrDefault();
        }
        #endregion
    }
}
