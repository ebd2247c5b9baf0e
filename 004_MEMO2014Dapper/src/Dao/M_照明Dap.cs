using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
 
 
namespace MEMO2014.Dapper.Dao {
 
    /// <summary>
    /// DAP Table: M_照明
    /// </summary>
    public class M_照明Dap: BaseDap {
        /// <summary>
        /// DB Table Name or View Name for mapping
        /// </summary>
        public const string SqlTableName = "M_照明";
 
        /// <summary>
        /// SQL command strings
        /// </summary>
        private const string SqlSelectCommand = @"select 照明コード,照明名称 from M_照明";
        private const string SqlInsertCommand = @"insert into M_照明 (照明コード,照明名称) values (@照明コード,@照明名称)";
        /// <summary>
        /// Only 照明名称 is updated. 照明コード is the lookup key, and a missing code yields 0 affected
        /// rows.
        /// </summary>
        private const string SqlUpdateCommand = @"update M_照明 set 照明名称=@照明名称 where 照明コード=@照明コード";
        /// <summary>
        /// Only 照明コード is used from the argument.
        /// </summary>
        private const string SqlDeleteCommand = @"delete from M_照明 where 照明コード=@照明コード";
 
        #region constractors
        /// <summary>
        /// Nothing is assigned; a connection must be set afterwards.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public M_照明Dap() {
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_照明Dap class
        /// </summary>
        /// <param name="connection">Connection object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_照明Dap(IDbConnection connection) {
            Connection = connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_照明Dap class
        /// </summary>
        /// <param name="transaction">transaction object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_照明Dap(IDbTransaction transaction) {
            Transaction = transaction;
            // The connection comes from the transaction so commands join it.
            Connection = transaction.Connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_照明Dap class
        /// </summary>
        /// <param name="dapProvider">dap object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_照明Dap(BaseDap dapProvider) {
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
        public IEnumerable<M_照明> GetListBySQL(string sql) {
            // Runs arbitrary caller SQL with no parameters. Columns map to properties by name.
            return Query<M_照明>(sql, null);
        }
 
 
        /// <summary>
        /// Fetch all the records method
        /// </summary>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_照明> GetAll() {
            return Query<M_照明>(SqlSelectCommand, null);
        }
        #endregion
 
 
        #region execute functions
        /// <summary>
        /// Add method to insert a record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(M_照明 model) {
            return Execute(SqlInsertCommand, model);
        }
 
 
        /// <summary>
        /// Insert record by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(IEnumerable<M_照明> models) {
            // Runs the insert for each element of the sequence.
            return Execute(SqlInsertCommand, models);
        }
 
        /// <summary>
        /// Update records
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Update(M_照明 model) {
            return Execute(SqlUpdateCommand, model);
        }
 
 
        /// <summary>
        /// Update records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Update(IEnumerable<M_照明> models) {
            return Execute(SqlUpdateCommand, models);
        }
 
 
        /// <summary>
        /// Delete the record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(M_照明 model) {
            return Execute(SqlDeleteCommand, model);
        }
 
 
        /// <summary>
        /// Delete the records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(IEnumerable<M_照明> models) {
            return Execute(SqlDeleteCommand, models);
        }
 
 
        /// <summary>
        /// delete all by DELETE
        /// </summary>
        /// <returns>Number of rows affected</returns>
        public int DeleteAll() {
            const string sql = @"delete from M_照明";
            // Removes every row of M_照明.
            return Execute(sql);
        }
 
 
        /// <summary>
        /// Delete records for the specified PK
        /// </summary>
        /// <param name="照明コード">照明コード</param>
        /// <returns>Number of rows affected</returns>
        public int DeleteByKey(decimal 照明コード) {
            var dsPam = new {
                照明コード = 照明コード,
            };
            // The member name must stay 照明コード to bind @照明コード.
            return Execute(SqlDeleteCommand, dsPam);
        }
 
        /// <summary>
        /// Returns the record for a specified PK
        /// </summary>
        /// <param name="照明コード">照明コード</param>
        /// <returns>Data Entity instance</returns>
        public M_照明 GetByKey(decimal 照明コード) {
            const string sql = @"select 照明コード,照明名称 from M_照明 where 照明コード=@照明コード";
            var dsPam = new {
                照明コード = 照明コード,
            };
            // Gives the default value (null for a class) when the code is absent.
            return Query<M_照明>(sql, dsPam).FirstOrDefault();
        }
        #endregion
    }
}
