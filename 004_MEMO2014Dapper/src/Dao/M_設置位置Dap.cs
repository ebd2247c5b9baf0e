using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
 
 
namespace MEMO2014.Dapper.Dao {
 
    /// <summary>
    /// DAP Table: M_設置位置
    /// </summary>
    public class M_設置位置Dap: BaseDap {
        /// <summary>
        /// DB Table Name or View Name for mapping
        /// </summary>
        public const string SqlTableName = "M_設置位置";
 
        /// <summary>
        /// SQL command strings
        /// </summary>
        private const string SqlSelectCommand = @"select 設置位置コード,設置位置名称 from M_設置位置";
        /// <summary>
        /// Parameters bind by name to M_設置位置 properties.
        /// </summary>
        private const string SqlInsertCommand = @"insert into M_設置位置 (設置位置コード,設置位置名称) values (@設置位置コード,@設置位置名称)";
        /// <summary>
        /// Only 設置位置名称 is changed. An unknown 設置位置コード affects 0 rows.
        /// </summary>
        private const string SqlUpdateCommand = @"update M_設置位置 set 設置位置名称=@設置位置名称 where 設置位置コード=@設置位置コード";
        /// <summary>
        /// Only 設置位置コード is read from the argument.
        /// </summary>
        private const string SqlDeleteCommand = @"delete from M_設置位置 where 設置位置コード=@設置位置コード";
 
        #region constractors
        /// <summary>
        /// Connection stays unset until the caller assigns one.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public M_設置位置Dap() {
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_設置位置Dap class
        /// </summary>
        /// <param name="connection">Connection object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_設置位置Dap(IDbConnection connection) {
            Connection = connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_設置位置Dap class
        /// </summary>
        /// <param name="transaction">transaction object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_設置位置Dap(IDbTransaction transaction) {
            Transaction = transaction;
            // The transaction's own connection is used so commands run within it.
            Connection = transaction.Connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_設置位置Dap class
        /// </summary>
        /// <param name="dapProvider">dap object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_設置位置Dap(BaseDap dapProvider) {
            Transaction = dapProvider.Transaction;
            // Shares the provider's connection and transaction for one unit of work.
            Connection = dapProvider.Connection;
        }
        #endregion
 
 
        #region query functions
 
        /// <summary>
        /// Fetch method is executed based on the SQL string
        /// </summary>
        /// <param name="sql">SQL to execute</param>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_設置位置> GetListBySQL(string sql) {
            // Runs caller SQL unchanged. Result columns must carry the entity's property names.
            return Query<M_設置位置>(sql, null);
        }
 
 
        /// <summary>
        /// Fetch all the records method
        /// </summary>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_設置位置> GetAll() {
            return Query<M_設置位置>(SqlSelectCommand, null);
        }
        #endregion
 
 
        #region execute functions
        /// <summary>
        /// Add method to insert a record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(M_設置位置 model) {
            return Execute(SqlInsertCommand, model);
        }
 
 
        /// <summary>
        /// Insert record by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(IEnumerable<M_設置位置> models) {
            // The insert is run for every element.
            return Execute(SqlInsertCommand, models);
        }
 
        /// <summary>
        /// Update records
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Update(M_設置位置 model) {
            return Execute(SqlUpdateCommand, model);
        }
 
 
        /// <summary>
        /// Update records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Update(IEnumerable<M_設置位置> models) {
            return Execute(SqlUpdateCommand, models);
        }
 
 
        /// <summary>
        /// Delete the record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(M_設置位置 model) {
            return Execute(SqlDeleteCommand, model);
        }
 
 
        /// <summary>
        /// Delete the records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(IEnumerable<M_設置位置> models) {
            return Execute(SqlDeleteCommand, models);
        }
 
 
        /// <summary>
        /// delete all by DELETE
        /// </summary>
        /// <returns>Number of rows affected</returns>
        public int DeleteAll() {
            const string sql = @"delete from M_設置位置";
            // Deletes all rows of M_設置位置.
            return Execute(sql);
        }
 
 
        /// <summary>
        /// Delete records for the specified PK
        /// </summary>
        /// <param name="設置位置コード">設置位置コード</param>
        /// <returns>Number of rows affected</returns>
        public int DeleteByKey(decimal 設置位置コード) {
            var dsPam = new {
                設置位置コード = 設置位置コード,
            };
            // The member name must match @設置位置コード.
            return Execute(SqlDeleteCommand, dsPam);
        }
 
        /// <summary>
        /// Returns the record for a specified PK
        /// </summary>
        /// <param name="設置位置コード">設置位置コード</param>
        /// <returns>Data Entity instance</returns>
        public M_設置位置 GetByKey(decimal 設置位置コード) {
            const string sql = @"select 設置位置コード,設置位置名称 from M_設置位置 where 設置位置コード=@設置位置コード";
            var dsPam = new {
                設置位置コード = 設置位置コード,
            };
            // Gives the default value (null for a class) if no row has the code.
            return Query<M_設置位置>(sql, dsPam).FirstOrDefault();
        }
        #endregion
    }
}
