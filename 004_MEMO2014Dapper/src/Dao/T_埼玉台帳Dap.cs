/*
 * Reads and writes rows of T_埼玉台帳, one row per コード, by running fixed SQL strings through the Query
 * and Execute members inherited from BaseDap. The select, insert and update strings each list the
 * same fifteen columns, and every @name parameter has its column's name, so a model passed in must
 * carry properties of those names. A constructor sets the Connection and Transaction the instance
 * uses.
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
    public class T_埼玉台帳Dap : BaseDap
    {
        //テーブル名
        public const string SqlTableName = "T_埼玉台帳";

        //SQL文
        #region
        private const string SqlSelectCommand
            = "select コード,道路標識ID番号,路面境界部,点検者,支柱の表面処理方法,路面境界部その他,支柱の表面処理方法その他,支柱形式,支柱形式その他,点検日,管理者,杭番号,根巻寸法,張紙防止塗装の有無,地際防蝕塗装の有無 from T_埼玉台帳";

        /// <summary>
        /// The column list and the values list follow one order, so a new column has to be added to
        /// both, and to the select and update strings.
        /// </summary>
        private const string SqlInsertCommand
            = "insert into T_埼玉台帳 (コード,道路標識ID番号,路面境界部,点検者,支柱の表面処理方法,路面境界部その他,支柱の表面処理方法その他,支柱形式,支柱形式その他,点検日,管理者,杭番号,根巻寸法,張紙防止塗装の有無,地際防蝕塗装の有無) values (@コード,@道路標識ID番号,@路面境界部,@点検者,@支柱の表面処理方法,@路面境界部その他,@支柱の表面処理方法その他,@支柱形式,@支柱形式その他,@点検日,@管理者,@杭番号,@根巻寸法,@張紙防止塗装の有無,@地際防蝕塗装の有無)";

        /// <summary>
        /// コード appears only in the where clause, so Update cannot change a row's key, and a model
        /// whose コード matches no row changes nothing.
        /// </summary>
        private const string SqlUpdateCommand
            = "update T_埼玉台帳 set 道路標識ID番号=@道路標識ID番号,路面境界部=@路面境界部,点検者=@点検者,支柱の表面処理方法=@支柱の表面処理方法,路面境界部その他=@路面境界部その他,支柱の表面処理方法その他=@支柱の表面処理方法その他,支柱形式=@支柱形式,支柱形式その他=@支柱形式その他,点検日=@点検日,管理者=@管理者,杭番号=@杭番号,根巻寸法=@根巻寸法,張紙防止塗装の有無=@張紙防止塗装の有無,地際防蝕塗装の有無=@地際防蝕塗装の有無 where コード=@コード";

        private const string SqlDeleteCommand
            = "delete from T_埼玉台帳 where コード=@コード";

        #endregion

        //デフォルトコンストラクタ
        public T_埼玉台帳Dap() { }
        public T_埼玉台帳Dap(IDbConnection connection) { Connection = connection; }
        /// <summary>
        /// The connection is read from the transaction so that both belong to one session; a null
        /// transaction throws here.
        /// </summary>
        public T_埼玉台帳Dap(IDbTransaction transaction) { Transaction = transaction; Connection = transaction.Connection; }
        /// <summary>
        /// Copies both handles from another DAO so that work on several tables can share one
        /// connection and transaction.
        /// </summary>
        public T_埼玉台帳Dap(BaseDap dapProvider) { Transaction = dapProvider.Transaction; Connection = dapProvider.Connection; }


        //基本クエリ処理
        #region
        public IEnumerable<T_埼玉台帳> GetListBySQL(string sql)
        {
            return Query<T_埼玉台帳>(sql);
        }

        public IEnumerable<T_埼玉台帳> GetAll()
        {
            return Query<T_埼玉台帳>(SqlSelectCommand);
        }

        #endregion

        #region 登録/更新/削除

        public Int32 Insert(T_埼玉台帳 model)
        {
            return Execute(SqlInsertCommand, model);
        }

        public Int32 Insert(IEnumerable<T_埼玉台帳> models)
        {
            return Execute(SqlInsertCommand, models);
        }

        public Int32 Update(T_埼玉台帳 model)
        {
            return Execute(SqlUpdateCommand, model);
        }

        public Int32 Update(IEnumerable<T_埼玉台帳> models)
        {
            return Execute(SqlUpdateCommand, models);
        }

        public Int32 Delete(T_埼玉台帳 model)
        {
            return Execute(SqlDeleteCommand, model);
        }

        public Int32 Delete(IEnumerable<T_埼玉台帳> models)
        {
            return Execute(SqlDeleteCommand, models);
        }

        //入力データ削除
        public Int32 DeleteAll()
        {
            // With no where clause every row is removed; the result of Execute is returned.
            return Execute("delete from T_埼玉台帳");
        }

        public Int32 DeleteByKey(String コード)
        {
            return Execute(SqlDeleteCommand, new { コード });
        }

        //対象データ参照
        public T_埼玉台帳 GetByKey(String コード)
        {
            // FirstOrDefault gives null when no row has this コード.
            return Query<T_埼玉台帳>("select コード,道路標識ID番号,路面境界部,点検者,支柱の表面処理方法,路面境界部その他,支柱の表面処理方法その他,支柱形式,支柱形式その他,点検日,管理者,杭番号,根巻寸法,張紙防止塗装の有無,地際防蝕塗装の有無 from T_埼玉台帳 where コード=@コード", new { コード }).FirstOrDefault();
        }

        #endregion
    }
}
