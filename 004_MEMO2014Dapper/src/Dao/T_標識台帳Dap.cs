/*
 * Reads and writes rows of the T_標識台帳 table through the Query and Execute helpers inherited from
 * Base.BaseDap, using コード as the only key for lookups, updates and deletes. A constructor fixes
 * the connection and, optionally, a transaction, and each method then issues one statement on it.
 * There are two kinds of deletion: Delete, DeleteByKey and DeleteAll remove rows, while
 * DeleteVirtual and ReuseVirtual only change 削除フラグ. The GetList family, GetByCode and
 * GetListForNotFix hide flagged rows, whereas GetAll, GetByKey and GetListBySQL add no such
 * filter. New keys come from MakeNewCode and must be set on the model before Insert.
 */
namespace MEMO2014.Dapper.Dao
{
    using Dao;
    using Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// T_標識台帳 モデル(表)
    /// </summary>
    public class T_標識台帳Dap : Base.BaseDap
    {
        #region モデル実装

        /// <summary>
        /// T_標識台帳
        /// </summary>
        public const string SqlTableName = "T_標識台帳";

        /// <summary>
        /// データ一括抽出命令文
        /// </summary>
        private const string SqlSelectCommand = "select コード,記入日,記入者,支部,会社名,連絡先TEL,アドレス,供用年月日,方位,計測起点からの距離,緯度,経度,都道府県,住所,道路種別,道路番号,標識種別,設置区分,標識番号,標識コード,発注者,設置方法1,設置方法2,標識板寸法,反射材料,標識板材質,支柱寸法,梁寸法,支柱材質1,支柱材質2,基礎種別,基礎寸法,設置情報1,設置情報2,管理番号,道路管理者,路線名_番号,通称名,設置年月日,上下種別,設置位置,備考,整理番号,地点票,車道幅員,歩道幅員,標識板裏面塗装,補助標識,照明,電力量,ランプ,W,裏面の有無,板下高,他の添架物,受付日,登録日,作成日,更新日,削除フラグ,状態フラグ,全標協番号,設置方法他,DRM標識,メモ,進行方向に対する設置位置,補注,更新者,更新社,標識JSON,設置内容,印刷日,高速道路路線コード,不備,高速道路ナンバリング from T_標識台帳";
        /// <summary>
        /// データ追加命令文
        /// </summary>
        private const string SqlInsertCommand = "insert into T_標識台帳 (コード,記入日,記入者,支部,会社名,連絡先TEL,アドレス,供用年月日,方位,計測起点からの距離,緯度,経度,都道府県,住所,道路種別,道路番号,標識種別,設置区分,標識番号,標識コード,発注者,設置方法1,設置方法2,標識板寸法,反射材料,標識板材質,支柱寸法,梁寸法,支柱材質1,支柱材質2,基礎種別,基礎寸法,設置情報1,設置情報2,管理番号,道路管理者,路線名_番号,通称名,設置年月日,上下種別,設置位置,備考,整理番号,地点票,車道幅員,歩道幅員,標識板裏面塗装,補助標識,照明,電力量,ランプ,W,裏面の有無,板下高,他の添架物,受付日,登録日,作成日,更新日,削除フラグ,状態フラグ,全標協番号,設置方法他,DRM標識,メモ,進行方向に対する設置位置,補注,更新者,更新社,標識JSON,設置内容,印刷日,高速道路路線コード,不備,高速道路ナンバリング) values (@コード,@記入日,@記入者,@支部,@会社名,@連絡先TEL,@アドレス,@供用年月日,@方位,@計測起点からの距離,@緯度,@経度,@都道府県,@住所,@道路種別,@道路番号,@標識種別,@設置区分,@標識番号,@標識コード,@発注者,@設置方法1,@設置方法2,@標識板寸法,@反射材料,@標識板材質,@支柱寸法,@梁寸法,@支柱材質1,@支柱材質2,@基礎種別,@基礎寸法,@設置情報1,@設置情報2,@管理番号,@道路管理者,@路線名_番号,@通称名,@設置年月日,@上下種別,@設置位置,@備考,@整理番号,@地点票,@車道幅員,@歩道幅員,@標識板裏面塗装,@補助標識,@照明,@電力量,@ランプ,@W,@裏面の有無,@板下高,@他の添架物,@受付日,@登録日,@作成日,@更新日,@削除フラグ,@状態フラグ,@全標協番号,@設置方法他,@DRM標識,@メモ,@進行方向に対する設置位置,@補注,@更新者,@更新社,@標識JSON,@設置内容,@印刷日,@高速道路路線コード,@不備,@高速道路ナンバリング)";
        /// <summary>
        /// データ更新命令文
        /// </summary>
        private const string SqlUpdateCommand = "update T_標識台帳 set 記入日=@記入日,記入者=@記入者,支部=@支部,会社名=@会社名,連絡先TEL=@連絡先TEL,アドレス=@アドレス,供用年月日=@供用年月日,方位=@方位,計測起点からの距離=@計測起点からの距離,緯度=@緯度,経度=@経度,都道府県=@都道府県,住所=@住所,道路種別=@道路種別,道路番号=@道路番号,標識種別=@標識種別,設置区分=@設置区分,標識番号=@標識番号,標識コード=@標識コード,発注者=@発注者,設置方法1=@設置方法1,設置方法2=@設置方法2,標識板寸法=@標識板寸法,反射材料=@反射材料,標識板材質=@標識板材質,支柱寸法=@支柱寸法,梁寸法=@梁寸法,支柱材質1=@支柱材質1,支柱材質2=@支柱材質2,基礎種別=@基礎種別,基礎寸法=@基礎寸法,設置情報1=@設置情報1,設置情報2=@設置情報2,管理番号=@管理番号,道路管理者=@道路管理者,路線名_番号=@路線名_番号,通称名=@通称名,設置年月日=@設置年月日,上下種別=@上下種別,設置位置=@設置位置,備考=@備考,整理番号=@整理番号,地点票=@地点票,車道幅員=@車道幅員,歩道幅員=@歩道幅員,標識板裏面塗装=@標識板裏面塗装,補助標識=@補助標識,照明=@照明,電力量=@電力量,ランプ=@ランプ,W=@W,裏面の有無=@裏面の有無,板下高=@板下高,他の添架物=@他の添架物,受付日=@受付日,登録日=@登録日,作成日=@作成日,更新日=@更新日,削除フラグ=@削除フラグ,状態フラグ=@状態フラグ,全標協番号=@全標協番号,設置方法他=@設置方法他,DRM標識=@DRM標識,メモ=@メモ,進行方向に対する設置位置=@進行方向に対する設置位置,補注=@補注,更新者=@更新者,更新社=@更新社,標識JSON=@標識JSON,設置内容=@設置内容,印刷日=@印刷日,高速道路路線コード=@高速道路路線コード,不備=@不備,高速道路ナンバリング=@高速道路ナンバリング where コード=@コード";

        /// <summary>
        /// データ削除命令文
        /// </summary>
        private const string SqlDeleteCommand = "delete from T_標識台帳 where コード=@コード";

        /// <summary>
        /// Marks the row as deleted but leaves its data in the table, so ReuseVirtual can restore
        /// it by setting the flag back to 0.
        /// </summary>
        private const string SqlDeleteCommandVirtual = "UPDATE T_標識台帳 SET 削除フラグ=1 WHERE [コード] = @コード";

        private const string SqlReuseCommandVirtual = "UPDATE T_標識台帳 SET 削除フラグ=0 WHERE [コード] = @コード";

        /// <summary>
        /// A NULL 削除フラグ counts as not deleted, the same as 0, so rows inserted without a flag value
        /// still appear in filtered reads; any other value, such as the 1 written by DeleteVirtual,
        /// hides the row.
        /// </summary>
        private const string SqlNotDeleted = "((削除フラグ IS NULL) OR (削除フラグ = 0))";

        /// <summary>
        /// Same condition, qualified with the table name for queries that join other tables, so
        /// 削除フラグ is read from T_標識台帳 itself.
        /// </summary>
        private const string SqlNotDeletedJoin = "((T_標識台帳.削除フラグ IS NULL) OR (T_標識台帳.削除フラグ = 0))";

        /// <summary>
        /// Matches only the value 1, so rows whose flag is NULL or 0 never appear in
        /// GetListForReuse.
        /// </summary>
        private const string SqlDeleted = "(削除フラグ = 1)";

        private const string SqlWhere = "[コード] = @コード";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T_標識台帳Dap()
        {
        }

        /// <summary>
        /// IDbConnectionを指定したコンストラクタ
        /// </summary>
        public T_標識台帳Dap(IDbConnection connection)
        {
            this.Connection = connection;
        }

        /// <summary>
        /// IDbTransactionを指定したコンストラクタ
        /// </summary>
        public T_標識台帳Dap(IDbTransaction transaction)
        {
            // Takes the connection from the transaction itself, so the two can never point at
            // different connections.
            this.Transaction = transaction;
            this.Connection = transaction.Connection;
        }

        /// <summary>
        /// ModelDapを指定したコンストラクタ
        /// </summary>
        public T_標識台帳Dap(Base.BaseDap dapProvider)
        {
            // Copies both the transaction and the connection from another Dap, so this object's
            // statements run in the same unit of work; if that object has no transaction, this one
            // has none either.
            this.Transaction = dapProvider.Transaction;
            this.Connection = dapProvider.Connection;
        }

        /// <summary>
        /// SQL実行
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public IEnumerable<T_標識台帳> GetListBySQL(string sql)
        {
            // Runs the caller's statement exactly as given, with no parameters and without the
            // 削除フラグ filter that the GetList methods add.
            return this.Query<T_標識台帳>(sql);
        }

        /// <summary>
        /// データ一括行取得（全件取得）
        /// </summary>
        /// <returns></returns>
        public IEnumerable<T_標識台帳> GetAll()
        {
            // SqlSelectCommand has no WHERE clause, so the result includes rows hidden by
            // DeleteVirtual.
            return this.Query<T_標識台帳>(SqlSelectCommand);
        }

        /// <summary>
        /// データ挿入
        /// </summary>
        /// <param name="model">挿入値レコードデータ</param>
        /// <returns>挿入件数</returns>
        public int Insert(T_標識台帳 model)
        {
            // Every @ name in SqlInsertCommand is filled from the model, so コード must already hold
            // a value, for example one from MakeNewCode; a NULL 削除フラグ on the model still counts as
            // not deleted.
            return this.Execute(SqlInsertCommand, model);
        }

        /// <summary>
        /// データ挿入
        /// </summary>
        /// <param name="models">挿入値レコードデータのリスト</param>
        /// <returns>挿入件数</returns>
        public int Insert(IEnumerable<T_標識台帳> models)
        {
            return this.Execute(SqlInsertCommand, models);
        }

        /// <summary>
        /// データ更新
        /// </summary>
        /// <param name="model">更新値レコードデータ</param>
        /// <returns>更新件数</returns>
        public int Update(T_標識台帳 model)
        {
            // Finds the row by コード and overwrites every other column with the model's values,
            // including fields the caller left unset. コード itself never changes, and a コード with no
            // matching row returns 0.
            return this.Execute(SqlUpdateCommand, model);
        }

        /// <summary>
        /// データ更新
        /// </summary>
        /// <param name="model">更新値レコードデータのリスト</param>
        /// <returns>更新件数</returns>
        public int Update(IEnumerable<T_標識台帳> models)
        {
            return this.Execute(SqlUpdateCommand, models);
        }

        /// <summary>
        /// データ削除
        /// </summary>
        /// <param name="model">削除レコードデータ</param>
        /// <returns>削除件数</returns>
        public int Delete(T_標識台帳 model)
        {
            // Removes the row physically rather than by flag; only the model's コード is used to
            // select it.
            return this.Execute(SqlDeleteCommand, model);
        }

        /// <summary>
        /// データ削除
        /// </summary>
        /// <param name="model">削除レコードデータのリスト</param>
        /// <returns>削除件数</returns>
        public int Delete(IEnumerable<T_標識台帳> models)
        {
            return this.Execute(SqlDeleteCommand, models);
        }

        /// <summary>
        /// テーブルデータ削除
        /// </summary>
        /// <returns>削除件数</returns>
        public int DeleteAll()
        {
            // Empties the whole table, flagged rows included.
            return this.Execute("delete from T_標識台帳");
        }

        /// <summary>
        /// データ一行削除
        /// </summary>
        /// <returns>削除件数</returns>
        public int DeleteByKey(string コード)
        {
            // Same physical delete as Delete, but needs only the key; returns 0 when no row has
            // that コード.
            return this.Execute(SqlDeleteCommand, new { コード });
        }

        /// <summary>
        /// データ一行取得
        /// </summary>
        /// <returns>抽出レコードデータ</returns>
        public T_標識台帳 GetByKey(string コード)
        {
            // Ignores 削除フラグ, so a row hidden by DeleteVirtual is still found here; returns null
            // when nothing matches.
            return this.Query<T_標識台帳>("select コード,記入日,記入者,支部,会社名,連絡先TEL,アドレス,供用年月日,方位,計測起点からの距離,緯度,経度,都道府県,住所,道路種別,道路番号,標識種別,設置区分,標識番号,標識コード,発注者,設置方法1,設置方法2,標識板寸法,反射材料,標識板材質,支柱寸法,梁寸法,支柱材質1,支柱材質2,基礎種別,基礎寸法,設置情報1,設置情報2,管理番号,道路管理者,路線名_番号,通称名,設置年月日,上下種別,設置位置,備考,整理番号,地点票,車道幅員,歩道幅員,標識板裏面塗装,補助標識,照明,電力量,ランプ,W,裏面の有無,板下高,他の添架物,受付日,登録日,作成日,更新日,削除フラグ,状態フラグ,全標協番号,設置方法他,DRM標識,メモ,進行方向に対する設置位置,補注,更新者,更新社,標識JSON,設置内容,印刷日,高速道路路線コード,不備,高速道路ナンバリング from T_標識台帳 where コード=@コード", new { コード }).FirstOrDefault();
        }

        /// <summary>
        /// Same lookup as GetByKey with the not-deleted condition added, so a row whose 削除フラグ is 1
        /// yields null, just like a missing row.
        /// </summary>
        public T_標識台帳 GetByCode(string コード)
        {
            return this.Query<T_標識台帳>("select コード,記入日,記入者,支部,会社名,連絡先TEL,アドレス,供用年月日,方位,計測起点からの距離,緯度,経度,都道府県,住所,道路種別,道路番号,標識種別,設置区分,標識番号,標識コード,発注者,設置方法1,設置方法2,標識板寸法,反射材料,標識板材質,支柱寸法,梁寸法,支柱材質1,支柱材質2,基礎種別,基礎寸法,設置情報1,設置情報2,管理番号,道路管理者,路線名_番号,通称名,設置年月日,上下種別,設置位置,備考,整理番号,地点票,車道幅員,歩道幅員,標識板裏面塗装,補助標識,照明,電力量,ランプ,W,裏面の有無,板下高,他の添架物,受付日,登録日,作成日,更新日,削除フラグ,状態フラグ,全標協番号,設置方法他,DRM標識,メモ,進行方向に対する設置位置,補注,更新者,更新社,標識JSON,設置内容,印刷日,高速道路路線コード,不備,高速道路ナンバリング from T_標識台帳 where コード=@コード and ((削除フラグ IS NULL) OR (削除フラグ = 0))", new { コード }).FirstOrDefault();
        }

        public void DeleteVirtual(string コード)
        {
            // The affected-row count is discarded, so a コード with no matching row passes without
            // notice.
            this.Execute(SqlDeleteCommandVirtual, new { コード });
        }

        public void ReuseVirtual(string コード)
        {
            // Writing 0 makes the row satisfy SqlNotDeleted again, so GetByCode and the GetList
            // methods return it once more.
            this.Execute(SqlReuseCommandVirtual, new { コード });
        }

        public List<T_標識台帳> GetListByJoin(string join, string where)
        {
            // A blank filter becomes 1=1, so the fixed AND clause that follows still forms a valid
            // WHERE.
            if (string.IsNullOrWhiteSpace(where))
            {
                where = "1=1";
            }
            // The join text goes between FROM and WHERE as given. DISTINCT over T_標識台帳.* returns
            // each sign row once even when the join matches several rows, and only T_標識台帳 columns
            // come back.
            return this.Query<T_標識台帳>($"SELECT DISTINCT {SqlTableName}.* FROM {SqlTableName} {join} WHERE {where} AND {SqlNotDeletedJoin}").ToList();
        }

        public List<T_標識台帳> GetList(string where)
        {
            if (string.IsNullOrWhiteSpace(where))
            {
                where = "1=1";
            }
            // The table names are detected by plain substring search of the filter text, so any
            // mention of either name adds the join.
            if (where.Contains("T_施工履歴") || where.Contains("T_点検履歴"))
            {
                var join = "";
                if (where.Contains("T_施工履歴"))
                {
                    // The INNER JOIN on コード drops sign rows with no matching history row. For
                    // example, with both names in the filter, a sign with two 施工履歴 rows and three
                    // 点検履歴 rows gives six joined rows, which DISTINCT folds back to one.
                    join = $" INNER JOIN [T_施工履歴] ON T_標識台帳.コード = T_施工履歴.コード ";
                }
                if (where.Contains("T_点検履歴"))
                {
                    // Uses += so that when both names appear, this join follows the 施工履歴 one.
                    join += $" INNER JOIN [T_点検履歴] ON T_標識台帳.コード = T_点検履歴.コード ";
                }

                return this.Query<T_標識台帳>($"SELECT DISTINCT {SqlTableName}.* FROM {SqlTableName} {join} WHERE {where} AND {SqlNotDeletedJoin}").ToList();
            }
            // With no join, each row appears once, so the unqualified SqlNotDeleted is enough and
            // DISTINCT is not needed.
            return this.Query<T_標識台帳>($"SELECT * FROM {SqlTableName} WHERE {where} AND {SqlNotDeleted}").ToList();
        }

        public List<T_標識台帳> GetList(string where, string order)
        {
            if (string.IsNullOrWhiteSpace(where))
            {
                where = "1=1";
            }
            if (string.IsNullOrWhiteSpace(order))
            {
                // A blank order falls back to コード, so the ORDER BY clause is never empty.
                order = "コード";
            }
            // The order text follows ORDER BY as given, so it may name several columns or a
            // direction such as コード desc.
            return this.Query<T_標識台帳>($"SELECT * FROM {SqlTableName} WHERE {where} AND {SqlNotDeleted} order by {order}").ToList();
        }

        public List<T_標識台帳> GetListForReuse()
        {
            // Lists only rows flagged by DeleteVirtual, which are the rows ReuseVirtual can bring
            // back.
            return this.Query<T_標識台帳>($"SELECT * FROM {SqlTableName} WHERE {SqlDeleted}").ToList();
        }

        public List<T_標識台帳> GetListForNotFix()
        {
            // Keeps not-deleted rows whose 状態フラグ is 2 or 3; a NULL 状態フラグ matches neither value and
            // is left out.
            return this.Query<T_標識台帳>($"SELECT * FROM {SqlTableName} WHERE {SqlNotDeleted} AND (状態フラグ = 3 OR 状態フラグ = 2)").ToList();
        }


        /// <summary>
        /// コード作成
        /// </summary>
        /// <returns>新規コード</returns>
        public static string MakeNewCode()
        {
            // Format N gives 32 hex digits with no hyphens. The first 26 are kept and upper-cased,
            // so every code is 26 characters drawn from 0-9 and A-F.
            return Guid.NewGuid().ToString("N").Substring(0, 26).ToUpper();
        }

        #endregion
    }

}
