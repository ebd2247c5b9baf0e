/*
 * Shared enums and delegate types for the field controls and DataModel. The enums cover a field's
 * DB type, its role in a search condition, the comparison operator, the date display form and the
 * grid cell kind. The delegates are the event signatures through which controls and the model
 * exchange values, master data and autocomplete lists.
 */
namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// DBテーブル上のデータタイプ
    /// </summary>
    public enum DBType
    {
        /// <summary>指定なし</summary>
        Empty = 0,
        /// <summary>文字列</summary>
        String = 1,
        /// <summary>整数</summary>
        Integer = 2,
        /// <summary>数値</summary>
        Decimal = 3,
        /// <summary>日付</summary>
        DeteTime = 4,
        /// <summary>真偽</summary>
        Bool = 5,
    }

    /// <summary>
    /// 項目の条件要素
    /// </summary>
    public enum FieldCondition
    {
        /// <summary>条件なし(入力画面の項目)</summary>
        None = 0,
        /// <summary>単体値</summary>
        Single,
        /// <summary>値から</summary>
        From,
        /// <summary>値まで</summary>
        To,
        /// <summary>いずれかの値</summary>
        Or,
        /// <summary>null指定</summary>
        Null,
    }

    /// <summary>
    /// 検索条件項目の比較演算子
    /// </summary>
    public enum FieldComparison
    {
        /// <summary>
        /// These members have no explicit values, so Equal is 0 and is the default, and NotEqual,
        /// Like and NotLike follow as 1, 2 and 3. Reordering them changes those numbers.
        /// </summary>
        Equal,
        NotEqual,
        Like,
        NotLike,
    }

    /// <summary>
    /// 日付の表示形式
    /// </summary>
    public enum DateType
    {
        /// <summary>和暦(元号+年月日)</summary>
        Default = 0,
        /// <summary>西暦</summary>
        WEST,
    }

    /// <summary>
    /// グリッドのセルの種類
    /// </summary>
    public enum MemoGridCellType
    {
        /// <summary>
        /// Non is explicitly 0, so a default-initialized cell type is Non, and Text, Combo and
        /// CheckBox follow as 1, 2 and 3.
        /// </summary>
        Non = 0,
        Text,
        Combo,
        CheckBox,
    }

    /// <summary>項目値のやり取りのためのイベントハンドラー</summary>
    public delegate void FieldValueEventHandler(object sender, FieldValueEventArgs e);

    /// <summary>入力補助画面を求めるためのイベントハンドラー</summary>
    public delegate void SetInputHelperHandler(object sender, InputHelperEventArgs e);

    /// <summary>モデルの項目の値をやり取りするためのイベントハンドラー</summary>
    public delegate void ModelFieldValueEventHandler(object sender, ModelFieldValueEventArgs e);

    /// <summary>モデルのマスタをやり取りするためのイベントハンドラー</summary>
    public delegate void ModelMasterDataEventHandler(object sender, ModelMasterDataEventArgs e);

    /// <summary>モデルの項目のオートコンプリート値をやり取りするためのイベントハンドラー</summary>
    public delegate void ModelFieldAutoCompleteListEventHandler(object sender, ModelFieldAutoCompleteListEventArgs e);
}
