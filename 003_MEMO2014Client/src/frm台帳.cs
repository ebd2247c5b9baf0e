/*
 * Holds the state and start-up wiring for a WinForms ledger form built on frmBase. The form tracks
 * a list of T_標識台帳 records with a current record, edit and display modes, per-section edit flags,
 * copy buffers for duplicating a record, and folder names for temporary and copied photos,
 * attachments and data. The constructor hooks process-wide exception events and marks the form as
 * viewing before building its controls. It then creates its companion sub-forms, picking the third
 * one by the configured system kind and user, and sorts them. Last, it adds the handles of the
 * three data grids to MemoToolStrip.ExcludedHWnd.
 */
namespace MEMO2014Client
{
    using MemoLibrary_OBLELOR;
    using MemoLibrary_OBLELOR.Controls;
    using MemoLibrary_OBLELOR.Util;
    using MEMO2014;
    using MEMO2014.DTO;
    using MEMO2014.Dapper.Entities;
    using Newtonsoft.Json;
    using N_System.FormManager;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    public partial class frm台帳 : N_System.Form.frmBase
    {
        /// <summary>
        /// Designer container for components that need disposing along with the form; it is not
        /// assigned in the code shown here.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The initializer runs while the instance is being constructed, so DeclaringType resolves
        /// to this form class and the logger is named after it.
        /// </summary>
        private log4net.ILog logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Index of the current record within _MainList; it starts at -1 before any list has been
        /// loaded.
        /// </summary>
        private int _MainRecIdx = -1;
        /// <summary>
        /// Backing list for MainList; it stays null until a list is assigned, and the MainList
        /// getter handles that case.
        /// </summary>
        private List<MEMO2014.Dapper.Entities.T_標識台帳> _MainList;
        /// <summary>
        /// Keyed by a string, each entry holds a list of value/display-text pairs; the dictionary
        /// is created empty and nothing is added in the code shown.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<object, string>>> _Master = new Dictionary<string, List<KeyValuePair<object, string>>>();
        private MemoLibrary_OBLELOR.Controls.DataModel dataMain;
        private DisplayMode _DispMode;
        /// <summary>
        /// _MainRec is the record exposed through MainRec, while _MainEdited is a second reference
        /// of the same entity type kept in its own field.
        /// </summary>
        private MEMO2014.Dapper.Entities.T_標識台帳 _MainRec;
        private MEMO2014.Dapper.Entities.T_標識台帳 _MainEdited;
        /// <summary>
        /// Companion sub-forms created in the constructor; the list is sorted once all of them have
        /// been added.
        /// </summary>
        private List<frmSwitchBase> _SubForms = new List<frmSwitchBase>();
        /// <summary>
        /// Starts empty; nothing is added to it in the code shown.
        /// </summary>
        private List<Form> _ClosingSubForms = new List<Form>();
        private SendData _ServerData;
        /// <summary>
        /// Starts true; it is a flag named for enabling value setting, and the code shown never
        /// changes it.
        /// </summary>
        private bool _enableSetValue = true;
        private EditMode _Mode;
        private bool _IsViewing;
        /// <summary>
        /// Keyed by decimal code values, each mapping to an M_コード entry; it starts empty.
        /// </summary>
        private Dictionary<decimal, M_コード> _M_State = new Dictionary<decimal, M_コード>();
        private bool _IsValidated_記入者;
        private bool _IsEditedTenken;
        /// <summary>
        /// Starts as an empty list rather than null, so code can enumerate it before anything is
        /// loaded.
        /// </summary>
        private List<FTenkenData> _ListTenkensokutei = new List<FTenkenData>();
        /// <summary>
        /// These four are relative folder names with no directory part, so they resolve against
        /// whatever base directory the code that uses them combines them with.
        /// </summary>
        private string _TempAttFilePath = "TempAtt";
        private string _CopyAttFilePath = "CopyAtt";
        private string _TempPhotoPath = "TempPhoto";
        private string _CopyPhotoPath = "CopyPhoto";
        /// <summary>
        /// The three "Old" paths start as empty strings rather than null.
        /// </summary>
        private string _OldPhotoFilePath = "";
        private string _OldAttachFilePath = "";
        private string _OldDataFilePath = "";
        /// <summary>
        /// Relative folder name for temporary data files, set up the same way as the temp
        /// attachment and photo folders above.
        /// </summary>
        private string _TempDataPath = "TempData";

        /// <summary>現在表示中の台帳を取得します。</summary>
        public MEMO2014.Dapper.Entities.T_標識台帳 MainRec
        {
            // Returns the field itself, so callers get the form's live record object and not a
            // snapshot.
            get { return _MainRec; }
        }

        /// <summary>現在表示中のデータリストを取得します。</summary>
        public IEnumerable<MEMO2014.Dapper.Entities.T_標識台帳> MainList
        {
            get
            {
                // When no list has been loaded, a new empty list is returned on every call.
                // Callers can enumerate without a null check, and anything they add to that list
                // does not reach the form.
                if(_MainList == null)
                   return new List<MEMO2014.Dapper.Entities.T_標識台帳>();
                return _MainList;
            }
        }

        /// <summary>
        /// Starts false; it is the form's closing flag.
        /// </summary>
        private bool _isClosing = false;
        /// <summary>
        /// Protected, so derived forms can see them: the source record and its related history,
        /// attachment, inspection and photo rows gathered for copying, plus a flag for copying into
        /// a new record.
        /// </summary>
        protected T_標識台帳 _CopyRec;
        protected List<T_施工履歴> _CopyRows_1;
        protected List<T_添付資料> _CopyRows_3;
        protected List<T_点検履歴> _CopyRows_4;
        protected List<T_写真> _CopyRows_5;
        protected bool _IsCopyToNewRec;

        /// <summary>
        /// One edit flag per detail section, all starting false.
        /// </summary>
        private bool _IsEditedSekou = false;
        private bool _IsEditedFuzoku = false;
        private bool _IsEditedTenpu = false;
        private bool _IsEditedKinyu = false;
        private bool _IsEditedHighway = false;

        /// <summary>
        /// Both send flags start false.
        /// </summary>
        private bool _sendZenhyoHonbu = false;
        private bool _sendShibuHonbu = false;

        private StyleModel styleInput;
        private StyleModel styleLabel;
        private MemoTextBox txtSetchi1;
        private MemoLabel memoLabel9;
        private MemoTextBox txtHoui;
        private MemoLabel memoLabel12;
        private MemoTextBox txtKeido;
        private MemoLabel memoLabel11;
        private MemoTextBox txtIdo;
        private MemoTextBox txtKyori;
        private MemoButton btnMapView;
        private MemoTextBox memoTextBox10;
        private MemoLabel memoLabel17;
        private MemoTextBox memoTextBox9;
        private MemoLabel memoLabel16;
        private MemoLabel memoLabel15;
        private MemoComboBox memoComboBox2;
        private MemoLabel memoLabel14;
        private MemoTextBox memoTextBox6;
        private MemoButton btnSelHatchu;
        private TableLayoutPanel tlpBiko;
        private Panel panel11;
        private MemoTextBox txtAddress;
        private MemoComboBox cboTodofuken;
        private MemoLabel memoLabel19;
        private MemoComboBox memoComboBox3;
        private MemoLabel memoLabel20;
        private MemoLabel memoLabel18;
        private MemoDateTextBox dateSetchi;
        private MemoLabel memoLabel23;
        private MemoLabel memoLabel7;
        private MemoLabel memoLabel22;
        private MemoLabel memoLabel21;
        private MemoTextBox memoTextBox12;
        private MemoTextBox memoTextBox13;
        private MemoComboBox cboHskSyubetsu;
        private MemoLabel memoLabel24;
        private MemoLabel memoLabel25;
        private MemoLabel memoLabel26;
        private MemoComboBox memoComboBox6;
        private MemoTextBox memoTextBox14;
        private MemoTextBox txtHskName;
        private MemoLabel memoLabel34;
        private MemoLabel memoLabel33;
        private MemoLabel memoLabel32;
        private MemoLabel memoLabel29;
        private MemoComboBox cboSetHousiki2;
        private MemoComboBox cboSetHousiki;
        private MemoLabel memoLabel28;
        private Panel panel12;
        private MemoLabel memoLabel27;
        private MemoLabel memoLabel30;
        private MemoLabel memoLabel31;
        private MemoComboBox memoComboBox12;
        private MemoComboBox memoComboBox11;
        private MemoComboBox memoComboBox10;
        private MemoComboBox memoComboBox9;
        private MemoTextBox memoTextBox16;
        private TableLayoutPanel tlpKikaku;
        private MemoLabel memoLabel46;
        private MemoTextBox memoTextBox20;
        private MemoLabel memoLabel45;
        private MemoComboBox memoComboBox17;
        private MemoLabel memoLabel42;
        private MemoComboBox memoComboBox16;
        private MemoLabel memoLabel44;
        private MemoComboBox cboKisoKeisiki;
        private MemoLabel memoLabel43;
        private MemoLabel memoLabel40;
        private MemoComboBox memoComboBox14;
        private MemoComboBox memoComboBox13;
        private MemoTextBox memoTextBox18;
        private MemoLabel memoLabel39;
        private MemoTextBox memoTextBox17;
        private MemoLabel memoLabel38;
        private MemoLabel memoLabel36;
        private MemoLabel memoLabel35;
        private MemoLabel memoLabel37;
        private MemoLabel memoLabel41;
        private MemoTextBox txtKisoSize;
        private MemoTextBox memoTextBox22;
        private MemoLabel memoLabel49;
        private MemoComboBox memoComboBox19;
        private MemoLabel memoLabel48;
        private MemoTextBox memoTextBox21;
        private MemoLabel memoLabel47;
        private Panel panel17;
        private MemoLabel memoLabel51;
        private MemoTextBox memoTextBox23;
        private DataGridView gridSekou;
        private DataGridView gridTenpu;
        private MemoComboBox cboDoroSyubetu;
        private MemoLabel lblSyuseiNaiyo;
        private MemoTextBox memoTextBox7;
        private MemoButton btnHskNum;
        private TableLayoutPanel tlpHissu;
        private MemoLabel memoLabel53;
        private Panel pnlMain;
        private MemoLabel memoLabel13;
        private Panel panel20;
        private MemoTextBox txtHattusha;
        private ToolTip toolTipHattusha;
        private ContextMenuStrip mnuGrid;
        private ToolStripMenuItem mnuAddGRow;
        private ToolStripMenuItem mnuDeleteGRow;
        private MemoDateTextBox dateKyoyo;
        private MemoLabel memoLabel10;
        private MemoLabel memoLabel6;
        private MemoTextBox memoTextBox5;
        private ContextMenuStrip mnuGridTenpu;
        private ToolStripMenuItem ファイルFToolStripMenuItem;
        private ToolStripMenuItem tsmiEdit;
        private ToolStripMenuItem mnuCopy;
        private ToolStripMenuItem mnuPaste;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuAddGRow_TP;
        private ToolStripMenuItem mnuDeleteGRow_TP;
        private MemoComboBox cboShibu;
        private MemoLabel memoLabel8;
        private Panel panel22;
        private Panel panel21;
        private TableLayoutPanel tlpInfo;
        private Panel panel27;
        private MemoTextBox txtHskCode;
        private MemoTextBox txtSetchi2;
        private Panel panel2;
        private Panel panel8;
        private MemoButton btnKyoyo;
        private Panel panel9;
        private MemoButton btnSetchi;
        private ToolStripMenuItem mnuAddGRowTop;
        private ToolStripMenuItem mnuInsGRow;
        private ToolStripSeparator toolStripMenuItem1;
        private MemoComboBox cboSetchiKbn;
        private ToolStripMenuItem tsmiSend;
        private ToolStripMenuItem tsmiSendOne;
        private ToolStripMenuItem tsmiSendAll;
        private MemoLabel lblState;
        private Label label1;
        private ToolStripMenuItem tsmiDaicho;
        private ToolStripMenuItem tsmiDrmPrint;
        private ToolStripMenuItem tsmiExit;
        private ToolStripSeparator tssDaicho1;
        private ToolStripMenuItem tsmiDrmImport;
        private ToolStripMenuItem tsmiHelp;
        private MemoButton btnMapInput;
        private Panel panel13;
        private MemoTextBox txtRoadNum;
        private Panel panel15;
        private ToolStripMenuItem tsmiSelectConstract;
        private Panel pnlJotai;
        private DataGridView gridFuzoku;
        private ContextMenuStrip mnuGridFuzoku;
        private ToolStripMenuItem mnuAddGFRowTop;
        private ToolStripMenuItem mnuInsGFRow;
        private ToolStripMenuItem mnuAddGFRow;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuDelGFRow;
        private MemoTextBox txtCode;
        private MemoLabel lblCode;
        private ToolStripMenuItem tsmiSeikaiin;
        private ToolStripSeparator tsmiHSeikaiin;
        private ToolStripMenuItem tsmiView;
        private ToolStripMenuItem tsmiList;
        private ToolStripMenuItem tsmiPhoto;
        private ToolStripMenuItem tsmiMemo;
        private ToolStripMenuItem tsmiEditer;
        private ToolStripMenuItem tsmiSeach;
        private TableLayoutPanel tlpGrid;
        private MemoLabel memoLabel1;
        private MemoLabel memoLabel2;
        private MemoLabel memoLabel3;
        /// <summary>
        /// Declared internal rather than private, so other types in this assembly can reach this
        /// text box directly; memoTextBox1 below is declared the same way.
        /// </summary>
        internal MemoTextBox txtSetHouTa;
        private DataGridViewComboBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewImageButtonColumn Column4;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewImageButtonColumn dataGridViewButtonColumn3;
        private DataGridViewButtonColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewImageButtonColumn Column6;
        private DataGridViewImageButtonColumn dataGridViewButtonColumn1;
        private ToolStripSeparator tssDaicho2;
        private ToolStripMenuItem tsmiListPrint;
        private ToolStripMenuItem tsmiListPrintDrm;
        private DataGridViewImageButtonColumn dataGridViewImageButtonColumn1;
        private DataGridViewImageButtonColumn dataGridViewImageButtonColumn2;
        private DataGridViewImageButtonColumn dataGridViewImageButtonColumn3;
        private DataGridViewImageButtonColumn dataGridViewImageButtonColumn4;
        private ToolStripMenuItem tsmiMichiImport;
        private ToolStripMenuItem tsmiShowPrint;
        private ToolStripMenuItem tsmiListSelectPrint;
        private ToolStripMenuItem tsmiListAllPrint;
        private ToolStripMenuItem tsmiTenkenPrint;
        private ToolStripMenuItem tsmiShowTenkenPrint;
        private ToolStripMenuItem tsmiListSelectTenkenPrint;
        private ToolStripMenuItem tsmiListAllTenkenPrint;
        private ToolStripMenuItem tsmiTenkenImport;
        private ToolStripMenuItem tsmiBasicInfo;
        private ToolStripMenuItem tsmiManual;
        private ToolStripMenuItem tsmiSaportHp;
        private ToolStripMenuItem tsmiVerInfo;
        private ToolStripMenuItem tsmiHskDocImport;
        private ToolStripMenuItem tsmiHskPrint;
        private ToolStripMenuItem tsmiShowHskPrint;
        private ToolStripMenuItem tsmiListSelectHskPrint;
        private ToolStripMenuItem tsmiListAllHskPrint;
        private MemoTextBox txtHskJson;
        private ToolStripMenuItem tsmiUser;
        private ToolStripSeparator tsmiHUser;
        private Panel panel5;
        private MemoLabel memoLabel4;
        internal MemoTextBox memoTextBox1;
        private TableLayoutPanel tlpHistory;
        private MemoLabel memoLabel5;
        private MemoGridView gridHskHistory;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colUpDate;
        private DataGridViewTextBoxColumn colUpCompany;
        private DataGridViewTextBoxColumn colUpUser;
        private DataGridViewButtonColumn colBtn;
        private ToolStripMenuItem tsmiDrmNewHsk;
        private ToolStripMenuItem tsmiDrmUpdateHsk;
        private Label lblFileMsg;
        private ToolStripMenuItem tsmiApproval;
        private ToolStripMenuItem tsmiApprovalOne;
        private ToolStripMenuItem tsmiApprovalSelect;
        private ToolStripMenuItem tsmiApprovalAll;
        private ToolStripMenuItem tsmiSendSelect;
        private ToolStripMenuItem tsmiDownMarge;
        private ToolTip toolTipHint;
        private MemoToolStrip toolStrip1;
        private ToolStripButton btnNew;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnEnd;
        private ToolStripButton btnSave;
        private ToolStripButton btnCansel;
        private ToolStripButton btnSend;
        private ToolStripButton btnPrint;
        private ToolStripButton btnMap;
        private Panel panel16;
        private Panel panel18;
        private MemoToolStrip toolStrip2;
        private ToolStripButton btnFirst;
        private ToolStripButton btnPrevious;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private ToolStripButton btnTenken;
        private ToolStripLabel lblCount;
        private ToolStripButton btnKinyusha;
        private ToolStripMenuItem tsmiTenken;
        private CheckBox chkList;
        private CheckBox chkInfo;
        private CheckBox chkPhoto;
        private MemoTextBox txtSetchiNaiyo;
        private MemoLabel memoLabel50;
        private ToolStripMenuItem tsmiFAQHp;
        private MemoComboBox cboDirection;
        private Panel panel1;
        private MemoTextBox txtHighwayName;
        private MemoComboBox cboHighwayUmu;
        private MemoLabel memoLabel52;
        private ToolTip toolTipHighwayName;
        private ToolStripMenuItem tsmiMstHsk;
        private MemoButton btnHighwayName;

        #region 初期化

        /// <summary>
        /// Order matters here: the exception hooks and the viewing flag come first, then the
        /// controls are built, then the sub-forms are created, and the grid handles are taken last
        /// because they need the grid controls to exist.
        /// </summary>
        public frm台帳()
        {
            // NOTE The UI-thread exceptions
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

            // NOTE The other-thread exceptions
            System.Threading.Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);

            // Set before InitializeComponent and SystemKindSwithInit, so the form is already in
            // viewing state while those two calls run.
            _IsViewing = true;

            // Creates and lays out every designer control; the sub-form creation and the Handle
            // reads below depend on those controls existing.
            InitializeComponent();
            // Called after InitializeComponent, so it can reach the controls that the call above
            // created.
            SystemKindSwithInit();

            {
                // Every system kind gets the photo and list sub-forms. Each GetForm call passes
                // this form as owner together with a check box, which pairs the sub-form with that
                // check box.
                var f1 = N_System.FormManager.FormManager.GetForm<frm写真管理>(this, chkPhoto);
                var f2 = N_System.FormManager.FormManager.GetForm<frm一覧>(this, chkList);
                _SubForms.Add(f1);
                _SubForms.Add(f2);

                // At most one of these branches adds a third form, and all three candidates share
                // chkInfo. For 標識 the memo form is added only for a head-office user; otherwise,
                // or for any other system kind, only the two forms above are added.
                if (Setting.SysKind == Systems.標識 && UserManager.IsHonbuUser)
                {
                    var f3 = N_System.FormManager.FormManager.GetForm<frmメモ>(this, chkInfo);
                    _SubForms.Add(f3);
                }
                else if (Setting.SysKind == Systems.埼玉)
                {
                    var f1_21 = N_System.FormManager.FormManager.GetForm<frm埼玉台帳>(this, chkInfo);
                    _SubForms.Add(f1_21);
                }
                else if (Setting.SysKind == Systems.東京)
                {
                    var f1_21 = N_System.FormManager.FormManager.GetForm<frm東京台帳>(this, chkInfo);
                    _SubForms.Add(f1_21);
                }
                // Sorting with FormViewOrderComparar sets the final order, so the order the forms
                // were added in above does not decide their position in the list.
                _SubForms.Sort(new FormViewOrderComparar());
            }

            // Reading Handle creates the grid's window handle if it does not exist yet, so these
            // calls need InitializeComponent to have run. The handles go into a static collection
            // on MemoToolStrip and are not removed anywhere in the code shown.
            MemoToolStrip.ExcludedHWnd.Add(this.gridSekou.Handle);
            MemoToolStrip.ExcludedHWnd.Add(this.gridFuzoku.Handle);
            MemoToolStrip.ExcludedHWnd.Add(this.gridTenpu.Handle);
        }

        #endregion

    }
}
