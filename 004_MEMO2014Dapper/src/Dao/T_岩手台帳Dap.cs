/*
 * Maps table T_岩手台帳, keyed by コード, onto fixed SQL strings run through BaseDap's Query and Execute.
 * All seventeen columns, including four pairs of 添付資料ファイル and 添付資料コメント, appear in one order in the
 * select, insert and update strings. Each @parameter carries its column's name, so the model must
 * expose properties with those names. Each statement is shared by a single-row overload and a
 * sequence overload.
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
    public class T_岩手台帳Dap : BaseDap
    {
        //テーブル名
        public const string SqlTableName = "T_岩手台帳";

        //SQL文
        #region
        private const string SqlSelectCommand
            = "select コード,事務所名,路肩車道幅員,拡大率,文字高さ漢字,文字高さローマ字,反射シート文字材質,反射シート地材質,支柱形式,添付資料ファイル1,添付資料コメント1,添付資料ファイル2,添付資料コメント2,添付資料ファイル3,添付資料コメント3,添付資料ファイル4,添付資料コメント4 from T_岩手台帳";

        private const string SqlInsertCommand
            = "insert into T_岩手台帳 (コード,事務所名,路肩車道幅員,拡大率,文字高さ漢字,文字高さローマ字,反射シート文字材質,反射シート地材質,支柱形式,添付資料ファイル1,添付資料コメント1,添付資料ファイル2,添付資料コメント2,添付資料ファイル3,添付資料コメント3,添付資料ファイル4,添付資料コメント4) values (@コード,@事務所名,@路肩車道幅員,@拡大率,@文字高さ漢字,@文字高さローマ字,@反射シート文字材質,@反射シート地材質,@支柱形式,@添付資料ファイル1,@添付資料コメント1,@添付資料ファイル2,@添付資料コメント2,@添付資料ファイル3,@添付資料コメント3,@添付資料ファイル4,@添付資料コメント4)";

        /// <summary>
        /// The key sits only in the where clause, so Update never moves a row to another コード; an
        /// unknown コード updates nothing.
        /// </summary>
        private const string SqlUpdateCommand
            = "update T_岩手台帳 set 事務所名=@事務所名,路肩車道幅員=@路肩車道幅員,拡大率=@拡大率,文字高さ漢字=@文字高さ漢字,文字高さローマ字=@文字高さローマ字,反射シート文字材質=@反射シート文字材質,反射シート地材質=@反射シート地材質,支柱形式=@支柱形式,添付資料ファイル1=@添付資料ファイル1,添付資料コメント1=@添付資料コメント1,添付資料ファイル2=@添付資料ファイル2,添付資料コメント2=@添付資料コメント2,添付資料ファイル3=@添付資料ファイル3,添付資料コメント3=@添付資料コメント3,添付資料ファイル4=@添付資料ファイル4,添付資料コメント4=@添付資料コメント4 where コード=@コード";

        /// <summary>
        /// Delete(model) and DeleteByKey both use this statement, and only コード takes part.
        /// </summary>
        private const string SqlDeleteCommand
            = "delete from T_岩手台帳 where コード=@コード";

        #endregion

        //デフォルトコンストラクタ
        public T_岩手台帳Dap() { }
        public T_岩手台帳Dap(IDbConnection connection) { Connection = connection; }
        /// <summary>
        /// A null transaction throws when its Connection is read.
        /// </summary>
        public T_岩手台帳Dap(IDbTransaction transaction) { Transaction = transaction; Connection = transaction.Connection; }
        /// <summary>
        /// Takes both handles from another DAO so this table joins that DAO's open transaction.
        /// </summary>
        public T_岩手台帳Dap(BaseDap dapProvider) { Transaction = dapProvider.Transaction; Connection = dapProvider.Connection; }


        //基本クエリ処理
        #region
        public IEnumerable<T_岩手台帳> GetListBySQL(string sql)
        {
            return Query<T_岩手台帳>(sql);
        }

        public IEnumerable<T_岩手台帳> GetAll()
        {
            return Query<T_岩手台帳>(SqlSelectCommand);
        }

        #endregion

        #region 登録/更新/削除

        public Int32 Insert(T_岩手台帳 model)
        {
            return Execute(SqlInsertCommand, model);
        }

        /// <summary>
        /// Both Insert overloads run the same statement, and this one hands the whole collection to
        /// Execute and returns its single Int32 result.
        /// </summary>
        public Int32 Insert(IEnumerable<T_岩手台帳> models)
        {
            return Execute(SqlInsertCommand, models);
        }

        public Int32 Update(T_岩手台帳 model)
        {
            return Execute(SqlUpdateCommand, model);
        }

        public Int32 Update(IEnumerable<T_岩手台帳> models)
        {
            return Execute(SqlUpdateCommand, models);
        }

        public Int32 Delete(T_岩手台帳 model)
        {
            return Execute(SqlDeleteCommand, model);
        }

        public Int32 Delete(IEnumerable<T_岩手台帳> models)
        {
            return Execute(SqlDeleteCommand, models);
        }

        //入力データ削除
        public Int32 DeleteAll()
        {
            // No where clause, so the table is emptied.
            return Execute("delete from T_岩手台帳");
        }

        public Int32 DeleteByKey(String コード)
        {
            // The anonymous object names its member コード to match @コード, so a row can be deleted
            // without building a model.
            return Execute(SqlDeleteCommand, new { コード });
        }

        //対象データ参照
        public T_岩手台帳 GetByKey(String コード)
        {
            // The same seventeen columns as SqlSelectCommand, filtered by コード; FirstOrDefault
            // returns null when nothing matches.
            return Query<T_岩手台帳>("select コード,事務所名,路肩車道幅員,拡大率,文字高さ漢字,文字高さローマ字,反射シート文字材質,反射シート地材質,支柱形式,添付資料ファイル1,添付資料コメント1,添付資料ファイル2,添付資料コメント2,添付資料ファイル3,添付資料コメント3,添付資料ファイル4,添付資料コメント4 from T_岩手台帳 where コード=@コード", new { コード }).FirstOrDefault();
        }

        #endregion
    }
}
