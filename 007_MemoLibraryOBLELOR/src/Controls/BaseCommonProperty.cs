/*
 * Binds a WinForms input control (the parent) to a shared DataModel and StyleModel so that field
 * values, combo-box items, background colours, fonts and read-only state can be driven from those
 * models. SetParent is expected first: it stores the parent under three typed views, registers it
 * in each model's FieldControls list, and applies colour and font. The CData and CStyle setters
 * keep that registration in step when a model is swapped. Values move both ways through the
 * parent's ICommonControl.FieldValue, keyed by TableID, FieldID, SubFieldID, Condition and
 * FieldType. When the parent's handle is destroyed during disposal, the references and
 * registrations are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// 共通動作構造定義クラス
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [Description("共通動作構造定義クラス")]
    public class BaseCommonProperty
    {
        //プロテクト変数

        /// <summary>テーブルID(初期値設定禁止)</summary>
        protected string _TableID = "";

        /// <summary>項目ID(初期値設定禁止)</summary>
        protected string _FieldID = "";

        /// <summary>サブ項目ID([項目ID]:[サブ項目ID]の形でユーザーテーブルに登録する時に使用します)(初期値設定禁止)</summary>
        protected string _SubFieldID = "";

        /// <summary>データモデル</summary>
        protected DataModel _CData;

        /// <summary>スタイルモデル</summary>
        protected StyleModel _CStyle;

        /// <summary>DBテーブル上のデータタイプ(指定した型以外は表示しないフィルターとして使用します)</summary>
        protected DBType _FieldType;

        /// <summary>項目の条件要素</summary>
        protected FieldCondition _Condition;

        /// <summary>必須フラグ</summary>
        protected bool _IsRequired;

        /// <summary>カテゴリー(入力項目に対するカテゴリー。色分操作などに活用できます)</summary>
        protected int _Category;

        /// <summary>変更フラグ</summary>
        protected bool _IsChanged;

        /// <summary>読み取り専用フラグ</summary>
        protected bool _IsReadOnly;

        /// <summary>親コントロールの参照</summary>
        protected Control _PControl;

        /// <summary>親コントロールの参照(クラスはわかりませんがObjectで参照します)</summary>
        protected object _PObject;

        /// <summary>共通コントロール(親コントロールのインターフェース参照)</summary>
        protected ICommonControl _PIControl;

        /// <summary>データモデル</summary>
        [Description("データモデル")]
        public DataModel CData
        {
            get { return _CData; }
            set
            {
                // Unregister the parent from the old model before swapping, otherwise the old
                // model keeps the control in its FieldControls list; addToModel then registers it
                // with the new model and does nothing while the value or the parent is null.
                this.removeInModel();
                this._CData = value;
                this.addToModel();
            }
        }

        /// <summary>スタイルモデル</summary>
        [Description("スタイルモデル")]
        public StyleModel CStyle
        {
            get { return _CStyle; }
            set
            {
                // Same order as CData: leave the old style's FieldControls, repaint with the new
                // style's colours, then join its list; with a null style the repaint and
                // registration are skipped.
                this.removeInStyle();
                this._CStyle = value;
                this.setBackColor();
                this.addToStyle();
            }
        }

        /// <summary>DataModelで使用するテーブルID</summary>
        [Description("テーブルID")]
        public string TableID
        {
            get { return this._TableID; }
            set
            {
                this._TableID = value;
            }
        }

        /// <summary>DataModelで使用する項目ID</summary>
        [Description("項目ID")]
        public string FieldID
        {
            get { return this._FieldID; }
            set
            {
                this._FieldID = value;
            }
        }

        /// <summary>サブ項目ID([項目ID]:[サブ項目ID]の形でユーザーテーブルに登録する時に使用します)</summary>
        [Description("サブ項目ID([項目ID]:[サブ項目ID])")]
        public string SubFieldID
        {
            get { return this._SubFieldID; }
            set
            {
                this._SubFieldID = value;
            }
        }

        /// <summary>DBテーブル上のデータタイプ(指定した型以外は表示しないフィルターとして使用します)</summary>
        [Description("DB項目のデータ型")]
        public DBType FieldType
        {
            get { return this._FieldType; }
            set
            {
                this._FieldType = value;
                // Lets the parent reconfigure itself for the new data type; this does nothing
                // until SetParent has supplied a parent.
                this.setControlProperty();
            }
        }

        /// <summary>項目の条件要素</summary>
        [Description("項目の条件要素")]
        public FieldCondition Condition
        {
            get { return this._Condition; }
            set { this._Condition = value; }
        }

        /// <summary>必須フラグ(背景色で必須を強調できます)</summary>
        [Description("必須項目フラグ")]
        public bool IsRequired
        {
            get { return this._IsRequired; }
            set
            {
                this._IsRequired = value;
                // Recolours at once; a required field overrides any category colour (see
                // setBackColor).
                this.setBackColor();
            }
        }

        /// <summary>カテゴリー(入力項目に対するカテゴリー。色分操作などに活用できます),[例]4:必須;3:お知らせ;2:記入希望;1:予備</summary>
        [Description("カテゴリー(業務に応じた区分。[例]4:必須;3:お知らせ;2:記入希望;1:予備)")]
        public int Category
        {
            get { return this._Category; }
            set
            {
                // Category indexes CStyle.ColorsByCategory; a negative value or one past the end
                // of that array falls back to the normal background colour.
                this._Category = value;
                this.setBackColor();
            }
        }

        /// <summary>変更フラグ</summary>
        [Browsable(false)]
        [Description("変更フラグ")]
        public bool IsChanged
        {
            get { return this._IsChanged; }
            set { this._IsChanged = value; }
        }

        /// <summary>読み取り専用フラグ</summary>
        [Description("読み取り専用フラグ")]
        public bool IsReadOnly
        {
            get
            {
                // For a TextBox parent the getter re-reads TextBox.ReadOnly, so the flag follows
                // changes made directly on the control; other parent types return the stored
                // value.
                if (this._PObject != null)
                {
                    if (this._PObject is TextBox) this._IsReadOnly = ((TextBox)_PObject).ReadOnly;
                }
                return this._IsReadOnly;
            }
            set
            {
                // Stored first, then pushed to the parent: a TextBox gets ReadOnly only when it
                // differs, while MemoDateTextBox and MemoComboBox apply it through their own
                // SetReadOnlyMode; other parent types keep only the flag.
                this._IsReadOnly = value;
                if (this._PObject != null)
                {
                    if (this._PObject is TextBox)
                    {
                        var tb = (TextBox)_PObject;
                        if (tb.ReadOnly != value)
                            tb.ReadOnly = value;
                    }
                    else if (this._PObject is MemoDateTextBox)
                    {
                        ((MemoDateTextBox)_PObject).SetReadOnlyMode(value);
                    }
                    else if (this._PObject is MemoComboBox)
                    {
                        ((MemoComboBox)_PObject).SetReadOnlyMode(value);
                    }
                }
                this.setBackColor();
            }
        }

        /// <summary>親コントロールの参照を行ないます</summary>
        /// <param name="parent">親コントロール(必ずControlクラスのインスタンスです)</param>
        [Description("親コントロールの参照")]
        public void SetParent(object parent)
        {
            // Detach the HandleDestroyed handler from the previous parent while _PControl still
            // points to it.
            this.removeEvents();
            this._PObject = parent;
            // parent must be both a Control and an ICommonControl; an explicit cast of any other
            // non-null object throws InvalidCastException.
            this._PControl = (Control)parent;
            this._PIControl = (ICommonControl)parent;
            // The references must be in place before property setup, model and style registration,
            // event hookup and painting, because each of those helpers returns early while they
            // are null.
            this.setControlProperty();
            this.addToModel();
            this.addToStyle();
            this.setEvents();
            this.setBackColor();
            this.setFont();
        }

        /// <summary>親コントロールの参照を行ないます</summary>
        [Description("親コントロールの取得")]
        public Control GetParentControl()
        {
            return this._PControl;
        }

        /// <summary>スタイルに対して共通に管理しているスタイルを設定します</summary>
        [Description("共通のスタイルを設定します")]
        public void SetCommonStyle()
        {
            this.setBackColor();
            this.setFont();
        }

        /// <summary>データモデルの値を親コントロールに反映します(DataModelに登録されているか指定を行った状態で使用してください)</summary>
        [Description("モデルによる値の設定を行ないます")]
        public void SetValueByModel()
        {
            if (this._PIControl == null) return;
            if (this._CData == null) return;
            // Reads the value for this field key from the model and writes it into the parent;
            // with no parent or no model it silently does nothing.
            this._PIControl.FieldValue = this._CData.GetValue(this._TableID, this._FieldID, this._SubFieldID, this._Condition, this.FieldType);
        }

        /// <summary>親コントロールの値をモデルに反映します(DataModelに登録されているか指定を行った状態で使用してください)</summary>
        [Description("モデルへの値の設定を行ないます")]
        public void SetValueToModel()
        {
            if (this._PIControl == null) return;
            if (this._CData == null) return;
            // Mirror of SetValueByModel: the parent's current FieldValue is written into the model
            // under the same key.
            this._CData.SetValue(this._TableID, this._FieldID, this._SubFieldID, this._Condition, this.FieldType, this._PIControl.FieldValue);
        }

        /// <summary>入力チェックを実行します</summary>
        /// <param name="isFocus">エラー時にフォーカスを移動するかどうかのフラグ</param>
        /// <returns>入力値の妥当性</returns>
        [Description("入力チェックを実行します")]
        public bool CheckValidate(bool isFocus)
        {
            // With no parent or no style the check is skipped and reported as passing.
            if (this._PIControl == null) return true;
            if (this._CStyle == null) return true;
            // Repaint the normal colour first, so an error colour left by an earlier failed check
            // is cleared when the value is now valid.
            this.setBackColor();
            if (!this._PIControl.CheckValidate())
            {
                // For a UserControl every non-Label child gets the error colour and focus is not
                // moved; a plain control gets the colour and takes focus only when isFocus is set
                // and it is a tab stop.
                if (this._PControl is UserControl)
                {
                    foreach (Control ctl in ((UserControl)this._PControl).Controls)
                    {
                        if (ctl is Label) continue;
                        ctl.BackColor = this._CStyle.ValidateColor;
                    }
                }
                else
                {
                    this._PControl.BackColor = this._CStyle.ValidateColor;
                    if (isFocus && this._PControl.TabStop)
                        this._PControl.Focus();
                }
                return false;
            }
            return true;
        }

        /// <summary>未入力チェックを実行します</summary>
        /// <param name="isFocus">エラー時にフォーカスを移動するかどうかのフラグ</param>
        /// <returns>入力値の妥当性</returns>
        [Description("入力されているかどうかを確認します")]
        public bool CheckInputted(bool isFocus)
        {
            if (this._PIControl == null) return true;
            if (this._CStyle == null) return true;
            this.setBackColor();
            if (!this._PIControl.CheckInputted())
            {
                // An empty value always returns false, but only a required field is painted with
                // the error colour and focused.
                if (this._IsRequired)
                {
                    if (this._PControl is UserControl)
                    {
                        foreach (Control ctl in ((UserControl)this._PControl).Controls)
                        {
                            if (ctl is Label) continue;
                            ctl.BackColor = this._CStyle.ValidateColor;
                        }
                    }
                    else
                    {
                        this._PControl.BackColor = this._CStyle.ValidateColor;
                        if (isFocus && this._PControl.TabStop)
                            this._PControl.Focus();
                    }
                }
                return false;
            }
            return true;
        }

        /// <summary>データモデルを参照して親コントロールのアイテムを作成します</summary>
        [Description("モデルによる候補の設定を行ないます")]
        public void SetItemsByModel()
        {
            if (this._PIControl == null) return;
            if (this._CData == null) return;
            if (!(this._PObject is MemoComboBox)) return;

            var cmbBox = (MemoComboBox)this._PObject;
            DataTable dt;
            IEnumerable<ComboboxItemDto> lst;
            // Builds the key passed to GetMasterData: FieldID alone, or FieldID:SubFieldID, e.g.
            // FieldID Code with SubFieldID 2 gives Code:2.
            string tSelfField = this._FieldID;
            if (this._SubFieldID != "")
                tSelfField = string.Format("{0}:{1}", tSelfField, this._SubFieldID);

            // The model can return a DataTable, a list of ComboboxItemDto, or both through the out
            // parameters.
            this._CData.GetMasterData(
                cmbBox.MasterName,
                cmbBox.MasterFilter,
                cmbBox.MasterDisplay,
                cmbBox.MasterValue,
                this._FieldType,
                tSelfField,
                out dt,
                out lst
                );
            if (dt != null)
            {
                // A DataTable source is followed by FilterDataSource with an empty filter; if a
                // list is also returned it is set afterwards and replaces the table.
                cmbBox.SetDataSource(dt);
                cmbBox.FilterDataSource("");
            }
            if (lst != null)
            {
                cmbBox.SetDataSource(lst.ToList());
            }
        }

        /// <summary>表示文字列をセットした情報から自動的に設定します</summary>
        public override string ToString()
        {
            // Produces Table.Field[condition], e.g. TableID T1, FieldID F, SubFieldID S and
            // Condition From give T1.F:S[条件:値から]; conditions other than Single, From and To add no
            // suffix.
            string tFld = this._FieldID;
            if (this._SubFieldID != "")
                tFld = string.Format("{0}:{1}", tFld, this._SubFieldID);

            string tCond = "";
            switch (this._Condition)
            {
                case FieldCondition.Single:
                    tCond = "[条件:単体値]";
                    break;
                case FieldCondition.From:
                    tCond = "[条件:値から]";
                    break;
                case FieldCondition.To:
                    tCond = "[条件:値まで]";
                    break;
                default:
                    break;
            }
            return string.Format("{0}.{1}{2}", this._TableID, tFld, tCond);
        }

        //プライベート関数

        /// <summary>親コントロールに標準イベントを設定します</summary>
        private void setEvents()
        {
            if (this._PControl == null) return;
            // removeEvents can unsubscribe with a fresh delegate because delegates to the same
            // instance method on the same target compare equal.
            this._PControl.HandleDestroyed += new EventHandler(ct_HandleDestroyed);
        }

        /// <summary>親コントロールの標準イベントを除去します</summary>
        private void removeEvents()
        {
            if (this._PControl == null) return;
            this._PControl.HandleDestroyed -= new EventHandler(ct_HandleDestroyed);
        }

        /// <summary>親コントロールのハンドル削除のタイミングでポインターを解除します</summary>
        private void ct_HandleDestroyed(object sender, EventArgs e)
        {
            // A handle can be destroyed while the control lives on, so cleanup runs only when the
            // parent is disposing or _PControl is already null.
            if (this._PControl != null && !this._PControl.Disposing) return;

            this.removeEvents();
            this.removeInModel();
            this.removeInStyle();

            // References are cleared before the CData and CStyle setters run, so their remove/add
            // helpers find no parent and only the model fields are nulled.
            this._PControl = null;
            this._PObject = null;
            this._PIControl = null;
            this.CData = null;
            this.CStyle = null;
        }

        /// <summary>レイアウトモデルの属性で自分の親コントロールに色付けを行ないます</summary>
        private void setBackColor()
        {
            if (this.CStyle == null || this._PControl == null) return;
            // Priority: the normal colour, replaced by ColorsByCategory[Category] when Category is
            // a valid index, replaced in turn by RequiredBackColor when required; e.g. Category 2
            // with a five-entry array picks entry 2 unless IsRequired is set.
            Color tColor = this.CStyle.NormalBackColor;
            if (this._Category >= 0 && this._Category < this.CStyle.ColorsByCategory.Length)
                tColor = this.CStyle.ColorsByCategory[this._Category];
            if (this._IsRequired)
                tColor = this.CStyle.RequiredBackColor;

            // Composite controls are painted child by child, skipping Labels so captions keep
            // their own colour.
            if (this._PControl is UserControl)
            {
                foreach (Control ctl in ((UserControl)this._PControl).Controls)
                {
                    if (ctl is Label) continue;
                    ctl.BackColor = tColor;
                }
            }
            else
            {
                this._PControl.BackColor = tColor;
            }
        }

        /// <summary>親コントロールにフォント属性を使用します</summary>
        private void setFont()
        {
            if (this.CStyle == null || this._PControl == null) return;
            // Same child-by-child rule as setBackColor: Labels keep their font.
            if (this._PControl is UserControl)
            {
                foreach (Control ctl in ((UserControl)this._PControl).Controls)
                {
                    if (ctl is Label) continue;
                    ctl.Font = this.CStyle.Font;
                }
            }
            else
            {
                this._PControl.Font = this.CStyle.Font;
            }
        }
        /// <summary>
        /// Registers the parent in the style's FieldControls at most once; the Contains check
        /// prevents duplicates when SetParent and the CStyle setter both run.
        /// </summary>
        private void addToStyle()
        {
            if (this._CStyle == null) return;
            if (this._PObject == null) return;
            if (this._CStyle.FieldControls.Contains(this._PObject)) return;
            this._CStyle.FieldControls.Add(this._PObject);
        }
        private void removeInStyle()
        {
            if (this._CStyle == null) return;
            if (this._PObject == null) return;
            if (!this._CStyle.FieldControls.Contains(this._PObject)) return;
            this._CStyle.FieldControls.Remove(this._PObject);
        }

        /// <summary>
        /// Delegates to the parent's ICommonControl.SetControlProperty; called after FieldType
        /// changes and from SetParent.
        /// </summary>
        private void setControlProperty()
        {
            if (this._PObject == null) return;
            if (this._PIControl == null) return;
            this._PIControl.SetControlProperty();
        }

        /// <summary>
        /// Same at-most-once registration as addToStyle, on the data model's FieldControls.
        /// </summary>
        private void addToModel()
        {
            if (this._CData == null) return;
            if (this._PObject == null) return;
            if (this._CData.FieldControls.Contains(this._PObject)) return;
            this._CData.FieldControls.Add(this._PObject);
        }
        private void removeInModel()
        {
            if (this._CData == null) return;
            if (this._PObject == null) return;
            if (!this._CData.FieldControls.Contains(this._PObject)) return;
            this._CData.FieldControls.Remove(this._PObject);
        }

    }
}
