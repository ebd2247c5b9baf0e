/*
 * Lets the user add and delete 正会員 company names through M_正会員Dap, rebinding the list box to all
 * rows sorted by 名称 after each change; CheackIsSeikaiin is a static lookup that other code can
 * call without opening the form.
 */
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using System;
using System.Linq;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// 正会員（会社名）の登録
    /// </summary>
    public partial class frm正会員登録 : Form
    {
        /// <summary>コンストラクタ</summary>
        public frm正会員登録()
        {
            InitializeComponent();
            // Set before ViewList binds, so each row shows its 名称.
            lst正会員.DisplayMember = "名称";
            ViewList();
        }

        /// <summary>
        /// 会社名が正会員に登録されているか
        /// </summary>
        public static bool CheackIsSeikaiin(string 会社名)
        {
            if (Check.IsNullOrWhiteSpace(会社名)) return false;
            string name = 会社名.Trim();
            // Reads every row and compares trimmed names exactly, so " ABC " matches a stored
            // "ABC"; rows with a null 名称 never match.
            return new M_正会員Dap().GetAll().Any(t => t.名称 != null && t.名称.Trim() == name);
        }

        private void ViewList()
        {
            lst正会員.DataSource = new M_正会員Dap().GetAll().OrderBy(t => t.名称).ToList();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = txt名称.Text.Trim();
            if (name == "")
            {
                MessageManager.Show(this, "I001", "会社名");
                return;
            }
            if (CheackIsSeikaiin(name))
            {
                MessageManager.Show(this, "W030", "会社名");
                return;
            }
            // Each new row gets a fresh Guid key; the box is cleared only after the insert.
            new M_正会員Dap().Insert(new M_正会員 { コード = Guid.NewGuid(), 名称 = name });
            txt名称.Text = "";
            ViewList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            M_正会員 item = lst正会員.SelectedItem as M_正会員;
            if (item == null)
            {
                MessageManager.Show(this, "I005", "正会員");
                return;
            }
            // Only a Yes answer deletes the selected row.
            if (MessageManager.Show(this, "Q002") != DialogResult.Yes) return;
            new M_正会員Dap().DeleteByKey(item.コード);
            ViewList();
        }
    }
}
