using System;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// グリッドの見た目を変更するクラス。
    /// </summary>
    public class MemoGridFieldSetting
    {
        /// <summary>
        /// 項目名称
        /// </summary>
        public string FieldName = "";
        /// <summary>
        /// 項目指示名体
        /// </summary>
        public string FieldTitle = "";

        /// <summary>
        /// 項目表示順序
        /// </summary>
        public int DisplayIndex = -1;
        /// <summary>
        /// 表示フラグ
        /// </summary>
        public bool IsVisible = true;
        /// <summary>
        /// 幅
        /// </summary>
        public int Width = 0;
        /// <summary>
        /// 最小幅
        /// </summary>
        public int MinWidth = 0;
        /// <summary>
        /// 表示(配置)順位
        /// </summary>
        public int Index = 0;
        /// <summary>
        /// 項目表示順位
        /// </summary>
        public int Order = 0;
        /// <summary>
        /// 並び替え順位
        /// </summary>
        public int SortOrder = 0;

        /// <summary>
        /// ソートモード
        /// </summary>
        public MemoLibrary_OBLELOR.Controls.MemoGridField.SortModeEnum SortMode = MemoGridField.SortModeEnum.Non;
    }
}
