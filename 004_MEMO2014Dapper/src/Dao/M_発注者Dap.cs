using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
 
 
namespace MEMO2014.Dapper.Dao {
 
    /// <summary>
    /// DAP Table: M_発注者
    /// </summary>
    public class M_発注者Dap: BaseDap {
        /// <summary>
        /// DB Table Name or View Name for mapping
        /// </summary>
        public const string SqlTableName = "M_発注者";
 
        /// <summary>
        /// SQL command strings
        /// </summary>
        private const string SqlSelectCommand = @"select コード,大分類,中分類,小分類,細分類,表示名称 from M_発注者";
        /// <summary>
        /// All six columns bind by property name; 表示名称 and the four 分類 fields must exist on M_発注者.
        /// </summary>
        private const string SqlInsertCommand = @"insert into M_発注者 (コード,大分類,中分類,小分類,細分類,表示名称) values (@コード,@大分類,@中分類,@小分類,@細分類,@表示名称)";
        /// <summary>
        /// Every non-key column is overwritten, so unset properties write their current values,
        /// possibly null. コード is never changed.
        /// </summary>
        private const string SqlUpdateCommand = @"update M_発注者 set 大分類=@大分類,中分類=@中分類,小分類=@小分類,細分類=@細分類,表示名称=@表示名称 where コード=@コード";
        /// <summary>
        /// Only the string コード is used to find the row.
        /// </summary>
        private const string SqlDeleteCommand = @"delete from M_発注者 where コード=@コード";
 
        #region constractors

        /// <summary>
        /// Initializes a new instance of the M_発注者Dap class
        /// </summary>
        /// <param name="connection">Connection object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_発注者Dap(IDbConnection connection) {
            // Uses the given connection with no transaction.
            Connection = connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_発注者Dap class
        /// </summary>
        /// <param name="transaction">transaction object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_発注者Dap(IDbTransaction transaction) {
            Transaction = transaction;
            // The connection is read from the transaction so all commands run inside it.
            Connection = transaction.Connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_発注者Dap class
        /// </summary>
        /// <param name="dapProvider">dap object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_発注者Dap(BaseDap dapProvider) {
            Transaction = dapProvider.Transaction;
            // Joins the provider's connection and transaction.
            Connection = dapProvider.Connection;
        }

        /// <summary>
        /// Unlike the other master-table classes, this constructor assigns a connection at once,
        /// from ConnectionManager.
        /// </summary>
        public M_発注者Dap()
        {
            Connection = ConnectionManager.GetHtyConnection();
        }
        #endregion
 
 
        #region query functions
 
        /// <summary>
        /// Fetch method is executed based on the SQL string
        /// </summary>
        /// <param name="sql">SQL to execute</param>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_発注者> GetListBySQL(string sql) {
            // Caller SQL runs as given. Columns map by name to M_発注者.
            return Query<M_発注者>(sql, null);
        }
 
 
        /// <summary>
        /// Fetch all the records method
        /// </summary>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_発注者> GetAll() {
            return Query<M_発注者>(SqlSelectCommand, null);
        }
        #endregion
 
 
        #region execute functions
        /// <summary>
        /// Add method to insert a record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(M_発注者 model) {
            return Execute(SqlInsertCommand, model);
        }
 
 
        /// <summary>
        /// Insert record by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(IEnumerable<M_発注者> models) {
            // Each element is inserted with the same statement.
            return Execute(SqlInsertCommand, models);
        }
 
        /// <summary>
        /// Update records
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Update(M_発注者 model) {
            return Execute(SqlUpdateCommand, model);
        }
 
 
        /// <summary>
        /// Update records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Update(IEnumerable<M_発注者> models) {
            return Execute(SqlUpdateCommand, models);
        }
 
 
        /// <summary>
        /// Delete the record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(M_発注者 model) {
            return Execute(SqlDeleteCommand, model);
        }
 
 
        /// <summary>
        /// Delete the records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(IEnumerable<M_発注者> models) {
            return Execute(SqlDeleteCommand, models);
        }
 
 
        /// <summary>
        /// delete all by DELETE
        /// </summary>
        /// <returns>Number of rows affected</returns>
        public int DeleteAll() {
            const string sql = @"delete from M_発注者";
            // No where clause: all ordering-party rows go.
            return Execute(sql);
        }
 
 
        /// <summary>
        /// Delete records for the specified PK
        /// </summary>
        /// <param name="コード">コード</param>
        /// <returns>Number of rows affected</returns>
        public int DeleteByKey(string コード) {
            var dsPam = new {
                コード = コード,
            };
            // A null コード binds as NULL, and = NULL matches no row, so 0 rows are affected.
            return Execute(SqlDeleteCommand, dsPam);
        }
 
        /// <summary>
        /// Returns the record for a specified PK
        /// </summary>
        /// <param name="コード">コード</param>
        /// <returns>Data Entity instance</returns>
        public M_発注者 GetByKey(string コード) {
            const string sql = @"select コード,大分類,中分類,小分類,細分類,表示名称 from M_発注者 where コード=@コード";
            var dsPam = new {
                コード = コード,
            };
            // Gives the default value (null for a class) when no row matches; a null key never
            // matches.
            return Query<M_発注者>(sql, dsPam).FirstOrDefault();
        }
        #endregion
    }
}
