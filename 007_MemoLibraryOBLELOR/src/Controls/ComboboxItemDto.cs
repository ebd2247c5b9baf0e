/*
 * Holds code and name pairs for combo box lists. ComboboxItemDto carries either a decimal code or
 * a string code together with a display name, and ToString returns the name, so a list control
 * that shows items through ToString displays the name. DmmComboRec is the same decimal-and-name
 * pair held in public fields. Each constructor sets only one kind of code: the string constructor
 * leaves Id at 0, and the decimal constructor leaves StrId empty.
 */
using System.ComponentModel;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// コンボボックス用のアイテムデータ
    /// </summary>
    [Description("コンボボックス用のアイテムデータ")]
    public class ComboboxItemDto
    {
        private decimal _Id;
        /// <summary>
        /// Name and StrId start as empty strings, so they are non-null until a caller assigns null.
        /// </summary>
        private string _Name = "";
        private string _StrId = "";

        public ComboboxItemDto()
        {

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">文字列のコード</param>
        /// <param name="name">表示名</param>
        public ComboboxItemDto(string id, string name)
        {
            // Id keeps its default of 0 here, so a caller must read StrId for items built this
            // way.
            this._StrId = id;
            this._Name = name;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">数値のコード</param>
        /// <param name="name">表示名</param>
        public ComboboxItemDto(decimal id, string name)
        {
            // StrId stays "" here, so a caller must read Id for items built this way.
            this._Id = id;
            this._Name = name;
        }

        /// <summary>
        /// 数値のコード。
        /// </summary>
        [Description("数値のコード。")]
        public decimal Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// 表示名。
        /// </summary>
        [Description("表示名。")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// 文字列のコード。
        /// </summary>
        [Description("文字列のコード。")]
        public string StrId
        {
            get { return _StrId; }
            set { _StrId = value; }
        }

        /// <summary>
        /// 文字列表示を返します。
        /// </summary>
        /// <returns>プロパティ Name</returns>
        public override string ToString()
        {
            return _Name;
        }
    }

    /// <summary>
    /// コンボボックス用のダミーレコード
    /// </summary>
    [Description("コンボボックス用のダミーレコード")]
    public class DmmComboRec
    {
        /// <summary>
        /// The fields are public fields, not properties, so binding by property name through
        /// TypeDescriptor does not find them.
        /// </summary>
        public decimal id = 0;
        public string name = "";

        public DmmComboRec()
        {

        }

        public DmmComboRec(decimal id, string name)



        {
            this.id = id;
            this.name = name;
        }
    }
}
