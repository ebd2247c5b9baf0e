/*
 * Declares the constants the ledger form works with: status codes, a byte-sized flags enum for the
 * form's display mode, an edit mode, zero-based column numbers for five grids, and string keys for
 * linked-data columns. The code here is declarations only; the form's logic that uses them lives
 * in its other partial files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MEMO2014.Dapper.Entities;
using N_System.Form;

namespace MEMO2014Client
{
    /// <summary>
    /// 台帳画面
    /// </summary>
    public partial class frm台帳 : frmBase
    {
        #region 定数・列挙

        /// <summary>
        /// 状態区分
        /// </summary>
        public enum DchState
        {
            /// <summary>
            /// None is -1, outside the 1–7 range of real statuses, so it cannot collide with any of
            /// them.
            /// </summary>
            None = -1,              // 状態なし

            IchijiHozon = 1,        // 一時保存
            Miteishutsu = 2,        // 未提出
            Teishutsu = 3,          // 提出済み
            HonbuKosin = 4,         // 本部更新中
            Shounin = 5,            // 本部承認
            History = 6,            // 履歴
            PastData = 7,            // 過去データ
        }

        /// <summary>
        /// フォームモード
        /// </summary>
        [Flags]
        public enum DisplayMode : byte
        {
            /// <summary>
            /// Each view flag holds one bit, so views can be combined with bitwise OR; for example
            /// ShowList | ShowPhoto = 3.
            /// </summary>
            [Description("未設定")]
            Non = 0,
            [Description("一覧表示")]
            ShowList = 1 << 0,
            [Description("写真表示")]
            ShowPhoto = 1 << 1,
            [Description("メモ表示")]
            ShowMemo = 1 << 2,
            [Description("基本情報")]
            ShowBasicInfo = 1 << 3,

            /// <summary>
            /// 0x3F masks the low six bits (values 1–63), which covers the four view flags plus two
            /// spare bits; DefaultBase (64) and Check (128) lie outside it.
            /// </summary>
            [Description("通常使用範囲(画面IDではありません)")]
            UsuallyBase = 0x3F,

            [Description("デフォルトビット(画面IDではありません)")]
            DefaultBase = 1 << 6,          // デフォルトビット

            /// <summary>
            /// Default = 1 | 2 | 64 = 67; masking it with UsuallyBase leaves 3, the list and photo
            /// views.
            /// </summary>
            [Description("デフォルト(画面IDではありません)")]
            Default = ShowList | ShowPhoto | DefaultBase,

            /// <summary>
            /// 1 &lt;&lt; 7 = 128 is the highest bit a byte can hold, so every member fits the
            /// enum's byte base type.
            /// </summary>
            [Description("チェック用(画面IDではありません)")]
            Check = 1 << 7,
        }

        /// <summary>
        /// 編集モード
        /// </summary>
        private enum EditMode
        {
            Non = 0,
            NewData = 1,
            EditData = 2,
            OldData = 3
        }

        /// <summary>
        /// Each Col enum numbers its columns from 0 upward.
        /// </summary>
        private enum ColFuzoku
        {
            Shurui = 0,
            Date = 1,
            Calender = 2,
            Detail = 3,
        }

        private enum ColHskHistory
        {
            Code = 0,
            Date = 1,
            Company = 2,
            User = 3,
            View = 4,
        }

        private enum ColSekou
        {
            Kubun = 0,
            Date = 1,
            Calender = 2,
            Naiyou = 3,
            SakuseiCode = 4
        }

        private enum ColTenken
        {
            Kubun = 0,
            Date = 1,
            Calender = 2,
            Naiyou = 3
        }

        private enum ColTenpu
        {
            Name = 0,
            Add = 1,
            Show = 2
        }

        /// <summary>
        /// Each key's value equals its own field name. The fields are static but not readonly, so
        /// code can reassign them.
        /// </summary>
        private class LinkCols
        {
            public static string DataLinkCode = "DataLinkCode";
            public static string TableKind = "TableKind";
            /// <summary>設備・敷地・住棟の所在地</summary>
            public static string Address = "Address";
            public static string Kanribango = "Kanribango";
            public static string Kanri1Title = "Kanri1Title";
            public static string Kanri1Data = "Kanri1Data";
            public static string Kanri2Title = "Kanri2Title";
            public static string Kanri2Data = "Kanri2Data";
            public static string Kanri3Title = "Kanri3Title";
            public static string Kanri3Data = "Kanri3Data";

            /// <summary>
            /// フォームモード
            /// </summary>
            public static string InputMode = "InputMode";

            /// <summary>
            /// データベース格納フォルダ
            /// </summary>
            public static string DBFilePath = "DBFilePath";
        }
        #endregion
    }
}
