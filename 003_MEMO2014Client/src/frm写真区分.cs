/*
 * A modal dialog shows one photo and asks for its 写真区分 and 内容. OK stays disabled until a category
 * is chosen. After ShowDialog the caller reads PhotoState and Naiyou.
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
    /// 写真区分選択画面(追加する写真の写真区分と内容を入力する)
    /// </summary>
    public partial class frm写真区分 : Form
    {
        public frm写真区分(List<ComboboxItemDto> dtos)
        {
            InitializeComponent();

            cboState.Items.AddRange(dtos.ToArray());
        }

        /// <summary>
        /// 写真区分(未選択は 0)
        /// </summary>
        public decimal PhotoState
        {
            get
            {
                ComboboxItemDto dto = cboState.SelectedItem as ComboboxItemDto;
                // 0 means no category was chosen.
                return dto == null ? 0 : dto.Id;
            }
            set
            {
                // An Id not in the list sets SelectedItem to null, which clears the choice and so
                // disables OK.
                cboState.SelectedItem = cboState.Items.Cast<ComboboxItemDto>().FirstOrDefault(d => d.Id == value);
            }
        }

        /// <summary>
        /// 内容
        /// </summary>
        public string Naiyou
        {
            get { return txtNaiyou.Text; }
            set { txtNaiyou.Text = value; }
        }

        #region イベント

        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is the only thing that enables OK.
            btnOK.Enabled = cboState.SelectedItem != null;
        }

        #endregion

        #region デザイナ

        /// <summary>写真</summary>
        public PictureBox picPhoto;
        /// <summary>ファイル名</summary>
        public Label lblFileName;
        private Label lblState;
        private ComboBox cboState;
        private Label lblNaiyou;
        private TextBox txtNaiyou;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.picPhoto = new PictureBox();
            this.lblFileName = new Label();
            this.lblState = new Label();
            this.cboState = new ComboBox();
            this.lblNaiyou = new Label();
            this.txtNaiyou = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // picPhoto
            // 
            this.picPhoto.BorderStyle = BorderStyle.FixedSingle;
            this.picPhoto.Location = new Point(12, 12);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new Size(320, 240);
            this.picPhoto.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoEllipsis = true;
            this.lblFileName.Location = new Point(12, 258);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new Size(320, 18);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new Point(12, 286);
            this.lblState.Text = "写真区分";
            // 
            // cboState
            // 
            this.cboState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboState.Location = new Point(72, 282);
            this.cboState.Name = "cboState";
            this.cboState.Size = new Size(260, 20);
            this.cboState.TabIndex = 0;
            this.cboState.SelectedIndexChanged += new EventHandler(this.cboState_SelectedIndexChanged);
            // 
            // lblNaiyou
            // 
            this.lblNaiyou.AutoSize = true;
            this.lblNaiyou.Location = new Point(12, 314);
            this.lblNaiyou.Text = "内容";
            // 
            // txtNaiyou
            // 
            this.txtNaiyou.Location = new Point(72, 310);
            this.txtNaiyou.Name = "txtNaiyou";
            this.txtNaiyou.Size = new Size(260, 19);
            this.txtNaiyou.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(156, 340);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(247, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            // 
            // frm写真区分
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(344, 380);
            this.Controls.Add(this.picPhoto);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.cboState);
            this.Controls.Add(this.lblNaiyou);
            this.Controls.Add(this.txtNaiyou);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm写真区分";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "写真区分";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
