/// <summary>
/// 「M_上下種別」テーブルのDataProviderクラスです
/// </summary>
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MEMO2014.Dapper.Dao
{
   public class M_上下種別Dap : global::MEMO2014.Dapper.Base.BaseDap
   {
      /// <summary>
      /// Public so callers can refer to the table by name. The SQL strings below spell the table
      /// name themselves rather than using this constant, so renaming the table means editing each
      /// statement as well.
      /// </summary>
      public const string SqlTableName = "M_上下種別";
      /// <summary>
      /// Column list used by GetAll. GetByKey repeats the same list in its own literal, so a new
      /// column has to be added in both places.
      /// </summary>
      private const string SqlSelectCommand = "select 上下種別コード,上下種別名称 from M_上下種別";
      /// <summary>
      /// Placeholders are named after the columns. The anonymous objects built in DeleteByKey and
      /// GetByKey use these same names as member names, and an entity passed to Insert supplies
      /// values for both placeholders.
      /// </summary>
      private const string SqlInsertCommand = "insert into M_上下種別 (上下種別コード,上下種別名称) values (@上下種別コード,@上下種別名称)";
      /// <summary>
      /// Only the name column is written. The row is found by 上下種別コード, so a code cannot be changed
      /// through Update, and a code that matches no row updates nothing.
      /// </summary>
      private const string SqlUpdateCommand = "update M_上下種別 set 上下種別名称=@上下種別名称 where 上下種別コード=@上下種別コード";
      /// <summary>
      /// Filters on 上下種別コード alone. Delete, its list overload and DeleteByKey all share this
      /// statement, and DeleteByKey supplies only that one value.
      /// </summary>
      private const string SqlDeleteCommand = "delete from M_上下種別 where 上下種別コード=@上下種別コード";

      /// <summary>
      /// Sets nothing itself, so Connection and Transaction keep whatever BaseDap gives them.
      /// </summary>
      public M_上下種別Dap()
      {
      }

      /// <summary>
      /// Assigns only the connection; Transaction is left as the base sets it.
      /// </summary>
      public M_上下種別Dap(IDbConnection connection)
      {
         this.Connection = connection;
      }

      /// <summary>
      /// Reads the connection from the transaction so that the two stay paired. A null transaction
      /// throws NullReferenceException at transaction.Connection, after Transaction has already
      /// been assigned.
      /// </summary>
      public M_上下種別Dap(IDbTransaction transaction)
      {
         this.Transaction = transaction;
         this.Connection = transaction.Connection;
      }

      /// <summary>
      /// Copies another provider's Transaction and Connection so that this object works against the
      /// same pair. A null dapProvider throws NullReferenceException.
      /// </summary>
      public M_上下種別Dap(BaseDap dapProvider)
      {
         this.Transaction = dapProvider.Transaction;
         this.Connection = dapProvider.Connection;
      }

      /// <summary>
      /// 「M_上下種別」テーブルから指定したSELECT文でデータを取得しEntityで返却する
      /// </summary>
      /// <param name="sql">SELECT文で格納されています</param>
      /// <returns>M_上下種別のEntityリスト</returns>
      public IEnumerable<M_上下種別> GetListBySQL(string sql)
      {
         // The caller writes the whole statement, and no parameter object is passed, so any filter
         // values must already be in the sql text.
         return this.Query<M_上下種別>(sql, (object)null, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_上下種別」テーブルから全件取得し、M_上下種別のEntityリストを返却する
      /// </summary>
      /// <returns>M_上下種別のEntityリスト</returns>
      public IEnumerable<M_上下種別> GetAll()
      {
         // The statement has no WHERE or ORDER BY, so it reads the whole table in the order the
         // database returns.
         return this.Query<M_上下種別>(SqlSelectCommand, (object)null, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_上下種別」テーブルに一件データを登録し、登録した件数を返却する
      /// </summary>
      /// <param name="model">登録を行うM_上下種別Entity</param>
      /// <returns>登録した件数が格納されています</returns>
      public int Insert(M_上下種別 model)
      {
         return this.Execute(SqlInsertCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_上下種別」テーブルに複数登録し、登録した件数を返却する
      /// </summary>
      /// <param name="models">登録を行うM_上下種別Entityのリスト</param>
      /// <returns>登録した件数が格納されています</returns>
      public int Insert(IEnumerable<M_上下種別> models)
      {
         // The whole list is handed to Execute as one parameter object, together with the
         // single-row insert statement. Execute decides how the list becomes rows and how they are
         // counted.
         return this.Execute(SqlInsertCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_上下種別」テーブルの一件を更新し、更新した件数を返却する
      /// </summary>
      /// <param name="model">更新を行うM_上下種別のEntity</param>
      /// <returns>更新した件数が格納されています</returns>
      public int Update(M_上下種別 model)
      {
         return this.Execute(SqlUpdateCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_上下種別」テーブルから複数更新し、更新した件数を返却する
      /// </summary>
      /// <param name="models">更新を行うM_上下種別Entityのリスト</param>
      /// <returns>更新した件数が格納されています</returns>
      public int Update(IEnumerable<M_上下種別> models)
      {
         return this.Execute(SqlUpdateCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_上下種別」テーブルから一件削除し、削除した件数を返却する
      /// </summary>
      /// <param name="model">削除を行うM_上下種別Entity</param>
      /// <returns>削除した件数が格納されています</returns>
      public int Delete(M_上下種別 model)
      {
         return this.Execute(SqlDeleteCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_上下種別」テーブルから複数削除し、削除した件数を返却する
      /// </summary>
      /// <param name="models">削除を行うM_上下種別Entityのリスト</param>
      /// <returns>削除した件数が格納されています</returns>
      public int Delete(IEnumerable<M_上下種別> models)
      {
         return this.Execute(SqlDeleteCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_上下種別」テーブルをDELETEで削除し、削除した件数を返却する
      /// </summary>
      /// <returns>削除した件数が格納されています</returns>
      public int DeleteAll()
      {
         // Has no WHERE clause, so it removes every row. It is the delete statement without its
         // key filter.
         return this.Execute("delete from M_上下種別", (object)null, (IDbTransaction)null, new int?(), new CommandType?());
      }
      /// <summary>
      /// 「M_上下種別」テーブルからプライマリーキーで削除し、削除した件数を返却する
      /// </summary>
      /// <returns>削除した件数が格納されています</returns>
      public int DeleteByKey(decimal 上下種別コード)
      {
         // Wraps the key in an anonymous object whose member name matches @上下種別コード and reuses
         // SqlDeleteCommand. For example, DeleteByKey(5) deletes the row whose 上下種別コード is 5.
         return this.Execute(SqlDeleteCommand, (object)new
         {
            上下種別コード = 上下種別コード
         }, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// プライマリーキーを指定して「M_上下種別」テーブルから一件取得しEntityで返却する
      /// </summary>
      /// <returns>指定したプライマリーキーのM_上下種別のEntityを返却する</returns>
      public M_上下種別 GetByKey(decimal 上下種別コード)
      {
         // FirstOrDefault returns the first mapped row, or the default of M_上下種別 when no row has
         // that code. Because the filter is the key, at most one row is expected.
         return Enumerable.FirstOrDefault<M_上下種別>(this.Query<M_上下種別>("select 上下種別コード,上下種別名称 from M_上下種別 where 上下種別コード=@上下種別コード", (object)new
         {
            上下種別コード = 上下種別コード
         }, (IDbTransaction)null, true, new int?(), new CommandType?()));
      }
   }
}
