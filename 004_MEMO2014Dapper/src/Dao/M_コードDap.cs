/*
 * Reads and writes rows of the M_コード table through the Query and Execute helpers inherited from
 * BaseDap. Each method pairs one fixed or caller-supplied SQL string with an optional parameter
 * object whose property names match the @ placeholders. Rows are keyed by the pair コード区分 and コード:
 * update and delete locate a row by both, while the lookups by コード alone or by コード区分 alone can
 * match several rows. The constructors only decide which connection and transaction the instance
 * carries, so instances built from the same transaction or from another BaseDap work inside that
 * same transaction.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;

namespace MEMO2014.Dapper.Dao
{
    /// <summary>
    /// M_コードDapクラスです
    /// </summary>
    public class M_コードDap : BaseDap
    {
        /// <summary>
        /// テーブル名
        /// </summary>
        public const string SqlTableName = "M_コード";

        /// <summary>
        /// Names the four columns explicitly so result columns map onto the M_コード properties of the
        /// same names; the keyed lookups below repeat this column list with their own WHERE clause.
        /// </summary>
        const string SqlSelectCommand = "select コード区分,コード,名称,略称 from M_コード";
        const string SqlInsertCommand = "insert into M_コード (コード区分,コード,名称,略称) values (@コード区分,@コード,@名称,@略称)";
        /// <summary>
        /// Only 名称 and 略称 are set, and the key pair appears only in the WHERE clause. A model with
        /// コード区分 1 and コード 5 rewrites the names of row (1, 5) and cannot move it to another key. A
        /// model with no matching row changes nothing.
        /// </summary>
        const string SqlUpdateCommand = "update M_コード set 名称=@名称,略称=@略称 where コード区分=@コード区分 and コード=@コード";
        /// <summary>
        /// Shared by both Delete overloads and DeleteByKey; only the two key values are read, so
        /// the model's 名称 and 略称 do not affect which row is removed.
        /// </summary>
        const string SqlDeleteCommand = "delete from M_コード where コード区分=@コード区分 and コード=@コード";

        /// <summary>
        /// M_コードDapクラスのデフォルトコンストラクタです
        /// </summary>
        public M_コードDap() : base() { }

        /// <summary>
        /// M_コードDapクラスのコンストラクタです
        /// </summary>
        /// <param name="connection">データベース接続情報</param>
        public M_コードDap(IDbConnection connection) : base()
        {
            Connection = connection;
        }

        /// <summary>
        /// M_コードDapクラスのコンストラクタです
        /// </summary>
        /// <param name="transaction">データベーストランザクション</param>
        public M_コードDap(IDbTransaction transaction) : base()
        {
            Transaction = transaction;
            // Taken from the transaction so that both properties refer to the same session.
            Connection = transaction.Connection;
        }

        /// <summary>
        /// M_コードDapクラスのコンストラクタです
        /// </summary>
        /// <param name="dapProvider">Dapクラスの派生クラスのインスタンス</param>
        public M_コードDap(BaseDap dapProvider) : base()
        {
            // Copies both from another DAO so this instance runs on the same connection and inside
            // the same transaction, letting several tables change together.
            Transaction = dapProvider.Transaction;
            Connection = dapProvider.Connection;
        }

        /// <summary>
        /// SQLを指定して、M_コードを検索します
        /// </summary>
        /// <param name="sql">SQL</param>
        /// <returns>該当するレコードデータ</returns>
        public IEnumerable<M_コード> GetListBySQL(string sql)
        {
            // Runs the given text unchanged and without parameters; result columns map to M_コード
            // properties by name, so the SQL decides which fields are filled.
            return Query<M_コード>(sql);
        }

        /// <summary>
        /// M_コードの全てを取得します
        /// </summary>
        /// <returns>M_コードの全て</returns>
        public IEnumerable<M_コード> GetAll()
        {
            return Query<M_コード>(SqlSelectCommand);
        }

        /// <summary>
        /// M_コードを新規登録します
        /// </summary>
        /// <param name="model">登録モデル</param>
        public int Insert(M_コード model)
        {
            return Execute(SqlInsertCommand, model);
        }

        /// <summary>
        /// M_コードを新規登録します
        /// </summary>
        /// <param name="models">登録モデル</param>
        public int Insert(IEnumerable<M_コード> models)
        {
            // The same insert statement receives the whole collection as its parameter, so each
            // element supplies one set of values.
            return Execute(SqlInsertCommand, models);
        }

        /// <summary>
        /// M_コードを更新します
        /// </summary>
        /// <param name="model">更新モデル</param>
        public int Update(M_コード model)
        {
            return Execute(SqlUpdateCommand, model);
        }

        /// <summary>
        /// M_コードを更新します
        /// </summary>
        /// <param name="models">更新モデル</param>
        public int Update(IEnumerable<M_コード> models)
        {
            return Execute(SqlUpdateCommand, models);
        }

        /// <summary>
        /// M_コードを削除します
        /// </summary>
        /// <param name="model">削除モデル</param>
        public int Delete(M_コード model)
        {
            return Execute(SqlDeleteCommand, model);
        }

        /// <summary>
        /// M_コードを削除します
        /// </summary>
        /// <param name="models">削除モデル</param>
        public int Delete(IEnumerable<M_コード> models)
        {
            return Execute(SqlDeleteCommand, models);
        }

        /// <summary>
        /// M_コードの全てを削除します
        /// </summary>
        public int DeleteAll()
        {
            // No WHERE clause, so every row of the table is removed.
            return Execute($"delete from M_コード");
        }

        /// <summary>
        /// コード区分,コードを指定して、M_コードを削除します
        /// </summary>
        /// <param name="コード区分">コード区分</param>
        /// <param name="コード">コード</param>
        public int DeleteByKey(decimal コード区分, decimal コード)
        {
            return Execute(SqlDeleteCommand
                , new
                {
                    コード区分 = コード区分
                    , コード = コード
                });
        }

        /// <summary>
        /// コード区分,コードを指定して、M_コードを検索します
        /// </summary>
        /// <param name="コード区分">コード区分</param>
        /// <param name="コード">コード</param>
        public M_コード GetByKey(decimal コード区分, decimal コード)
        {
            // FirstOrDefault yields the matching row, or null when no row has this key pair.
            return Query<M_コード>(@"select コード区分,コード,名称,略称 from M_コード where コード区分=@コード区分 and コード=@コード"
            , new
            {
                コード区分 = コード区分
                , コード = コード
            }).FirstOrDefault();
        }

        /// <summary>
        /// コードを指定して、M_コードを検索します
        /// </summary>
        /// <param name="コード">コード</param>
        /// <returns>該当するレコードデータ</returns>
        public IEnumerable<M_コード> GetListByコード(string コード)
        {
             // Filters on コード alone, so rows such as (1, 3) and (2, 3) that share コード 3 under
             // different コード区分 values are all returned.
             return Query<M_コード>(@"select コード区分,コード,名称,略称 from M_コード where コード=@コード"
            , new { コード = コード});
        }

        /// <summary>
        /// コードを指定して、M_コードを削除します
        /// </summary>
         /// <param name="コード">コード</param>
        public int DeleteByコード(string コード)
        {
            // Matches コード across every コード区分, so one call can remove rows from several code
            // groups.
            return Execute("DELETE FROM M_コード where コード=@コード"
                , new { コード = コード});
        }

        /// <summary>
        /// コード区分を指定して、M_コードを検索します
        /// </summary>
        /// <param name="コード区分">コード区分</param>
        /// <returns>該当するレコードデータ</returns>
        public IEnumerable<M_コード> GetByコード区分(decimal コード区分)
        {
             // Returns every code in one コード区分, in whatever order the database produces, since
             // there is no ORDER BY.
             return Query<M_コード>(@"select コード区分,コード,名称,略称 from M_コード WHERE コード区分=@コード区分"
            , new { コード区分 = コード区分});
        }

      }
}
