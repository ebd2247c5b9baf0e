namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// 共通プロパティをもつコントロールのインターフェース
    /// </summary>
    public interface ICommonControl
    {
        /// <summary>共通プロパティ</summary>
        BaseCommonProperty CommonProperty { get; }

        /// <summary>共通プロパティ設定値によりコントロールの属性を変更します</summary>
        void SetControlProperty();

        /// <summary>対応するDB項目値</summary>
        object FieldValue { get; set; }

        /// <summary>入力チェック</summary>
        bool CheckValidate();

        /// <summary>入力されているかどうか</summary>
        bool CheckInputted();

        /// <summary>値による設定と取得を行なうかどうか</summary>
        bool CheckUsing();
    }
}
