/*
 * Lists a folder's image files as checkable thumbnails, starting at the Desktop. btnAdd turns the
 * checked items into SelectPhoto entries and passes them to frm写真管理.SelectPhotos, then closes.
 * Each file path is the thumbnail's key in imgThumb, the ListViewItem's image key and its Tag.
 * Thumbnails are drawn by MakeThumbnail, and imgThumb is disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using N_System.Form;
using N_System.FormManager;

namespace MEMO2014Client
{
    /// <summary>
    /// 写真一覧選択画面(フォルダの写真を一覧表示し、チェックした写真を写真管理へ追加する)
    /// </summary>
    public partial class frm写真選択 : frmBase
    {
        /// <summary>
        /// 選んだ写真
        /// </summary>
        public class SelectPhoto
        {
            /// <summary>写真のパス</summary>
            public string Path;
            /// <summary>写真区分(null は追加時に区分を尋ねる)</summary>
            public decimal? ID;
        }

        public frm写真選択(List<ComboboxItemDto> dtos)
        {
            InitializeComponent();

            // Index 0 is a plain string, so btnAdd_Click's cast to ComboboxItemDto yields null and
            // every photo gets ID null.
            cboState.Items.Add("(追加時に選択)");
            cboState.Items.AddRange(dtos.ToArray());
            cboState.SelectedIndex = 0;
            ViewFolder(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        }

        /// <summary>
        /// フォルダの写真を一覧に表示します
        /// </summary>
        /// <param name="folder">フォルダ</param>
        public void ViewFolder(string folder)
        {
            txtFolder.Text = folder;
            // Items and images are cleared together so every item's image key stays valid.
            lvPhoto.Items.Clear();
            imgThumb.Images.Clear();
            // A missing folder still shows its path, with an empty list.
            if (!Directory.Exists(folder)) return;

            // The extension comes with its dot and is lowercased, so Const.VALID_EXT_PHOTO must
            // hold lowercase entries such as ".jpg".
            var files = Directory.GetFiles(folder)
                .Where(f => Const.VALID_EXT_PHOTO.Contains(Path.GetExtension(f).ToLower()))
                .OrderBy(f => f);
            foreach (string file in files)
            {
                try
                {
                    // A file that fails to load gets no ListViewItem, so no item points at a
                    // missing image.
                    imgThumb.Images.Add(file, MakeThumbnail(file));
                }
                catch (Exception)
                {
                    // 読めない画像は一覧に出さない
                    continue;
                }
                // The second argument is the image key and matches the key used in imgThumb.
                ListViewItem item = lvPhoto.Items.Add(Path.GetFileName(file), file);
                item.Tag = file;
            }
        }

        /// <summary>
        /// 縦横比を保った縮小画像を作成します(ファイルはロックしない)
        /// </summary>
        private Image MakeThumbnail(string file)
        {
            Size size = imgThumb.ImageSize;
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            // The stream and source image are disposed here, so the file is not held open; only
            // the new bitmap survives.
            using (FileStream fs = File.OpenRead(file))
            using (Image src = Image.FromStream(fs))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The scale fits the whole image in the box. With a 120×90 box and a 3000×4000
                // source, rate = min(0.04, 0.0225) = 0.0225, giving a 67×90 image drawn at x = 26,
                // y = 0 on white.
                float rate = Math.Min((float)size.Width / src.Width, (float)size.Height / src.Height);
                int w = (int)(src.Width * rate), h = (int)(src.Height * rate);
                g.Clear(Color.White);
                g.DrawImage(src, (size.Width - w) / 2, (size.Height - h) / 2, w, h);
            }
            return bmp;
        }

        #region イベント

        private void btnFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                // The dialog opens on the folder currently shown.
                fbd.SelectedPath = txtFolder.Text;
                if (fbd.ShowDialog(this) != DialogResult.OK) return;
                ViewFolder(fbd.SelectedPath);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ComboboxItemDto dto = cboState.SelectedItem as ComboboxItemDto;
            List<SelectPhoto> list = lvPhoto.CheckedItems.Cast<ListViewItem>()
                .Select(i => new SelectPhoto { Path = (string)i.Tag, ID = dto == null ? (decimal?)null : dto.Id })
                .ToList();
            // With nothing checked the form stays open.
            if (list.Count == 0) return;

            FormManager.GetForm<frm写真管理>().SelectPhotos(list);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The ImageList holds every thumbnail bitmap, so disposing it frees them all when the
            // form closes.
            imgThumb.Dispose();
            base.OnFormClosed(e);
        }

        #endregion

        #region デザイナ

        private TextBox txtFolder;
        private Button btnFolder;
        private ListView lvPhoto;
        private ImageList imgThumb;
        private Label lblState;
        private ComboBox cboState;
        private Button btnAdd;
        private Button btnClose;

        private void InitializeComponent()
        {
            this.txtFolder = new TextBox();
            this.btnFolder = new Button();
            this.lvPhoto = new ListView();
            this.imgThumb = new ImageList();
            this.lblState = new Label();
            this.cboState = new ComboBox();
            this.btnAdd = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // txtFolder
            // 
            this.txtFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFolder.Location = new Point(12, 14);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.ReadOnly = true;
            this.txtFolder.Size = new Size(520, 19);
            // 
            // btnFolder
            // 
            this.btnFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFolder.Location = new Point(538, 12);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new Size(90, 23);
            this.btnFolder.TabIndex = 0;
            this.btnFolder.Text = "フォルダ...";
            this.btnFolder.Click += new EventHandler(this.btnFolder_Click);
            // 
            // imgThumb
            // 
            this.imgThumb.ColorDepth = ColorDepth.Depth24Bit;
            this.imgThumb.ImageSize = new Size(120, 90);
            // 
            // lvPhoto
            // 
            this.lvPhoto.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvPhoto.CheckBoxes = true;
            this.lvPhoto.LargeImageList = this.imgThumb;
            this.lvPhoto.Location = new Point(12, 42);
            this.lvPhoto.Name = "lvPhoto";
            this.lvPhoto.Size = new Size(616, 380);
            this.lvPhoto.TabIndex = 1;
            this.lvPhoto.View = View.LargeIcon;
            // 
            // lblState
            // 
            this.lblState.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblState.AutoSize = true;
            this.lblState.Location = new Point(12, 437);
            this.lblState.Text = "写真区分";
            // 
            // cboState
            // 
            this.cboState.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboState.Location = new Point(72, 433);
            this.cboState.Name = "cboState";
            this.cboState.Size = new Size(240, 20);
            this.cboState.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAdd.Location = new Point(452, 430);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(85, 28);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "追加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(543, 430);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(85, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frm写真選択
            // 
            this.ClientSize = new Size(640, 470);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.btnFolder);
            this.Controls.Add(this.lvPhoto);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.cboState);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClose);
            this.Name = "frm写真選択";
            this.Text = "写真一覧から追加";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
