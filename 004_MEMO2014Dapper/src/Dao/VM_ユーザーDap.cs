/*
 * Reads VM_ユーザー rows into VM_ユーザー entities. The class has no insert, update or delete, only SELECT
 * statements. GetAll and GetListByコード use the fixed nine-column list, while the 名前, 所属, パスワード and
 * コード searches run SELECT * with a WHERE clause on one or two columns. All queries go through the
 * inherited Query, on the connection and transaction set by the constructor.
 */
namespace MEMO2014.Dapper.Dao
{
    using Dapper;
    using MEMO2014.Dapper.Base;
    using MEMO2014.Dapper.Entities;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    
    
    /// <summary>
    ///Tableに対する操作
    ///VM_ユーザー 
    ///</summary>
    public class VM_ユーザーDap : BaseDap
    {


        #region Append
        /// <summary>
        /// Runs the given SQL unchanged. Columns are mapped to VM_ユーザー properties by name.
        /// </summary>
        public IEnumerable<VM_ユーザー> GetListBySQL(string sql)
        {
            return Query<VM_ユーザー>(sql);
        }


        #endregion

        #region SQL文

        public const string SqlTableName = "VM_ユーザー";

        /// <summary>
        /// This nine-column list is used only by GetAll and GetListByコード. The methods that filter
        /// with LIKE select every column instead.
        /// </summary>
        private const string SqlSelectCommand = @"select コード,名前,所属,権限区分,権限区分名称,支部,連絡先TEL,アドレス,パスワード from VM_ユーザー";

        #endregion //SQL文

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VM_ユーザーDap()
            : base()
        {
            
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VM_ユーザーDap(IDbConnection connection)
        {
            this.Connection = connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VM_ユーザーDap(IDbTransaction transaction)
        {
            this.Transaction = transaction;
            // A null transaction throws a NullReferenceException here.
            this.Connection = transaction.Connection;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VM_ユーザーDap(BaseDap dapProvider)
        {
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }

        #endregion //コンストラクタ

        #region メソッド

        /// <summary>
        /// 全件検索
        /// </summary>
        public IEnumerable<VM_ユーザー> GetAll()
        {
            return Query<VM_ユーザー>(SqlSelectCommand);
        }
        /// <summary>
        /// コードでの検索
        /// </summary>
        public IEnumerable<VM_ユーザー> GetListByコード(string コード)
        {
            // Uses exact equality. GetByコード below uses LIKE on the same column.
            return Query<VM_ユーザー>(SqlSelectCommand + " where コード=@コード", new
                   {
                       コード = コード,
                   });
        }
        /// <summary>
        /// Both conditions use LIKE, so the caller supplies any wildcards. For example, "abc%"
        /// matches names that start with "abc", and a value without % or _ must match in full. A
        /// null argument matches no row.
        /// </summary>
        public List<VM_ユーザー> GetBy名前所属(string userName, string shozoku)
        {
            return Query<VM_ユーザー>(
                string.Format("SELECT * FROM {0} where [名前] like @名前 and [所属] like @所属",
                                SqlTableName), new { 名前 = userName, 所属 = shozoku }).ToList();
        }
        /// <summary>
        /// Filters only on 所属 with LIKE. Wildcards come from the caller, as in GetBy名前所属.
        /// </summary>
        public List<VM_ユーザー> GetBy所属(string shozoku)
        {
            return Query<VM_ユーザー>(
                string.Format("SELECT * FROM {0} where [所属] like @所属",
                                SqlTableName), new { 所属 = shozoku }).ToList();
        }
        /// <summary>
        /// Compares パスワード by exact equality and returns every matching row as a list, which may be
        /// empty.
        /// </summary>
        public List<VM_ユーザー> GetByパスワード(string password)
        {
            return Query<VM_ユーザー>(
                string.Format("SELECT * FROM {0} where [パスワード] = @パスワード",
                                SqlTableName), new { パスワード = password }).ToList();
        }
        /// <summary>
        /// Uses LIKE, unlike GetListByコード. A code such as "10%" returns every user whose コード starts
        /// with "10".
        /// </summary>
        public List<VM_ユーザー> GetByコード(string コード)
        {
            return Query<VM_ユーザー>(
                string.Format("SELECT * FROM {0} where [コード] like @コード",
                                SqlTableName), new { コード = コード }).ToList();
        }
        #endregion //メソッド

    }


}
