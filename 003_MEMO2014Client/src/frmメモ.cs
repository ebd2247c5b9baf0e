/*
 * Shows the head-office memo fields of the ledger being edited and writes them back on request.
 * Setting MainEdited fills the controls while _IsSetting is raised, so their change events do not
 * mark the form edited. A later change by the user sets IsEdited, and Save copies the control
 * values into the same ledger object.
 */
using MEMO2014.Dapper.Entities;
using System;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// 本部メモ（台帳のメモ、DRM標識、全標協番号、不備）
    /// </summary>
    public partial class frmメモ : frmSwitchBase
    {
        #region メンバ

        /// <summary>編集中の台帳</summary>
        private T_標識台帳 _MainEdited;

        /// <summary>値の表示中（変更を編集とみなさない）</summary>
        private bool _IsSetting;

        /// <summary>DRM提出対象の標識か</summary>
        private bool _IsDrmHsk;

        /// <summary>編集されたか</summary>
        public bool IsEdited;

        #endregion

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        public frmメモ()
        {
            InitializeComponent();
        }

        /// <summary>コンストラクタ</summary>
        public frmメモ(frm台帳 frmMain, CheckBox chkView)
            : base(frmMain, chkView)
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// 編集中の台帳。設定すると値を表示する。
        /// </summary>
        public T_標識台帳 MainEdited
        {
            get { return _MainEdited; }
            set
            {
                _MainEdited = value;
                // Raised before the controls change so Value_Changed ignores the events they fire;
                // the finally block lowers it even if a setter throws.
                _IsSetting = true;
                try
                {
                    txtメモ.Text = value == null ? "" : value.メモ;
                    txt全標協番号.Text = value == null ? "" : value.全標協番号;
                    // Only a value of true checks a box, and a null ledger clears every control.
                    chkDRM標識.Checked = value != null && value.DRM標識 == true;
                    chk不備.Checked = value != null && value.不備 == true;
                }
                finally
                {
                    _IsSetting = false;
                }
            }
        }

        /// <summary>
        /// 標識がDRM提出対象か
        /// </summary>
        public bool IsDrmHsk
        {
            get { return _IsDrmHsk; }
            // The red label is visible exactly while the flag is set.
            set { _IsDrmHsk = value; lblDrmHsk.Visible = value; }
        }

        /// <summary>
        /// DRM標識のチェックを設定する（標識を選び直したとき）
        /// </summary>
        public void SetDrmChekbox(bool isDrm)
        {
            // This runs outside _IsSetting, so if it changes the check state the memo is marked as
            // edited.
            chkDRM標識.Checked = isDrm;
        }

        /// <summary>
        /// 画面の値を編集中の台帳へ書き込む
        /// </summary>
        public void Save()
        {
            // Without a ledger, nothing is written.
            if (_MainEdited == null) return;
            _MainEdited.メモ = txtメモ.Text;
            _MainEdited.全標協番号 = txt全標協番号.Text;
            _MainEdited.DRM標識 = chkDRM標識.Checked;
            _MainEdited.不備 = chk不備.Checked;
        }

        private void Value_Changed(object sender, EventArgs e)
        {
            if (!_IsSetting) IsEdited = true;
        }
    }
}
