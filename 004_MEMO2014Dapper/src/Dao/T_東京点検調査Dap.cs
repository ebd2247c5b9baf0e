/*
 * Reads and writes rows of T_東京点検調査, each found by コード, 区分 and 日付 together, by running fixed SQL
 * strings through BaseDap's Query and Execute. Reads return eight columns including ID, but insert
 * and update write only the other seven or fewer, so ID is never written from a model.
 * GetListByコード and DeleteByコード work on every row for one コード, while the remaining lookups and
 * deletes need all three key values.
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
    public class T_東京点検調査Dap : BaseDap
    {
        //テーブル名
        public const string SqlTableName = "T_東京点検調査";

        //SQL文
        #region
        private const string SqlSelectCommand
            = "select コード,区分,日付,標識板,支柱,照明,備考,ID from T_東京点検調査";

        /// <summary>
        /// ID is absent from both lists, so any ID value on the model is not written.
        /// </summary>
        private const string SqlInsertCommand
            = "insert into T_東京点検調査 (コード,区分,日付,標識板,支柱,照明,備考) values (@コード,@区分,@日付,@標識板,@支柱,@照明,@備考)";

        /// <summary>
        /// Only 標識板, 支柱, 照明 and 備考 change, and the row must match コード, 区分 (a String here) and 日付
        /// exactly.
        /// </summary>
        private const string SqlUpdateCommand
            = "update T_東京点検調査 set 標識板=@標識板,支柱=@支柱,照明=@照明,備考=@備考 where コード=@コード and 区分=@区分 and 日付=@日付";

        private const string SqlDeleteCommand
            = "delete from T_東京点検調査 where コード=@コード and 区分=@区分 and 日付=@日付";

        #endregion

        //デフォルトコンストラクタ
        public T_東京点検調査Dap() { }
        public T_東京点検調査Dap(IDbConnection connection) { Connection = connection; }
        /// <summary>
        /// A null transaction throws when its Connection is read.
        /// </summary>
        public T_東京点検調査Dap(IDbTransaction transaction) { Transaction = transaction; Connection = transaction.Connection; }
        public T_東京点検調査Dap(BaseDap dapProvider) { Transaction = dapProvider.Transaction; Connection = dapProvider.Connection; }


        //基本クエリ処理
        #region
        public IEnumerable<T_東京点検調査> GetListBySQL(string sql)
        {
            return Query<T_東京点検調査>(sql);
        }

        public IEnumerable<T_東京点検調査> GetAll()
        {
            return Query<T_東京点検調査>(SqlSelectCommand);
        }

        #endregion

        #region 登録/更新/削除

        public Int32 Insert(T_東京点検調査 model)
        {
            return Execute(SqlInsertCommand, model);
        }

        public Int32 Insert(IEnumerable<T_東京点検調査> models)
        {
            return Execute(SqlInsertCommand, models);
        }

        public Int32 Update(T_東京点検調査 model)
        {
            return Execute(SqlUpdateCommand, model);
        }

        public Int32 Update(IEnumerable<T_東京点検調査> models)
        {
            return Execute(SqlUpdateCommand, models);
        }

        public Int32 Delete(T_東京点検調査 model)
        {
            return Execute(SqlDeleteCommand, model);
        }

        public Int32 Delete(IEnumerable<T_東京点検調査> models)
        {
            return Execute(SqlDeleteCommand, models);
        }

        //入力データ削除
        public Int32 DeleteAll()
        {
            return Execute("delete from T_東京点検調査");
        }

        public Int32 DeleteByKey(String コード, String 区分, DateTime 日付)
        {
            // Deletes at most the rows matching all three values; a 日付 whose time differs from the
            // stored value matches nothing.
            return Execute(SqlDeleteCommand, new { コード, 区分, 日付 });
        }

        //対象データ参照
        public T_東京点検調査 GetByKey(String コード, String 区分, DateTime 日付)
        {
            // Returns null through FirstOrDefault when no row matches; ID is included in the
            // result.
            return Query<T_東京点検調査>("select コード,区分,日付,標識板,支柱,照明,備考,ID from T_東京点検調査 where コード=@コード and 区分=@区分 and 日付=@日付", new { コード, 区分, 日付 }).FirstOrDefault();
        }

        public IEnumerable<T_東京点検調査> GetListByコード(String コード)
        {
            // All rows for one コード, empty when none, with no order by, so the order is whatever
            // the database returns.
            return Query<T_東京点検調査>("select コード,区分,日付,標識板,支柱,照明,備考,ID from T_東京点検調査 where コード=@コード", new { コード });
        }

        #endregion

        #region コードを対象に削除

        public Int32 DeleteByコード(String コード)
        {
            // Removes every row for the コード at once, unlike DeleteByKey, which removes one 区分 and
            // 日付.
            return Execute("DELETE FROM T_東京点検調査 where コード=@コード", new { コード });
        }
        #endregion

    }
}
