/// <summary>
/// 「M_材料」テーブルのDataProviderクラスです
/// </summary>
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Entities;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MEMO2014.Dapper.Dao
{
   public class M_材料Dap : global::MEMO2014.Dapper.Base.BaseDap
   {
      /// <summary>
      /// Public table name. The SQL literals hard-code it separately.
      /// </summary>
      public const string SqlTableName = "M_材料";
      /// <summary>
      /// Five columns. GetByKey and GetBy材料コード each repeat this list, so a column change must be
      /// made in three places.
      /// </summary>
      private const string SqlSelectCommand = "select 材料区分,材料コード,材料名称,材料正式名称,表示順 from M_材料";
      private const string SqlInsertCommand = "insert into M_材料 (材料区分,材料コード,材料名称,材料正式名称,表示順) values (@材料区分,@材料コード,@材料名称,@材料正式名称,@表示順)";
      /// <summary>
      /// The key is the pair 材料区分 and 材料コード, and only 材料名称, 材料正式名称 and 表示順 are written. Changing
      /// either key part takes a delete followed by an insert.
      /// </summary>
      private const string SqlUpdateCommand = "update M_材料 set 材料名称=@材料名称,材料正式名称=@材料正式名称,表示順=@表示順 where 材料区分=@材料区分 and 材料コード=@材料コード";
      /// <summary>
      /// A row is removed only when both 材料区分 and 材料コード match.
      /// </summary>
      private const string SqlDeleteCommand = "delete from M_材料 where 材料区分=@材料区分 and 材料コード=@材料コード";

      public M_材料Dap()
      {
      }

      /// <summary>
      /// Assigns only the connection; Transaction keeps its base value.
      /// </summary>
      public M_材料Dap(IDbConnection connection)
      {
         this.Connection = connection;
      }

      /// <summary>
      /// Pairs the provider with the transaction's connection. A null transaction throws
      /// NullReferenceException when Connection is read.
      /// </summary>
      public M_材料Dap(IDbTransaction transaction)
      {
         this.Transaction = transaction;
         this.Connection = transaction.Connection;
      }

      /// <summary>
      /// Copies another provider's transaction and connection so that statements from both run
      /// against the same pair.
      /// </summary>
      public M_材料Dap(BaseDap dapProvider)
      {
         this.Transaction = dapProvider.Transaction;
         this.Connection = dapProvider.Connection;
      }

      /// <summary>
      /// 「M_材料」テーブルから指定したSELECT文でデータを取得しEntityで返却する
      /// </summary>
      /// <param name="sql">SELECT文で格納されています</param>
      /// <returns>M_材料のEntityリスト</returns>
      public IEnumerable<M_材料> GetListBySQL(string sql)
      {
         // No parameter object is passed, so sql must already contain any filter values.
         return this.Query<M_材料>(sql, (object)null, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_材料」テーブルから全件取得し、M_材料のEntityリストを返却する
      /// </summary>
      /// <returns>M_材料のEntityリスト</returns>
      public IEnumerable<M_材料> GetAll()
      {
         // No WHERE or ORDER BY is used, so the whole table is returned in database order, even
         // though 表示順 exists.
         return this.Query<M_材料>(SqlSelectCommand, (object)null, (IDbTransaction)null, true, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_材料」テーブルに一件データを登録し、登録した件数を返却する
      /// </summary>
      /// <param name="model">登録を行うM_材料Entity</param>
      /// <returns>登録した件数が格納されています</returns>
      public int Insert(M_材料 model)
      {
         return this.Execute(SqlInsertCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_材料」テーブルに複数登録し、登録した件数を返却する
      /// </summary>
      /// <param name="models">登録を行うM_材料Entityのリスト</param>
      /// <returns>登録した件数が格納されています</returns>
      public int Insert(IEnumerable<M_材料> models)
      {
         // The list is handed to Execute as a single parameter object with the single-row insert
         // statement.
         return this.Execute(SqlInsertCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_材料」テーブルの一件を更新し、更新した件数を返却する
      /// </summary>
      /// <param name="model">更新を行うM_材料のEntity</param>
      /// <returns>更新した件数が格納されています</returns>
      public int Update(M_材料 model)
      {
         return this.Execute(SqlUpdateCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_材料」テーブルから複数更新し、更新した件数を返却する
      /// </summary>
      /// <param name="models">更新を行うM_材料Entityのリスト</param>
      /// <returns>更新した件数が格納されています</returns>
      public int Update(IEnumerable<M_材料> models)
      {
         // Uses the same composite-key statement as the single Update, so each model is matched by
         // its own 材料区分 and 材料コード pair.
         return this.Execute(SqlUpdateCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_材料」テーブルから一件削除し、削除した件数を返却する
      /// </summary>
      /// <param name="model">削除を行うM_材料Entity</param>
      /// <returns>削除した件数が格納されています</returns>
      public int Delete(M_材料 model)
      {
         return this.Execute(SqlDeleteCommand, (object)model, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_材料」テーブルから複数削除し、削除した件数を返却する
      /// </summary>
      /// <param name="models">削除を行うM_材料Entityのリスト</param>
      /// <returns>削除した件数が格納されています</returns>
      public int Delete(IEnumerable<M_材料> models)
      {
         return this.Execute(SqlDeleteCommand, (object)models, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// 「M_材料」テーブルをDELETEで削除し、削除した件数を返却する
      /// </summary>
      /// <returns>削除した件数が格納されています</returns>
      public int DeleteAll()
      {
         // Has no WHERE clause, so it removes every material in every 材料区分.
         return this.Execute("delete from M_材料", (object)null, (IDbTransaction)null, new int?(), new CommandType?());
      }
      /// <summary>
      /// 「M_材料」テーブルからプライマリーキーで削除し、削除した件数を返却する
      /// </summary>
      /// <returns>削除した件数が格納されています</returns>
      public int DeleteByKey(decimal 材料区分, decimal 材料コード)
      {
         // The anonymous object supplies both key parts under the placeholder names. For example,
         // DeleteByKey(1, 20) deletes only the row with 材料区分 1 and 材料コード 20.
         return this.Execute(SqlDeleteCommand, (object)new
         {
            材料区分 = 材料区分,
            材料コード = 材料コード
         }, (IDbTransaction)null, new int?(), new CommandType?());
      }

      /// <summary>
      /// プライマリーキーを指定して「M_材料」テーブルから一件取得しEntityで返却する
      /// </summary>
      /// <returns>指定したプライマリーキーのM_材料のEntityを返却する</returns>
      public M_材料 GetByKey(decimal 材料区分, decimal 材料コード)
      {
         // Both key parts are filtered, so at most one row is expected. FirstOrDefault returns the
         // type's default on no match.
         return Enumerable.FirstOrDefault<M_材料>(this.Query<M_材料>("select 材料区分,材料コード,材料名称,材料正式名称,表示順 from M_材料 where 材料区分=@材料区分 and 材料コード=@材料コード", (object)new
         {
            材料区分 = 材料区分,
            材料コード = 材料コード
         }, (IDbTransaction)null, true, new int?(), new CommandType?()));
      }

      /// <summary>
      /// Runs the same filter on the same two columns as GetByKey; only the keyword case differs.
      /// For equal arguments the two methods therefore return the same row.
      /// </summary>
      public M_材料 GetBy材料コード(decimal 材料区分, decimal 材料コード)
      {
         return Enumerable.FirstOrDefault<M_材料>(this.Query<M_材料>("select 材料区分,材料コード,材料名称,材料正式名称,表示順 from M_材料 WHERE 材料区分=@材料区分 and 材料コード=@材料コード", (object)new
         {
            材料区分 = 材料区分,
            材料コード = 材料コード
         }, (IDbTransaction)null, true, new int?(), new CommandType?()));
      }
   }
}
