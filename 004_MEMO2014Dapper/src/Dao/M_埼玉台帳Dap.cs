/// <summary>
/// 「M_埼玉台帳」テーブルのDataProviderクラスです
/// </summary>
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MEMO2014.Dapper.Dao
{
   public class M_埼玉台帳Dap : global::MEMO2014.Dapper.Base.BaseDap
   {
      /// <summary>
      /// Public table name. The statements below hard-code the table name, so renaming the table
      /// means editing each literal as well.
      /// </summary>
      public const string SqlTableName = "M_埼玉台帳";
      /// <summary>
      /// Lists all four columns. GetByKey, GetListByコード and GetByコード区分 repeat this list in their
      /// own literals, so a column change affects each of them.
      /// </summary>
      private const string SqlSelectCommand = "select 区分,コード,名称,表示順 from M_埼玉台帳";
      private const string SqlInsertCommand = "insert into M_埼玉台帳 (区分,コード,名称,表示順) values (@区分,@コード,@名称,@表示順)";
      /// <summary>
      /// The key is the pair 区分 and コード, and only 名称 and 表示順 are written. Moving a row to another
      /// 区分 or コード therefore takes a delete followed by an insert.
      /// </summary>
      private const string SqlUpdateCommand = "update M_埼玉台帳 set 名称=@名称,表示順=@表示順 where 区分=@区分 and コード=@コード";
      /// <summary>
      /// Both key parts are required. A row is removed only when 区分 and コード both match.
      /// </summary>
      private const string SqlDeleteCommand = "delete from M_埼玉台帳 where 区分=@区分 and コード=@コード";

      public M_埼玉台帳Dap()
      {
      }

      /// <summary>
      /// Sets only the connection; Transaction keeps its base value.
      /// </summary>
      public M_埼玉台帳Dap(IDbConnection connection)
      {
         this.Connection = connection;
      }

      /// <summary>
      /// Takes the connection from the transaction itself. A null argument throws
      /// NullReferenceException once Connection is read.
      /// </summary>
      public M_埼玉台帳Dap(IDbTransaction transaction)
      {
         this.Transaction = transaction;
         this.Connection = transaction.Connection;
      }

      /// <summary>
      /// Shares another provider's transaction and connection, so statements from both objects run
      /// against the same pair.
      /// </summary>
      public M_埼玉台帳Dap(BaseDap dapProvider)
      {
         this.Transaction = dapProvider.Transaction;
         this.Connection = dapProvider.Connection;
      }

      /// <summary>
      /// 「M_埼玉台帳」テーブルから指定したSELECT文でデータを取得しEntityで返却する
      /// </summary>
      /// <param name="sql">SELECT文で格納されています</param>
      /// <returns>M_埼玉台帳のEntityリスト</returns>
      public IEnumerable<M_埼玉台帳> GetListBySQL(string sql)
      {
         // The statement is run exactly as given, with no parameter object, so any filter values
         // must already be written into sql.
         return this.Query<M_埼玉台帳>(sql, (object)null, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_埼玉台帳」テーブルから全件取得し、M_埼玉台帳のEntityリストを返却する
      /// </summary>
      /// <returns>M_埼玉台帳のEntityリスト</returns>
      public IEnumerable<M_埼玉台帳> GetAll()
      {
         return this.Query<M_埼玉台帳>(SqlSelectCommand, (object)null, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_埼玉台帳」テーブルに一件データを登録し、登録した件数を返却する
      /// </summary>
      /// <param name="model">登録を行うM_埼玉台帳Entity</param>
      /// <returns>登録した件数が格納されています</returns>
      public int Insert(M_埼玉台帳 model)
      {
         return this.Execute(SqlInsertCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_埼玉台帳」テーブルに複数登録し、登録した件数を返却する
      /// </summary>
      /// <param name="models">登録を行うM_埼玉台帳Entityのリスト</param>
      /// <returns>登録した件数が格納されています</returns>
      public int Insert(IEnumerable<M_埼玉台帳> models)
      {
         // The list is passed to Execute as a single parameter object, and Execute handles its
         // expansion and the count it returns.
         return this.Execute(SqlInsertCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_埼玉台帳」テーブルの一件を更新し、更新した件数を返却する
      /// </summary>
      /// <param name="model">更新を行うM_埼玉台帳のEntity</param>
      /// <returns>更新した件数が格納されています</returns>
      public int Update(M_埼玉台帳 model)
      {
         return this.Execute(SqlUpdateCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_埼玉台帳」テーブルから複数更新し、更新した件数を返却する
      /// </summary>
      /// <param name="models">更新を行うM_埼玉台帳Entityのリスト</param>
      /// <returns>更新した件数が格納されています</returns>
      public int Update(IEnumerable<M_埼玉台帳> models)
      {
         return this.Execute(SqlUpdateCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_埼玉台帳」テーブルから一件削除し、削除した件数を返却する
      /// </summary>
      /// <param name="model">削除を行うM_埼玉台帳Entity</param>
      /// <returns>削除した件数が格納されています</returns>
      public int Delete(M_埼玉台帳 model)
      {
         return this.Execute(SqlDeleteCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_埼玉台帳」テーブルから複数削除し、削除した件数を返却する
      /// </summary>
      /// <param name="models">削除を行うM_埼玉台帳Entityのリスト</param>
      /// <returns>削除した件数が格納されています</returns>
      public int Delete(IEnumerable<M_埼玉台帳> models)
      {
         return this.Execute(SqlDeleteCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_埼玉台帳」テーブルをDELETEで削除し、削除した件数を返却する
      /// </summary>
      /// <returns>削除した件数が格納されています</returns>
      public int DeleteAll()
      {
         // Has no WHERE clause, so it removes every row regardless of 区分.
         return this.Execute("delete from M_埼玉台帳", (object)null, (IDbTransaction)null, new int?(), new CommandType?());
      }
      /// <summary>
      /// 「M_埼玉台帳」テーブルからプライマリーキーで削除し、削除した件数を返却する
      /// </summary>
      /// <returns>削除した件数が格納されています</returns>
      public int DeleteByKey(decimal 区分, decimal コード)
      {
         // The anonymous object's two member names match @区分 and @コード in SqlDeleteCommand. For
         // example, DeleteByKey(2, 10) deletes only the row with 区分 2 and コード 10.
         return this.Execute(SqlDeleteCommand, (object)new
         {
            区分 = 区分,
            コード = コード
         }, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// プライマリーキーを指定して「M_埼玉台帳」テーブルから一件取得しEntityで返却する
      /// </summary>
      /// <returns>指定したプライマリーキーのM_埼玉台帳のEntityを返却する</returns>
      public M_埼玉台帳 GetByKey(decimal 区分, decimal コード)
      {
         // Filters on both key parts, so at most one row is expected. FirstOrDefault returns the
         // type's default when there is no match.
         return Enumerable.FirstOrDefault<M_埼玉台帳>(this.Query<M_埼玉台帳>("select 区分,コード,名称,表示順 from M_埼玉台帳 where 区分=@区分 and コード=@コード", (object)new
         {
            区分 = 区分,
            コード = コード
         }, (IDbTransaction)null, true, new int?(), new CommandType?()));
      }

      /// <summary>
      /// Filters on コード only, so rows that share the コード under different 区分 values all come back.
      /// With rows (1,10) and (2,10), a call for コード "10" returns both.
      /// </summary>
      public IEnumerable<M_埼玉台帳> GetListByコード(string コード)
      {
         return this.Query<M_埼玉台帳>("select 区分,コード,名称,表示順 from M_埼玉台帳 where コード=@コード", (object)new
         {
            コード = コード
         }, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// Ignores 区分, so it removes every row carrying this コード. With rows (1,10), (2,10) and
      /// (2,11), DeleteByコード("10") removes two rows and leaves (2,11).
      /// </summary>
      public int DeleteByコード(string コード)
      {
         return this.Execute("DELETE FROM M_埼玉台帳 where コード=@コード", (object)new
         {
            コード = コード
         }, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// Reads the four 埼玉台帳 columns for one 区分 but maps them into M_コード objects, so the result is
      /// shaped by M_コード. There is no ORDER BY, even though 表示順 is selected.
      /// </summary>
      public IEnumerable<M_コード> GetByコード区分(decimal 区分)
      {
         return this.Query<M_コード>("select 区分,コード,名称,表示順 from M_埼玉台帳 WHERE 区分=@区分", (object)new
         {
            区分 = 区分
         }, (IDbTransaction)null, true, new int?(), new CommandType?());
      }
   }
}
