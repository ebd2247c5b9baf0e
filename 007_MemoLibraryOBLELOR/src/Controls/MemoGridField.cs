using System;
using System.Collections.Generic;
using System.Linq;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// グリッド項目用クラス
    /// </summary>
    public class MemoGridField
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public MemoGridField()
        {
            // Defaults mark the field as unplaced (DisplayIndex -1), visible, in use, with no
            // display priority and no sort; Order and SortOrder of 0 mean "unset" to the
            // comparers.
            CellType = MemoGridCellType.Non;
            FieldName = "";
            FieldTitle = "";
            Format = "";
            Width = 0;
            IsReadOnly = false;
            MinWidth = 0;
            Master = null;
            DisplayIndex = -1;
            IsVisible = true;
            IsUsing = true;
            Order = 0;
            SortOrder = 0;
            SortMode = MemoGridField.SortModeEnum.Non;
        }
        /// <summary>
        /// This overload sets only the listed members; DisplayIndex, IsVisible, IsUsing, Order,
        /// SortOrder and SortMode keep the type defaults (0, false, Non), not the values the
        /// parameterless constructor gives.
        /// </summary>
        public MemoGridField
            (
            MemoGridCellType type,
            string name,
            string title,
            string format,
            int width, 
            bool isReadonly,
            List<KeyValuePair<object, string>> master
            )
        {
            CellType = type;
            FieldName = name;
            FieldTitle = title;
            Format = format;
            Width = width;
            IsReadOnly = isReadonly;
            Master = master;
        }
        /// <summary>
        /// セル種類
        /// </summary>
        public MemoGridCellType CellType { get; set; }
        /// <summary>
        /// 項目名
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// 表示文字列
        /// </summary>
        public string FieldTitle { get; set; }
        /// <summary>
        /// フォーマット
        /// </summary>
        public string Format { get; set; }
        /// <summary>
        /// 幅
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// 読み取り専用フラグ
        /// </summary>
        public bool IsReadOnly { get; set; }
        /// <summary>
        /// 最小幅
        /// </summary>
        public int MinWidth { get; set; }
        /// <summary>
        /// コンボボックスマスタ
        /// </summary>
        public List<KeyValuePair<object, string>> Master { get; set; }

        /// <summary>
        /// 項目設定情報
        /// </summary>
        public MemoGridFieldSetting Setting
        {
            get
            {
                // Returns a new snapshot each time, so changing the returned object does not
                // change this field; assign it back through the setter to apply.
                return new MemoGridFieldSetting()
                {
                    FieldName = this.FieldName,
                    FieldTitle = this.FieldTitle,
                    DisplayIndex = this.DisplayIndex,
                    IsVisible = this.IsVisible,
                    MinWidth = this.MinWidth,
                    Width = this.Width,
                    Order = this.Order,
                    SortMode = this.SortMode,
                    SortOrder = this.SortOrder
                };
            }
            set
            {
                // A null setting restores the layout defaults; FieldName, FieldTitle and the cell
                // data are never touched by this setter.
                if (value == null)
                {
                    DisplayIndex = -1;
                    IsVisible = true;
                    MinWidth = 0;
                    Width = 0;
                    Order = 0;
                    SortMode = MemoGridField.SortModeEnum.Non;
                    SortOrder = 0;
                    return;
                }
                // FieldName and FieldTitle in the setting are ignored here, so matching a setting
                // to its field is the caller's job.
                this.DisplayIndex   = value.DisplayIndex;
                this.IsVisible      = value.IsVisible;
                this.MinWidth       = value.MinWidth;
                this.Width          = value.Width;
                this.Order          = value.Order;
                this.SortMode       = value.SortMode;
                this.SortOrder      = value.SortOrder;
            }

        }
        /// <summary>
        /// 設定項目：項目表示順序
        /// </summary>
        public int DisplayIndex { get; set; }
        /// <summary>
        /// 設定項目：表示フラグ
        /// </summary>
        public bool IsVisible { get; set; }

        /// <summary>
        /// フィールドを使用中かどうかのフラグ
        /// </summary>
        public bool IsUsing { get; set; }
        /// <summary>
        /// 設定項目：表示順序
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// 設定項目：並び替え順序
        /// </summary>
        public int SortOrder { get; set; }
        /// <summary>
        /// ソートモード
        /// </summary>
        public enum SortModeEnum
        {
            /// <summary>
            /// Ascending and Descending are 1 and -1 so the row comparer can multiply a comparison
            /// result by the mode to reverse it.
            /// </summary>
            Non = 0,
            Ascending = 1,
            Descending = -1,
        }
        /// <summary>
        /// 設定項目：並び替え方向
        /// </summary>
        public SortModeEnum SortMode { get; set; }
        /// <summary>
        /// コンボボックスに表示される文字列
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The title may carry "|" characters; they are stripped only for the text shown in a
            // combo box, e.g. "Qty|Unit" shows as "QtyUnit".
            return FieldTitle.Replace("|", "");
        }
    }
}
