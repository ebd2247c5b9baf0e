/*
 * Reads and writes rows of T_施工履歴, each identified by コード, 施工履歴区分 and 日付 together, through fixed
 * SQL strings run by BaseDap's Query and Execute. Update, Delete, DeleteByKey and GetByKey match
 * on all three columns, while GetListByコード and DeleteByコード act on every row that shares one コード.
 * The parameter names in each statement match the column names, so models and anonymous objects
 * supply values by those names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
using Dapper;
using System.Linq;

namespace MEMO2014.Dapper.Dao
{
    public class T_施工履歴Dap : BaseDap
    {
        //テーブル名
        public const string SqlTableName = "T_施工履歴";

        //SQL文
        #region
        private const string SqlSelectCommand
            = "select コード,施工履歴区分,日付,内容,作成コード from T_施工履歴";

        private const string SqlInsertCommand
            = "insert into T_施工履歴 (コード,施工履歴区分,日付,内容,作成コード) values (@コード,@施工履歴区分,@日付,@内容,@作成コード)";

        /// <summary>
        /// Only 内容 and 作成コード are set; the three key columns sit in the where clause, so Update
        /// cannot change them.
        /// </summary>
        private const string SqlUpdateCommand
            = "update T_施工履歴 set 内容=@内容,作成コード=@作成コード where コード=@コード and 施工履歴区分=@施工履歴区分 and 日付=@日付";

        /// <summary>
        /// 日付 is compared for equality, so the DateTime passed must equal the stored value, time
        /// part included, or nothing is deleted.
        /// </summary>
        private const string SqlDeleteCommand
            = "delete from T_施工履歴 where コード=@コード and 施工履歴区分=@施工履歴区分 and 日付=@日付";

        #endregion

        //デフォルトコンストラクタ
        public T_施工履歴Dap() { }
        public T_施工履歴Dap(IDbConnection connection) { Connection = connection; }
        /// <summary>
        /// The connection comes from the transaction itself; a null transaction throws here.
        /// </summary>
        public T_施工履歴Dap(IDbTransaction transaction) { Transaction = transaction; Connection = transaction.Connection; }
        public T_施工履歴Dap(BaseDap dapProvider) { Transaction = dapProvider.Transaction; Connection = dapProvider.Connection; }


        //基本クエリ処理
        #region
        public IEnumerable<T_施工履歴> GetListBySQL(string sql)
        {
            return Query<T_施工履歴>(sql);
        }

        public IEnumerable<T_施工履歴> GetAll()
        {
            return Query<T_施工履歴>(SqlSelectCommand);
        }

        #endregion

        #region 登録/更新/削除

        public Int32 Insert(T_施工履歴 model)
        {
            return Execute(SqlInsertCommand, model);
        }

        public Int32 Insert(IEnumerable<T_施工履歴> models)
        {
            return Execute(SqlInsertCommand, models);
        }

        public Int32 Update(T_施工履歴 model)
        {
            return Execute(SqlUpdateCommand, model);
        }

        public Int32 Update(IEnumerable<T_施工履歴> models)
        {
            return Execute(SqlUpdateCommand, models);
        }

        public Int32 Delete(T_施工履歴 model)
        {
            return Execute(SqlDeleteCommand, model);
        }

        public Int32 Delete(IEnumerable<T_施工履歴> models)
        {
            return Execute(SqlDeleteCommand, models);
        }

        //入力データ削除
        public Int32 DeleteAll()
        {
            return Execute("delete from T_施工履歴");
        }

        public Int32 DeleteByKey(String コード, Decimal 施工履歴区分, DateTime 日付)
        {
            // The anonymous members are named as the @ parameters in SqlDeleteCommand, and carry
            // the decimal and DateTime as given.
            return Execute(SqlDeleteCommand, new { コード, 施工履歴区分, 日付 });
        }

        //対象データ参照
        public T_施工履歴 GetByKey(String コード, Decimal 施工履歴区分, DateTime 日付)
        {
            // Returns null through FirstOrDefault when no row matches all three key values.
            return Query<T_施工履歴>("select コード,施工履歴区分,日付,内容,作成コード from T_施工履歴 where コード=@コード and 施工履歴区分=@施工履歴区分 and 日付=@日付", new { コード, 施工履歴区分, 日付 }).FirstOrDefault();
        }

        public IEnumerable<T_施工履歴> GetListByコード(String コード)
        {
            // Returns every row for one コード, empty when there are none, in whatever order the
            // database yields, since there is no order by.
            return Query<T_施工履歴>("select コード,施工履歴区分,日付,内容,作成コード from T_施工履歴 where コード=@コード", new { コード });
        }

        #endregion

        #region コードを対象に削除

        public Int32 DeleteByコード(String コード)
        {
            // Removes all rows for the コード in one statement, whereas DeleteByKey needs all three
            // key values; returns the result of Execute.
            return Execute("DELETE FROM T_施工履歴 where コード=@コード", new { コード });
        }
        #endregion

    }
}
