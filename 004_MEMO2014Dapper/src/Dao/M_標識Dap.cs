/// <summary>
/// 「M_標識」テーブルのDataProviderクラスです
/// </summary>
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MEMO2014.Dapper.Dao
{
   public class M_標識Dap : global::MEMO2014.Dapper.Base.BaseDap
   {
      /// <summary>
      /// Public table name. The statements below spell it out themselves.
      /// </summary>
      public const string SqlTableName = "M_標識";
      /// <summary>
      /// Nine columns. GetByKey and GetBy標識種別コード each repeat this list, so adding or renaming a
      /// column touches all three literals.
      /// </summary>
      private const string SqlSelectCommand = "select 標識コード,標識種別コード,名称,用途,アイコン,地図アイコン,表示順,DRM提出対象,備考欄 from M_標識";
      private const string SqlInsertCommand = "insert into M_標識 (標識コード,標識種別コード,名称,用途,アイコン,地図アイコン,表示順,DRM提出対象,備考欄) values (@標識コード,@標識種別コード,@名称,@用途,@アイコン,@地図アイコン,@表示順,@DRM提出対象,@備考欄)";
      /// <summary>
      /// Every column except 標識コード is overwritten from the model, including 備考欄 and the icon
      /// fields. A property left unset on the model is written as it is rather than preserved.
      /// </summary>
      private const string SqlUpdateCommand = "update M_標識 set 標識種別コード=@標識種別コード,名称=@名称,用途=@用途,アイコン=@アイコン,地図アイコン=@地図アイコン,表示順=@表示順,DRM提出対象=@DRM提出対象,備考欄=@備考欄 where 標識コード=@標識コード";
      /// <summary>
      /// Deletes by the string 標識コード alone, the placeholder shared by every delete method here.
      /// </summary>
      private const string SqlDeleteCommand = "delete from M_標識 where 標識コード=@標識コード";

      public M_標識Dap()
      {
      }

      /// <summary>
      /// Assigns only the connection; Transaction keeps its base value.
      /// </summary>
      public M_標識Dap(IDbConnection connection)
      {
         this.Connection = connection;
      }

      /// <summary>
      /// Takes the connection from the transaction so that the two match. A null transaction throws
      /// NullReferenceException at transaction.Connection.
      /// </summary>
      public M_標識Dap(IDbTransaction transaction)
      {
         this.Transaction = transaction;
         this.Connection = transaction.Connection;
      }

      /// <summary>
      /// Shares another provider's transaction and connection so that both objects operate on the
      /// same pair.
      /// </summary>
      public M_標識Dap(BaseDap dapProvider)
      {
         this.Transaction = dapProvider.Transaction;
         this.Connection = dapProvider.Connection;
      }

      /// <summary>
      /// 「M_標識」テーブルから指定したSELECT文でデータを取得しEntityで返却する
      /// </summary>
      /// <param name="sql">SELECT文で格納されています</param>
      /// <returns>M_標識のEntityリスト</returns>
      public IEnumerable<M_標識> GetListBySQL(string sql)
      {
         // The statement runs exactly as given with no parameter object, so filter values must be
         // part of sql.
         return this.Query<M_標識>(sql, (object)null, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_標識」テーブルから全件取得し、M_標識のEntityリストを返却する
      /// </summary>
      /// <returns>M_標識のEntityリスト</returns>
      public IEnumerable<M_標識> GetAll()
      {
         // Unlike GetBy標識種別コード this read is unordered, so rows come back in database order, not by
         // 表示順.
         return this.Query<M_標識>(SqlSelectCommand, (object)null, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_標識」テーブルに一件データを登録し、登録した件数を返却する
      /// </summary>
      /// <param name="model">登録を行うM_標識Entity</param>
      /// <returns>登録した件数が格納されています</returns>
      public int Insert(M_標識 model)
      {
         return this.Execute(SqlInsertCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_標識」テーブルに複数登録し、登録した件数を返却する
      /// </summary>
      /// <param name="models">登録を行うM_標識Entityのリスト</param>
      /// <returns>登録した件数が格納されています</returns>
      public int Insert(IEnumerable<M_標識> models)
      {
         // The list is passed to Execute as one parameter object with the single-row insert
         // statement.
         return this.Execute(SqlInsertCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_標識」テーブルの一件を更新し、更新した件数を返却する
      /// </summary>
      /// <param name="model">更新を行うM_標識のEntity</param>
      /// <returns>更新した件数が格納されています</returns>
      public int Update(M_標識 model)
      {
         return this.Execute(SqlUpdateCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_標識」テーブルから複数更新し、更新した件数を返却する
      /// </summary>
      /// <param name="models">更新を行うM_標識Entityのリスト</param>
      /// <returns>更新した件数が格納されています</returns>
      public int Update(IEnumerable<M_標識> models)
      {
         return this.Execute(SqlUpdateCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_標識」テーブルから一件削除し、削除した件数を返却する
      /// </summary>
      /// <param name="model">削除を行うM_標識Entity</param>
      /// <returns>削除した件数が格納されています</returns>
      public int Delete(M_標識 model)
      {
         return this.Execute(SqlDeleteCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_標識」テーブルから複数削除し、削除した件数を返却する
      /// </summary>
      /// <param name="models">削除を行うM_標識Entityのリスト</param>
      /// <returns>削除した件数が格納されています</returns>
      public int Delete(IEnumerable<M_標識> models)
      {
         return this.Execute(SqlDeleteCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_標識」テーブルをDELETEで削除し、削除した件数を返却する
      /// </summary>
      /// <returns>削除した件数が格納されています</returns>
      public int DeleteAll()
      {
         // Has no WHERE clause, so it removes every 標識 row regardless of its 標識種別コード.
         return this.Execute("delete from M_標識", (object)null, (IDbTransaction)null, new int?(), new CommandType?());
      }
      /// <summary>
      /// 「M_標識」テーブルからプライマリーキーで削除し、削除した件数を返却する
      /// </summary>
      /// <returns>削除した件数が格納されています</returns>
      public int DeleteByKey(string 標識コード)
      {
         // The anonymous object's member name matches @標識コード. For example, DeleteByKey("S01")
         // deletes the row with that code.
         return this.Execute(SqlDeleteCommand, (object)new
         {
            標識コード = 標識コード
         }, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// プライマリーキーを指定して「M_標識」テーブルから一件取得しEntityで返却する
      /// </summary>
      /// <returns>指定したプライマリーキーのM_標識のEntityを返却する</returns>
      public M_標識 GetByKey(string 標識コード)
      {
         // Filters on the key, so at most one row is expected. FirstOrDefault returns the type's
         // default when no row matches.
         return Enumerable.FirstOrDefault<M_標識>(this.Query<M_標識>("select 標識コード,標識種別コード,名称,用途,アイコン,地図アイコン,表示順,DRM提出対象,備考欄 from M_標識 where 標識コード=@標識コード", (object)new
         {
            標識コード = 標識コード
         }, (IDbTransaction)null, true, new int?(), new CommandType?()));
      }

      /// <summary>
      /// Unlike the other readers, this one sorts by 表示順 and copies the rows into a List, so
      /// callers get a finished list they can index and count. When the query yields no rows,
      /// ToList produces an empty list. For example, type "A" with rows whose 表示順 values are 3, 1
      /// and 2 comes back in the order 1, 2, 3.
      /// </summary>
      public List<M_標識> GetBy標識種別コード(string 標識種別コード)
      {
         return Enumerable.ToList<M_標識>(this.Query<M_標識>("select 標識コード,標識種別コード,名称,用途,アイコン,地図アイコン,表示順,DRM提出対象,備考欄 from M_標識 WHERE 標識種別コード=@標識種別コード order by 表示順", (object)new
         {
            標識種別コード = 標識種別コード
         }, (IDbTransaction)null, true, new int?(), new CommandType?()));
      }
   }
}
