/*
 * Reads rows of V_帳票_集計_支部毎登録件数 into entities of the same name through the Query method inherited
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
    /// 実替テーブルアクセスクラス(V_帳票_集計_支部毎登録件数)
    /// </summary>
    public class V_帳票_集計_支部毎登録件数Dap : BaseDap
    {
        #region 定義フィールド
        /// <summary>
        /// テーブル名(V_帳票_集計_支部毎登録件数)
        /// </summary>
        public const string SqlTableName = "V_帳票_集計_支部毎登録件数";

        /// <summary>
        /// Each row carries a 支部, its name, a 会社名 and 件数, and every column must match a member of
        /// the entity.
        /// </summary>
        private const string SqlSelectCommand = "select 支部,支部名称,会社名,件数 from V_帳票_集計_支部毎登録件数";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public V_帳票_集計_支部毎登録件数Dap() : base()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connection">DBへの接続を提供する 、System.Data.IDbConnection。</param>
        public V_帳票_集計_支部毎登録件数Dap(IDbConnection connection)
        {
            Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="transaction">クエリの実行対象となるトランザクションを指す 、System.Data.IDbTransaction。</param>
        public V_帳票_集計_支部毎登録件数Dap(IDbTransaction transaction)
        {
            // Connection is taken from the transaction so both refer to one connection; a null
            // transaction throws NullReferenceException on the next line.
            Transaction = transaction;
            Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dapProvider">BaesDapのインスタンス。</param>
        public V_帳票_集計_支部毎登録件数Dap(BaseDap dapProvider)
        {
            // Shares the other instance's connection and transaction instead of holding separate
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
        /// <returns>V_帳票_集計_支部毎登録件数。</returns>
        public IEnumerable<V_帳票_集計_支部毎登録件数> GetListBySQL(string sql)
        {
            // The text runs with no parameter object, so any filter values must already be written
            // into the SQL.
            return Query<V_帳票_集計_支部毎登録件数>(sql);
        }
        #endregion

        #region 参照
        /// <summary>
        /// すべてのデータを取得します。
        /// </summary>
        /// <returns>V_帳票_集計_支部毎登録件数。</returns>
        public IEnumerable<V_帳票_集計_支部毎登録件数> GetAll()
        {
            // Returns all rows without order by, so callers wanting them grouped or sorted by 支部
            // must do that themselves.
            return Query<V_帳票_集計_支部毎登録件数>(SqlSelectCommand);
        }
        #endregion
    }
}
