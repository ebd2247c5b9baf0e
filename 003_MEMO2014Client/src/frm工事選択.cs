/*
 * A dialog that lists the construction folders under the construction root, creates a new one by
 * copying the master DB, and on selection points Const and ConnectionManager at that
 * construction's DB. Creating a construction only refreshes the list and selects the new entry; it
 * does not choose it. A click or double-click on an entry calls SelectConstruction, which sets
 * IsSelected and closes with OK. Close returns Cancel and leaves the connection as it was.
 */
using MEMO2014.Dapper;
using MemoLibrary_OBLELOR.Util;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// 工事選択画面(kojdata配下の工事を選ぶ、またはマスターDBから新しい工事を作る)
    /// </summary>
    public partial class frm工事選択 : Form
    {
        public frm工事選択()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 工事が選択されたか
        /// </summary>
        public bool IsSelected { get; private set; }

        #region イベント

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The list is built at load time so that it reflects the folders that exist when the
            // dialog opens.
            ViewList();
        }

        /// <summary>
        /// 新規作成
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            string name = txt工事名.Text.Trim();
            if (name == "")
            {
                // A blank or spaces-only name is refused before any file work is done.
                MessageManager.Show(this, "I001", "工事名");
                return;
            }
            // 本部用の作業フォルダ名は使えない
            if (!Check.IsProperFileName(name) || name == Const.DIR_NAME_HONBU)
            {
                // The name becomes a folder name, so it must pass the file-name check and must not
                // clash with the head-office working folder that ViewList hides.
                MessageManager.Show(this, "I002", "工事名");
                return;
            }
            string path = Path.Combine(Const.ConstructionRootPath, name);
            if (Directory.Exists(path))
            {
                // An existing folder is refused, so the copy below never targets a folder that is
                // already there.
                MessageManager.Show(this, "W030", "工事名");
                return;
            }
            try
            {
                //マスターDBをコピーして工事を作る
                Directory.CreateDirectory(path);
                File.Copy(Const.MasterDBFilePath, Path.Combine(path, Const.FILE_NAME_DB));
            }
            catch (Exception ex)
            {
                // Any error from creating the folder or copying the DB is shown with its message,
                // and the list is left as it was.
                MessageManager.Show(this, "E000", ex.Message);
                return;
            }
            txt工事名.Text = "";
            ViewList();
            // ViewList has just listed the new folder, so the name is present in the list and
            // becomes selected.
            lst工事.SelectedItem = name;
        }

        /// <summary>
        /// 選択
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (lst工事.SelectedItem == null)
            {
                MessageManager.Show(this, "I005", "工事");
                return;
            }
            // The cast holds because ViewList fills the list only with folder-name strings.
            SelectConstruction((string)lst工事.SelectedItem);
        }

        private void lst工事_DoubleClick(object sender, EventArgs e)
        {
            if (lst工事.SelectedItem == null) return;
            SelectConstruction((string)lst工事.SelectedItem);
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the dialog; IsSelected stays false.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// 工事一覧を表示する(本部用の作業フォルダは除く)
        /// </summary>
        private void ViewList()
        {
            // This runs before GetDirectories, which throws if the root folder is missing.
            Check.CheckAndMakePath(Const.ConstructionRootPath);
            lst工事.Items.Clear();
            // Only folder names are listed, sorted by name, with the head-office working folder
            // left out.
            lst工事.Items.AddRange(Directory.GetDirectories(Const.ConstructionRootPath)
                .Select(d => Path.GetFileName(d))
                .Where(n => n != Const.DIR_NAME_HONBU)
                .OrderBy(n => n)
                .ToArray());
        }

        /// <summary>
        /// 工事を選択し、DBの接続先をその工事にする
        /// </summary>
        private void SelectConstruction(string name)
        {
            // The construction path is set before ConstructionDBFilePath is read on the next line.
            Const.SetConstructionPath(name);
            ConnectionManager.DBPath = Const.ConstructionDBFilePath;
            ConnectionManager.ConnectionStrings = Setting.ConnectionString;
            // IsSelected is set before DialogResult so that the caller sees it as soon as the
            // dialog returns OK.
            IsSelected = true;
            this.DialogResult = DialogResult.OK;
        }
    }
}
