using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
 
 
namespace MEMO2014.Dapper.Dao {
 
    /// <summary>
    /// DAP Table: M_設置組合
    /// </summary>
    public class M_設置組合Dap: BaseDap {
        /// <summary>
        /// DB Table Name or View Name for mapping
        /// </summary>
        public const string SqlTableName = "M_設置組合";
 
        /// <summary>
        /// SQL command strings
        /// </summary>
        private const string SqlSelectCommand = @"select 設置組合ID,設置方法区分1,設置方法区分2 from M_設置組合";
        /// <summary>
        /// The three columns bind by name to M_設置組合 properties.
        /// </summary>
        private const string SqlInsertCommand = @"insert into M_設置組合 (設置組合ID,設置方法区分1,設置方法区分2) values (@設置組合ID,@設置方法区分1,@設置方法区分2)";
        /// <summary>
        /// Both 設置方法区分 columns are overwritten. The Guid 設置組合ID selects the row and is never
        /// changed.
        /// </summary>
        private const string SqlUpdateCommand = @"update M_設置組合 set 設置方法区分1=@設置方法区分1,設置方法区分2=@設置方法区分2 where 設置組合ID=@設置組合ID";
        /// <summary>
        /// Only 設置組合ID is used to match the row.
        /// </summary>
        private const string SqlDeleteCommand = @"delete from M_設置組合 where 設置組合ID=@設置組合ID";
 
        #region constractors
        /// <summary>
        /// Leaves Connection unset.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public M_設置組合Dap() {
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_設置組合Dap class
        /// </summary>
        /// <param name="connection">Connection object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_設置組合Dap(IDbConnection connection) {
            Connection = connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_設置組合Dap class
        /// </summary>
        /// <param name="transaction">transaction object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_設置組合Dap(IDbTransaction transaction) {
            Transaction = transaction;
            // The connection is taken from the transaction so commands run inside it.
            Connection = transaction.Connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_設置組合Dap class
        /// </summary>
        /// <param name="dapProvider">dap object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_設置組合Dap(BaseDap dapProvider) {
            Transaction = dapProvider.Transaction;
            // Joins the provider's connection and transaction.
            Connection = dapProvider.Connection;
        }
        #endregion
 
 
        #region query functions
 
        /// <summary>
        /// Fetch method is executed based on the SQL string
        /// </summary>
        /// <param name="sql">SQL to execute</param>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_設置組合> GetListBySQL(string sql) {
            // Runs caller SQL as given. Columns map by property name.
            return Query<M_設置組合>(sql, null);
        }
 
 
        /// <summary>
        /// Fetch all the records method
        /// </summary>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_設置組合> GetAll() {
            return Query<M_設置組合>(SqlSelectCommand, null);
        }
        #endregion
 
 
        #region execute functions
        /// <summary>
        /// Add method to insert a record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(M_設置組合 model) {
            return Execute(SqlInsertCommand, model);
        }
 
 
        /// <summary>
        /// Insert record by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(IEnumerable<M_設置組合> models) {
            // The same insert runs for each element; the caller supplies each 設置組合ID.
            return Execute(SqlInsertCommand, models);
        }
 
        /// <summary>
        /// Update records
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Update(M_設置組合 model) {
            return Execute(SqlUpdateCommand, model);
        }
 
 
        /// <summary>
        /// Update records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Update(IEnumerable<M_設置組合> models) {
            return Execute(SqlUpdateCommand, models);
        }
 
 
        /// <summary>
        /// Delete the record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(M_設置組合 model) {
            return Execute(SqlDeleteCommand, model);
        }
 
 
        /// <summary>
        /// Delete the records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(IEnumerable<M_設置組合> models) {
            return Execute(SqlDeleteCommand, models);
        }
 
 
        /// <summary>
        /// delete all by DELETE
        /// </summary>
        /// <returns>Number of rows affected</returns>
        public int DeleteAll() {
            const string sql = @"delete from M_設置組合";
            // Removes every combination row.
            return Execute(sql);
        }
 
 
        /// <summary>
        /// Delete records for the specified PK
        /// </summary>
        /// <param name="設置組合ID">設置組合ID</param>
        /// <returns>Number of rows affected</returns>
        public int DeleteByKey(System.Guid 設置組合ID) {
            var dsPam = new {
                設置組合ID = 設置組合ID,
            };
            // The member name must match @設置組合ID.
            return Execute(SqlDeleteCommand, dsPam);
        }
 
        /// <summary>
        /// Returns the record for a specified PK
        /// </summary>
        /// <param name="設置組合ID">設置組合ID</param>
        /// <returns>Data Entity instance</returns>
        public M_設置組合 GetByKey(System.Guid 設置組合ID) {
            const string sql = @"select 設置組合ID,設置方法区分1,設置方法区分2 from M_設置組合 where 設置組合ID=@設置組合ID";
            var dsPam = new {
                設置組合ID = 設置組合ID,
            };
            // Gives the default value (null for a class) if the Guid has no row.
            return Query<M_設置組合>(sql, dsPam).FirstOrDefault();
        }
        #endregion
    }
}
