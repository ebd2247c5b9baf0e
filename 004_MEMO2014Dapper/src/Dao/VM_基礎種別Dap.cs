/*
 * Reads rows of VM_基礎種別 into VM_基礎種別 entities through the Query method inherited from BaseDap. A
 * constructor sets the inherited Connection and Transaction, either directly, from a transaction,
 * or copied from another BaseDap, and then GetAll returns every row while GetListBySQL returns the
 * rows of caller-written SQL.
 */
using System.Collections.Generic;
using System.Data;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    /// <summary>
    /// 実替テーブルアクセスクラス(VM_基礎種別)
    /// </summary>
    public class VM_基礎種別Dap : BaseDap
    {
        #region 定義フィールド
        /// <summary>
        /// テーブル名(VM_基礎種別)
        /// </summary>
        public const string SqlTableName = "VM_基礎種別";

        /// <summary>
        /// The same 材料コード, 材料名称, 材料正式名称, 表示順 columns are read here as in the other material views,
        /// and each must match a VM_基礎種別 member name.
        /// </summary>
        private const string SqlSelectCommand = "select 材料コード,材料名称,材料正式名称,表示順 from VM_基礎種別";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VM_基礎種別Dap() : base()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connection">DBへの接続を提供する 、System.Data.IDbConnection。</param>
        public VM_基礎種別Dap(IDbConnection connection)
        {
            Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="transaction">クエリの実行対象となるトランザクションを指す 、System.Data.IDbTransaction。</param>
        public VM_基礎種別Dap(IDbTransaction transaction)
        {
            // Connection comes from the transaction so both point at one connection; a null
            // transaction throws NullReferenceException on the next line.
            Transaction = transaction;
            Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dapProvider">BaesDapのインスタンス。</param>
        public VM_基礎種別Dap(BaseDap dapProvider)
        {
            // Copies both values from the other instance so the two objects work on the same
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
        /// <returns>VM_基礎種別。</returns>
        public IEnumerable<VM_基礎種別> GetListBySQL(string sql)
        {
            // Runs the given statement unchanged; its column names, not SqlSelectCommand, decide
            // which entity members are filled.
            return Query<VM_基礎種別>(sql);
        }
        #endregion

        #region 参照
        /// <summary>
        /// すべてのデータを取得します。
        /// </summary>
        /// <returns>VM_基礎種別。</returns>
        public IEnumerable<VM_基礎種別> GetAll()
        {
            // 表示順 is read but no order by is applied, so rows arrive in whatever order the
            // database returns them.
            return Query<VM_基礎種別>(SqlSelectCommand);
        }
        #endregion
    }
}
