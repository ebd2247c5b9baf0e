/*
 * Defines a WinForms dialog derived from frmBase. Its fields hold many MemoLabel, MemoComboBox and
 * MemoTextBox controls, two panels, two DataModel components and several StyleModel components.
 * Construction runs in a fixed order: InitializeComponent, then a width adjustment against the
 * primary screen, then makeTestMasterData, and finally dataA.SetMasterDataToControls. That last
 * step depends on dataA having been assigned by then. Other code can set or read the public
 * fields: ListTenken and Sokutei hold records, _DicMaster holds combo box item lists, and
 * IsEdited, IsShown and IsCancel are flags.
 */
using log4net;
using MemoLibrary_OBLELOR.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using MEMO2014.Dapper.Entities;
using N_System.Form;

namespace MEMO2014Client
{
    public partial class frm点検入力 : frmBase
    {
        /// <summary>
        /// Public and has no initializer, so it stays null until some caller assigns a list; code
        /// that reads it must handle null.
        /// </summary>
        public List<T_点検記録> ListTenken;
        /// <summary>
        /// Like ListTenken, this stays null until it is assigned; the constructor never sets it.
        /// </summary>
        public T_点検記録測定 Sokutei;
        /// <summary>
        /// Bool fields start as false, and the constructor leaves both IsEdited and IsShown
        /// unchanged, so a new form reports not edited and not shown.
        /// </summary>
        public bool IsEdited;
        public bool IsShown;
        /// <summary>
        /// Maps an int key to a list of ComboboxItemDto entries. It has no initializer, so it is
        /// null until assigned. Reading a missing key through the indexer throws
        /// KeyNotFoundException, so lookups should use TryGetValue or ContainsKey.
        /// </summary>
        public Dictionary<int, List<ComboboxItemDto>> _DicMaster;
        private IContainer components;
        private Panel panel1;
        private StyleModel styleTitle;
        /// <summary>
        /// The constructor calls SetMasterDataToControls on this DataModel as its last step. The
        /// constructor itself never assigns it, so it must already be non-null at that point or
        /// construction fails with NullReferenceException.
        /// </summary>
        private DataModel dataA;
        private StyleModel styleTitleA;
        private MemoLabel memoLabel2;
        private MemoLabel memoLabel1;
        private StyleModel styleDetailA;
        private MemoLabel memoLabel4;
        private MemoComboBox memoComboBox1;
        private MemoLabel memoLabel3;
        private MemoLabel memoLabel7;
        private MemoLabel memoLabel6;
        private MemoLabel memoLabel5;
        private StyleModel styleDetailB;
        private MemoLabel memoLabel8;
        private MemoLabel memoLabel9;
        private ToolTip toolTip1;
        private MemoComboBox memoComboBox2;
        private MemoLabel memoLabel10;
        private MemoLabel memoLabel11;
        private MemoLabel memoLabel12;
        private MemoLabel memoLabel13;
        private MemoTextBox memoTextBox3;
        private MemoComboBox memoComboBox17;
        private MemoLabel memoLabel47;
        private MemoComboBox memoComboBox18;
        private MemoLabel memoLabel49;
        private MemoComboBox memoComboBox19;
        private MemoLabel memoLabel50;
        private MemoComboBox memoComboBox20;
        private MemoLabel memoLabel51;
        private MemoComboBox memoComboBox21;
        private MemoLabel memoLabel52;
        private MemoComboBox memoComboBox22;
        private MemoLabel memoLabel53;
        private MemoComboBox memoComboBox23;
        private MemoLabel memoLabel54;
        private MemoComboBox memoComboBox24;
        private MemoLabel memoLabel55;
        private MemoLabel memoLabel56;
        private MemoTextBox memoTextBox2;
        private MemoComboBox memoComboBox9;
        private MemoLabel memoLabel39;
        private MemoComboBox memoComboBox10;
        private MemoLabel memoLabel40;
        private MemoComboBox memoComboBox11;
        private MemoLabel memoLabel41;
        private MemoComboBox memoComboBox12;
        private MemoLabel memoLabel42;
        private MemoComboBox memoComboBox13;
        private MemoLabel memoLabel43;
        private MemoComboBox memoComboBox14;
        private MemoLabel memoLabel44;
        private MemoComboBox memoComboBox15;
        private MemoLabel memoLabel45;
        private MemoComboBox memoComboBox16;
        private MemoLabel memoLabel46;
        private MemoLabel memoLabel48;
        private MemoTextBox memoTextBox1;
        private MemoLabel memoLabel38;
        private MemoComboBox memoComboBox8;
        private MemoLabel memoLabel34;
        private MemoLabel memoLabel35;
        private MemoLabel memoLabel36;
        private MemoLabel memoLabel37;
        private MemoComboBox memoComboBox7;
        private MemoLabel memoLabel30;
        private MemoLabel memoLabel31;
        private MemoLabel memoLabel32;
        private MemoLabel memoLabel33;
        private MemoComboBox memoComboBox6;
        private MemoLabel memoLabel26;
        private MemoLabel memoLabel27;
        private MemoLabel memoLabel28;
        private MemoLabel memoLabel29;
        private MemoComboBox memoComboBox5;
        private MemoLabel memoLabel22;
        private MemoLabel memoLabel23;
        private MemoLabel memoLabel24;
        private MemoLabel memoLabel25;
        private MemoComboBox memoComboBox4;
        private MemoLabel memoLabel18;
        private MemoLabel memoLabel19;
        private MemoLabel memoLabel20;
        private MemoLabel memoLabel21;
        private MemoComboBox memoComboBox3;
        private MemoLabel memoLabel14;
        private MemoLabel memoLabel15;
        private MemoLabel memoLabel16;
        private MemoLabel memoLabel17;
        private MemoTextBox memoTextBox5;
        private MemoComboBox memoComboBox33;
        private MemoLabel memoLabel66;
        private MemoComboBox memoComboBox34;
        private MemoLabel memoLabel67;
        private MemoComboBox memoComboBox35;
        private MemoLabel memoLabel68;
        private MemoComboBox memoComboBox36;
        private MemoLabel memoLabel69;
        private MemoComboBox memoComboBox37;
        private MemoLabel memoLabel70;
        private MemoComboBox memoComboBox38;
        private MemoLabel memoLabel71;
        private MemoComboBox memoComboBox39;
        private MemoLabel memoLabel72;
        private MemoComboBox memoComboBox40;
        private MemoLabel memoLabel73;
        private MemoLabel memoLabel74;
        private MemoTextBox memoTextBox4;
        private MemoComboBox memoComboBox25;
        private MemoLabel memoLabel57;
        private MemoComboBox memoComboBox26;
        private MemoLabel memoLabel58;
        private MemoComboBox memoComboBox27;
        private MemoLabel memoLabel59;
        private MemoComboBox memoComboBox28;
        private MemoLabel memoLabel60;
        private MemoComboBox memoComboBox29;
        private MemoLabel memoLabel61;
        private MemoComboBox memoComboBox30;
        private MemoLabel memoLabel62;
        private MemoComboBox memoComboBox31;
        private MemoLabel memoLabel63;
        private MemoComboBox memoComboBox32;
        private MemoLabel memoLabel64;
        private MemoLabel memoLabel65;
        private MemoLabel memoLabel178;
        private MemoTextBox memoTextBox16;
        private MemoComboBox memoComboBox121;
        private MemoLabel memoLabel169;
        private MemoComboBox memoComboBox122;
        private MemoLabel memoLabel170;
        private MemoComboBox memoComboBox123;
        private MemoLabel memoLabel171;
        private MemoComboBox memoComboBox124;
        private MemoLabel memoLabel172;
        private MemoComboBox memoComboBox125;
        private MemoLabel memoLabel173;
        private MemoComboBox memoComboBox126;
        private MemoLabel memoLabel174;
        private MemoComboBox memoComboBox127;
        private MemoLabel memoLabel175;
        private MemoComboBox memoComboBox128;
        private MemoLabel memoLabel176;
        private MemoLabel memoLabel177;
        private MemoLabel memoLabel168;
        private MemoTextBox memoTextBox14;
        private MemoComboBox memoComboBox105;
        private MemoLabel memoLabel150;
        private MemoComboBox memoComboBox106;
        private MemoLabel memoLabel151;
        private MemoComboBox memoComboBox107;
        private MemoLabel memoLabel152;
        private MemoComboBox memoComboBox108;
        private MemoLabel memoLabel153;
        private MemoComboBox memoComboBox109;
        private MemoLabel memoLabel154;
        private MemoComboBox memoComboBox110;
        private MemoLabel memoLabel155;
        private MemoComboBox memoComboBox111;
        private MemoLabel memoLabel156;
        private MemoComboBox memoComboBox112;
        private MemoLabel memoLabel157;
        private MemoLabel memoLabel158;
        private MemoTextBox memoTextBox15;
        private MemoComboBox memoComboBox113;
        private MemoLabel memoLabel159;
        private MemoComboBox memoComboBox114;
        private MemoLabel memoLabel160;
        private MemoComboBox memoComboBox115;
        private MemoLabel memoLabel161;
        private MemoComboBox memoComboBox116;
        private MemoLabel memoLabel162;
        private MemoComboBox memoComboBox117;
        private MemoLabel memoLabel163;
        private MemoComboBox memoComboBox118;
        private MemoLabel memoLabel164;
        private MemoComboBox memoComboBox119;
        private MemoLabel memoLabel165;
        private MemoComboBox memoComboBox120;
        private MemoLabel memoLabel166;
        private MemoLabel memoLabel167;
        private MemoLabel memoLabel122;
        private MemoTextBox memoTextBox11;
        private MemoComboBox memoComboBox81;
        private MemoLabel memoLabel123;
        private MemoComboBox memoComboBox82;
        private MemoLabel memoLabel124;
        private MemoComboBox memoComboBox83;
        private MemoLabel memoLabel125;
        private MemoComboBox memoComboBox84;
        private MemoLabel memoLabel126;
        private MemoComboBox memoComboBox85;
        private MemoLabel memoLabel127;
        private MemoComboBox memoComboBox86;
        private MemoLabel memoLabel128;
        private MemoComboBox memoComboBox87;
        private MemoLabel memoLabel129;
        private MemoComboBox memoComboBox88;
        private MemoLabel memoLabel130;
        private MemoLabel memoLabel131;
        private MemoTextBox memoTextBox12;
        private MemoComboBox memoComboBox89;
        private MemoLabel memoLabel132;
        private MemoComboBox memoComboBox90;
        private MemoLabel memoLabel133;
        private MemoComboBox memoComboBox91;
        private MemoLabel memoLabel134;
        private MemoComboBox memoComboBox92;
        private MemoLabel memoLabel135;
        private MemoComboBox memoComboBox93;
        private MemoLabel memoLabel136;
        private MemoComboBox memoComboBox94;
        private MemoLabel memoLabel137;
        private MemoComboBox memoComboBox95;
        private MemoLabel memoLabel138;
        private MemoComboBox memoComboBox96;
        private MemoLabel memoLabel139;
        private MemoLabel memoLabel140;
        private MemoTextBox memoTextBox13;
        private MemoComboBox memoComboBox97;
        private MemoLabel memoLabel141;
        private MemoComboBox memoComboBox98;
        private MemoLabel memoLabel142;
        private MemoComboBox memoComboBox99;
        private MemoLabel memoLabel143;
        private MemoComboBox memoComboBox100;
        private MemoLabel memoLabel144;
        private MemoComboBox memoComboBox101;
        private MemoLabel memoLabel145;
        private MemoComboBox memoComboBox102;
        private MemoLabel memoLabel146;
        private MemoComboBox memoComboBox103;
        private MemoLabel memoLabel147;
        private MemoComboBox memoComboBox104;
        private MemoLabel memoLabel148;
        private MemoLabel memoLabel149;
        private MemoLabel memoLabel121;
        private MemoTextBox memoTextBox8;
        private MemoComboBox memoComboBox57;
        private MemoLabel memoLabel94;
        private MemoComboBox memoComboBox58;
        private MemoLabel memoLabel95;
        private MemoComboBox memoComboBox59;
        private MemoLabel memoLabel96;
        private MemoComboBox memoComboBox60;
        private MemoLabel memoLabel97;
        private MemoComboBox memoComboBox61;
        private MemoLabel memoLabel98;
        private MemoComboBox memoComboBox62;
        private MemoLabel memoLabel99;
        private MemoComboBox memoComboBox63;
        private MemoLabel memoLabel100;
        private MemoComboBox memoComboBox64;
        private MemoLabel memoLabel101;
        private MemoLabel memoLabel102;
        private MemoTextBox memoTextBox9;
        private MemoComboBox memoComboBox65;
        private MemoLabel memoLabel103;
        private MemoComboBox memoComboBox66;
        private MemoLabel memoLabel104;
        private MemoComboBox memoComboBox67;
        private MemoLabel memoLabel105;
        private MemoComboBox memoComboBox68;
        private MemoLabel memoLabel106;
        private MemoComboBox memoComboBox69;
        private MemoLabel memoLabel107;
        private MemoComboBox memoComboBox70;
        private MemoLabel memoLabel108;
        private MemoComboBox memoComboBox71;
        private MemoLabel memoLabel109;
        private MemoComboBox memoComboBox72;
        private MemoLabel memoLabel110;
        private MemoLabel memoLabel111;
        private MemoTextBox memoTextBox10;
        private MemoComboBox memoComboBox73;
        private MemoLabel memoLabel112;
        private MemoComboBox memoComboBox74;
        private MemoLabel memoLabel113;
        private MemoComboBox memoComboBox75;
        private MemoLabel memoLabel114;
        private MemoComboBox memoComboBox76;
        private MemoLabel memoLabel115;
        private MemoComboBox memoComboBox77;
        private MemoLabel memoLabel116;
        private MemoComboBox memoComboBox78;
        private MemoLabel memoLabel117;
        private MemoComboBox memoComboBox79;
        private MemoLabel memoLabel118;
        private MemoComboBox memoComboBox80;
        private MemoLabel memoLabel119;
        private MemoLabel memoLabel120;
        private MemoLabel memoLabel93;
        private MemoTextBox memoTextBox6;
        private MemoComboBox memoComboBox41;
        private MemoLabel memoLabel75;
        private MemoComboBox memoComboBox42;
        private MemoLabel memoLabel76;
        private MemoComboBox memoComboBox43;
        private MemoLabel memoLabel77;
        private MemoComboBox memoComboBox44;
        private MemoLabel memoLabel78;
        private MemoComboBox memoComboBox45;
        private MemoLabel memoLabel79;
        private MemoComboBox memoComboBox46;
        private MemoLabel memoLabel80;
        private MemoComboBox memoComboBox47;
        private MemoLabel memoLabel81;
        private MemoComboBox memoComboBox48;
        private MemoLabel memoLabel82;
        private MemoLabel memoLabel83;
        private MemoTextBox memoTextBox7;
        private MemoComboBox memoComboBox49;
        private MemoLabel memoLabel84;
        private MemoComboBox memoComboBox50;
        private MemoLabel memoLabel85;
        private MemoComboBox memoComboBox51;
        private MemoLabel memoLabel86;
        private MemoComboBox memoComboBox52;
        private MemoLabel memoLabel87;
        private MemoComboBox memoComboBox53;
        private MemoLabel memoLabel88;
        private MemoComboBox memoComboBox54;
        private MemoLabel memoLabel89;
        private MemoComboBox memoComboBox55;
        private MemoLabel memoLabel90;
        private MemoComboBox memoComboBox56;
        private MemoLabel memoLabel91;
        private MemoLabel memoLabel92;
        private Panel panel2;
        private MemoLabel memoLabel202;
        private StyleModel styleTitleC;
        private MemoLabel memoLabel201;
        private MemoLabel memoLabel200;
        private MemoLabel memoLabel199;
        private MemoLabel memoLabel198;
        private MemoLabel memoLabel197;
        private MemoLabel memoLabel196;
        private MemoLabel memoLabel195;
        private MemoTextBox memoTextBox30;
        /// <summary>
        /// A second DataModel, separate from dataA; the constructor does not call anything on it.
        /// </summary>
        private DataModel dataB;
        private StyleModel styleDetailC;
        private MemoTextBox memoTextBox29;
        private MemoTextBox memoTextBox28;
        private MemoTextBox memoTextBox27;
        private MemoTextBox memoTextBox25;
        private MemoTextBox memoTextBox26;
        private MemoTextBox memoTextBox21;
        private MemoTextBox memoTextBox22;
        private MemoTextBox memoTextBox23;
        private MemoLabel memoLabel194;
        private MemoTextBox memoTextBox24;
        private MemoTextBox memoTextBox19;
        private MemoTextBox memoTextBox20;
        private MemoTextBox memoTextBox18;
        private MemoLabel memoLabel193;
        private MemoLabel memoLabel192;
        private MemoLabel memoLabel191;
        private MemoLabel memoLabel190;
        private MemoLabel memoLabel189;
        private MemoLabel memoLabel188;
        private MemoLabel memoLabel186;
        private MemoLabel memoLabel187;
        private MemoTextBox memoTextBox17;
        private MemoLabel memoLabel185;
        private MemoLabel memoLabel184;
        private MemoLabel memoLabel183;
        private MemoLabel memoLabel182;
        private MemoLabel memoLabel181;
        private MemoLabel memoLabel180;
        private MemoLabel memoLabel179;
        private MemoLabel memoLabel204;
        private MemoLabel memoLabel203;
        private Label label1;
        private Button btnClose;
        private Button button1;
        private StyleModel styleDetailB2;
        private StyleModel styleDetailA2;
        /// <summary>
        /// The logger is named after the declaring type, which reflection resolves when the field
        /// initializer runs. Log entries from this form carry the class name frm点検入力 with no
        /// hard-coded string to keep in step if the class is renamed.
        /// </summary>
        private ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// A per-instance lookup of T_点検記録 keyed by a decimal value; it starts empty for every new
        /// form. Add with a key already present throws ArgumentException, while assigning through
        /// the indexer replaces the existing entry.
        /// </summary>
        private Dictionary<decimal, T_点検記録> DicTenken = new Dictionary<decimal, T_点検記録>();
        /// <summary>
        /// Starts as true, so the form reports itself as cancelled unless some code sets this to
        /// false before the caller reads it.
        /// </summary>
        public bool IsCancel = true;

        public frm点検入力()
        {
            // This must come first. The width check below reads this.Width, and the final step
            // calls a method on dataA, which nothing else in the constructor assigns. If the order
            // changed, the width logic would compare against an unset size, or the last call would
            // throw NullReferenceException.
            InitializeComponent();

            //画面サイズ設定
            System.Drawing.Rectangle dsz = Screen.PrimaryScreen.Bounds;
            // The form is resized only when the primary screen's full bounds, taskbar area
            // included, are wider than the form's current width. A form as wide as or wider than
            // the screen keeps its width; for example, a 1024 wide screen and an 1100 wide form
            // leave the width at 1100. This step therefore never makes the form narrower.
            if (dsz.Width > this.Width)
            {
                // On a wide screen the width is capped at 1250. Example: a 1920 wide screen and a
                // 1000 wide form pass both checks (1920 > 1000 and 1920 > 1250), so the width
                // becomes 1250.
                if (dsz.Width > 1250)
                {
                    // The fixed cap used whenever the screen exceeds 1250 pixels, whatever its
                    // actual width, so the form does not stretch across very wide displays.
                    this.Width = 1250;
                }
                else
                {
                    // The screen is wider than the form but no wider than 1250, so the form takes
                    // the full screen width. Example: a 1200 wide screen and a 1000 wide form give
                    // 1200 > 1000 but not 1200 > 1250, so the width becomes 1200.
                    this.Width = dsz.Width;
                }
            }

            makeTestMasterData();

            // This is the last constructor step, so it runs on every construction. It also runs
            // before the Load event, which WinForms raises only when the form is about to be
            // displayed for the first time. Any code that depends on the controls already holding
            // master data must therefore run after construction.
            this.dataA.SetMasterDataToControls();
        }

        private void frm点検入力_Load(object sender, EventArgs e)
        {
        }
    }
}
