/*
 * Reads and writes rows of the T_ログイン情報 table, keyed by an int ID. Each row stores a user code, a
 * login time, the client address, the client browser and three free 情報 columns. Constructors only
 * set the inherited Connection and Transaction. Every method runs one fixed statement through the
 * inherited Query or Execute. The insert writes every column except ID; update, delete and key
 * lookup all match on ID.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    public class T_ログイン情報Dap : BaseDap
    {
        public const string SqlTableName = "T_ログイン情報";
        /// <summary>
        /// ID is selected so that rows read back can later be passed to Update or Delete, both of
        /// which match on it.
        /// </summary>
        const string SqlSelectCommand = "select ID,ユーザーコード,ログイン日時,クライアントIPアドレス,クライアントブラウザ,情報1,情報2,情報3 from T_ログイン情報";
        /// <summary>
        /// ID is left out, so an ID on the model is never written; the column's value comes from
        /// the database side.
        /// </summary>
        const string SqlInsertCommand = "insert into T_ログイン情報 (ユーザーコード,ログイン日時,クライアントIPアドレス,クライアントブラウザ,情報1,情報2,情報3) values (@ユーザーコード,@ログイン日時,@クライアントIPアドレス,@クライアントブラウザ,@情報1,@情報2,@情報3)";
        /// <summary>
        /// Every data column, including ユーザーコード and ログイン日時, is overwritten from the model, so a
        /// partly filled model will also write its empty properties.
        /// </summary>
        const string SqlUpdateCommand = "update T_ログイン情報 set ユーザーコード=@ユーザーコード,ログイン日時=@ログイン日時,クライアントIPアドレス=@クライアントIPアドレス,クライアントブラウザ=@クライアントブラウザ,情報1=@情報1,情報2=@情報2,情報3=@情報3 where ID=@ID";
        const string SqlDeleteCommand = "delete from T_ログイン情報 where ID=@ID";
        #region "Constructor"
        public T_ログイン情報Dap() { }
        public T_ログイン情報Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }
        /// <summary>
        /// The connection comes from the transaction; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public T_ログイン情報Dap(IDbTransaction transaction)
        {
            this.Transaction = transaction;
            this.Connection = transaction.Connection;
        }
        /// <summary>
        /// Shares another DAO's connection and transaction, so login rows can be written in the
        /// same transaction as other tables.
        /// </summary>
        public T_ログイン情報Dap(BaseDap dapProvider)
        {
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }
        #endregion
        #region "method"
        /// <summary>
        /// 指定されたSQLを使用し、T_ログイン情報 List を取得する
        /// </summary>
        /// <param name="sql">SQL</param>
        public IEnumerable<T_ログイン情報> GetListBySQL(string sql)
        {
            // Runs sql unchanged, with no parameters bound.
            return this.Query<T_ログイン情報>(sql);
        }

        /// <summary>
        /// T_ログイン情報 List を取得する
        /// </summary>
        public IEnumerable<T_ログイン情報> GetAll()
        {
            return this.Query<T_ログイン情報>(T_ログイン情報Dap.SqlSelectCommand);
        }

        /// <summary>
        /// T_ログイン情報 Insert する
        /// </summary>
        /// <param name="model">データ</param>
        public int Insert(T_ログイン情報 model)
        {
            return this.Execute(T_ログイン情報Dap.SqlInsertCommand, model);
        }

        /// <summary>
        /// T_ログイン情報 Insert する
        /// </summary>
        /// <param name="models">データ</param>
        public int Insert(IEnumerable<T_ログイン情報> models)
        {
            // The sequence overload reuses the one-row insert text and passes the collection to
            // Execute.
            return this.Execute(T_ログイン情報Dap.SqlInsertCommand, models);
        }

        /// <summary>
        /// T_ログイン情報 update する
        /// </summary>
        /// <param name="model">データ</param>
        public int Update(T_ログイン情報 model)
        {
            return this.Execute(T_ログイン情報Dap.SqlUpdateCommand, model);
        }

        /// <summary>
        /// T_ログイン情報 update する
        /// </summary>
        /// <param name="models">データ</param>
        public int Update(IEnumerable<T_ログイン情報> models)
        {
            return this.Execute(T_ログイン情報Dap.SqlUpdateCommand, models);
        }

        /// <summary>
        /// T_ログイン情報 Delete する
        /// </summary>
        /// <param name="model">データ</param>
        public int Delete(T_ログイン情報 model)
        {
            return this.Execute(T_ログイン情報Dap.SqlDeleteCommand, model);
        }

        /// <summary>
        /// T_ログイン情報 Delete する
        /// </summary>
        /// <param name="models">データ</param>
        public int Delete(IEnumerable<T_ログイン情報> models)
        {
            return this.Execute(T_ログイン情報Dap.SqlDeleteCommand, models);
        }

        /// <summary>
        /// T_ログイン情報 データすべてを削除する
        /// </summary>
        public int DeleteAll()
        {
            // Deletes the entire login history, because there is no where clause.
            return this.Execute("delete from T_ログイン情報");
        }

        /// <summary>
        /// 指定されたKEYのレコードを削除
        /// </summary>
        /// <param name="ID">ID</param>
        public int DeleteByKey(int ID)
        {
            // The name ID matches @ID in SqlDeleteCommand.
            var item = new
            {
                ID = ID,
            };

            return this.Execute(T_ログイン情報Dap.SqlDeleteCommand, item);
        }

        /// <summary>
        /// 指定されたKEYの T_ログイン情報 を取得する
        /// </summary>
        /// <param name="ID">ID</param>
        public T_ログイン情報 GetByKey(int ID) {
            // The appended clause begins with a space. FirstOrDefault returns the default when no
            // row has the ID.
            return this.Query<T_ログイン情報>(T_ログイン情報Dap.SqlSelectCommand
				+ " where ID=@ID", new
				{
					ID = ID,
				}).FirstOrDefault();
        }

        #region "連携テーブル取得"
        #endregion
        #endregion

    }
}
