/*
 * Reads and writes rows of the T_版数管理 table through SQL strings that are held as constants and
 * passed to the Query and Execute helpers inherited from BaseDap. Each instance uses whatever
 * Connection and Transaction the chosen constructor sets, so every call on that instance runs
 * against the same connection. Single-row methods bind the entity's properties to the @-named
 * parameters, while the key and コード methods bind anonymous objects whose property names must match
 * those parameters.
 */
namespace MEMO2014.Dapper.Dao
{
    using Dapper;
    using MEMO2014.Dapper.Base;
    using MEMO2014.Dapper.Entities;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    
    
    /// <summary>
    ///Tableに対する操作
    ///T_版数管理 
    ///</summary>
    public class T_版数管理Dap : BaseDap
    {


        #region Append
        /// <summary>
        /// Runs the caller's SQL text unchanged; the selected column names must match T_版数管理
        /// properties so the rows can be mapped.
        /// </summary>
        public IEnumerable<T_版数管理> GetListBySQL(string sql)
        {
            return Query<T_版数管理>(sql);
        }


        #endregion

        #region SQL文


        public const string SqlTableName = "T_版数管理";

        private const string SqlSelectCommand = @"select 版管理コード,コード,版数,履歴コード,確認フラグ,更新日,更新社,更新者 from T_版数管理";
        private const string SqlInsertCommand = @"insert into T_版数管理 (版管理コード,コード,版数,履歴コード,確認フラグ,更新日,更新社,更新者) values (@版管理コード,@コード,@版数,@履歴コード,@確認フラグ,@更新日,@更新社,@更新者)";
        /// <summary>
        /// 版管理コード is set to the same value the where clause matches on, so Update cannot change a
        /// row's key.
        /// </summary>
        private const string SqlUpdateCommand = @"update T_版数管理 set 版管理コード=@版管理コード,コード=@コード,版数=@版数,履歴コード=@履歴コード,確認フラグ=@確認フラグ,更新日=@更新日,更新社=@更新社,更新者=@更新者 where 版管理コード=@版管理コード";
        private const string SqlDeleteCommand = @"delete from T_版数管理 where 版管理コード=@版管理コード";

        #endregion //SQL文

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_版数管理Dap()
            : base()
        {
            
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_版数管理Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_版数管理Dap(IDbTransaction transaction)
        {
            // The connection is taken from the transaction, so queries run on the connection the
            // transaction belongs to.
            this.Transaction = transaction;
            this.Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_版数管理Dap(BaseDap dapProvider)
        {
            // Shares another DAO's connection and transaction, so work done through both instances
            // can take part in one transaction.
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }

        #endregion //コンストラクタ

        #region メソッド

        /// <summary>
        /// 全件検索
        /// </summary>
        public IEnumerable<T_版数管理> GetAll()
        {
            return Query<T_版数管理>(SqlSelectCommand);
        }

        /// <summary>
        /// 挿入
        /// </summary>
        public int Insert(T_版数管理 model)
        {
            var cnt = Execute(SqlInsertCommand, model);
            return cnt;
        }

        /// <summary>
        /// 挿入
        /// </summary>
        public int Insert(IEnumerable<T_版数管理> models)
        {
            // The whole collection is passed to Execute as the parameter object, and the count it
            // reports is returned.
            var cnt = Execute(SqlInsertCommand, models);
            return cnt;
        }



        /// <summary>
        /// 更新
        /// </summary>
        public int Update(T_版数管理 model)
        {
            var cnt = Execute(SqlUpdateCommand, model);
            return cnt;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public int Update(IEnumerable<T_版数管理> models)
        {
            var cnt = Execute(SqlUpdateCommand, models);
            return cnt;
        }

        /// <summary>
        /// 削除
        /// </summary>
        public int Delete(T_版数管理 model)
        {
            var cnt = Execute(SqlDeleteCommand, model);
            return cnt;
        }
        /// <summary>
        /// 削除
        /// </summary>
        public int Delete(IEnumerable<T_版数管理> models)
        {
            var cnt = Execute(SqlDeleteCommand, models);
            return cnt;
        }

        /// <summary>
        /// 全件削除
        /// </summary>
        public int DeleteAll()
        {
            // No where clause is added, so every row in the table is deleted.
            return Execute("delete from " + SqlTableName);        
        }

        /// <summary>
        /// キーでの削除
        /// </summary>
        public int DeleteByKey(System.Guid 版管理コード)
        {
            return Execute(SqlDeleteCommand, new { 版管理コード = 版管理コード });
        }
        /// <summary>
        /// キーでの検索
        /// </summary>
        public T_版数管理 GetByKey(System.Guid 版管理コード)
        {
            // Key lookup returns the first mapped row, or the type's default when no row matches.
            return Query<T_版数管理>(SqlSelectCommand + " where 版管理コード=@版管理コード", new { 版管理コード = 版管理コード }).FirstOrDefault();
        }
        /// <summary>
        /// コードで検索
        /// </summary>
        public List<T_版数管理> GetListByコード(string コード)
        {
            // ToList reads every matching row into memory, so an unmatched コード gives an empty
            // list.
            return Query<T_版数管理>(SqlSelectCommand + " WHERE コード=@コード", new
                   {
                       コード = コード,
                   }).ToList();
        }

        /// <summary>
        /// コードで削除
        /// </summary>
        public void DeleteByコード(string コード)
        {
            // Execute's result is discarded, so callers cannot learn how many rows were removed.
            Execute("DELETE FROM " + SqlTableName + " WHERE コード=@コード", new
                   {
                       コード = コード,
                   });
        }
        
        #endregion //メソッド

    }


}
