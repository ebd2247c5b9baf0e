/*
 * Maps rows of T_高速道路番号 to T_高速道路番号 entities and back. Each row pairs a コード and a 連番 with a
 * 高速道路路線コード. Update and delete identify a row by コード together with 連番, so one code can own several
 * numbered entries. Lookups and deletes by code alone cover all of them. Every statement is fixed
 * text with @parameters bound by property name and is run by the inherited Query or Execute, on
 * the connection and transaction set by the constructor.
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
    ///T_高速道路番号 
    ///</summary>
    public class T_高速道路番号Dap : BaseDap
    {


        #region Append
        /// <summary>
        /// Runs the given SQL unchanged. Columns are mapped to properties by name.
        /// </summary>
        public IEnumerable<T_高速道路番号> GetListBySQL(string sql)
        {
            return Query<T_高速道路番号>(sql);
        }


        #endregion

        #region SQL文


        public const string SqlTableName = "T_高速道路番号";

        /// <summary>
        /// Lists the three columns shared by GetAll, GetByKey and GetListByコード.
        /// </summary>
        private const string SqlSelectCommand = @"select コード,連番,高速道路路線コード from T_高速道路番号";
        private const string SqlInsertCommand = @"insert into T_高速道路番号 (コード,連番,高速道路路線コード) values (@コード,@連番,@高速道路路線コード)";
        /// <summary>
        /// Only 高速道路路線コード can change. コード and 連番 serve purely as the match condition.
        /// </summary>
        private const string SqlUpdateCommand = @"update T_高速道路番号 set 高速道路路線コード=@高速道路路線コード where コード=@コード and 連番=@連番";
        /// <summary>
        /// Matches on both key columns, so one call removes only the single numbered entry.
        /// DeleteByコード removes all entries for the code.
        /// </summary>
        private const string SqlDeleteCommand = @"delete from T_高速道路番号 where コード=@コード and 連番=@連番";

        #endregion //SQL文

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_高速道路番号Dap()
            : base()
        {
            
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_高速道路番号Dap(IDbConnection connection)
        {
            // Sets only the connection. Transaction stays at the base class's value.
            this.Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_高速道路番号Dap(IDbTransaction transaction)
        {
            // The transaction's own connection is used, so commands run inside that transaction. A
            // null transaction throws a NullReferenceException here.
            this.Transaction = transaction;
            this.Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_高速道路番号Dap(BaseDap dapProvider)
        {
            // Copies another DAP's connection and transaction so both classes commit or roll back
            // together.
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }

        #endregion //コンストラクタ

        #region メソッド

        /// <summary>
        /// 全件検索
        /// </summary>
        public IEnumerable<T_高速道路番号> GetAll()
        {
            return Query<T_高速道路番号>(SqlSelectCommand);
        }

        /// <summary>
        /// 挿入
        /// </summary>
        public int Insert(T_高速道路番号 model)
        {
            var cnt = Execute(SqlInsertCommand, model);
            return cnt;
        }

        /// <summary>
        /// 挿入
        /// </summary>
        public int Insert(IEnumerable<T_高速道路番号> models)
        {
            // Dapper executes the insert once for each element of the collection.
            var cnt = Execute(SqlInsertCommand, models);
            return cnt;
        }



        /// <summary>
        /// 更新
        /// </summary>
        public int Update(T_高速道路番号 model)
        {
            // Returns 0 when no row has this コード and 連番 pair.
            var cnt = Execute(SqlUpdateCommand, model);
            return cnt;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public int Update(IEnumerable<T_高速道路番号> models)
        {
            // Each model is matched by its own コード and 連番. Models without a matching row add
            // nothing to the count.
            var cnt = Execute(SqlUpdateCommand, models);
            return cnt;
        }

        /// <summary>
        /// 削除
        /// </summary>
        public int Delete(T_高速道路番号 model)
        {
            // Only the model's コード and 連番 are read by the statement.
            var cnt = Execute(SqlDeleteCommand, model);
            return cnt;
        }
        /// <summary>
        /// 削除
        /// </summary>
        public int Delete(IEnumerable<T_高速道路番号> models)
        {
            var cnt = Execute(SqlDeleteCommand, models);
            return cnt;
        }

        /// <summary>
        /// 全件削除
        /// </summary>
        public int DeleteAll()
        {
            // Deletes every row of the table, with no condition.
            return Execute("delete from " + SqlTableName);        
        }

        /// <summary>
        /// キーでの削除
        /// </summary>
        public int DeleteByKey(string コード,decimal 連番)
        {
            // Runs the same statement as Delete(model). For example, コード "A" with 連番 2 removes
            // only entry 2 of code A.
            return Execute(SqlDeleteCommand, new
                   {
                       コード = コード,
                       連番 = 連番,
                   });
        }
        /// <summary>
        /// キーでの検索
        /// </summary>
        public T_高速道路番号 GetByKey(string コード,decimal 連番)
        {
            // Returns the first row for this コード and 連番 pair, or null when there is none.
            return Query<T_高速道路番号>(SqlSelectCommand + " where コード=@コード and 連番=@連番", new
                   {
                       コード = コード,
                       連番 = 連番,
                   }).FirstOrDefault();
        }
        /// <summary>
        /// コードでの検索
        /// </summary>
        public IEnumerable<T_高速道路番号> GetListByコード(string コード)
        {
            // Returns every numbered entry for the code. A null コード matches nothing, because "=
            // NULL" is never true in SQL.
            return Query<T_高速道路番号>(SqlSelectCommand + " where コード=@コード", new
                   {
                       コード = コード,
                   });
        }
        /// <summary>
        /// コードでの削除
        /// </summary>
        public int DeleteByコード(string コード)
        {
            // Removes all numbered entries for this code and returns the count reported by
            // Execute.
            return Execute("DELETE FROM " + SqlTableName + " where コード=@コード", new
                   {
                       コード = コード,
                   });
        }
        
        #endregion //メソッド

    }


}
