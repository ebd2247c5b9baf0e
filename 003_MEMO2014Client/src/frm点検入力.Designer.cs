namespace MEMO2014Client
{
    public partial class frm点検入力 : N_System.Form.frmBase
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty memoLabel178_AccCommonProperty = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            MemoLibrary_OBLELOR.Controls.BaseCommonProperty BaseCmnPrpty40 = new MemoLibrary_OBLELOR.Controls.BaseCommonProperty();
            this.styleTitleA = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.dataA = new MemoLibrary_OBLELOR.Controls.DataModel(this.components);
            this.styleDetailA = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.styleDetailB = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.styleDetailB2 = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.styleDetailA2 = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.styleTitleC = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.dataB = new MemoLibrary_OBLELOR.Controls.DataModel(this.components);
            this.styleDetailC = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.styleTitle = new MemoLibrary_OBLELOR.Controls.StyleModel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.memoLabel178 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox16 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox121 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel169 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox122 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel170 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox123 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel171 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox124 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel172 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox125 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel173 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox126 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel174 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox127 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel175 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox128 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel176 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel177 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel168 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox14 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox105 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel150 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox106 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel151 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox107 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel152 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox108 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel153 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox109 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel154 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox110 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel155 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox111 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel156 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox112 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel157 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel158 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox15 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox113 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel159 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox114 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel160 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox115 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel161 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox116 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel162 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox117 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel163 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox118 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel164 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox119 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel165 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox120 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel166 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel167 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel122 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox11 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox81 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel123 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox82 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel124 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox83 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel125 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox84 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel126 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox85 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel127 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox86 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel128 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox87 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel129 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox88 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel130 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel131 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox12 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox89 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel132 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox90 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel133 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox91 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel134 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox92 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel135 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox93 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel136 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox94 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel137 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox95 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel138 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox96 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel139 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel140 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox13 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox97 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel141 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox98 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel142 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox99 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel143 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox100 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel144 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox101 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel145 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox102 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel146 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox103 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel147 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox104 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel148 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel149 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel121 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox8 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox57 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel94 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox58 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel95 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox59 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel96 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox60 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel97 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox61 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel98 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox62 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel99 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox63 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel100 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox64 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel101 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel102 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox9 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox65 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel103 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox66 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel104 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox67 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel105 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox68 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel106 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox69 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel107 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox70 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel108 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox71 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel109 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox72 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel110 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel111 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox10 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox73 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel112 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox74 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel113 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox75 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel114 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox76 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel115 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox77 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel116 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox78 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel117 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox79 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel118 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox80 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel119 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel120 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel93 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox6 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox41 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel75 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox42 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel76 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox43 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel77 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox44 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel78 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox45 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel79 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox46 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel80 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox47 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel81 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox48 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel82 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel83 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox7 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox49 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel84 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox50 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel85 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox51 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel86 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox52 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel87 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox53 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel88 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox54 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel89 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox55 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel90 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox56 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel91 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel92 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox5 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox33 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel66 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox34 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel67 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox35 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel68 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox36 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel69 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox37 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel70 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox38 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel71 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox39 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel72 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox40 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel73 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel74 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox4 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox25 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel57 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox26 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel58 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox27 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel59 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox28 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel60 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox29 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel61 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox30 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel62 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox31 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel63 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox32 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel64 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel65 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox3 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox17 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel47 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox18 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel49 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox19 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel50 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox20 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel51 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox21 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel52 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox22 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel53 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox23 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel54 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox24 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel55 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel56 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox2 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoComboBox9 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel39 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox10 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel40 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox11 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel41 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox12 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel42 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox13 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel43 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox14 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel44 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox15 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel45 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox16 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel46 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel48 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox1 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel38 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox8 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel34 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel35 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel36 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel37 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox7 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel30 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel31 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel32 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel33 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox6 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel26 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel27 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel28 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel29 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox5 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel22 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel23 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel24 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel25 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox4 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel18 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel19 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel20 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel21 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox3 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel14 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel15 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel16 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel17 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox2 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel10 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel11 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel12 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel13 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoComboBox1 = new MemoLibrary_OBLELOR.Controls.MemoComboBox();
            this.memoLabel9 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel8 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel7 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel6 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel5 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel4 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel3 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel2 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.memoLabel204 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel203 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel202 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel201 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel200 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel199 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel198 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel197 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel196 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel195 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox30 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox29 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox28 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox27 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox25 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox26 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox21 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox22 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox23 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel194 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox24 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox19 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox20 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoTextBox18 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel193 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel192 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel191 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel190 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel189 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel188 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel186 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel187 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoTextBox17 = new MemoLibrary_OBLELOR.Controls.MemoTextBox();
            this.memoLabel185 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel184 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel183 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel182 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel181 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel180 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.memoLabel179 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.memoLabel1 = new MemoLibrary_OBLELOR.Controls.MemoLabel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleTitleA
            // 
            this.styleTitleA.ColorsByCategory = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(192, 255, 192),
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty};
            this.styleTitleA.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.styleTitleA.MAX_LENGTH = 255;
            this.styleTitleA.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleTitleA.NormalBackColor = System.Drawing.Color.White;
            this.styleTitleA.RequiredBackColor = System.Drawing.Color.LightCyan;
            this.styleTitleA.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // dataA
            // 
            this.dataA.GetValueFromModel += new MemoLibrary_OBLELOR.Controls.ModelFieldValueEventHandler(this.dataA_GetValueFromModel);
            this.dataA.SetValueToModel += new MemoLibrary_OBLELOR.Controls.ModelFieldValueEventHandler(this.dataA_SetValueToModel);
            this.dataA.GetMasterFromModel += new MemoLibrary_OBLELOR.Controls.ModelMasterDataEventHandler(this.dataA_GetMasterFromModel);
            // 
            // styleDetailA
            // 
            this.styleDetailA.ColorsByCategory = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(240, 240, 240),
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty};
            this.styleDetailA.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.styleDetailA.MAX_LENGTH = 255;
            this.styleDetailA.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleDetailA.NormalBackColor = System.Drawing.Color.White;
            this.styleDetailA.RequiredBackColor = System.Drawing.Color.LightCyan;
            this.styleDetailA.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // styleDetailB
            // 
            this.styleDetailB.ColorsByCategory = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(240, 240, 240),
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty};
            this.styleDetailB.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.styleDetailB.MAX_LENGTH = 255;
            this.styleDetailB.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleDetailB.NormalBackColor = System.Drawing.Color.White;
            this.styleDetailB.RequiredBackColor = System.Drawing.Color.LightCyan;
            this.styleDetailB.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // styleDetailB2
            // 
            this.styleDetailB2.ColorsByCategory = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(250, 240, 160),
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty};
            this.styleDetailB2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.styleDetailB2.MAX_LENGTH = 255;
            this.styleDetailB2.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleDetailB2.NormalBackColor = System.Drawing.Color.White;
            this.styleDetailB2.RequiredBackColor = System.Drawing.Color.LightCyan;
            this.styleDetailB2.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // styleDetailA2
            // 
            this.styleDetailA2.ColorsByCategory = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(250, 240, 160),
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty};
            this.styleDetailA2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.styleDetailA2.MAX_LENGTH = 255;
            this.styleDetailA2.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleDetailA2.NormalBackColor = System.Drawing.Color.White;
            this.styleDetailA2.RequiredBackColor = System.Drawing.Color.LightCyan;
            this.styleDetailA2.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // styleTitleC
            // 
            this.styleTitleC.ColorsByCategory = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(192, 255, 192),
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty};
            this.styleTitleC.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.styleTitleC.MAX_LENGTH = 255;
            this.styleTitleC.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleTitleC.NormalBackColor = System.Drawing.Color.White;
            this.styleTitleC.RequiredBackColor = System.Drawing.Color.LightCyan;
            this.styleTitleC.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // dataB
            // 
            this.dataB.GetValueFromModel += new MemoLibrary_OBLELOR.Controls.ModelFieldValueEventHandler(this.dataB_GetValueFromModel);
            this.dataB.SetValueToModel += new MemoLibrary_OBLELOR.Controls.ModelFieldValueEventHandler(this.dataB_SetValueToModel);
            // 
            // styleDetailC
            // 
            this.styleDetailC.ColorsByCategory = new System.Drawing.Color[] {
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty};
            this.styleDetailC.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.styleDetailC.MAX_LENGTH = 255;
            this.styleDetailC.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleDetailC.NormalBackColor = System.Drawing.Color.White;
            this.styleDetailC.RequiredBackColor = System.Drawing.Color.LightCyan;
            this.styleDetailC.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // styleTitle
            // 
            this.styleTitle.ColorsByCategory = new System.Drawing.Color[] {
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty,
        System.Drawing.Color.Empty};
            this.styleTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.styleTitle.MAX_LENGTH = 255;
            this.styleTitle.MIN_DATE = new System.DateTime(1926, 12, 4, 0, 0, 0, 0);
            this.styleTitle.NormalBackColor = System.Drawing.Color.Transparent;
            this.styleTitle.RequiredBackColor = System.Drawing.Color.LightCyan;
            this.styleTitle.ValidateColor = System.Drawing.Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.memoLabel178);
            this.panel1.Controls.Add(this.memoTextBox16);
            this.panel1.Controls.Add(this.memoComboBox121);
            this.panel1.Controls.Add(this.memoLabel169);
            this.panel1.Controls.Add(this.memoComboBox122);
            this.panel1.Controls.Add(this.memoLabel170);
            this.panel1.Controls.Add(this.memoComboBox123);
            this.panel1.Controls.Add(this.memoLabel171);
            this.panel1.Controls.Add(this.memoComboBox124);
            this.panel1.Controls.Add(this.memoLabel172);
            this.panel1.Controls.Add(this.memoComboBox125);
            this.panel1.Controls.Add(this.memoLabel173);
            this.panel1.Controls.Add(this.memoComboBox126);
            this.panel1.Controls.Add(this.memoLabel174);
            this.panel1.Controls.Add(this.memoComboBox127);
            this.panel1.Controls.Add(this.memoLabel175);
            this.panel1.Controls.Add(this.memoComboBox128);
            this.panel1.Controls.Add(this.memoLabel176);
            this.panel1.Controls.Add(this.memoLabel177);
            this.panel1.Controls.Add(this.memoLabel168);
            this.panel1.Controls.Add(this.memoTextBox14);
            this.panel1.Controls.Add(this.memoComboBox105);
            this.panel1.Controls.Add(this.memoLabel150);
            this.panel1.Controls.Add(this.memoComboBox106);
            this.panel1.Controls.Add(this.memoLabel151);
            this.panel1.Controls.Add(this.memoComboBox107);
            this.panel1.Controls.Add(this.memoLabel152);
            this.panel1.Controls.Add(this.memoComboBox108);
            this.panel1.Controls.Add(this.memoLabel153);
            this.panel1.Controls.Add(this.memoComboBox109);
            this.panel1.Controls.Add(this.memoLabel154);
            this.panel1.Controls.Add(this.memoComboBox110);
            this.panel1.Controls.Add(this.memoLabel155);
            this.panel1.Controls.Add(this.memoComboBox111);
            this.panel1.Controls.Add(this.memoLabel156);
            this.panel1.Controls.Add(this.memoComboBox112);
            this.panel1.Controls.Add(this.memoLabel157);
            this.panel1.Controls.Add(this.memoLabel158);
            this.panel1.Controls.Add(this.memoTextBox15);
            this.panel1.Controls.Add(this.memoComboBox113);
            this.panel1.Controls.Add(this.memoLabel159);
            this.panel1.Controls.Add(this.memoComboBox114);
            this.panel1.Controls.Add(this.memoLabel160);
            this.panel1.Controls.Add(this.memoComboBox115);
            this.panel1.Controls.Add(this.memoLabel161);
            this.panel1.Controls.Add(this.memoComboBox116);
            this.panel1.Controls.Add(this.memoLabel162);
            this.panel1.Controls.Add(this.memoComboBox117);
            this.panel1.Controls.Add(this.memoLabel163);
            this.panel1.Controls.Add(this.memoComboBox118);
            this.panel1.Controls.Add(this.memoLabel164);
            this.panel1.Controls.Add(this.memoComboBox119);
            this.panel1.Controls.Add(this.memoLabel165);
            this.panel1.Controls.Add(this.memoComboBox120);
            this.panel1.Controls.Add(this.memoLabel166);
            this.panel1.Controls.Add(this.memoLabel167);
            this.panel1.Controls.Add(this.memoLabel122);
            this.panel1.Controls.Add(this.memoTextBox11);
            this.panel1.Controls.Add(this.memoComboBox81);
            this.panel1.Controls.Add(this.memoLabel123);
            this.panel1.Controls.Add(this.memoComboBox82);
            this.panel1.Controls.Add(this.memoLabel124);
            this.panel1.Controls.Add(this.memoComboBox83);
            this.panel1.Controls.Add(this.memoLabel125);
            this.panel1.Controls.Add(this.memoComboBox84);
            this.panel1.Controls.Add(this.memoLabel126);
            this.panel1.Controls.Add(this.memoComboBox85);
            this.panel1.Controls.Add(this.memoLabel127);
            this.panel1.Controls.Add(this.memoComboBox86);
            this.panel1.Controls.Add(this.memoLabel128);
            this.panel1.Controls.Add(this.memoComboBox87);
            this.panel1.Controls.Add(this.memoLabel129);
            this.panel1.Controls.Add(this.memoComboBox88);
            this.panel1.Controls.Add(this.memoLabel130);
            this.panel1.Controls.Add(this.memoLabel131);
            this.panel1.Controls.Add(this.memoTextBox12);
            this.panel1.Controls.Add(this.memoComboBox89);
            this.panel1.Controls.Add(this.memoLabel132);
            this.panel1.Controls.Add(this.memoComboBox90);
            this.panel1.Controls.Add(this.memoLabel133);
            this.panel1.Controls.Add(this.memoComboBox91);
            this.panel1.Controls.Add(this.memoLabel134);
            this.panel1.Controls.Add(this.memoComboBox92);
            this.panel1.Controls.Add(this.memoLabel135);
            this.panel1.Controls.Add(this.memoComboBox93);
            this.panel1.Controls.Add(this.memoLabel136);
            this.panel1.Controls.Add(this.memoComboBox94);
            this.panel1.Controls.Add(this.memoLabel137);
            this.panel1.Controls.Add(this.memoComboBox95);
            this.panel1.Controls.Add(this.memoLabel138);
            this.panel1.Controls.Add(this.memoComboBox96);
            this.panel1.Controls.Add(this.memoLabel139);
            this.panel1.Controls.Add(this.memoLabel140);
            this.panel1.Controls.Add(this.memoTextBox13);
            this.panel1.Controls.Add(this.memoComboBox97);
            this.panel1.Controls.Add(this.memoLabel141);
            this.panel1.Controls.Add(this.memoComboBox98);
            this.panel1.Controls.Add(this.memoLabel142);
            this.panel1.Controls.Add(this.memoComboBox99);
            this.panel1.Controls.Add(this.memoLabel143);
            this.panel1.Controls.Add(this.memoComboBox100);
            this.panel1.Controls.Add(this.memoLabel144);
            this.panel1.Controls.Add(this.memoComboBox101);
            this.panel1.Controls.Add(this.memoLabel145);
            this.panel1.Controls.Add(this.memoComboBox102);
            this.panel1.Controls.Add(this.memoLabel146);
            this.panel1.Controls.Add(this.memoComboBox103);
            this.panel1.Controls.Add(this.memoLabel147);
            this.panel1.Controls.Add(this.memoComboBox104);
            this.panel1.Controls.Add(this.memoLabel148);
            this.panel1.Controls.Add(this.memoLabel149);
            this.panel1.Controls.Add(this.memoLabel121);
            this.panel1.Controls.Add(this.memoTextBox8);
            this.panel1.Controls.Add(this.memoComboBox57);
            this.panel1.Controls.Add(this.memoLabel94);
            this.panel1.Controls.Add(this.memoComboBox58);
            this.panel1.Controls.Add(this.memoLabel95);
            this.panel1.Controls.Add(this.memoComboBox59);
            this.panel1.Controls.Add(this.memoLabel96);
            this.panel1.Controls.Add(this.memoComboBox60);
            this.panel1.Controls.Add(this.memoLabel97);
            this.panel1.Controls.Add(this.memoComboBox61);
            this.panel1.Controls.Add(this.memoLabel98);
            this.panel1.Controls.Add(this.memoComboBox62);
            this.panel1.Controls.Add(this.memoLabel99);
            this.panel1.Controls.Add(this.memoComboBox63);
            this.panel1.Controls.Add(this.memoLabel100);
            this.panel1.Controls.Add(this.memoComboBox64);
            this.panel1.Controls.Add(this.memoLabel101);
            this.panel1.Controls.Add(this.memoLabel102);
            this.panel1.Controls.Add(this.memoTextBox9);
            this.panel1.Controls.Add(this.memoComboBox65);
            this.panel1.Controls.Add(this.memoLabel103);
            this.panel1.Controls.Add(this.memoComboBox66);
            this.panel1.Controls.Add(this.memoLabel104);
            this.panel1.Controls.Add(this.memoComboBox67);
            this.panel1.Controls.Add(this.memoLabel105);
            this.panel1.Controls.Add(this.memoComboBox68);
            this.panel1.Controls.Add(this.memoLabel106);
            this.panel1.Controls.Add(this.memoComboBox69);
            this.panel1.Controls.Add(this.memoLabel107);
            this.panel1.Controls.Add(this.memoComboBox70);
            this.panel1.Controls.Add(this.memoLabel108);
            this.panel1.Controls.Add(this.memoComboBox71);
            this.panel1.Controls.Add(this.memoLabel109);
            this.panel1.Controls.Add(this.memoComboBox72);
            this.panel1.Controls.Add(this.memoLabel110);
            this.panel1.Controls.Add(this.memoLabel111);
            this.panel1.Controls.Add(this.memoTextBox10);
            this.panel1.Controls.Add(this.memoComboBox73);
            this.panel1.Controls.Add(this.memoLabel112);
            this.panel1.Controls.Add(this.memoComboBox74);
            this.panel1.Controls.Add(this.memoLabel113);
            this.panel1.Controls.Add(this.memoComboBox75);
            this.panel1.Controls.Add(this.memoLabel114);
            this.panel1.Controls.Add(this.memoComboBox76);
            this.panel1.Controls.Add(this.memoLabel115);
            this.panel1.Controls.Add(this.memoComboBox77);
            this.panel1.Controls.Add(this.memoLabel116);
            this.panel1.Controls.Add(this.memoComboBox78);
            this.panel1.Controls.Add(this.memoLabel117);
            this.panel1.Controls.Add(this.memoComboBox79);
            this.panel1.Controls.Add(this.memoLabel118);
            this.panel1.Controls.Add(this.memoComboBox80);
            this.panel1.Controls.Add(this.memoLabel119);
            this.panel1.Controls.Add(this.memoLabel120);
            this.panel1.Controls.Add(this.memoLabel93);
            this.panel1.Controls.Add(this.memoTextBox6);
            this.panel1.Controls.Add(this.memoComboBox41);
            this.panel1.Controls.Add(this.memoLabel75);
            this.panel1.Controls.Add(this.memoComboBox42);
            this.panel1.Controls.Add(this.memoLabel76);
            this.panel1.Controls.Add(this.memoComboBox43);
            this.panel1.Controls.Add(this.memoLabel77);
            this.panel1.Controls.Add(this.memoComboBox44);
            this.panel1.Controls.Add(this.memoLabel78);
            this.panel1.Controls.Add(this.memoComboBox45);
            this.panel1.Controls.Add(this.memoLabel79);
            this.panel1.Controls.Add(this.memoComboBox46);
            this.panel1.Controls.Add(this.memoLabel80);
            this.panel1.Controls.Add(this.memoComboBox47);
            this.panel1.Controls.Add(this.memoLabel81);
            this.panel1.Controls.Add(this.memoComboBox48);
            this.panel1.Controls.Add(this.memoLabel82);
            this.panel1.Controls.Add(this.memoLabel83);
            this.panel1.Controls.Add(this.memoTextBox7);
            this.panel1.Controls.Add(this.memoComboBox49);
            this.panel1.Controls.Add(this.memoLabel84);
            this.panel1.Controls.Add(this.memoComboBox50);
            this.panel1.Controls.Add(this.memoLabel85);
            this.panel1.Controls.Add(this.memoComboBox51);
            this.panel1.Controls.Add(this.memoLabel86);
            this.panel1.Controls.Add(this.memoComboBox52);
            this.panel1.Controls.Add(this.memoLabel87);
            this.panel1.Controls.Add(this.memoComboBox53);
            this.panel1.Controls.Add(this.memoLabel88);
            this.panel1.Controls.Add(this.memoComboBox54);
            this.panel1.Controls.Add(this.memoLabel89);
            this.panel1.Controls.Add(this.memoComboBox55);
            this.panel1.Controls.Add(this.memoLabel90);
            this.panel1.Controls.Add(this.memoComboBox56);
            this.panel1.Controls.Add(this.memoLabel91);
            this.panel1.Controls.Add(this.memoLabel92);
            this.panel1.Controls.Add(this.memoTextBox5);
            this.panel1.Controls.Add(this.memoComboBox33);
            this.panel1.Controls.Add(this.memoLabel66);
            this.panel1.Controls.Add(this.memoComboBox34);
            this.panel1.Controls.Add(this.memoLabel67);
            this.panel1.Controls.Add(this.memoComboBox35);
            this.panel1.Controls.Add(this.memoLabel68);
            this.panel1.Controls.Add(this.memoComboBox36);
            this.panel1.Controls.Add(this.memoLabel69);
            this.panel1.Controls.Add(this.memoComboBox37);
            this.panel1.Controls.Add(this.memoLabel70);
            this.panel1.Controls.Add(this.memoComboBox38);
            this.panel1.Controls.Add(this.memoLabel71);
            this.panel1.Controls.Add(this.memoComboBox39);
            this.panel1.Controls.Add(this.memoLabel72);
            this.panel1.Controls.Add(this.memoComboBox40);
            this.panel1.Controls.Add(this.memoLabel73);
            this.panel1.Controls.Add(this.memoLabel74);
            this.panel1.Controls.Add(this.memoTextBox4);
            this.panel1.Controls.Add(this.memoComboBox25);
            this.panel1.Controls.Add(this.memoLabel57);
            this.panel1.Controls.Add(this.memoComboBox26);
            this.panel1.Controls.Add(this.memoLabel58);
            this.panel1.Controls.Add(this.memoComboBox27);
            this.panel1.Controls.Add(this.memoLabel59);
            this.panel1.Controls.Add(this.memoComboBox28);
            this.panel1.Controls.Add(this.memoLabel60);
            this.panel1.Controls.Add(this.memoComboBox29);
            this.panel1.Controls.Add(this.memoLabel61);
            this.panel1.Controls.Add(this.memoComboBox30);
            this.panel1.Controls.Add(this.memoLabel62);
            this.panel1.Controls.Add(this.memoComboBox31);
            this.panel1.Controls.Add(this.memoLabel63);
            this.panel1.Controls.Add(this.memoComboBox32);
            this.panel1.Controls.Add(this.memoLabel64);
            this.panel1.Controls.Add(this.memoLabel65);
            this.panel1.Controls.Add(this.memoTextBox3);
            this.panel1.Controls.Add(this.memoComboBox17);
            this.panel1.Controls.Add(this.memoLabel47);
            this.panel1.Controls.Add(this.memoComboBox18);
            this.panel1.Controls.Add(this.memoLabel49);
            this.panel1.Controls.Add(this.memoComboBox19);
            this.panel1.Controls.Add(this.memoLabel50);
            this.panel1.Controls.Add(this.memoComboBox20);
            this.panel1.Controls.Add(this.memoLabel51);
            this.panel1.Controls.Add(this.memoComboBox21);
            this.panel1.Controls.Add(this.memoLabel52);
            this.panel1.Controls.Add(this.memoComboBox22);
            this.panel1.Controls.Add(this.memoLabel53);
            this.panel1.Controls.Add(this.memoComboBox23);
            this.panel1.Controls.Add(this.memoLabel54);
            this.panel1.Controls.Add(this.memoComboBox24);
            this.panel1.Controls.Add(this.memoLabel55);
            this.panel1.Controls.Add(this.memoLabel56);
            this.panel1.Controls.Add(this.memoTextBox2);
            this.panel1.Controls.Add(this.memoComboBox9);
            this.panel1.Controls.Add(this.memoLabel39);
            this.panel1.Controls.Add(this.memoComboBox10);
            this.panel1.Controls.Add(this.memoLabel40);
            this.panel1.Controls.Add(this.memoComboBox11);
            this.panel1.Controls.Add(this.memoLabel41);
            this.panel1.Controls.Add(this.memoComboBox12);
            this.panel1.Controls.Add(this.memoLabel42);
            this.panel1.Controls.Add(this.memoComboBox13);
            this.panel1.Controls.Add(this.memoLabel43);
            this.panel1.Controls.Add(this.memoComboBox14);
            this.panel1.Controls.Add(this.memoLabel44);
            this.panel1.Controls.Add(this.memoComboBox15);
            this.panel1.Controls.Add(this.memoLabel45);
            this.panel1.Controls.Add(this.memoComboBox16);
            this.panel1.Controls.Add(this.memoLabel46);
            this.panel1.Controls.Add(this.memoLabel48);
            this.panel1.Controls.Add(this.memoTextBox1);
            this.panel1.Controls.Add(this.memoLabel38);
            this.panel1.Controls.Add(this.memoComboBox8);
            this.panel1.Controls.Add(this.memoLabel34);
            this.panel1.Controls.Add(this.memoLabel35);
            this.panel1.Controls.Add(this.memoLabel36);
            this.panel1.Controls.Add(this.memoLabel37);
            this.panel1.Controls.Add(this.memoComboBox7);
            this.panel1.Controls.Add(this.memoLabel30);
            this.panel1.Controls.Add(this.memoLabel31);
            this.panel1.Controls.Add(this.memoLabel32);
            this.panel1.Controls.Add(this.memoLabel33);
            this.panel1.Controls.Add(this.memoComboBox6);
            this.panel1.Controls.Add(this.memoLabel26);
            this.panel1.Controls.Add(this.memoLabel27);
            this.panel1.Controls.Add(this.memoLabel28);
            this.panel1.Controls.Add(this.memoLabel29);
            this.panel1.Controls.Add(this.memoComboBox5);
            this.panel1.Controls.Add(this.memoLabel22);
            this.panel1.Controls.Add(this.memoLabel23);
            this.panel1.Controls.Add(this.memoLabel24);
            this.panel1.Controls.Add(this.memoLabel25);
            this.panel1.Controls.Add(this.memoComboBox4);
            this.panel1.Controls.Add(this.memoLabel18);
            this.panel1.Controls.Add(this.memoLabel19);
            this.panel1.Controls.Add(this.memoLabel20);
            this.panel1.Controls.Add(this.memoLabel21);
            this.panel1.Controls.Add(this.memoComboBox3);
            this.panel1.Controls.Add(this.memoLabel14);
            this.panel1.Controls.Add(this.memoLabel15);
            this.panel1.Controls.Add(this.memoLabel16);
            this.panel1.Controls.Add(this.memoLabel17);
            this.panel1.Controls.Add(this.memoComboBox2);
            this.panel1.Controls.Add(this.memoLabel10);
            this.panel1.Controls.Add(this.memoLabel11);
            this.panel1.Controls.Add(this.memoLabel12);
            this.panel1.Controls.Add(this.memoLabel13);
            this.panel1.Controls.Add(this.memoComboBox1);
            this.panel1.Controls.Add(this.memoLabel9);
            this.panel1.Controls.Add(this.memoLabel8);
            this.panel1.Controls.Add(this.memoLabel7);
            this.panel1.Controls.Add(this.memoLabel6);
            this.panel1.Controls.Add(this.memoLabel5);
            this.panel1.Controls.Add(this.memoLabel4);
            this.panel1.Controls.Add(this.memoLabel3);
            this.panel1.Controls.Add(this.memoLabel2);
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1226, 473);
            this.panel1.TabIndex = 0;
            // 
            // memoLabel178
            // 
            memoLabel178_AccCommonProperty.Category = 0;
            memoLabel178_AccCommonProperty.CData = null;
            memoLabel178_AccCommonProperty.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            memoLabel178_AccCommonProperty.CStyle = this.styleTitleA;
            memoLabel178_AccCommonProperty.FieldID = "";
            memoLabel178_AccCommonProperty.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            memoLabel178_AccCommonProperty.IsChanged = false;
            memoLabel178_AccCommonProperty.IsReadOnly = true;
            memoLabel178_AccCommonProperty.IsRequired = false;
            memoLabel178_AccCommonProperty.SubFieldID = "";
            memoLabel178_AccCommonProperty.TableID = "";
            this.memoLabel178.AccCommonProperty = memoLabel178_AccCommonProperty;
            this.memoLabel178.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.memoLabel178.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLabel178.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoLabel178.IsDirectViewValue = true;
            this.memoLabel178.Location = new System.Drawing.Point(0, 429);
            this.memoLabel178.Margin = new System.Windows.Forms.Padding(0);
            this.memoLabel178.Name = "memoLabel178";
            this.memoLabel178.Size = new System.Drawing.Size(120, 24);
            this.memoLabel178.TabIndex = 324;
            this.memoLabel178.Text = "その他";
            this.memoLabel178.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoTextBox16
            // 
            BaseCmnPrpty40.Category = 0;
            BaseCmnPrpty40.CData = this.dataA;
            BaseCmnPrpty40.Condition = MemoLibrary_OBLELOR.Controls.FieldCondition.None;
            BaseCmnPrpty40.CStyle = this.styleDetailA;
            BaseCmnPrpty40.FieldID = "所見";
            BaseCmnPrpty40.FieldType = MemoLibrary_OBLELOR.Controls.DBType.Empty;
            BaseCmnPrpty40.IsChanged = false;
            BaseCmnPrpty40.IsReadOnly = false;
            BaseCmnPrpty40.IsRequired = false;
            BaseCmnPrpty40.SubFieldID = "16";
            BaseCmnPrpty40.TableID = "";
            this.memoTextBox16.AccCommonProperty = BaseCmnPrpty40;
            this.memoTextBox16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.memoTextBox16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoTextBox16.DescriptionText = "";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
            this.InitializeComponentPart10();
            this.InitializeComponentPart11();
            this.InitializeComponentPart12();
            this.InitializeComponentPart13();
            this.InitializeComponentPart14();
        }

        #endregion
    }
}
