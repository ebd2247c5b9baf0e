/*
 * Reads rows of V_ログイン情報 into V_ログイン情報 entities through the Query method inherited from BaseDap.
 * One of four constructors first sets the inherited Connection and Transaction, after which GetAll
 * returns every row, GetListByコード runs a filtered query with a code parameter, and GetListBySQL
 * returns the rows of a statement the caller writes.
 */
using System.Collections.Generic;
using System.Data;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    /// <summary>
    /// 実替テーブルアクセスクラス(V_ログイン情報)
    /// </summary>
    public class V_ログイン情報Dap : BaseDap
    {
        #region 定義フィールド
        /// <summary>
        /// テーブル名(V_ログイン情報)
        /// </summary>
        public const string SqlTableName = "V_ログイン情報";

        /// <summary>
        /// Fourteen columns, each of which must match a V_ログイン情報 member name; GetListByコード repeats
        /// the same list inline, so a change must be made in both strings.
        /// </summary>
        private const string SqlSelectCommand = "select ID,ユーザーコード,ログイン日時,クライアントIPアドレス,クライアントブラウザ,情報1,情報2,情報3,名前,支部,所属,連絡先TEL,アドレス,権限区分 from V_ログイン情報";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public V_ログイン情報Dap() : base()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connection">DBへの接続を提供する 、System.Data.IDbConnection。</param>
        public V_ログイン情報Dap(IDbConnection connection)
        {
            Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="transaction">クエリの実行対象となるトランザクションを指す 、System.Data.IDbTransaction。</param>
        public V_ログイン情報Dap(IDbTransaction transaction)
        {
            // Connection comes from the transaction so both refer to one connection; a null
            // transaction throws NullReferenceException on the next line.
            Transaction = transaction;
            Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dapProvider">BaesDapのインスタンス。</param>
        public V_ログイン情報Dap(BaseDap dapProvider)
        {
            // Copies both values from the other instance so this object works on the same
            // connection and transaction.
            Transaction = dapProvider.Transaction;
            Connection = dapProvider.Connection;
        }
        #endregion

        #region SQL指定した参照
        /// <summary>
        /// 指定したSQLでデータを取得します。
        /// </summary>
        /// <param name="sql">SQL。</param>
        /// <returns>V_ログイン情報。</returns>
        public IEnumerable<V_ログイン情報> GetListBySQL(string sql)
        {
            // The SQL is passed through as is with no parameter object; its column names decide
            // which members are filled.
            return Query<V_ログイン情報>(sql);
        }
        #endregion

        #region 参照
        /// <summary>
        /// すべてのデータを取得します。
        /// </summary>
        /// <returns>V_ログイン情報。</returns>
        public IEnumerable<V_ログイン情報> GetAll()
        {
            // Returns every row with no filter and no order by, so the row order is whatever the
            // database returns.
            return Query<V_ログイン情報>(SqlSelectCommand);
        }

        #region キー
        /// <summary>
        /// キーで取得します。
        /// </summary>
        /// <returns>V_ログイン情報。</returns>
        public IEnumerable<V_ログイン情報> GetListByコード(string コード)
        {
            // The anonymous member name コード pairs with the @コード placeholder in the query below, so
            // the value is sent as a parameter.
            var param = new { コード = コード };
            const string SqlQuery = "select ID,ユーザーコード,ログイン日時,クライアントIPアドレス,クライアントブラウザ,情報1,情報2,情報3,名前,支部,所属,連絡先TEL,アドレス,権限区分 from V_ログイン情報 where コード=@コード";

            return Query<V_ログイン情報>(SqlQuery, param);
        }
        #endregion
        #endregion
    }
}
