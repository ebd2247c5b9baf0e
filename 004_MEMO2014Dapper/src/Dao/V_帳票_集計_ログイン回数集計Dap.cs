/*
 * Reads rows of V_帳票_集計_ログイン回数集計 into entities of the same name through the Query method inherited
 * from BaseDap. A constructor sets the inherited Connection and Transaction, either directly, from
 * a transaction, or copied from another BaseDap, and then GetAll returns every row while
 * GetListBySQL returns the rows of caller-written SQL.
 */
using System.Collections.Generic;
using System.Data;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    /// <summary>
    /// 実替テーブルアクセスクラス(V_帳票_集計_ログイン回数集計)
    /// </summary>
    public class V_帳票_集計_ログイン回数集計Dap : BaseDap
    {
        #region 定義フィールド
        /// <summary>
        /// テーブル名(V_帳票_集計_ログイン回数集計)
        /// </summary>
        public const string SqlTableName = "V_帳票_集計_ログイン回数集計";

        /// <summary>
        /// Reads the user columns together with 件数, and each name must match a V_帳票_集計_ログイン回数集計
        /// member to be mapped.
        /// </summary>
        private const string SqlSelectCommand = "select ユーザーコード,名前,支部,所属,権限区分,件数 from V_帳票_集計_ログイン回数集計";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public V_帳票_集計_ログイン回数集計Dap() : base()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connection">DBへの接続を提供する 、System.Data.IDbConnection。</param>
        public V_帳票_集計_ログイン回数集計Dap(IDbConnection connection)
        {
            Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="transaction">クエリの実行対象となるトランザクションを指す 、System.Data.IDbTransaction。</param>
        public V_帳票_集計_ログイン回数集計Dap(IDbTransaction transaction)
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
        public V_帳票_集計_ログイン回数集計Dap(BaseDap dapProvider)
        {
            // Copies the other instance's connection and transaction so both objects share them.
            Transaction = dapProvider.Transaction;
            Connection = dapProvider.Connection;
        }
        #endregion

        #region SQL指定した参照
        /// <summary>
        /// 指定したSQLでデータを取得します。
        /// </summary>
        /// <param name="sql">SQL。</param>
        /// <returns>V_帳票_集計_ログイン回数集計。</returns>
        public IEnumerable<V_帳票_集計_ログイン回数集計> GetListBySQL(string sql)
        {
            // The caller's statement runs unchanged; any filter or sort must be written into the
            // SQL text itself.
            return Query<V_帳票_集計_ログイン回数集計>(sql);
        }
        #endregion

        #region 参照
        /// <summary>
        /// すべてのデータを取得します。
        /// </summary>
        /// <returns>V_帳票_集計_ログイン回数集計。</returns>
        public IEnumerable<V_帳票_集計_ログイン回数集計> GetAll()
        {
            // No where or order by clause, so every row comes back in whatever order the database
            // gives.
            return Query<V_帳票_集計_ログイン回数集計>(SqlSelectCommand);
        }
        #endregion
    }
}
