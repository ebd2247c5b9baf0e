/*
 * Holds the shared colours, font and input limits for a set of registered controls. Setting
 * ColorsByCategory, Font, NormalBackColor or RequiredBackColor immediately calls applyStyle.
 * applyStyle makes each registered ICommonControl re-read the style through its CommonProperty.
 * ReadOnlyBackColor, ValidateColor, MAX_LENGTH and MIN_DATE are plain values that are read later
 * and trigger no reapply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// スタイルモデル(カテゴリー別の色とフォントを登録されたコントロールに与えます)
    /// </summary>
    [Description("スタイルモデル")]
    public class StyleModel : Component
    {
        /// <summary>
        /// Starts as an empty array, and the setter turns null into an empty array, so readers can
        /// index or take Length without a null check.
        /// </summary>
        private Color[] _ColorsByCategory = new Color[0];
        private Font _Font = System.Windows.Forms.Control.DefaultFont;
        private Color _NormalBackColor = SystemColors.Window;
        private Color _RequiredBackColor = SystemColors.Window;

        public StyleModel()
        {
        }

        /// <summary>
        /// Adding itself to the designer container ties this component's disposal to the container
        /// that owns the form.
        /// </summary>
        public StyleModel(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>このスタイルを使用するコントロール</summary>
        [Browsable(false)]
        public List<object> FieldControls { get; } = new List<object>();

        /// <summary>カテゴリー別の背景色(カテゴリーの値が添字)</summary>
        [Description("カテゴリー別の背景色")]
        public Color[] ColorsByCategory
        {
            get { return _ColorsByCategory; }
            set { _ColorsByCategory = value ?? new Color[0]; applyStyle(); }
        }

        /// <summary>フォント</summary>
        [Description("フォント")]
        public Font Font
        {
            get { return _Font; }
            set { _Font = value; applyStyle(); }
        }

        /// <summary>文字列の最大長</summary>
        [Description("文字列の最大長")]
        public int MAX_LENGTH { get; set; } = 255;

        /// <summary>入力できる最小の日付</summary>
        [Description("入力できる最小の日付")]
        public DateTime MIN_DATE { get; set; } = new DateTime(1926, 12, 4);

        /// <summary>通常の背景色</summary>
        [Description("通常の背景色")]
        public Color NormalBackColor
        {
            get { return _NormalBackColor; }
            set { _NormalBackColor = value; applyStyle(); }
        }

        /// <summary>読み取り専用の背景色</summary>
        [Description("読み取り専用の背景色")]
        public Color ReadOnlyBackColor { get; set; } = SystemColors.Control;

        /// <summary>必須項目の背景色</summary>
        [Description("必須項目の背景色")]
        public Color RequiredBackColor
        {
            get { return _RequiredBackColor; }
            set { _RequiredBackColor = value; applyStyle(); }
        }

        /// <summary>入力エラーの背景色</summary>
        [Description("入力エラーの背景色")]
        public Color ValidateColor { get; set; } = Color.Yellow;

        /// <summary>登録済みのコントロールにスタイルを設定し直します</summary>
        private void applyStyle()
        {
            // Iterates over a copy, so a control's SetCommonStyle may add to or remove from
            // FieldControls without breaking the loop.
            foreach (var ctl in FieldControls.ToArray())
            {
                // Entries that are not ICommonControl are kept in the list but skipped here.
                if (ctl is ICommonControl c) c.CommonProperty.SetCommonStyle();
            }
        }
    }
}
