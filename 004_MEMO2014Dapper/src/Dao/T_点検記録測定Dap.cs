/*
 * Maps rows of T_点検記録測定, which hold the 測定位置, 板厚, 判定 and 所見 columns, to T_点検記録測定 entities and
 * back. Update and delete identify a row by three columns: コード, 日付 and 点検区分. This is one column
 * fewer than T_点検記録, which also uses 点検部位区分. Every statement is fixed text with @parameters bound
 * by property name and is run by the inherited Query or Execute. The constructor chosen decides
 * which connection and transaction a call uses.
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
    ///T_点検記録測定 
    ///</summary>
    public class T_点検記録測定Dap : BaseDap
    {


        #region Append
        /// <summary>
        /// Runs the given SQL unchanged. Only columns whose names match T_点検記録測定 properties are
        /// mapped.
        /// </summary>
        public IEnumerable<T_点検記録測定> GetListBySQL(string sql)
        {
            return Query<T_点検記録測定>(sql);
        }


        #endregion

        #region SQL文


        public const string SqlTableName = "T_点検記録測定";

        /// <summary>
        /// 日付 and 点検区分 come last in this list. Dapper maps by column name, not position, so the
        /// order does not affect mapping.
        /// </summary>
        private const string SqlSelectCommand = @"select コード,測定位置A1,測定位置A2,測定位置B1,測定位置B2,測定位置C1,測定位置C2,測定位置D1,測定位置D2,最小板厚1,最小板厚2,管理板厚,限界板厚,判定,所見,日付,点検区分 from T_点検記録測定";
        private const string SqlInsertCommand = @"insert into T_点検記録測定 (コード,測定位置A1,測定位置A2,測定位置B1,測定位置B2,測定位置C1,測定位置C2,測定位置D1,測定位置D2,最小板厚1,最小板厚2,管理板厚,限界板厚,判定,所見,日付,点検区分) values (@コード,@測定位置A1,@測定位置A2,@測定位置B1,@測定位置B2,@測定位置C1,@測定位置C2,@測定位置D1,@測定位置D2,@最小板厚1,@最小板厚2,@管理板厚,@限界板厚,@判定,@所見,@日付,@点検区分)";
        /// <summary>
        /// Writes every measurement column plus 判定 and 所見. The three key columns appear only in the
        /// WHERE clause, so Update cannot move a row to a different key.
        /// </summary>
        private const string SqlUpdateCommand = @"update T_点検記録測定 set 測定位置A1=@測定位置A1,測定位置A2=@測定位置A2,測定位置B1=@測定位置B1,測定位置B2=@測定位置B2,測定位置C1=@測定位置C1,測定位置C2=@測定位置C2,測定位置D1=@測定位置D1,測定位置D2=@測定位置D2,最小板厚1=@最小板厚1,最小板厚2=@最小板厚2,管理板厚=@管理板厚,限界板厚=@限界板厚,判定=@判定,所見=@所見 where コード=@コード and 日付=@日付 and 点検区分=@点検区分";
        private const string SqlDeleteCommand = @"delete from T_点検記録測定 where コード=@コード and 日付=@日付 and 点検区分=@点検区分";

        #endregion //SQL文

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_点検記録測定Dap()
            : base()
        {
            
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_点検記録測定Dap(IDbConnection connection)
        {
            // Only the connection is set; Transaction keeps the base class's value.
            this.Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_点検記録測定Dap(IDbTransaction transaction)
        {
            // The connection is read from the transaction so that commands join it. A null
            // transaction throws a NullReferenceException here.
            this.Transaction = transaction;
            this.Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_点検記録測定Dap(BaseDap dapProvider)
        {
            // Uses the other DAP's connection and transaction, so changes made through both
            // classes share one transaction.
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }

        #endregion //コンストラクタ

        #region メソッド

        /// <summary>
        /// 全件検索
        /// </summary>
        public IEnumerable<T_点検記録測定> GetAll()
        {
            return Query<T_点検記録測定>(SqlSelectCommand);
        }

        /// <summary>
        /// 挿入
        /// </summary>
        public int Insert(T_点検記録測定 model)
        {
            var cnt = Execute(SqlInsertCommand, model);
            return cnt;
        }

        /// <summary>
        /// 挿入
        /// </summary>
        public int Insert(IEnumerable<T_点検記録測定> models)
        {
            // Dapper executes the insert once for each element of the collection. An empty
            // collection runs nothing.
            var cnt = Execute(SqlInsertCommand, models);
            return cnt;
        }



        /// <summary>
        /// 更新
        /// </summary>
        public int Update(T_点検記録測定 model)
        {
            // Returns 0 when no row has this exact コード, 日付 and 点検区分. 日付 must equal the stored
            // DateTime value.
            var cnt = Execute(SqlUpdateCommand, model);
            return cnt;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public int Update(IEnumerable<T_点検記録測定> models)
        {
            // Each model is matched by its own three key values. Models with no matching row add
            // nothing to the count.
            var cnt = Execute(SqlUpdateCommand, models);
            return cnt;
        }

        /// <summary>
        /// 削除
        /// </summary>
        public int Delete(T_点検記録測定 model)
        {
            // Only the model's three key properties are used by the statement.
            var cnt = Execute(SqlDeleteCommand, model);
            return cnt;
        }
        /// <summary>
        /// 削除
        /// </summary>
        public int Delete(IEnumerable<T_点検記録測定> models)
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
        public int DeleteByKey(string コード,DateTime 日付,decimal 点検区分)
        {
            // Runs the same statement as Delete(model), with the key values supplied as separate
            // arguments.
            return Execute(SqlDeleteCommand, new
                   {
                       コード = コード,
                       日付 = 日付,
                       点検区分 = 点検区分,
                   });
        }
        /// <summary>
        /// キーでの検索
        /// </summary>
        public T_点検記録測定 GetByKey(string コード,DateTime 日付,decimal 点検区分)
        {
            // Returns the first row with this key, or null when there is none.
            return Query<T_点検記録測定>(SqlSelectCommand + " where コード=@コード and 日付=@日付 and 点検区分=@点検区分", new
                   {
                       コード = コード,
                       日付 = 日付,
                       点検区分 = 点検区分,
                   }).FirstOrDefault();
        }
        /// <summary>
        /// コードでの検索
        /// </summary>
        public IEnumerable<T_点検記録測定> GetListByコード(string コード)
        {
            // Returns all rows for this code, across every date and 点検区分. A null コード matches
            // nothing, because "= NULL" is never true in SQL.
            return Query<T_点検記録測定>(SqlSelectCommand + " where コード=@コード", new
                   {
                       コード = コード,
                   });
        }
        /// <summary>
        /// コードでの削除
        /// </summary>
        public int DeleteByコード(string コード)
        {
            // Removes every row for this code and returns the affected count reported by Execute.
            return Execute("DELETE FROM " + SqlTableName + " where コード=@コード", new
                   {
                       コード = コード,
                   });
        }
        /// <summary>
        /// コードで検索
        /// </summary>
        public T_点検記録測定 GetByコード(string コード, DateTime 日付, decimal 点検区分)
        {
            // Uses the same filter as GetByKey and returns the first match, or null when there is
            // none.
            return Query<T_点検記録測定>(SqlSelectCommand + " WHERE コード=@コード AND 日付=@日付 AND 点検区分=@点検区分", new
                   {
                       コード = コード,
                       日付 = 日付,
                       点検区分 = 点検区分,
                   }).FirstOrDefault();
        }

        /// <summary>
        /// コードで削除
        /// </summary>
        public void DeleteByコード(string コード, DateTime 日付, decimal 点検区分)
        {
            // Removes the same rows as DeleteByKey but discards the count from Execute.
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
