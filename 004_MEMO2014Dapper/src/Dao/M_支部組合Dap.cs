/// <summary>
/// 「M_支部組合」テーブルのDataProviderクラスです
/// </summary>
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MEMO2014.Dapper.Dao
{
   public class M_支部組合Dap : global::MEMO2014.Dapper.Base.BaseDap
   {
      /// <summary>
      /// Public table name. The statements below repeat it literally.
      /// </summary>
      public const string SqlTableName = "M_支部組合";
      /// <summary>
      /// Three-column list for GetAll. GetByKey repeats it in its own literal.
      /// </summary>
      private const string SqlSelectCommand = "select 支部組合ID,支部コード,都道府県コード from M_支部組合";
      /// <summary>
      /// The Guid key 支部組合ID is inserted from the model, so the caller supplies it.
      /// </summary>
      private const string SqlInsertCommand = "insert into M_支部組合 (支部組合ID,支部コード,都道府県コード) values (@支部組合ID,@支部コード,@都道府県コード)";
      /// <summary>
      /// The SET clause includes 支部組合ID but assigns it the same value that the WHERE clause matches
      /// on. The key is therefore rewritten with the value it already has and cannot change through
      /// Update. Only 支部コード and 都道府県コード actually change.
      /// </summary>
      private const string SqlUpdateCommand = "update M_支部組合 set 支部組合ID=@支部組合ID,支部コード=@支部コード,都道府県コード=@都道府県コード where 支部組合ID=@支部組合ID";
      /// <summary>
      /// Deletes by the Guid key alone. All three delete methods bind this one placeholder.
      /// </summary>
      private const string SqlDeleteCommand = "delete from M_支部組合 where 支部組合ID=@支部組合ID";

      public M_支部組合Dap()
      {
      }

      /// <summary>
      /// Assigns only the connection; Transaction stays at its base value.
      /// </summary>
      public M_支部組合Dap(IDbConnection connection)
      {
         this.Connection = connection;
      }

      /// <summary>
      /// Uses the transaction's own connection so that the pair matches. A null transaction throws
      /// NullReferenceException at transaction.Connection.
      /// </summary>
      public M_支部組合Dap(IDbTransaction transaction)
      {
         this.Transaction = transaction;
         this.Connection = transaction.Connection;
      }

      /// <summary>
      /// Shares another provider's transaction and connection so that work through both objects
      /// uses the same pair.
      /// </summary>
      public M_支部組合Dap(BaseDap dapProvider)
      {
         this.Transaction = dapProvider.Transaction;
         this.Connection = dapProvider.Connection;
      }

      /// <summary>
      /// 「M_支部組合」テーブルから指定したSELECT文でデータを取得しEntityで返却する
      /// </summary>
      /// <param name="sql">SELECT文で格納されています</param>
      /// <returns>M_支部組合のEntityリスト</returns>
      public IEnumerable<M_支部組合> GetListBySQL(string sql)
      {
         // The text runs as written with no parameter object, so filter values have to be embedded
         // in sql.
         return this.Query<M_支部組合>(sql, (object)null, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部組合」テーブルから全件取得し、M_支部組合のEntityリストを返却する
      /// </summary>
      /// <returns>M_支部組合のEntityリスト</returns>
      public IEnumerable<M_支部組合> GetAll()
      {
         // Unfiltered and unordered, so it returns the whole table in database order.
         return this.Query<M_支部組合>(SqlSelectCommand, (object)null, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部組合」テーブルに一件データを登録し、登録した件数を返却する
      /// </summary>
      /// <param name="model">登録を行うM_支部組合Entity</param>
      /// <returns>登録した件数が格納されています</returns>
      public int Insert(M_支部組合 model)
      {
         return this.Execute(SqlInsertCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部組合」テーブルに複数登録し、登録した件数を返却する
      /// </summary>
      /// <param name="models">登録を行うM_支部組合Entityのリスト</param>
      /// <returns>登録した件数が格納されています</returns>
      public int Insert(IEnumerable<M_支部組合> models)
      {
         // The list goes to Execute as one parameter object, paired with the single-row insert.
         // Execute determines how the rows are produced and counted.
         return this.Execute(SqlInsertCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部組合」テーブルの一件を更新し、更新した件数を返却する
      /// </summary>
      /// <param name="model">更新を行うM_支部組合のEntity</param>
      /// <returns>更新した件数が格納されています</returns>
      public int Update(M_支部組合 model)
      {
         return this.Execute(SqlUpdateCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部組合」テーブルから複数更新し、更新した件数を返却する
      /// </summary>
      /// <param name="models">更新を行うM_支部組合Entityのリスト</param>
      /// <returns>更新した件数が格納されています</returns>
      public int Update(IEnumerable<M_支部組合> models)
      {
         // Uses the same statement as the single Update, so each model is matched by its own
         // 支部組合ID.
         return this.Execute(SqlUpdateCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部組合」テーブルから一件削除し、削除した件数を返却する
      /// </summary>
      /// <param name="model">削除を行うM_支部組合Entity</param>
      /// <returns>削除した件数が格納されています</returns>
      public int Delete(M_支部組合 model)
      {
         return this.Execute(SqlDeleteCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部組合」テーブルから複数削除し、削除した件数を返却する
      /// </summary>
      /// <param name="models">削除を行うM_支部組合Entityのリスト</param>
      /// <returns>削除した件数が格納されています</returns>
      public int Delete(IEnumerable<M_支部組合> models)
      {
         return this.Execute(SqlDeleteCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部組合」テーブルをDELETEで削除し、削除した件数を返却する
      /// </summary>
      /// <returns>削除した件数が格納されています</returns>
      public int DeleteAll()
      {
         // Has no WHERE clause, so every row is removed.
         return this.Execute("delete from M_支部組合", (object)null, (IDbTransaction)null, new int?(), new CommandType?());
      }
      /// <summary>
      /// 「M_支部組合」テーブルからプライマリーキーで削除し、削除した件数を返却する
      /// </summary>
      /// <returns>削除した件数が格納されています</returns>
      public int DeleteByKey(System.Guid 支部組合ID)
      {
         // The member name matches @支部組合ID; the trailing comma does not change the anonymous type.
         return this.Execute(SqlDeleteCommand, (object)new
         {
            支部組合ID = 支部組合ID,
         }, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// プライマリーキーを指定して「M_支部組合」テーブルから一件取得しEntityで返却する
      /// </summary>
      /// <returns>指定したプライマリーキーのM_支部組合のEntityを返却する</returns>
      public M_支部組合 GetByKey(System.Guid 支部組合ID)
      {
         // Filters on the Guid key, so at most one row is expected. FirstOrDefault returns the
         // type's default when none is found.
         return Enumerable.FirstOrDefault<M_支部組合>(this.Query<M_支部組合>("select 支部組合ID,支部コード,都道府県コード from M_支部組合 where 支部組合ID=@支部組合ID", (object)new
         {
            支部組合ID = 支部組合ID,
         }, (IDbTransaction)null, true, new int?(), new CommandType?()));
      }
   }
}
