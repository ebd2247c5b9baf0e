using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
 
 
namespace MEMO2014.Dapper.Dao {
 
    /// <summary>
    /// DAP Table: M_標識種別
    /// </summary>
    public class M_標識種別Dap: BaseDap {
        /// <summary>
        /// DB Table Name or View Name for mapping
        /// </summary>
        public const string SqlTableName = "M_標識種別";
 
        /// <summary>
        /// SQL command strings
        /// </summary>
        private const string SqlSelectCommand = @"select 標識種別コード,標識種別名称 from M_標識種別";
        private const string SqlInsertCommand = @"insert into M_標識種別 (標識種別コード,標識種別名称) values (@標識種別コード,@標識種別名称)";
        /// <summary>
        /// Only the name is set. The code is the row key and cannot be changed here; a code with no
        /// row gives 0 affected rows, not an error.
        /// </summary>
        private const string SqlUpdateCommand = @"update M_標識種別 set 標識種別名称=@標識種別名称 where 標識種別コード=@標識種別コード";
        /// <summary>
        /// Only 標識種別コード is read from the argument, so a model carrying just the code deletes its
        /// row.
        /// </summary>
        private const string SqlDeleteCommand = @"delete from M_標識種別 where 標識種別コード=@標識種別コード";
 
        #region constractors
        /// <summary>
        /// Connection and Transaction are left unset; callers assign them before any query or
        /// command.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public M_標識種別Dap() {
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_標識種別Dap class
        /// </summary>
        /// <param name="connection">Connection object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_標識種別Dap(IDbConnection connection) {
            Connection = connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_標識種別Dap class
        /// </summary>
        /// <param name="transaction">transaction object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_標識種別Dap(IDbTransaction transaction) {
            // The connection is taken from the transaction, so every command runs inside it and on
            // the connection it belongs to.
            Transaction = transaction;
            Connection = transaction.Connection;
        }
 
 
        /// <summary>
        /// Initializes a new instance of the M_標識種別Dap class
        /// </summary>
        /// <param name="dapProvider">dap object for the database</param>
        [ExcludeFromCodeCoverage]
        public M_標識種別Dap(BaseDap dapProvider) {
            // Shares the other object's connection and transaction, letting several table objects
            // work in one unit of work.
            Transaction = dapProvider.Transaction;
            Connection = dapProvider.Connection;
        }
        #endregion
 
 
        #region query functions
 
        /// <summary>
        /// Fetch method is executed based on the SQL string
        /// </summary>
        /// <param name="sql">SQL to execute</param>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_標識種別> GetListBySQL(string sql) {
            // The SQL runs as given with no parameters. The result columns must carry the entity's
            // property names to be mapped.
            return Query<M_標識種別>(sql, null);
        }
 
 
        /// <summary>
        /// Fetch all the records method
        /// </summary>
        /// <returns>Data Entity enumerable</returns>
        public IEnumerable<M_標識種別> GetAll() {
            return Query<M_標識種別>(SqlSelectCommand, null);
        }
        #endregion
 
 
        #region execute functions
        /// <summary>
        /// Add method to insert a record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(M_標識種別 model) {
            // A duplicate 標識種別コード is rejected by the database if the column is a key there.
            return Execute(SqlInsertCommand, model);
        }
 
 
        /// <summary>
        /// Insert record by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Insert(IEnumerable<M_標識種別> models) {
            // Each element is bound against the same insert statement.
            return Execute(SqlInsertCommand, models);
        }
 
        /// <summary>
        /// Update records
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Update(M_標識種別 model) {
            return Execute(SqlUpdateCommand, model);
        }
 
 
        /// <summary>
        /// Update records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Update(IEnumerable<M_標識種別> models) {
            return Execute(SqlUpdateCommand, models);
        }
 
 
        /// <summary>
        /// Delete the record
        /// </summary>
        /// <param name="model">Data Entity instance</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(M_標識種別 model) {
            return Execute(SqlDeleteCommand, model);
        }
 
 
        /// <summary>
        /// Delete the records by lumping together
        /// </summary>
        /// <param name="models">DataEntity enumerable</param>
        /// <returns>Number of rows affected</returns>
        public int Delete(IEnumerable<M_標識種別> models) {
            return Execute(SqlDeleteCommand, models);
        }
 
 
        /// <summary>
        /// delete all by DELETE
        /// </summary>
        /// <returns>Number of rows affected</returns>
        public int DeleteAll() {
            const string sql = @"delete from M_標識種別";
            // There is no where clause, so every row of the table is removed.
            return Execute(sql);
        }
 
 
        /// <summary>
        /// Delete records for the specified PK
        /// </summary>
        /// <param name="標識種別コード">標識種別コード</param>
        /// <returns>Number of rows affected</returns>
        public int DeleteByKey(decimal 標識種別コード) {
            var dsPam = new {
                標識種別コード = 標識種別コード,
            };
            // The anonymous member name must stay 標識種別コード to match @標識種別コード in the delete
            // statement.
            return Execute(SqlDeleteCommand, dsPam);
        }
 
        /// <summary>
        /// Returns the record for a specified PK
        /// </summary>
        /// <param name="標識種別コード">標識種別コード</param>
        /// <returns>Data Entity instance</returns>
        public M_標識種別 GetByKey(decimal 標識種別コード) {
            const string sql = @"select 標識種別コード,標識種別名称 from M_標識種別 where 標識種別コード=@標識種別コード";
            var dsPam = new {
                標識種別コード = 標識種別コード,
            };
            // Gives the default value (null for a class) when no row has the code. If several rows
            // match, only the first is returned.
            return Query<M_標識種別>(sql, dsPam).FirstOrDefault();
        }
        #endregion
    }
}
