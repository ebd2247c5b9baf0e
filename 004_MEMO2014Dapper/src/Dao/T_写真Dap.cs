/*
 * Reads and writes rows of the T_写真 table. A row is identified by three columns together: a string
 * コード and the decimals 写真区分 and 連番. It also holds the file name, the 内容 and a comment.
 * Constructors only set the inherited Connection and Transaction. The generated CRUD methods all
 * use the full three-part key. Extra methods at the end select or delete by コード alone, or select
 * by 写真区分 alone, and the 写真区分 query is the only one that orders its rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    public class T_写真Dap : BaseDap
    {
        public const string SqlTableName = "T_写真";
        /// <summary>
        /// No ORDER BY is used, so GetAll and GetListByコード return rows in database order; only
        /// GetListBy写真区分 adds a sort.
        /// </summary>
        const string SqlSelectCommand = "select コード,写真区分,連番,ファイル名,内容,コメント from T_写真";
        const string SqlInsertCommand = "insert into T_写真 (コード,写真区分,連番,ファイル名,内容,コメント) values (@コード,@写真区分,@連番,@ファイル名,@内容,@コメント)";
        /// <summary>
        /// Only the file name, 内容 and コメント change. The three key columns must all match, so a photo
        /// cannot be moved to another コード, 写真区分 or 連番 through Update.
        /// </summary>
        const string SqlUpdateCommand = "update T_写真 set ファイル名=@ファイル名,内容=@内容,コメント=@コメント where コード=@コード and 写真区分=@写真区分 and 連番=@連番";
        /// <summary>
        /// All three key parts are required, so one call removes at most the row with that exact
        /// combination.
        /// </summary>
        const string SqlDeleteCommand = "delete from T_写真 where コード=@コード and 写真区分=@写真区分 and 連番=@連番";
        #region "Constructor"
        public T_写真Dap() { }
        public T_写真Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }
        /// <summary>
        /// The connection is read from the transaction; a null transaction throws
        /// NullReferenceException.
        /// </summary>
        public T_写真Dap(IDbTransaction transaction)
        {
            this.Transaction = transaction;
            this.Connection = transaction.Connection;
        }
        /// <summary>
        /// Joins the connection and transaction of another DAO.
        /// </summary>
        public T_写真Dap(BaseDap dapProvider)
        {
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }
        #endregion
        #region "method"
        /// <summary>
        /// 指定されたSQLを使用し、T_写真 List を取得する
        /// </summary>
        /// <param name="sql">SQL</param>
        public IEnumerable<T_写真> GetListBySQL(string sql)
        {
            // sql is run as given with no parameters.
            return this.Query<T_写真>(sql);
        }

        /// <summary>
        /// T_写真 List を取得する
        /// </summary>
        public IEnumerable<T_写真> GetAll()
        {
            return this.Query<T_写真>(T_写真Dap.SqlSelectCommand);
        }

        /// <summary>
        /// T_写真 Insert する
        /// </summary>
        /// <param name="model">データ</param>
        public int Insert(T_写真 model)
        {
            return this.Execute(T_写真Dap.SqlInsertCommand, model);
        }

        /// <summary>
        /// T_写真 Insert する
        /// </summary>
        /// <param name="models">データ</param>
        public int Insert(IEnumerable<T_写真> models)
        {
            // The one-row insert text is reused, with the whole sequence as Execute's parameter.
            return this.Execute(T_写真Dap.SqlInsertCommand, models);
        }

        /// <summary>
        /// T_写真 update する
        /// </summary>
        /// <param name="model">データ</param>
        public int Update(T_写真 model)
        {
            return this.Execute(T_写真Dap.SqlUpdateCommand, model);
        }

        /// <summary>
        /// T_写真 update する
        /// </summary>
        /// <param name="models">データ</param>
        public int Update(IEnumerable<T_写真> models)
        {
            return this.Execute(T_写真Dap.SqlUpdateCommand, models);
        }

        /// <summary>
        /// T_写真 Delete する
        /// </summary>
        /// <param name="model">データ</param>
        public int Delete(T_写真 model)
        {
            return this.Execute(T_写真Dap.SqlDeleteCommand, model);
        }

        /// <summary>
        /// T_写真 Delete する
        /// </summary>
        /// <param name="models">データ</param>
        public int Delete(IEnumerable<T_写真> models)
        {
            return this.Execute(T_写真Dap.SqlDeleteCommand, models);
        }

        /// <summary>
        /// T_写真 データすべてを削除する
        /// </summary>
        public int DeleteAll()
        {
            // No where clause, so every photo row of every code is removed.
            return this.Execute("delete from T_写真");
        }

        /// <summary>
        /// 指定されたKEYのレコードを削除
        /// </summary>
        /// <param name="コード">コード</param>
        /// <param name="写真区分">写真区分</param>
        /// <param name="連番">連番</param>
        public int DeleteByKey(string コード, decimal 写真区分, decimal 連番)
        {
            // The three property names must equal the @コード, @写真区分 and @連番 placeholders, or the
            // delete will not bind.
            var item = new
            {
                コード = コード,
            写真区分 = 写真区分,
            連番 = 連番,
            };

            return this.Execute(T_写真Dap.SqlDeleteCommand, item);
        }

        /// <summary>
        /// 指定されたKEYの T_写真 を取得する
        /// </summary>
        /// <param name="コード">コード</param>
        /// <param name="写真区分">写真区分</param>
        /// <param name="連番">連番</param>
        public T_写真 GetByKey(string コード, decimal 写真区分, decimal 連番) {
            // All three key columns are matched. FirstOrDefault returns the default of T_写真 when
            // no row has that combination.
            return this.Query<T_写真>(T_写真Dap.SqlSelectCommand
				+ " where コード=@コード and 写真区分=@写真区分 and 連番=@連番", new
				{
					コード = コード,
					写真区分 = 写真区分,
					連番 = 連番,
				}).FirstOrDefault();
        }

        #region "連携テーブル取得"

        /// <summary>
        /// コードを指定しT_写真を取得する
        /// </summary>
        /// <param name="コード">コード</param>
        public IEnumerable<T_写真> GetListByコード(string コード)
        {
            // Matches on コード alone, so all 写真区分 and 連番 values for the code come back, in no
            // defined order.
            return this.Query<T_写真>(T_写真Dap.SqlSelectCommand + " where コード=@コード", new
            {
                コード = コード,
            });
        }


        /// <summary>
        /// コードを指定しT_写真を削除する
        /// </summary>
        /// <param name="コード">コード</param>
        public int DeleteByコード(string コード)
        {
            // Removes every photo under the code at once, whatever its 写真区分 or 連番; it is the
            // single-column counterpart of DeleteByKey.
            return this.Execute("DELETE FROM T_写真 where コード=@コード", new
            {
                コード = コード,
            });
        }


        /// <summary>
        /// 写真区分を指定しT_写真を取得する
        /// </summary>
        /// <param name="写真区分">写真区分</param>
        public List<T_写真> GetListBy写真区分(int 写真区分)
        {
            // Rows are sorted by 連番 within the one 写真区分. ToList runs the query at once and returns
            // a List, where the other readers return an IEnumerable. The parameter here is int,
            // while DeleteByKey and GetByKey take 写真区分 as decimal.
            return this.Query<T_写真>(T_写真Dap.SqlSelectCommand + " WHERE 写真区分=@写真区分 ORDER BY 連番" , new
            {
                写真区分 = 写真区分,
            }).ToList();
        }
        #endregion
        #endregion

    }
}
