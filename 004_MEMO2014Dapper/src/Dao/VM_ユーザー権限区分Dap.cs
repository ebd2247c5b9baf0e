/*
 * Reads rows of VM_ユーザー権限区分 into VM_ユーザー権限区分 entities through the Query method inherited from
 * BaseDap. One of four constructors first sets the inherited Connection and Transaction, after
 * which GetAll returns every row, GetListByコード returns the rows for one code, and GetListBySQL
 * returns the rows of a statement the caller writes.
 */
using System.Collections.Generic;
using System.Data;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    /// <summary>
    /// 実替テーブルアクセスクラス(VM_ユーザー権限区分)
    /// </summary>
    public class VM_ユーザー権限区分Dap : BaseDap
    {
        #region 定義フィールド
        /// <summary>
        /// テーブル名(VM_ユーザー権限区分)
        /// </summary>
        public const string SqlTableName = "VM_ユーザー権限区分";

        /// <summary>
        /// Column list used by GetAll; the same list is repeated inline in GetListByコード, so a
        /// column change must be made in both strings.
        /// </summary>
        private const string SqlSelectCommand = "select コード,名称,略称 from VM_ユーザー権限区分";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VM_ユーザー権限区分Dap() : base()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connection">DBへの接続を提供する 、System.Data.IDbConnection。</param>
        public VM_ユーザー権限区分Dap(IDbConnection connection)
        {
            Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="transaction">クエリの実行対象となるトランザクションを指す 、System.Data.IDbTransaction。</param>
        public VM_ユーザー権限区分Dap(IDbTransaction transaction)
        {
            // Connection is taken from the transaction so both refer to the same connection; a
            // null transaction throws NullReferenceException on the next line.
            Transaction = transaction;
            Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dapProvider">BaesDapのインスタンス。</param>
        public VM_ユーザー権限区分Dap(BaseDap dapProvider)
        {
            // Copies both values from the other instance, so this object works on whatever
            // connection and transaction that instance holds.
            Transaction = dapProvider.Transaction;
            Connection = dapProvider.Connection;
        }
        #endregion

        #region SQL指定した参照
        /// <summary>
        /// 指定したSQLでデータを取得します。
        /// </summary>
        /// <param name="sql">SQL。</param>
        /// <returns>VM_ユーザー権限区分。</returns>
        public IEnumerable<VM_ユーザー権限区分> GetListBySQL(string sql)
        {
            return Query<VM_ユーザー権限区分>(sql);
        }
        #endregion

        #region 参照
        /// <summary>
        /// すべてのデータを取得します。
        /// </summary>
        /// <returns>VM_ユーザー権限区分。</returns>
        public IEnumerable<VM_ユーザー権限区分> GetAll()
        {
            // There is no where or order by clause, so all rows come back in whatever order the
            // database returns them.
            return Query<VM_ユーザー権限区分>(SqlSelectCommand);
        }

        #region キー
        /// <summary>
        /// キーで取得します。
        /// </summary>
        /// <returns>VM_ユーザー権限区分。</returns>
        public IEnumerable<VM_ユーザー権限区分> GetListByコード(string コード)
        {
            // The anonymous member name コード pairs with the @コード placeholder in the query below;
            // renaming one without the other breaks the match.
            var param = new { コード = コード };
            const string SqlQuery = "select コード,名称,略称 from VM_ユーザー権限区分 where コード=@コード";

            return Query<VM_ユーザー権限区分>(SqlQuery, param);
        }
        #endregion
        #endregion
    }
}
