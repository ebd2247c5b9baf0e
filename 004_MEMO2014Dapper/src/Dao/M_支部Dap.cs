/// <summary>
/// 「M_支部」テーブルのDataProviderクラスです
/// </summary>
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MEMO2014.Dapper.Dao
{
   public class M_支部Dap : global::MEMO2014.Dapper.Base.BaseDap
   {
      /// <summary>
      /// Public table name. The SQL literals spell it out separately.
      /// </summary>
      public const string SqlTableName = "M_支部";
      /// <summary>
      /// Five-column list used by GetAll. GetByKey repeats it, so both places need to change
      /// together.
      /// </summary>
      private const string SqlSelectCommand = "select 支部コード,支部名称,支部略称,親支部コード,表示フラグ from M_支部";
      private const string SqlInsertCommand = "insert into M_支部 (支部コード,支部名称,支部略称,親支部コード,表示フラグ) values (@支部コード,@支部名称,@支部略称,@親支部コード,@表示フラグ)";
      /// <summary>
      /// Every non-key column is overwritten from the model, including 親支部コード and 表示フラグ. Fields
      /// left unset on the model are written as they are, not skipped. The row is located by 支部コード,
      /// which itself is not changed.
      /// </summary>
      private const string SqlUpdateCommand = "update M_支部 set 支部名称=@支部名称,支部略称=@支部略称,親支部コード=@親支部コード,表示フラグ=@表示フラグ where 支部コード=@支部コード";
      /// <summary>
      /// The key is the string 支部コード. The delete overloads and DeleteByKey all bind this single
      /// placeholder.
      /// </summary>
      private const string SqlDeleteCommand = "delete from M_支部 where 支部コード=@支部コード";

      public M_支部Dap()
      {
      }

      /// <summary>
      /// Assigns only the connection; Transaction stays as the base sets it.
      /// </summary>
      public M_支部Dap(IDbConnection connection)
      {
         this.Connection = connection;
      }

      /// <summary>
      /// Pairs the provider with the transaction's own connection. A null transaction throws
      /// NullReferenceException when its Connection is read.
      /// </summary>
      public M_支部Dap(IDbTransaction transaction)
      {
         this.Transaction = transaction;
         this.Connection = transaction.Connection;
      }

      /// <summary>
      /// Copies another provider's transaction and connection so that both objects operate on the
      /// same pair.
      /// </summary>
      public M_支部Dap(BaseDap dapProvider)
      {
         this.Transaction = dapProvider.Transaction;
         this.Connection = dapProvider.Connection;
      }

      /// <summary>
      /// 「M_支部」テーブルから指定したSELECT文でデータを取得しEntityで返却する
      /// </summary>
      /// <param name="sql">SELECT文で格納されています</param>
      /// <returns>M_支部のEntityリスト</returns>
      public IEnumerable<M_支部> GetListBySQL(string sql)
      {
         // No parameter object is passed, so sql must carry any filter values in its own text.
         return this.Query<M_支部>(sql, (object)null, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部」テーブルから全件取得し、M_支部のEntityリストを返却する
      /// </summary>
      /// <returns>M_支部のEntityリスト</returns>
      public IEnumerable<M_支部> GetAll()
      {
         // No WHERE or ORDER BY is used, so the whole table is returned in database order.
         return this.Query<M_支部>(SqlSelectCommand, (object)null, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部」テーブルに一件データを登録し、登録した件数を返却する
      /// </summary>
      /// <param name="model">登録を行うM_支部Entity</param>
      /// <returns>登録した件数が格納されています</returns>
      public int Insert(M_支部 model)
      {
         return this.Execute(SqlInsertCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部」テーブルに複数登録し、登録した件数を返却する
      /// </summary>
      /// <param name="models">登録を行うM_支部Entityのリスト</param>
      /// <returns>登録した件数が格納されています</returns>
      public int Insert(IEnumerable<M_支部> models)
      {
         // Hands the entire list to Execute as one parameter object, using the single-row insert
         // statement.
         return this.Execute(SqlInsertCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部」テーブルの一件を更新し、更新した件数を返却する
      /// </summary>
      /// <param name="model">更新を行うM_支部のEntity</param>
      /// <returns>更新した件数が格納されています</returns>
      public int Update(M_支部 model)
      {
         return this.Execute(SqlUpdateCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部」テーブルから複数更新し、更新した件数を返却する
      /// </summary>
      /// <param name="models">更新を行うM_支部Entityのリスト</param>
      /// <returns>更新した件数が格納されています</returns>
      public int Update(IEnumerable<M_支部> models)
      {
         return this.Execute(SqlUpdateCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部」テーブルから一件削除し、削除した件数を返却する
      /// </summary>
      /// <param name="model">削除を行うM_支部Entity</param>
      /// <returns>削除した件数が格納されています</returns>
      public int Delete(M_支部 model)
      {
         return this.Execute(SqlDeleteCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部」テーブルから複数削除し、削除した件数を返却する
      /// </summary>
      /// <param name="models">削除を行うM_支部Entityのリスト</param>
      /// <returns>削除した件数が格納されています</returns>
      public int Delete(IEnumerable<M_支部> models)
      {
         return this.Execute(SqlDeleteCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_支部」テーブルをDELETEで削除し、削除した件数を返却する
      /// </summary>
      /// <returns>削除した件数が格納されています</returns>
      public int DeleteAll()
      {
         // Has no WHERE clause, so it removes every 支部 row. This includes rows that other rows
         // point to through 親支部コード, unless the database itself forbids that.
         return this.Execute("delete from M_支部", (object)null, (IDbTransaction)null, new int?(), new CommandType?());
      }
      /// <summary>
      /// 「M_支部」テーブルからプライマリーキーで削除し、削除した件数を返却する
      /// </summary>
      /// <returns>削除した件数が格納されています</returns>
      public int DeleteByKey(string 支部コード)
      {
         // The anonymous object's member name matches @支部コード. For example, DeleteByKey("A1")
         // deletes the row whose code is "A1".
         return this.Execute(SqlDeleteCommand, (object)new
         {
            支部コード = 支部コード
         }, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// プライマリーキーを指定して「M_支部」テーブルから一件取得しEntityで返却する
      /// </summary>
      /// <returns>指定したプライマリーキーのM_支部のEntityを返却する</returns>
      public M_支部 GetByKey(string 支部コード)
      {
         // Looks up a single 支部 by code. FirstOrDefault returns the type's default when no row
         // matches.
         return Enumerable.FirstOrDefault<M_支部>(this.Query<M_支部>("select 支部コード,支部名称,支部略称,親支部コード,表示フラグ from M_支部 where 支部コード=@支部コード", (object)new
         {
            支部コード = 支部コード
         }, (IDbTransaction)null, true, new int?(), new CommandType?()));
      }
   }
}
