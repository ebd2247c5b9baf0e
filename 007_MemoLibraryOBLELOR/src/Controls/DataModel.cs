/*
 * Passes values between a form's record and its field controls without holding any data itself. It
 * raises its four events, and the form's handlers fill in or read the event args. Entries in
 * FieldControls that implement ICommonControl receive bulk operations through their
 * CommonProperty, and most operations skip controls whose CheckUsing is false. While values are
 * pushed into controls, IsSettingValue stays true so that they are not counted as user edits.
 * Validation collects failing FieldIDs into ErrorFieldName and gives focus only to the first
 * failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// データモデル(登録されたコントロールとフォームのレコードの間で、イベントを通じて値を受け渡します)
    /// </summary>
    [Description("データモデル")]
    public class DataModel : Component
    {
        public DataModel()
        {
        }

        /// <summary>
        /// Adding itself to the container means it is disposed together with that container.
        /// </summary>
        public DataModel(IContainer container) : this()
        {
            container.Add(this);
        }

        #region イベント

        /// <summary>モデルから項目値を取得するときのイベント</summary>
        [Description("モデルから項目値を取得するときのイベント")]
        public event ModelFieldValueEventHandler GetValueFromModel;

        /// <summary>モデルへ項目値を設定するときのイベント</summary>
        [Description("モデルへ項目値を設定するときのイベント")]
        public event ModelFieldValueEventHandler SetValueToModel;

        /// <summary>マスタを取得するときのイベント</summary>
        [Description("マスタを取得するときのイベント")]
        public event ModelMasterDataEventHandler GetMasterFromModel;

        /// <summary>オートコンプリートの候補を取得するときのイベント</summary>
        [Description("オートコンプリートの候補を取得するときのイベント")]
        public event ModelFieldAutoCompleteListEventHandler GetAutoCompleteListFromModel;

        #endregion

        #region プロパティ

        /// <summary>このモデルを使用するコントロール</summary>
        [Browsable(false)]
        public List<object> FieldControls { get; } = new List<object>();

        /// <summary>コントロールへ値を設定している間true(変更扱いにしません)</summary>
        [Browsable(false)]
        public bool IsSettingValue { get; private set; }

        /// <summary>直前のチェックでエラーとなった項目名("[項目ID]"をカンマで繋いだもの)</summary>
        [Browsable(false)]
        public string ErrorFieldName { get; private set; } = "";

        #endregion

        #region モデルとの値のやり取り

        /// <summary>モデルから項目値を取得します</summary>
        public object GetValue(string tableId, string fieldId, string subFieldId, FieldCondition condition, DBType type)
        {
            var e = new ModelFieldValueEventArgs() { TableID = tableId, FieldID = fieldId, SubFieldID = subFieldId, Condition = condition, FieldType = type };
            // Handlers answer by writing e.Value. The method returns whatever the last handler
            // left there, and if no handler is attached, nothing writes it.
            GetValueFromModel?.Invoke(this, e);
            return e.Value;
        }

        /// <summary>モデルへ項目値を設定します</summary>
        public void SetValue(string tableId, string fieldId, string subFieldId, FieldCondition condition, DBType type, object value)
        {
            var e = new ModelFieldValueEventArgs() { TableID = tableId, FieldID = fieldId, SubFieldID = subFieldId, Condition = condition, FieldType = type, Value = value };
            SetValueToModel?.Invoke(this, e);
        }

        /// <summary>マスタを取得します(イベントで設定されたDataTableかアイテム一覧を返します)</summary>
        public void GetMasterData(string masterName, string masterFilter, string masterDisplay, string masterValue, DBType valueType, string fieldName,
            out DataTable masterData, out IEnumerable<ComboboxItemDto> comboItemData)
        {
            var e = new ModelMasterDataEventArgs()
            {
                MasterName = masterName, MasterFilter = masterFilter, MasterDisplay = masterDisplay,
                MasterValue = masterValue, ValueType = valueType, FieldName = fieldName
            };
            // A handler may fill either the DataTable or the item list. Both outputs are copied
            // back as the args hold them after the handlers run.
            GetMasterFromModel?.Invoke(this, e);
            masterData = e.MasterData;
            comboItemData = e.ComboItemData;
        }

        /// <summary>オートコンプリートの候補を取得します</summary>
        public List<string> GetAutoCompleteList(string tableId, string fieldId, string subFieldId, DBType type)
        {
            var e = new ModelFieldAutoCompleteListEventArgs() { TableID = tableId, FieldID = fieldId, SubFieldID = subFieldId, FieldType = type };
            GetAutoCompleteListFromModel?.Invoke(this, e);
            return e.List;
        }

        #endregion

        #region コントロールへの一括操作

        /// <summary>モデルの値を各コントロールに設定します</summary>
        public void SetValueToControls()
        {
            // Runs inside settingValue, so a control that checks IsSettingValue (as MemoComboBox
            // does through CData) does not mark the loaded values as changed.
            settingValue(c => c.CommonProperty.SetValueByModel());
        }

        /// <summary>各コントロールの値をモデルに設定します</summary>
        public void SetValueByControls()
        {
            // Not wrapped in settingValue, because this reads from the controls and writes into
            // the model. Controls that are not in use are skipped.
            foreach (var c in usingControls()) c.CommonProperty.SetValueToModel();
        }

        /// <summary>各コンボボックスにマスタの候補を設定します</summary>
        public void SetMasterDataToControls()
        {
            settingValue(c => c.CommonProperty.SetItemsByModel());
        }

        /// <summary>各コントロールを読み取り専用にします</summary>
        public void SetReadOnlyToControls()
        {
            // Uses controls() rather than usingControls(), so controls whose CheckUsing is false
            // also become read-only.
            foreach (var c in controls()) c.CommonProperty.IsReadOnly = true;
        }

        /// <summary>各コントロールの値を消去します</summary>
        public void ClearValue()
        {
            // Assigning null clears each control in use, and the settingValue wrapper keeps the
            // clearing from being recorded as a change.
            settingValue(c => c.FieldValue = null);
        }

        /// <summary>変更フラグを消去します</summary>
        public void ClearChanged()
        {
            // Resets the flag on every registered control, including those not in use.
            foreach (var c in controls()) c.CommonProperty.IsChanged = false;
        }

        /// <summary>変更されたコントロールがあるかどうか</summary>
        public bool CheckChanged()
        {
            return usingControls().Any(c => c.CommonProperty.IsChanged);
        }

        /// <summary>入力チェック(エラーの項目名はErrorFieldNameに設定します)</summary>
        public bool CheckValidate()
        {
            // Only controls in use are checked. If there are none, ErrorFieldName becomes empty
            // and the result is true.
            return checkAll(usingControls(), (c, focus) => c.CommonProperty.CheckValidate(focus));
        }

        /// <summary>指定カテゴリーの項目が入力されているかどうか(未入力の項目名はErrorFieldNameに設定します)</summary>
        /// <param name="category">カテゴリー([例]4:必須;3:入力選択)</param>
        public bool CheckInputted(int category)
        {
            // For example, CheckInputted(4) checks only controls whose Category is 4. If none
            // match, the result is true and ErrorFieldName is empty.
            return checkAll(usingControls().Where(c => c.CommonProperty.Category == category), (c, focus) => c.CommonProperty.CheckInputted(focus));
        }

        #endregion

        #region プライベート関数

        private IEnumerable<ICommonControl> controls()
        {
            // ToList takes a snapshot, so an action that changes FieldControls does not break the
            // loop. Entries that are not ICommonControl are ignored.
            return FieldControls.OfType<ICommonControl>().ToList();
        }

        private IEnumerable<ICommonControl> usingControls()
        {
            return controls().Where(c => c.CheckUsing()).ToList();
        }

        /// <summary>値の設定中として使用中の各コントロールに処理を行ないます</summary>
        private void settingValue(Action<ICommonControl> action)
        {
            // Set before any control is touched, so change handlers fired during the action
            // already see true.
            IsSettingValue = true;
            try
            {
                foreach (var c in usingControls()) action(c);
            }
            finally
            {
                // The finally block resets the flag even when an action throws, so later user
                // edits are still tracked.
                IsSettingValue = false;
            }
        }

        /// <summary>各コントロールをチェックし、エラーの項目名を集めます(最初のエラー項目にフォーカスします)</summary>
        private bool checkAll(IEnumerable<ICommonControl> targets, Func<ICommonControl, bool, bool> check)
        {
            var errors = new List<string>();
            foreach (var c in targets)
            {
                // focus is true only until the first error is recorded. For example, if A passes
                // and B and C fail, focus goes to B and ErrorFieldName becomes "[B], [C]".
                if (!check(c, errors.Count == 0))
                    errors.Add(string.Format("[{0}]", c.CommonProperty.FieldID));
            }
            // Overwritten on every call, so it describes only the latest check.
            ErrorFieldName = string.Join(", ", errors);
            return errors.Count == 0;
        }

        #endregion
    }
}
