/*
 * Reads and writes rows of the M_ユーザー table through BaseDap's Query and Execute, keying each row
 * by the single column コード. Besides select, insert, update and delete statements for the whole
 * table, it derives the next コード from the current maximum. It also looks up one user by 所属 and 名前
 * for login, and counts rows. The chosen constructor only fixes the connection and transaction the
 * instance carries.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    /// <summary>
    /// M_ユーザーDapクラスです
    /// </summary>
    public class M_ユーザーDap : BaseDap
    {
        /// <summary>
        /// テーブル名
        /// </summary>
        public const string SqlTableName = "M_ユーザー";

        const string SqlSelectCommand = "select コード,名前,パスワード,支部,所属,連絡先TEL,アドレス,権限区分 from M_ユーザー";
        const string SqlInsertCommand = "insert into M_ユーザー (コード,名前,パスワード,支部,所属,連絡先TEL,アドレス,権限区分) values (@コード,@名前,@パスワード,@支部,@所属,@連絡先TEL,@アドレス,@権限区分)";
        /// <summary>
        /// Every non-key column, パスワード included, is overwritten from the model, so a property left
        /// null in the model becomes null in the row; コード only selects the row.
        /// </summary>
        const string SqlUpdateCommand = "update M_ユーザー set 名前=@名前,パスワード=@パスワード,支部=@支部,所属=@所属,連絡先TEL=@連絡先TEL,アドレス=@アドレス,権限区分=@権限区分 where コード=@コード";
        /// <summary>
        /// Used by both Delete overloads and DeleteByKey; only コード is read from the parameter
        /// object.
        /// </summary>
        const string SqlDeleteCommand = "delete from M_ユーザー where コード=@コード";

        /// <summary>
        /// M_ユーザーDapクラスのデフォルトコンストラクタです
        /// </summary>
        public M_ユーザーDap() : base() { }

        /// <summary>
        /// M_ユーザーDapクラスのコンストラクタです
        /// </summary>
        /// <param name="connection">データベース接続情報</param>
        public M_ユーザーDap(IDbConnection connection) : base()
        {
            Connection = connection;
        }

        /// <summary>
        /// M_ユーザーDapクラスのコンストラクタです
        /// </summary>
        /// <param name="transaction">データベーストランザクション</param>
        public M_ユーザーDap(IDbTransaction transaction) : base()
        {
            Transaction = transaction;
            // Taken from the transaction so that both properties point at the same session.
            Connection = transaction.Connection;
        }

        /// <summary>
        /// M_ユーザーDapクラスのコンストラクタです
        /// </summary>
        /// <param name="dapProvider">Dapクラスの派生クラスのインスタンス</param>
        public M_ユーザーDap(BaseDap dapProvider) : base()
        {
            Transaction = dapProvider.Transaction;
            Connection = dapProvider.Connection;
        }

        /// <summary>
        /// SQLを指定して、M_ユーザーを検索します
        /// </summary>
        /// <param name="sql">SQL</param>
        /// <returns>該当するレコードデータ</returns>
        public IEnumerable<M_ユーザー> GetListBySQL(string sql)
        {
            // Executes the caller's text unchanged and without parameters; result columns map to
            // properties by name.
            return Query<M_ユーザー>(sql);
        }

        /// <summary>
        /// M_ユーザーの全てを取得します
        /// </summary>
        /// <returns>M_ユーザーの全て</returns>
        public IEnumerable<M_ユーザー> GetAll()
        {
            return Query<M_ユーザー>(SqlSelectCommand);
        }

        /// <summary>
        /// M_ユーザーを新規登録します
        /// </summary>
        /// <param name="model">登録モデル</param>
        public int Insert(M_ユーザー model)
        {
            return Execute(SqlInsertCommand, model);
        }

        /// <summary>
        /// M_ユーザーを新規登録します
        /// </summary>
        /// <param name="models">登録モデル</param>
        public int Insert(IEnumerable<M_ユーザー> models)
        {
            return Execute(SqlInsertCommand, models);
        }

        /// <summary>
        /// M_ユーザーを更新します
        /// </summary>
        /// <param name="model">更新モデル</param>
        public int Update(M_ユーザー model)
        {
            return Execute(SqlUpdateCommand, model);
        }

        /// <summary>
        /// M_ユーザーを更新します
        /// </summary>
        /// <param name="models">更新モデル</param>
        public int Update(IEnumerable<M_ユーザー> models)
        {
            return Execute(SqlUpdateCommand, models);
        }

        /// <summary>
        /// M_ユーザーを削除します
        /// </summary>
        /// <param name="model">削除モデル</param>
        public int Delete(M_ユーザー model)
        {
            return Execute(SqlDeleteCommand, model);
        }

        /// <summary>
        /// M_ユーザーを削除します
        /// </summary>
        /// <param name="models">削除モデル</param>
        public int Delete(IEnumerable<M_ユーザー> models)
        {
            return Execute(SqlDeleteCommand, models);
        }

        /// <summary>
        /// M_ユーザーの全てを削除します
        /// </summary>
        public int DeleteAll()
        {
            // No WHERE clause, so every user row is removed.
            return Execute($"delete from M_ユーザー");
        }

        /// <summary>
        /// コードを指定して、M_ユーザーを削除します
        /// </summary>
        /// <param name="コード">コード</param>
        public int DeleteByKey(decimal コード)
        {
            return Execute(SqlDeleteCommand
                , new
                {
                    コード = コード
                });
        }

        /// <summary>
        /// コードを指定して、M_ユーザーを検索します
        /// </summary>
        /// <param name="コード">コード</param>
        public M_ユーザー GetByKey(decimal コード)
        {
            // Returns null when no user has this コード.
            return Query<M_ユーザー>(@"select コード,名前,パスワード,支部,所属,連絡先TEL,アドレス,権限区分 from M_ユーザー where コード=@コード"
            , new
            {
                コード = コード
            }).FirstOrDefault();
        }

        /// <summary>
        /// 新規コードを取得します
        /// </summary>
        public decimal GetNewCode()
        {
            // When the largest コード is 7, this yields 8. On an empty table MAX gives NULL, and NULL
            // + 1 stays NULL, which arrives here as a null decimal?.
            decimal? ret = Query<decimal?>($"SELECT MAX(コード) + 1 FROM {SqlTableName}")
            .FirstOrDefault();
            // Maps the empty-table case to 1, so the first user receives コード 1.
            return (ret == null) ? 1 : (decimal)ret;
        }

        /// <summary>
        /// 所属名と名前をキーに、ログインユーザーを取得します。
        /// </summary>
        /// <param name="company">所属</param>
        /// <param name="user">名前</param>
        public M_ユーザー GetForLogin(string company, string user)
        {
            // Matches on 所属 and 名前 only; @company and @user must match the anonymous object's
            // property names below, and SELECT * relies on column names matching M_ユーザー
            // properties.
            string sql = "SELECT * FROM M_ユーザー WHERE 所属 = @company AND 名前 = @user;";
            // Yields null when nothing matches, and the first row the database returns when
            // several users share both values.
            return Query<M_ユーザー>(sql, new { company = company, user = user }).FirstOrDefault();
        }

        /// <summary>
        /// Returns the number of user rows as a decimal.
        /// </summary>
        public decimal Count()
        {
        	// Fetches every row and counts them in memory with LINQ's Count, then widens the int
        	// result to decimal; an empty table gives 0.
        	return (decimal) Query<M_ユーザー>($"SELECT * FROM M_ユーザー;").Count();
        }
	}
}
