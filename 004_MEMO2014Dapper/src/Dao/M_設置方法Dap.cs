using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
 
 
namespace MEMO2014.Dapper.Dao {
 
    /// <summary>
    /// DAP Table: M_設置方法
    /// </summary>
    public class M_設置方法Dap: BaseDap {
        /// <summary>
        /// DB Table Name or View Name for mapping
        /// </summary>
        public const string SqlTableName = "M_設置方法";
 
        /// <summary>
        /// SQL command strings
        /// </summary>
        private const string SqlSelectCommand = @"select 設置方法区分,設置方法コード,設置方法名称 from M_設置方法";
        /// <summary>
        /// All three columns bind by property name on M_設置方法.
        /// </summary>
        private const string SqlInsertCommand = @"insert into M_設置方法 (設置方法区分,設置方法コード,設置方法名称) values (@設置方法区分,@設置方法コード,@設置方法名称)";
        /// <summary>
        /// The key is the pair 区分 + コード. Both must match, and only the name is updated; for example
        /// 区分 1, コード 2 touches only that one pair.
        /// </summary>
        private const string SqlUpdateCommand = @"update M_設置方法 set 設置方法名称=@設置方法名称 where 設置方法区分=@設置方法区分 and 設置方法コード=@設置方法コード";
        /// <summary>
        /// Both key parts are needed. The same コード under another 区分 is left alone.
        /// </summary>
        private const string SqlDeleteCommand = @"delete from M_設置方法 where 設置方法区分=@設置方法区分 and 設置方法コード=@設置方法コード";
 
        #region constractors
        /// <summary>
        /// Connection is not set here; assign it before use.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public M_設置方法Dap() {
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_設置方法Dap class
        /// </summary>
        /// <param name="connection">Connection object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_設置方法Dap(IDbConnection connection) {
            Connection = connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_設置方法Dap class
        /// </summary>
        /// <param name="transaction">transaction object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_設置方法Dap(IDbTransaction transaction) {
            Transaction = transaction;
            // Taking the connection from the transaction keeps commands inside it.
            Connection = transaction.Connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_設置方法Dap class
        /// </summary>
        /// <param name="dapProvider">dap object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_設置方法Dap(BaseDap dapProvider) {
            Transaction = dapProvider.Transaction;
            // Shares the provider's connection and transaction.
            Connection = dapProvider.Connection;
        }
        #endregion
 
 
        #region query functions
 
        /// <summary>
        /// Fetch method is executed based on the SQL string
        /// </summary>
        /// <param name="sql">SQL to execute</param>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_設置方法> GetListBySQL(string sql) {
            // Caller SQL runs unchanged and maps by column name.
            return Query<M_設置方法>(sql, null);
        }
 
 
        /// <summary>
        /// Fetch all the records method
        /// </summary>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_設置方法> GetAll() {
            return Query<M_設置方法>(SqlSelectCommand, null);
        }
        #endregion
 
 
        #region execute functions
        /// <summary>
        /// Add method to insert a record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(M_設置方法 model) {
            return Execute(SqlInsertCommand, model);
        }
 
 
        /// <summary>
        /// Insert record by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(IEnumerable<M_設置方法> models) {
            // Each element is inserted with the same statement; a repeated 区分/コード pair fails if
            // keyed in the database.
            return Execute(SqlInsertCommand, models);
        }
 
        /// <summary>
        /// Update records
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Update(M_設置方法 model) {
            return Execute(SqlUpdateCommand, model);
        }
 
 
        /// <summary>
        /// Update records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Update(IEnumerable<M_設置方法> models) {
            return Execute(SqlUpdateCommand, models);
        }
 
 
        /// <summary>
        /// Delete the record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(M_設置方法 model) {
            return Execute(SqlDeleteCommand, model);
        }
 
 
        /// <summary>
        /// Delete the records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(IEnumerable<M_設置方法> models) {
            return Execute(SqlDeleteCommand, models);
        }
 
 
        /// <summary>
        /// delete all by DELETE
        /// </summary>
        /// <returns>Number of rows affected</returns>
        public int DeleteAll() {
            const string sql = @"delete from M_設置方法";
            // Clears every installation method regardless of 区分.
            return Execute(sql);
        }
 
 
        /// <summary>
        /// Delete records for the specified PK
        /// </summary>
        /// <param name="設置方法区分">設置方法区分</param>
        /// <param name="設置方法コード">設置方法コード</param>
        /// <returns>Number of rows affected</returns>
        public int DeleteByKey(decimal 設置方法区分, decimal 設置方法コード) {
            var dsPam = new {
                設置方法区分 = 設置方法区分,
                設置方法コード = 設置方法コード,
            };
            // Both members must keep their names to bind the two key parameters.
            return Execute(SqlDeleteCommand, dsPam);
        }
 
        /// <summary>
        /// Returns the record for a specified PK
        /// </summary>
        /// <param name="設置方法区分">設置方法区分</param>
        /// <param name="設置方法コード">設置方法コード</param>
        /// <returns>Data Entity instance</returns>
        public M_設置方法 GetByKey(decimal 設置方法区分, decimal 設置方法コード) {
            const string sql = @"select 設置方法区分,設置方法コード,設置方法名称 from M_設置方法 where 設置方法区分=@設置方法区分 and 設置方法コード=@設置方法コード";
            var dsPam = new {
                設置方法区分 = 設置方法区分,
                設置方法コード = 設置方法コード,
            };
            // Gives the default value (null for a class) when the pair is absent.
            return Query<M_設置方法>(sql, dsPam).FirstOrDefault();
        }
        #endregion

        #region original methods

        /// <summary>
        /// Runs the same query as GetByKey with the same two-part key, so both return the same row.
        /// </summary>
        public M_設置方法 GetBy設置方法コード(decimal 設置方法区分, decimal 設置方法コード)
        {
            const string sql = @"select 設置方法区分,設置方法コード,設置方法名称 from M_設置方法 WHERE 設置方法区分=@設置方法区分 and 設置方法コード=@設置方法コード";
            var dsPam = new
            {
                設置方法区分 = 設置方法区分,
                設置方法コード = 設置方法コード,
            };
            // Gives the default value (null for a class) when no row has both values.
            return Query<M_設置方法>(sql, dsPam).FirstOrDefault();
        }
        #endregion original methods
    }
}
