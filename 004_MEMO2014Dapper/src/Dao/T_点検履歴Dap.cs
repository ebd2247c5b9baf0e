/*
 * Maps the T_点検履歴 table, keyed by コード, 点検履歴区分 and 日付 together, onto T_点検履歴 entities through the
 * Query and Execute helpers of Base.BaseDap. A constructor sets the connection and optional
 * transaction once, and every later call shares them. Single-row reads, updates and deletes need
 * all three key parts, whereas GetListByコード and DeleteByコード cover every entry stored under one
 * コード. Its コード column is the one T_標識台帳Dap.GetList joins on when a filter names this table.
 */
namespace MEMO2014.Dapper.Dao
{
    using Dao;
    using Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// T_点検履歴 モデル(表)
    /// </summary>
    public class T_点検履歴Dap : Base.BaseDap
    {
        #region モデル実装

        /// <summary>
        /// T_点検履歴
        /// </summary>
        public const string SqlTableName = "T_点検履歴";

        /// <summary>
        /// データ一括抽出命令文
        /// </summary>
        private const string SqlSelectCommand = "select コード,点検履歴区分,日付,内容 from T_点検履歴";
        /// <summary>
        /// データ追加命令文
        /// </summary>
        private const string SqlInsertCommand = "insert into T_点検履歴 (コード,点検履歴区分,日付,内容) values (@コード,@点検履歴区分,@日付,@内容)";
        /// <summary>
        /// データ更新命令文
        /// </summary>
        private const string SqlUpdateCommand = "update T_点検履歴 set 内容=@内容 where コード=@コード and 点検履歴区分=@点検履歴区分 and 日付=@日付";

        /// <summary>
        /// データ削除命令文
        /// </summary>
        private const string SqlDeleteCommand = "delete from T_点検履歴 where コード=@コード and 点検履歴区分=@点検履歴区分 and 日付=@日付";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_点検履歴Dap()
        {
        }

        /// <summary>
        /// IDbConnectionを指定したコンストラクタ
        /// </summary>
        public T_点検履歴Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }

        /// <summary>
        /// IDbTransactionを指定したコンストラクタ
        /// </summary>
        public T_点検履歴Dap(IDbTransaction transaction)
        {
            this.Transaction = transaction;
            // Reads the connection from the transaction, so statements issued here always belong
            // to it.
            this.Connection = transaction.Connection;
        }

        /// <summary>
        /// ModelDapを指定したコンストラクタ
        /// </summary>
        public T_点検履歴Dap(Base.BaseDap dapProvider)
        {
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }

        /// <summary>
        /// SQL実行
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public IEnumerable<T_点検履歴> GetListBySQL(string sql)
        {
            // Runs the caller's statement exactly as given, with no parameters.
            return this.Query<T_点検履歴>(sql);
        }

        /// <summary>
        /// データ一括行取得（全件取得）
        /// </summary>
        /// <returns></returns>
        public IEnumerable<T_点検履歴> GetAll()
        {
            // Returns the history rows for every code, with no filter and no ordering.
            return this.Query<T_点検履歴>(SqlSelectCommand);
        }

        /// <summary>
        /// データ挿入
        /// </summary>
        /// <param name="model">挿入値レコードデータ</param>
        /// <returns>挿入件数</returns>
        public int Insert(T_点検履歴 model)
        {
            // All four columns come from the model, and the three key parts written here are the
            // ones Update and Delete later match on.
            return this.Execute(SqlInsertCommand, model);
        }

        /// <summary>
        /// データ挿入
        /// </summary>
        /// <param name="models">挿入値レコードデータのリスト</param>
        /// <returns>挿入件数</returns>
        public int Insert(IEnumerable<T_点検履歴> models)
        {
            return this.Execute(SqlInsertCommand, models);
        }

        /// <summary>
        /// データ更新
        /// </summary>
        /// <param name="model">更新値レコードデータ</param>
        /// <returns>更新件数</returns>
        public int Update(T_点検履歴 model)
        {
            // Changes only 内容, so the key columns cannot be edited this way; moving an entry to
            // another 日付 means deleting it and inserting a new row.
            return this.Execute(SqlUpdateCommand, model);
        }

        /// <summary>
        /// データ更新
        /// </summary>
        /// <param name="model">更新値レコードデータのリスト</param>
        /// <returns>更新件数</returns>
        public int Update(IEnumerable<T_点検履歴> models)
        {
            return this.Execute(SqlUpdateCommand, models);
        }

        /// <summary>
        /// データ削除
        /// </summary>
        /// <param name="model">削除レコードデータ</param>
        /// <returns>削除件数</returns>
        public int Delete(T_点検履歴 model)
        {
            // Selects the row by the three key parts alone; 内容 is ignored.
            return this.Execute(SqlDeleteCommand, model);
        }

        /// <summary>
        /// データ削除
        /// </summary>
        /// <param name="model">削除レコードデータのリスト</param>
        /// <returns>削除件数</returns>
        public int Delete(IEnumerable<T_点検履歴> models)
        {
            return this.Execute(SqlDeleteCommand, models);
        }

        /// <summary>
        /// テーブルデータ削除
        /// </summary>
        /// <returns>削除件数</returns>
        public int DeleteAll()
        {
            // Empties the whole table for every code.
            return this.Execute("delete from T_点検履歴");
        }

        /// <summary>
        /// データ一行削除
        /// </summary>
        /// <returns>削除件数</returns>
        public int DeleteByKey(string コード, decimal 点検履歴区分, DateTime 日付)
        {
            // 日付 is compared by exact equality, so the DateTime passed must match the stored
            // value, time part included; otherwise nothing is deleted and 0 is returned.
            return this.Execute(SqlDeleteCommand, new { コード, 点検履歴区分, 日付 });
        }

        /// <summary>
        /// データ一行取得
        /// </summary>
        /// <returns>抽出レコードデータ</returns>
        public T_点検履歴 GetByKey(string コード, decimal 点検履歴区分, DateTime 日付)
        {
            // Uses the same exact match on 日付 as DeleteByKey; returns null when no row matches.
            return this.Query<T_点検履歴>("select コード,点検履歴区分,日付,内容 from T_点検履歴 where コード=@コード and 点検履歴区分=@点検履歴区分 and 日付=@日付", new { コード, 点検履歴区分, 日付 }).FirstOrDefault();
        }

        public IEnumerable<T_点検履歴> GetListByコード(string コード)
        {
            // Returns every entry for the code across all 点検履歴区分 values, in no set order.
            return this.Query<T_点検履歴>("select コード,点検履歴区分,日付,内容 from T_点検履歴 where コード=@コード", new { コード });
        }

        public int DeleteByコード(string コード)
        {
            // Removes the code's whole history in one statement, whatever its 点検履歴区分 or 日付.
            return this.Execute("DELETE FROM T_点検履歴 where コード=@コード", new { コード });
        }

        #endregion
    }

}
