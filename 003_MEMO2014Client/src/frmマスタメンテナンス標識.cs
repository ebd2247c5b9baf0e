/*
 * Edits the sign master rows in a grid and saves them as a diff against the codes read at load.
 * ViewList loads and sorts every row and records its codes in _keys. Saving validates the grid,
 * then inside one transaction deletes codes that have left the grid, updates codes still in _keys
 * and inserts the rest. Last, it uploads the full list to the configured service. _keys must be
 * refreshed after each save, or the next save would try to insert rows that now exist.
 */
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// 標識マスタ（M_標識）のメンテナンス
    /// </summary>
    public partial class frmマスタメンテナンス標識 : Form
    {
        /// <summary>表示中の標識</summary>
        private BindingList<M_標識> _list;

        /// <summary>読み込んだときの標識コード（保存で消えたものは削除する）</summary>
        private List<string> _keys;

        /// <summary>コンストラクタ</summary>
        public frmマスタメンテナンス標識()
        {
            InitializeComponent();
            gvHsk.AutoGenerateColumns = false;
            col標識種別コード.DataSource = new M_標識種別Dap().GetAll().ToList();
            col標識種別コード.ValueMember = "標識種別コード";
            col標識種別コード.DisplayMember = "標識種別名称";
            MemoLibrary_OBLELOR.Controls.MemoGridView.MonoCombo(gvHsk);
            ViewList();
        }

        private void ViewList()
        {
            List<M_標識> all = new M_標識Dap().GetAll().OrderBy(t => t.標識種別コード).ThenBy(t => t.表示順).ThenBy(t => t.標識コード).ToList();
            // _keys is a snapshot of the codes as loaded; btnSave_Click compares against it to
            // decide between delete, update and insert.
            _keys = all.Select(t => t.標識コード).ToList();
            _list = new BindingList<M_標識>(all);
            gvHsk.DataSource = _list;
        }

        /// <summary>
        /// 保存：新しいコードは追加、あったコードは更新、消した行は削除
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its value is in _list before the checks run.
            gvHsk.EndEdit();
            if (_list.Any(t => Check.IsNullOrWhiteSpace(t.標識コード)))
            {
                MessageManager.Show(this, "I001", "標識コード");
                return;
            }
            // Codes are compared after trimming, so "A1" and "A1 " count as duplicates and stop
            // the save.
            if (_list.GroupBy(t => t.標識コード.Trim()).Any(g => g.Count() > 1))
            {
                MessageManager.Show(this, "W030", "標識コード");
                return;
            }
            List<M_標識> items = _list.ToList();
            items.ForEach(t => t.標識コード = t.標識コード.Trim());
            TransactionManager.Transaction(trn =>
            {
                M_標識Dap dap = new M_標識Dap(trn);
                // Deletes run first: a code in _keys but absent from the grid is removed, e.g.
                // loading A, B, C and saving A, C deletes B.
                foreach (string code in _keys.Except(items.Select(t => t.標識コード)))
                {
                    dap.DeleteByKey(code);
                }
                foreach (M_標識 item in items)
                {
                    if (_keys.Contains(item.標識コード)) dap.Update(item);
                    else dap.Insert(item);
                }
            });
            // Set only after the transaction call returns, so the next save diffs against what was
            // just written.
            _keys = items.Select(t => t.標識コード).ToList();
            // 本部のマスタはサービスが持つ(閉じた後 frm台帳.DownloadMstHsk が取り直す)
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.QueryString.Add("mst", "M_標識");
                    wc.UploadData(Setting.GetSetting("ServiceUrl"), items.Object2MessagePack());
                }
            }
            catch (Exception ex)
            {
                MessageManager.Show(this, "E000", ex.Message);
                return;
            }
            MessageManager.Show(this, "I020");
        }

        private void gvHsk_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // 種別が未選択の新しい行など、表示できない値は空欄で表示する
        }
    }
}
