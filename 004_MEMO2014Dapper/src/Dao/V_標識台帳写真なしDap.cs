/*
 * Reads rows of the V_標識台帳写真なし view through the BaseDap query helpers, mapping each row to the
 * V_標識台帳写真なし entity. Its constructors pick the connection source the same way as in V_標識台帳Dap: the
 * base connection manager, a connection, a transaction, or another BaseDap's transaction and
 * connection. All reads use Query<T> with default buffering. No LIKE search by code is offered.
 */
using MEMO2014.Dapper.Entities;
using System.Collections.Generic;
using System.Data;
using MEMO2014.Dapper.Base;
using System.Linq;

namespace MEMO2014.Dapper.Dao
{
    public class V_標識台帳写真なしDap : BaseDap
    {
        public const string SqlTableName = "V_標識台帳写真なし";
        /// <summary>
        /// Leaves out メイン写真ファイル名 and ends with 高速道路路線番号, 高速道路路線名 and 高速道路路線コード instead of the
        /// columns that close the V_標識台帳 list; GetListByコード repeats this list.
        /// </summary>
        private const string SqlSelectCommand = "select コード,記入日,記入者,会社名,連絡先TEL,アドレス,設置区分,方位,計測起点からの距離,緯度,経度,設置情報,整理番号,都道府県,道路管理者,発注者,道路種別,道路番号,路線名_番号,通称名,設置年月日,上下種別,標識種別,標識番号,住所,設置方法1,設置方法2,標識板寸法,反射材料,標識板材質,支柱寸法,梁寸法,支柱材質1,支柱材質2,基礎種別,基礎寸法,設置位置,地点票,車道幅員,歩道幅員,標識板裏面塗装,補助標識,照明,電力量,ランプ,W,裏面の有無,板下高,他の添架物,備考,作成日,更新日,削除フラグ,設置区分名称,都道府県名称,都道府県表示順,道路管理者名称,発注者大分類,発注者中分類,発注者小分類,発注者細分類,発注者表示名称,道路種別名称,上下種別名称,標識種別名称,設置方法1名称,設置方法2名称,反射材料名称,反射材料正式名称,標識板材質名称,標識板材質正式名称,支柱材質1名称,支柱材質1正式名称,支柱材質2名称,支柱材質2正式名称,基礎種別名称,基礎種別正式名称,設置位置名称,標識板裏面塗装有無名称,補助標識有無名称,照明名称,電力量名称,裏面の有無名称,設置年月日テキスト,状態フラグ,状態フラグ名称,供用年月日,支部,管理番号,支部名称,受付日,標識コード,標識名称,台帳ボタン文字,地図ボタン文字,写真ボタン文字,台帳ボタン画像,地図ボタン画像,写真ボタン画像,標識地図アイコン,設置情報1,設置情報2,登録日,全標協番号,設置方法他,DRM標識,メモ,進行方向に対する設置位置,補注,更新者,更新社,標識JSON,登録番号,高速道路路線番号,高速道路路線名,高速道路路線コード from V_標識台帳写真なし";


        public V_標識台帳写真なしDap() { }
        /// <summary>
        /// Replaces the connection the base constructor obtained.
        /// </summary>
        public V_標識台帳写真なしDap(IDbConnection connection) { Connection = connection; }
        /// <summary>
        /// The Transaction setter already copies transaction.Connection, so the second assignment
        /// repeats it; a null transaction throws there.
        /// </summary>
        public V_標識台帳写真なしDap(IDbTransaction transaction) { Transaction = transaction; Connection = transaction.Connection; }
        /// <summary>
        /// Assigning Transaction first and Connection second keeps the provider's connection even
        /// when its transaction is null.
        /// </summary>
        public V_標識台帳写真なしDap(BaseDap dapProvider) { Transaction = dapProvider.Transaction; Connection = dapProvider.Connection; }


        public IEnumerable<V_標識台帳写真なし> GetListBySQL(string sql)
        {
            // The SQL text runs unchanged and without parameters; only columns named like entity
            // members are filled.
            return Query<V_標識台帳写真なし>(sql);
        }

        public IEnumerable<V_標識台帳写真なし> GetAll()
        {
            return Query<V_標識台帳写真なし>(SqlSelectCommand);
        }

        public IEnumerable<V_標識台帳写真なし> GetListByコード(string コード)
        {
            // Exact match on コード through the parameter of the same name; the @ prefix on the C#
            // argument is only the verbatim-identifier form.
            return Query<V_標識台帳写真なし>(
                "select コード,記入日,記入者,会社名,連絡先TEL,アドレス,設置区分,方位,計測起点からの距離,緯度,経度,設置情報,整理番号,都道府県,道路管理者,発注者,道路種別,道路番号,路線名_番号,通称名,設置年月日,上下種別,標識種別,標識番号,住所,設置方法1,設置方法2,標識板寸法,反射材料,標識板材質,支柱寸法,梁寸法,支柱材質1,支柱材質2,基礎種別,基礎寸法,設置位置,地点票,車道幅員,歩道幅員,標識板裏面塗装,補助標識,照明,電力量,ランプ,W,裏面の有無,板下高,他の添架物,備考,作成日,更新日,削除フラグ,設置区分名称,都道府県名称,都道府県表示順,道路管理者名称,発注者大分類,発注者中分類,発注者小分類,発注者細分類,発注者表示名称,道路種別名称,上下種別名称,標識種別名称,設置方法1名称,設置方法2名称,反射材料名称,反射材料正式名称,標識板材質名称,標識板材質正式名称,支柱材質1名称,支柱材質1正式名称,支柱材質2名称,支柱材質2正式名称,基礎種別名称,基礎種別正式名称,設置位置名称,標識板裏面塗装有無名称,補助標識有無名称,照明名称,電力量名称,裏面の有無名称,設置年月日テキスト,状態フラグ,状態フラグ名称,供用年月日,支部,管理番号,支部名称,受付日,標識コード,標識名称,台帳ボタン文字,地図ボタン文字,写真ボタン文字,台帳ボタン画像,地図ボタン画像,写真ボタン画像,標識地図アイコン,設置情報1,設置情報2,登録日,全標協番号,設置方法他,DRM標識,メモ,進行方向に対する設置位置,補注,更新者,更新社,標識JSON,登録番号,高速道路路線番号,高速道路路線名,高速道路路線コード from V_標識台帳写真なし where コード=@コード", new { コード = @コード });
        }

    }
}
