/*
 * Reads rows of VM_電力量 into VM_電力量 entities through the Query method inherited from BaseDap. One
 * of four constructors first sets the inherited Connection and Transaction, after which GetAll
 * returns every row, GetListByコード returns the rows for one code, and GetListBySQL returns the rows
 * of a statement the caller writes.
 */
using System.Collections.Generic;
using System.Data;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    /// <summary>
    /// 実替テーブルアクセスクラス(VM_電力量)
    /// </summary>
    public class VM_電力量Dap : BaseDap
    {
        #region 定義フィールド
        /// <summary>
        /// テーブル名(VM_電力量)
        /// </summary>
        public const string SqlTableName = "VM_電力量";

        /// <summary>
        /// Column list used by GetAll; the same list is repeated inline in GetListByコード, so a
        /// column change must be made in both strings.
        /// </summary>
        private const string SqlSelectCommand = "select コード,名称,略称 from VM_電力量";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VM_電力量Dap() : base()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connection">DBへの接続を提供する 、System.Data.IDbConnection。</param>
        public VM_電力量Dap(IDbConnection connection)
        {
            Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="transaction">クエリの実行対象となるトランザクションを指す 、System.Data.IDbTransaction。</param>
        public VM_電力量Dap(IDbTransaction transaction)
        {
            // Connection is read from the transaction so both refer to the same connection; a null
            // transaction throws NullReferenceException on the next line.
            Transaction = transaction;
            Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dapProvider">BaesDapのインスタンス。</param>
        public VM_電力量Dap(BaseDap dapProvider)
        {
            // Copies both values from the other instance so this object works on its connection
            // and transaction.
            Transaction = dapProvider.Transaction;
            Connection = dapProvider.Connection;
        }
        #endregion

        #region SQL指定した参照
        /// <summary>
        /// 指定したSQLでデータを取得します。
        /// </summary>
        /// <param name="sql">SQL。</param>
        /// <returns>VM_電力量。</returns>
        public IEnumerable<VM_電力量> GetListBySQL(string sql)
        {
            return Query<VM_電力量>(sql);
        }
        #endregion

        #region 参照
        /// <summary>
        /// すべてのデータを取得します。
        /// </summary>
        /// <returns>VM_電力量。</returns>
        public IEnumerable<VM_電力量> GetAll()
        {
            // Returns every row with no filter and no order by, so the order is whatever the
            // database returns.
            return Query<VM_電力量>(SqlSelectCommand);
        }

        #region キー
        /// <summary>
        /// キーで取得します。
        /// </summary>
        /// <returns>VM_電力量。</returns>
        public IEnumerable<VM_電力量> GetListByコード(string コード)
        {
            // The member name コード matches the @コード placeholder below, so the code is sent as a
            // parameter rather than as SQL text.
            var param = new { コード = コード };
            const string SqlQuery = "select コード,名称,略称 from VM_電力量 where コード=@コード";

            return Query<VM_電力量>(SqlQuery, param);
        }
        #endregion
        #endregion
    }
}
