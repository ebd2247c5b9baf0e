using System;

namespace MEMO2014.Dapper.Entities
{
    /// <summary>
    /// V_標識台帳
    /// </summary>
    public class V_標識台帳
    {
        /// <summary>
        /// コード
        /// </summary>
        public string コード { get; set; }

        /// <summary>
        /// 記入日
        /// </summary>
        public DateTime? 記入日 { get; set; }

        /// <summary>
        /// 記入者
        /// </summary>
        public string 記入者 { get; set; }

        /// <summary>
        /// 会社名
        /// </summary>
        public string 会社名 { get; set; }

        /// <summary>
        /// 連絡先TEL
        /// </summary>
        public string 連絡先TEL { get; set; }

        /// <summary>
        /// アドレス
        /// </summary>
        public string アドレス { get; set; }

        /// <summary>
        /// 設置区分
        /// </summary>
        public decimal? 設置区分 { get; set; }

        /// <summary>
        /// 方位
        /// </summary>
        public decimal? 方位 { get; set; }

        /// <summary>
        /// 計測起点からの距離
        /// </summary>
        public decimal? 計測起点からの距離 { get; set; }

        /// <summary>
        /// 緯度
        /// </summary>
        public decimal? 緯度 { get; set; }

        /// <summary>
        /// 経度
        /// </summary>
        public decimal? 経度 { get; set; }

        /// <summary>
        /// 設置情報
        /// </summary>
        public string 設置情報 { get; set; }

        /// <summary>
        /// 整理番号
        /// </summary>
        public string 整理番号 { get; set; }

        /// <summary>
        /// 都道府県
        /// </summary>
        public decimal? 都道府県 { get; set; }

        /// <summary>
        /// 道路管理者
        /// </summary>
        public string 道路管理者 { get; set; }

        /// <summary>
        /// 発注者
        /// </summary>
        public string 発注者 { get; set; }

        /// <summary>
        /// 道路種別
        /// </summary>
        public decimal? 道路種別 { get; set; }

        /// <summary>
        /// 道路番号
        /// </summary>
        public string 道路番号 { get; set; }

        /// <summary>
        /// 路線名_番号
        /// </summary>
        public string 路線名_番号 { get; set; }

        /// <summary>
        /// 通称名
        /// </summary>
        public string 通称名 { get; set; }

        /// <summary>
        /// 設置年月日
        /// </summary>
        public DateTime? 設置年月日 { get; set; }

        /// <summary>
        /// 上下種別
        /// </summary>
        public decimal? 上下種別 { get; set; }

        /// <summary>
        /// 標識種別
        /// </summary>
        public decimal? 標識種別 { get; set; }

        /// <summary>
        /// 標識番号
        /// </summary>
        public string 標識番号 { get; set; }

        /// <summary>
        /// 住所
        /// </summary>
        public string 住所 { get; set; }

        /// <summary>
        /// 設置方法1
        /// </summary>
        public decimal? 設置方法1 { get; set; }

        /// <summary>
        /// 設置方法2
        /// </summary>
        public decimal? 設置方法2 { get; set; }

        /// <summary>
        /// 標識板寸法
        /// </summary>
        public string 標識板寸法 { get; set; }

        /// <summary>
        /// 反射材料
        /// </summary>
        public decimal? 反射材料 { get; set; }

        /// <summary>
        /// 標識板材質
        /// </summary>
        public decimal? 標識板材質 { get; set; }

        /// <summary>
        /// 支柱寸法
        /// </summary>
        public string 支柱寸法 { get; set; }

        /// <summary>
        /// 梁寸法
        /// </summary>
        public string 梁寸法 { get; set; }

        /// <summary>
        /// 支柱材質1
        /// </summary>
        public decimal? 支柱材質1 { get; set; }

        /// <summary>
        /// 支柱材質2
        /// </summary>
        public decimal? 支柱材質2 { get; set; }

        /// <summary>
        /// 基礎種別
        /// </summary>
        public decimal? 基礎種別 { get; set; }

        /// <summary>
        /// 基礎寸法
        /// </summary>
        public string 基礎寸法 { get; set; }

        /// <summary>
        /// 設置位置
        /// </summary>
        public decimal? 設置位置 { get; set; }

        /// <summary>
        /// 地点票
        /// </summary>
        public decimal? 地点票 { get; set; }

        /// <summary>
        /// 車道幅員
        /// </summary>
        public decimal? 車道幅員 { get; set; }

        /// <summary>
        /// 歩道幅員
        /// </summary>
        public decimal? 歩道幅員 { get; set; }

        /// <summary>
        /// 標識板裏面塗装
        /// </summary>
        public decimal? 標識板裏面塗装 { get; set; }

        /// <summary>
        /// 補助標識
        /// </summary>
        public decimal? 補助標識 { get; set; }

        /// <summary>
        /// 照明
        /// </summary>
        public decimal? 照明 { get; set; }

        /// <summary>
        /// 電力量
        /// </summary>
        public decimal? 電力量 { get; set; }

        /// <summary>
        /// ランプ
        /// </summary>
        public string ランプ { get; set; }

        /// <summary>
        /// W
        /// </summary>
        public decimal? W { get; set; }

        /// <summary>
        /// 裏面の有無
        /// </summary>
        public decimal? 裏面の有無 { get; set; }

        /// <summary>
        /// 板下高
        /// </summary>
        public decimal? 板下高 { get; set; }

        /// <summary>
        /// 他の添架物
        /// </summary>
        public string 他の添架物 { get; set; }

        /// <summary>
        /// 備考
        /// </summary>
        public string 備考 { get; set; }

        /// <summary>
        /// 作成日
        /// </summary>
        public DateTime 作成日 { get; set; }

        /// <summary>
        /// 更新日
        /// </summary>
        public DateTime 更新日 { get; set; }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        public bool 削除フラグ { get; set; }

        /// <summary>
        /// 設置区分名称
        /// </summary>
        public string 設置区分名称 { get; set; }

        /// <summary>
        /// 都道府県名称
        /// </summary>
        public string 都道府県名称 { get; set; }

        /// <summary>
        /// 都道府県表示順
        /// </summary>
        public decimal? 都道府県表示順 { get; set; }

        /// <summary>
        /// 道路管理者名称
        /// </summary>
        public string 道路管理者名称 { get; set; }

        /// <summary>
        /// 発注者大分類
        /// </summary>
        public string 発注者大分類 { get; set; }

        /// <summary>
        /// 発注者中分類
        /// </summary>
        public string 発注者中分類 { get; set; }

        /// <summary>
        /// 発注者小分類
        /// </summary>
        public string 発注者小分類 { get; set; }

        /// <summary>
        /// 発注者細分類
        /// </summary>
        public string 発注者細分類 { get; set; }

        /// <summary>
        /// 発注者表示名称
        /// </summary>
        public string 発注者表示名称 { get; set; }

        /// <summary>
        /// 道路種別名称
        /// </summary>
        public string 道路種別名称 { get; set; }

        /// <summary>
        /// 上下種別名称
        /// </summary>
        public string 上下種別名称 { get; set; }

        /// <summary>
        /// 標識種別名称
        /// </summary>
        public string 標識種別名称 { get; set; }

        /// <summary>
        /// 設置方法1名称
        /// </summary>
        public string 設置方法1名称 { get; set; }

        /// <summary>
        /// 設置方法2名称
        /// </summary>
        public string 設置方法2名称 { get; set; }

        /// <summary>
        /// 反射材料名称
        /// </summary>
        public string 反射材料名称 { get; set; }

        /// <summary>
        /// 反射材料正式名称
        /// </summary>
        public string 反射材料正式名称 { get; set; }

        /// <summary>
        /// 標識板材質名称
        /// </summary>
        public string 標識板材質名称 { get; set; }

        /// <summary>
        /// 標識板材質正式名称
        /// </summary>
        public string 標識板材質正式名称 { get; set; }

        /// <summary>
        /// 支柱材質1名称
        /// </summary>
        public string 支柱材質1名称 { get; set; }

        /// <summary>
        /// 支柱材質1正式名称
        /// </summary>
        public string 支柱材質1正式名称 { get; set; }

        /// <summary>
        /// 支柱材質2名称
        /// </summary>
        public string 支柱材質2名称 { get; set; }

        /// <summary>
        /// 支柱材質2正式名称
        /// </summary>
        public string 支柱材質2正式名称 { get; set; }

        /// <summary>
        /// 基礎種別名称
        /// </summary>
        public string 基礎種別名称 { get; set; }

        /// <summary>
        /// 基礎種別正式名称
        /// </summary>
        public string 基礎種別正式名称 { get; set; }

        /// <summary>
        /// 設置位置名称
        /// </summary>
        public string 設置位置名称 { get; set; }

        /// <summary>
        /// 標識板裏面塗装有無名称
        /// </summary>
        public string 標識板裏面塗装有無名称 { get; set; }

        /// <summary>
        /// 補助標識有無名称
        /// </summary>
        public string 補助標識有無名称 { get; set; }

        /// <summary>
        /// 照明名称
        /// </summary>
        public string 照明名称 { get; set; }

        /// <summary>
        /// 電力量名称
        /// </summary>
        public string 電力量名称 { get; set; }

        /// <summary>
        /// 裏面の有無名称
        /// </summary>
        public string 裏面の有無名称 { get; set; }

        /// <summary>
        /// 設置年月日テキスト
        /// </summary>
        public string 設置年月日テキスト { get; set; }

        /// <summary>
        /// 状態フラグ
        /// </summary>
        public decimal 状態フラグ { get; set; }

        /// <summary>
        /// 状態フラグ名称
        /// </summary>
        public string 状態フラグ名称 { get; set; }

        /// <summary>
        /// 供用年月日
        /// </summary>
        public DateTime? 供用年月日 { get; set; }

        /// <summary>
        /// 支部
        /// </summary>
        public string 支部 { get; set; }

        /// <summary>
        /// 管理番号
        /// </summary>
        public string 管理番号 { get; set; }

        /// <summary>
        /// 支部名称
        /// </summary>
        public string 支部名称 { get; set; }

        /// <summary>
        /// 受付日
        /// </summary>
        public DateTime? 受付日 { get; set; }

        /// <summary>
        /// メイン写真ファイル名
        /// </summary>
        public string メイン写真ファイル名 { get; set; }

        /// <summary>
        /// 標識コード
        /// </summary>
        public string 標識コード { get; set; }

        /// <summary>
        /// 標識名称
        /// </summary>
        public string 標識名称 { get; set; }

        /// <summary>
        /// 台帳ボタン文字
        /// </summary>
        public string 台帳ボタン文字 { get; set; }

        /// <summary>
        /// 地図ボタン文字
        /// </summary>
        public string 地図ボタン文字 { get; set; }

        /// <summary>
        /// 写真ボタン文字
        /// </summary>
        public string 写真ボタン文字 { get; set; }

        /// <summary>
        /// 台帳ボタン画像
        /// </summary>
        public string 台帳ボタン画像 { get; set; }

        /// <summary>
        /// 地図ボタン画像
        /// </summary>
        public string 地図ボタン画像 { get; set; }

        /// <summary>
        /// 写真ボタン画像
        /// </summary>
        public string 写真ボタン画像 { get; set; }

        /// <summary>
        /// 標識地図アイコン
        /// </summary>
        public string 標識地図アイコン { get; set; }

        /// <summary>
        /// 設置情報1
        /// </summary>
        public string 設置情報1 { get; set; }

        /// <summary>
        /// 設置情報2
        /// </summary>
        public string 設置情報2 { get; set; }

        /// <summary>
        /// 登録日
        /// </summary>
        public DateTime? 登録日 { get; set; }

        /// <summary>
        /// 全標協番号
        /// </summary>
        public string 全標協番号 { get; set; }

        /// <summary>
        /// 設置方法他
        /// </summary>
        public string 設置方法他 { get; set; }

        /// <summary>
        /// DRM標識
        /// </summary>
        public bool? DRM標識 { get; set; }

        /// <summary>
        /// メモ
        /// </summary>
        public string メモ { get; set; }

        /// <summary>
        /// 進行方向に対する設置位置
        /// </summary>
        public string 進行方向に対する設置位置 { get; set; }

        /// <summary>
        /// 補注
        /// </summary>
        public string 補注 { get; set; }

        /// <summary>
        /// 更新者
        /// </summary>
        public string 更新者 { get; set; }

        /// <summary>
        /// 更新社
        /// </summary>
        public string 更新社 { get; set; }

        /// <summary>
        /// 標識JSON
        /// </summary>
        public string 標識JSON { get; set; }

        /// <summary>
        /// 登録番号
        /// </summary>
        public string 登録番号 { get; set; }

        /// <summary>
        /// 高速道路ナンバリング
        /// </summary>
        public string 高速道路ナンバリング { get; set; }


        /// <summary>
        /// 設置内容
        /// </summary>
        public string 設置内容 { get; set; }

        /// <summary>
        /// 印刷日
        /// </summary>
        public DateTime? 印刷日 { get; set; }

        /// <summary>
        /// 不備
        /// </summary>
        public bool? 不備 { get; set; }

        /// <summary>
        /// 写真区分
        /// </summary>
        public decimal? 写真区分 { get; set; }

        /// <summary>
        /// 連番
        /// </summary>
        public decimal? 連番 { get; set; }

        /// <summary>
        /// 支部コード
        /// </summary>
        public string 支部コード { get; set; }

        /// <summary>
        /// コード区分
        /// </summary>
        public decimal? コード区分 { get; set; }

        /// <summary>
        /// 材料区分
        /// </summary>
        public decimal? 材料区分 { get; set; }

        /// <summary>
        /// 材料コード
        /// </summary>
        public decimal? 材料コード { get; set; }

        /// <summary>
        /// 設置方法区分
        /// </summary>
        public decimal? 設置方法区分 { get; set; }

        /// <summary>
        /// 設置方法コード
        /// </summary>
        public decimal? 設置方法コード { get; set; }

        /// <summary>
        /// 照明コード
        /// </summary>
        public decimal? 照明コード { get; set; }

        /// <summary>
        /// 上下種別コード
        /// </summary>
        public decimal? 上下種別コード { get; set; }

        /// <summary>
        /// 設置位置コード
        /// </summary>
        public decimal? 設置位置コード { get; set; }

        /// <summary>
        /// 標識種別コード
        /// </summary>
        public decimal? 標識種別コード { get; set; }

        /// <summary>
        /// 道路管理者コード
        /// </summary>
        public string 道路管理者コード { get; set; }

        /// <summary>
        /// 道路種別コード
        /// </summary>
        public decimal? 道路種別コード { get; set; }

        /// <summary>
        /// 都道府県コード
        /// </summary>
        public decimal? 都道府県コード { get; set; }
    }
}
