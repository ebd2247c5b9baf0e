/*
 * Reads rows of V_メイン写真番号 into V_メイン写真番号 entities through the Query method inherited from BaseDap.
 * A constructor sets the inherited Connection and Transaction, either directly, from a
 * transaction, or copied from another BaseDap, and then GetAll returns every row while
 * GetListBySQL returns the rows of caller-written SQL.
 */
using System.Collections.Generic;
using System.Data;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    /// <summary>
    /// 実替テーブルアクセスクラス(V_メイン写真番号)
    /// </summary>
    public class V_メイン写真番号Dap : BaseDap
    {
        #region 定義フィールド
        /// <summary>
        /// テーブル名(V_メイン写真番号)
        /// </summary>
        public const string SqlTableName = "V_メイン写真番号";

        /// <summary>
        /// Same columns as V_メイン写真 without ファイル名, and each name must match a V_メイン写真番号 member to be
        /// mapped.
        /// </summary>
        private const string SqlSelectCommand = "select コード,写真区分,最小連番 from V_メイン写真番号";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public V_メイン写真番号Dap() : base()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connection">DBへの接続を提供する 、System.Data.IDbConnection。</param>
        public V_メイン写真番号Dap(IDbConnection connection)
        {
            Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="transaction">クエリの実行対象となるトランザクションを指す 、System.Data.IDbTransaction。</param>
        public V_メイン写真番号Dap(IDbTransaction transaction)
        {
            // Connection is read from the transaction, so a null transaction throws
            // NullReferenceException on the next line.
            Transaction = transaction;
            Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dapProvider">BaesDapのインスタンス。</param>
        public V_メイン写真番号Dap(BaseDap dapProvider)
        {
            // Shares the other instance's connection and transaction rather than holding separate
            // ones.
            Transaction = dapProvider.Transaction;
            Connection = dapProvider.Connection;
        }
        #endregion

        #region SQL指定した参照
        /// <summary>
        /// 指定したSQLでデータを取得します。
        /// </summary>
        /// <param name="sql">SQL。</param>
        /// <returns>V_メイン写真番号。</returns>
        public IEnumerable<V_メイン写真番号> GetListBySQL(string sql)
        {
            // The statement runs unchanged with no parameter object, and its column names decide
            // which members are filled.
            return Query<V_メイン写真番号>(sql);
        }
        #endregion

        #region 参照
        /// <summary>
        /// すべてのデータを取得します。
        /// </summary>
        /// <returns>V_メイン写真番号。</returns>
        public IEnumerable<V_メイン写真番号> GetAll()
        {
            // Returns all rows without order by, so the database decides the order.
            return Query<V_メイン写真番号>(SqlSelectCommand);
        }
        #endregion
    }
}
