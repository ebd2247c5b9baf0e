/*
 * Maps rows of the T_点検記録 table to T_点検記録 entities and back, using fixed SQL text whose
 * @parameters are bound by matching property names. The update and delete statements identify a
 * row by four columns: コード, 日付, 点検区分 and 点検部位区分. The narrower lookups and deletes filter on only
 * the first one or the first three of these. Every method passes its SQL to the inherited Query or
 * Execute, so the constructor chosen decides which connection and transaction a call uses.
 */
namespace MEMO2014.Dapper.Dao
{
    using Dapper;
    using MEMO2014.Dapper.Base;
    using MEMO2014.Dapper.Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    
    
    /// <summary>
    ///Tableに対する操作
    ///T_点検記録 
    ///</summary>
    public class T_点検記録Dap : BaseDap
    {


        #region Append
        /// <summary>
        /// Runs the given SQL text unchanged, with no parameters. Its selected column names must
        /// match T_点検記録 property names for the values to be mapped.
        /// </summary>
        public IEnumerable<T_点検記録> GetListBySQL(string sql)
        {
            return Query<T_点検記録>(sql);
        }


        #endregion

        #region SQL文


        public const string SqlTableName = "T_点検記録";

        /// <summary>
        /// This column list is shared by GetAll, GetByKey and both GetListByコード overloads, which
        /// each append their own WHERE clause to it.
        /// </summary>
        private const string SqlSelectCommand = @"select コード,日付,点検区分,点検部位区分,所見,S_1,H_1,S_2,H_2,S_3,H_3,S_4,H_4,S_5,H_5,S_6,H_6,S_7,H_7,S_8,H_8,S_9,H_9,S_10,H_10 from T_点検記録";
        private const string SqlInsertCommand = @"insert into T_点検記録 (コード,日付,点検区分,点検部位区分,所見,S_1,H_1,S_2,H_2,S_3,H_3,S_4,H_4,S_5,H_5,S_6,H_6,S_7,H_7,S_8,H_8,S_9,H_9,S_10,H_10) values (@コード,@日付,@点検区分,@点検部位区分,@所見,@S_1,@H_1,@S_2,@H_2,@S_3,@H_3,@S_4,@H_4,@S_5,@H_5,@S_6,@H_6,@S_7,@H_7,@S_8,@H_8,@S_9,@H_9,@S_10,@H_10)";
        /// <summary>
        /// Only 所見 and the ten S/H pairs are written. The four key columns appear only in the WHERE
        /// clause, so Update cannot change a key; that takes a delete followed by an insert.
        /// </summary>
        private const string SqlUpdateCommand = @"update T_点検記録 set 所見=@所見,S_1=@S_1,H_1=@H_1,S_2=@S_2,H_2=@H_2,S_3=@S_3,H_3=@H_3,S_4=@S_4,H_4=@H_4,S_5=@S_5,H_5=@H_5,S_6=@S_6,H_6=@H_6,S_7=@S_7,H_7=@H_7,S_8=@S_8,H_8=@H_8,S_9=@S_9,H_9=@H_9,S_10=@S_10,H_10=@H_10 where コード=@コード and 日付=@日付 and 点検区分=@点検区分 and 点検部位区分=@点検部位区分";
        private const string SqlDeleteCommand = @"delete from T_点検記録 where コード=@コード and 日付=@日付 and 点検区分=@点検区分 and 点検部位区分=@点検部位区分";

        #endregion //SQL文

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_点検記録Dap()
            : base()
        {
            
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_点検記録Dap(IDbConnection connection)
        {
            // Only the connection is set here; Transaction keeps whatever value the base class
            // gives it.
            this.Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_点検記録Dap(IDbTransaction transaction)
        {
            // The connection is read from the transaction so that every command runs inside it. A
            // null transaction throws a NullReferenceException on this line.
            this.Transaction = transaction;
            this.Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_点検記録Dap(BaseDap dapProvider)
        {
            // Shares another DAP's connection and transaction, so several table classes can work
            // inside the same transaction.
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }

        #endregion //コンストラクタ

        #region メソッド

        /// <summary>
        /// 全件検索
        /// </summary>
        public IEnumerable<T_点検記録> GetAll()
        {
            return Query<T_点検記録>(SqlSelectCommand);
        }

        /// <summary>
        /// 挿入
        /// </summary>
        public int Insert(T_点検記録 model)
        {
            var cnt = Execute(SqlInsertCommand, model);
            return cnt;
        }

        /// <summary>
        /// 挿入
        /// </summary>
        public int Insert(IEnumerable<T_点検記録> models)
        {
            // The whole collection is passed as the parameter object. Dapper runs a command once
            // for each element of an enumerable parameter, so three models mean three inserts.
            var cnt = Execute(SqlInsertCommand, models);
            return cnt;
        }



        /// <summary>
        /// 更新
        /// </summary>
        public int Update(T_点検記録 model)
        {
            // Returns 0 when no row matches all four key values exactly. 日付 is compared as a full
            // DateTime, so the caller must pass the same value that was stored.
            var cnt = Execute(SqlUpdateCommand, model);
            return cnt;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public int Update(IEnumerable<T_点検記録> models)
        {
            // Each model is matched by its own key. A model with no matching row adds nothing to
            // the returned count.
            var cnt = Execute(SqlUpdateCommand, models);
            return cnt;
        }

        /// <summary>
        /// 削除
        /// </summary>
        public int Delete(T_点検記録 model)
        {
            // The statement reads only the model's four key properties; its other fields have no
            // effect.
            var cnt = Execute(SqlDeleteCommand, model);
            return cnt;
        }
        /// <summary>
        /// 削除
        /// </summary>
        public int Delete(IEnumerable<T_点検記録> models)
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
        public int DeleteByKey(string コード,DateTime 日付,decimal 点検区分,decimal 点検部位区分)
        {
            // Runs the same statement as Delete(model). The key values are wrapped in an anonymous
            // object whose property names match the @parameters.
            return Execute(SqlDeleteCommand, new
                   {
                       コード = コード,
                       日付 = 日付,
                       点検区分 = 点検区分,
                       点検部位区分 = 点検部位区分,
                   });
        }
        /// <summary>
        /// キーでの検索
        /// </summary>
        public T_点検記録 GetByKey(string コード,DateTime 日付,decimal 点検区分,decimal 点検部位区分)
        {
            // Returns the first matching row, or null when no row has this key.
            return Query<T_点検記録>(SqlSelectCommand + " where コード=@コード and 日付=@日付 and 点検区分=@点検区分 and 点検部位区分=@点検部位区分", new
                   {
                       コード = コード,
                       日付 = 日付,
                       点検区分 = 点検区分,
                       点検部位区分 = 点検部位区分,
                   }).FirstOrDefault();
        }
        /// <summary>
        /// コードでの検索
        /// </summary>
        public IEnumerable<T_点検記録> GetListByコード(string コード)
        {
            // Returns every row for this code, across all dates and both 区分 columns. A null コード
            // matches no rows, because "= NULL" is never true in SQL.
            return Query<T_点検記録>(SqlSelectCommand + " where コード=@コード", new
                   {
                       コード = コード,
                   });
        }
        /// <summary>
        /// コードでの削除
        /// </summary>
        public int DeleteByコード(string コード)
        {
            // Removes all rows that share this code, whatever their date or 区分, and returns the
            // count reported by Execute.
            return Execute("DELETE FROM " + SqlTableName + " where コード=@コード", new
                   {
                       コード = コード,
                   });
        }
        /// <summary>
        /// コードで検索
        /// </summary>
        public List<T_点検記録> GetListByコード(string コード, DateTime 日付, decimal 点検区分)
        {
            // Fixes the code, date and 点検区分 but leaves 点検部位区分 open, so one row per 部位 can come
            // back. For example, if 部位 1, 2 and 3 were recorded, the list has three entries.
            // ToList returns a list that is already filled.
            return Query<T_点検記録>(SqlSelectCommand + " WHERE コード=@コード AND 日付=@日付 AND 点検区分=@点検区分", new
                   {
                       コード = コード,
                       日付 = 日付,
                       点検区分 = 点検区分,
                   }).ToList();
        }

        /// <summary>
        /// コードで削除
        /// </summary>
        public void DeleteByコード(string コード, DateTime 日付, decimal 点検区分)
        {
            // Removes exactly the rows that the three-argument GetListByコード returns. The count
            // from Execute is discarded.
            Execute("DELETE FROM " + SqlTableName + " WHERE コード=@コード AND 日付=@日付 AND 点検区分=@点検区分", new
                   {
                       コード = コード,
                       日付 = 日付,
                       点検区分 = 点検区分,
                   });
        }
        
        #endregion //メソッド

    }


}
