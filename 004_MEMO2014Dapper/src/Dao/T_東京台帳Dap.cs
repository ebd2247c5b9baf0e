/*
 * Reads and writes rows of T_東京台帳, one per コード, by passing fixed SQL strings and their parameters
 * to BaseDap's Query and Execute. The select, insert and update strings name the same nine
 * columns, and every @parameter has its column's name, so models must carry properties of those
 * names. Constructors set the Connection and Transaction so that this DAO can share them with
 * others.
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
    public class T_東京台帳Dap : BaseDap
    {
        //テーブル名
        public const string SqlTableName = "T_東京台帳";

        //SQL文
        #region
        private const string SqlSelectCommand
            = "select コード,事務所コード,工区コード,路線コード,路線名補足,添架,設置パターンコード,旧管理番号路線名,旧管理番号整理番号 from T_東京台帳";

        private const string SqlInsertCommand
            = "insert into T_東京台帳 (コード,事務所コード,工区コード,路線コード,路線名補足,添架,設置パターンコード,旧管理番号路線名,旧管理番号整理番号) values (@コード,@事務所コード,@工区コード,@路線コード,@路線名補足,@添架,@設置パターンコード,@旧管理番号路線名,@旧管理番号整理番号)";

        /// <summary>
        /// コード is used only to find the row, never set, so a model with an unknown コード updates zero
        /// rows.
        /// </summary>
        private const string SqlUpdateCommand
            = "update T_東京台帳 set 事務所コード=@事務所コード,工区コード=@工区コード,路線コード=@路線コード,路線名補足=@路線名補足,添架=@添架,設置パターンコード=@設置パターンコード,旧管理番号路線名=@旧管理番号路線名,旧管理番号整理番号=@旧管理番号整理番号 where コード=@コード";

        /// <summary>
        /// Only コード is bound, so Delete(model) ignores the model's other properties.
        /// </summary>
        private const string SqlDeleteCommand
            = "delete from T_東京台帳 where コード=@コード";

        #endregion

        //デフォルトコンストラクタ
        public T_東京台帳Dap() { }
        public T_東京台帳Dap(IDbConnection connection) { Connection = connection; }
        /// <summary>
        /// Reads Connection from the transaction, so a null transaction throws.
        /// </summary>
        public T_東京台帳Dap(IDbTransaction transaction) { Transaction = transaction; Connection = transaction.Connection; }
        /// <summary>
        /// Copies both handles from another DAO, so writes here commit or roll back with that DAO's
        /// transaction.
        /// </summary>
        public T_東京台帳Dap(BaseDap dapProvider) { Transaction = dapProvider.Transaction; Connection = dapProvider.Connection; }


        //基本クエリ処理
        #region
        public IEnumerable<T_東京台帳> GetListBySQL(string sql)
        {
            // The SQL text is passed on unchanged; it must select columns that T_東京台帳 can take.
            return Query<T_東京台帳>(sql);
        }

        public IEnumerable<T_東京台帳> GetAll()
        {
            return Query<T_東京台帳>(SqlSelectCommand);
        }

        #endregion

        #region 登録/更新/削除

        public Int32 Insert(T_東京台帳 model)
        {
            return Execute(SqlInsertCommand, model);
        }

        public Int32 Insert(IEnumerable<T_東京台帳> models)
        {
            return Execute(SqlInsertCommand, models);
        }

        public Int32 Update(T_東京台帳 model)
        {
            return Execute(SqlUpdateCommand, model);
        }

        public Int32 Update(IEnumerable<T_東京台帳> models)
        {
            return Execute(SqlUpdateCommand, models);
        }

        public Int32 Delete(T_東京台帳 model)
        {
            return Execute(SqlDeleteCommand, model);
        }

        public Int32 Delete(IEnumerable<T_東京台帳> models)
        {
            return Execute(SqlDeleteCommand, models);
        }

        //入力データ削除
        public Int32 DeleteAll()
        {
            // No where clause: every row goes.
            return Execute("delete from T_東京台帳");
        }

        public Int32 DeleteByKey(String コード)
        {
            return Execute(SqlDeleteCommand, new { コード });
        }

        //対象データ参照
        public T_東京台帳 GetByKey(String コード)
        {
            // FirstOrDefault yields null when the コード is absent.
            return Query<T_東京台帳>("select コード,事務所コード,工区コード,路線コード,路線名補足,添架,設置パターンコード,旧管理番号路線名,旧管理番号整理番号 from T_東京台帳 where コード=@コード", new { コード }).FirstOrDefault();
        }

        #endregion
    }
}
