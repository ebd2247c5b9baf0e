using System.Drawing;

namespace MEMO2014Client
{
    /// <summary>
    /// 地図情報（地図入力画面とのやり取り）
    /// </summary>
    public class MapInfo
    {
        /// <summary>住所（都道府県から）</summary>
        public string Addr { get; set; }
        /// <summary>標識JSON</summary>
        public string HskJson { get; set; }
        /// <summary>緯度</summary>
        public decimal Latitude { get; set; }
        /// <summary>経度</summary>
        public decimal Longitude { get; set; }
        /// <summary>計測起点からの距離</summary>
        public decimal? Distance { get; set; }
        /// <summary>方位</summary>
        public decimal? Angle { get; set; }
        /// <summary>交差点情報（設置情報2）</summary>
        public string CrossInfo { get; set; }
        /// <summary>進行方向に対する設置位置（設置位置名称）</summary>
        public string Direction { get; set; }
        /// <summary>地図の画像（状況図）</summary>
        public Image Cap { get; set; }
    }
}
