/*
 * A popup tied to a MemoTextBox for editing a width × length × depth value. Setup fills the
 * history list from DataList and splits the owner's current text into the three boxes. The set
 * button joins the boxes again, and a double-click on the history list takes the chosen entry.
 * Both go through WriteTarget, which marks the field as changed and gives focus back to the
 * owner's form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MemoLibrary_OBLELOR.Controls;

namespace MEMO2014Client
{
    /// <summary>
    /// 寸法入力補助画面(幅 × 長さ × 深さ を入力、または過去の入力値から選んでテキストボックスへ書き込む)
    /// </summary>
    public partial class frm寸法入力 : frmInputHelper
    {
        /// <summary>
        /// 寸法の区切り文字
        /// </summary>
        public const string SEPARATOR = "×";

        public frm寸法入力()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示時にフォーカスを奪わない(入力中のテキストボックスに残す)
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            // Returning true leaves the caret in the owner's text box while this popup is shown.
            get { return true; }
        }

        /// <summary>
        /// 入力対象を設定し、現在の値を各寸法へ分けて表示します
        /// </summary>
        public override void Setup(MemoTextBox owner)
        {
            // base.Setup runs before Target and DataList are used below.
            base.Setup(owner);

            lstHistory.Items.Clear();
            if (DataList != null)
            {
                // Empty entries are dropped and duplicates are removed, keeping the order in which
                // they first appear.
                lstHistory.Items.AddRange(DataList.Where(s => !string.IsNullOrEmpty(s)).Distinct().ToArray());
            }

            TextBox[] boxes = { txtW, txtL, txtD };
            // 説明テキスト表示中は空とみなす
            string text = owner.Text == owner.DescriptionText ? "" : owner.Text;
            // ×, x, X and * are all accepted, so "300x200*50" gives three parts.
            string[] parts = text.Split(new[] { SEPARATOR, "x", "X", "*" }, StringSplitOptions.None);
            for (int i = 0; i < boxes.Length; i++)
            {
                // More than three parts clears all boxes, while fewer fill the leading ones:
                // "300×200" gives 300, 200 and an empty box, and text with no separator goes
                // entirely into the width box.
                boxes[i].Text = (i < parts.Length && parts.Length <= boxes.Length) ? parts[i].Trim() : "";
            }
        }

        /// <summary>
        /// 入力対象へ値を書き込み、入力対象へ戻ります
        /// </summary>
        private void WriteTarget(string value)
        {
            // With no target set, nothing is written.
            if (Target == null) return;

            Target.Text = value;
            // 手入力と同じく変更ありとする
            if (Target.AccCommonProperty != null)
            {
                Target.AccCommonProperty.IsChanged = true;
            }
            Form f = Target.FindForm();
            if (f != null) f.Activate();
            // The owner's form is activated first because this popup is a separate window, then
            // focus goes back to the text box.
            Target.Focus();
        }

        #region イベント

        /// <summary>
        /// Blank boxes are skipped, so W=300, L empty and D=50 give "300×50", and three blank boxes
        /// give an empty string.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            // 空欄の寸法は詰める
            WriteTarget(string.Join(SEPARATOR, new[] { txtW.Text, txtL.Text, txtD.Text }
                .Select(s => s.Trim()).Where(s => s != "")));
        }

        private void lstHistory_DoubleClick(object sender, EventArgs e)
        {
            if (lstHistory.SelectedItem != null) WriteTarget(lstHistory.SelectedItem.ToString());
        }

        #endregion

        #region デザイナ

        private Label lblW;
        private Label lblL;
        private Label lblD;
        private TextBox txtW;
        private TextBox txtL;
        private TextBox txtD;
        private Button btnSet;
        private ListBox lstHistory;

        /// <summary>
        /// The three columns are 72 px apart, at x = 8, 80 and 152.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblW = new Label();
            this.lblL = new Label();
            this.lblD = new Label();
            this.txtW = new TextBox();
            this.txtL = new TextBox();
            this.txtD = new TextBox();
            this.btnSet = new Button();
            this.lstHistory = new ListBox();
            this.SuspendLayout();
            // 
            // 寸法の見出しと入力欄(幅・長さ・深さ)
            // 
            Label[] labels = { this.lblW, this.lblL, this.lblD };
            TextBox[] boxes = { this.txtW, this.txtL, this.txtD };
            string[] names = { "幅", "長さ", "深さ" };
            for (int i = 0; i < 3; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(8 + i * 72, 8);
                labels[i].Text = names[i] + " (mm)";
                boxes[i].Location = new Point(8 + i * 72, 26);
                boxes[i].Size = new Size(64, 19);
                boxes[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            // 
            // btnSet
            // 
            this.btnSet.Location = new Point(224, 24);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new Size(52, 23);
            this.btnSet.TabIndex = 3;
            this.btnSet.Text = "入力";
            this.btnSet.Click += new EventHandler(this.btnSet_Click);
            // 
            // lstHistory
            // 
            this.lstHistory.IntegralHeight = false;
            this.lstHistory.Location = new Point(8, 54);
            this.lstHistory.Name = "lstHistory";
            this.lstHistory.Size = new Size(268, 84);
            this.lstHistory.TabIndex = 4;
            this.lstHistory.DoubleClick += new EventHandler(this.lstHistory_DoubleClick);
            // 
            // frm寸法入力
            // 
            this.AcceptButton = this.btnSet;
            this.ClientSize = new Size(284, 146);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.lstHistory);
            this.Name = "frm寸法入力";
            this.Text = "寸法入力";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
