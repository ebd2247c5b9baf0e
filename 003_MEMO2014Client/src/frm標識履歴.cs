/*
 * Shows a read-only grid of T_標識台帳 versions. The caller passes column definitions to the
 * constructor, which applies them to the grid, then assigns HskList. Each assignment stores the
 * list and redraws the grid.
 */
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// 標識台帳の版（履歴）を一覧で表示する
    /// </summary>
    public partial class frm標識履歴 : Form
    {
        private List<T_標識台帳> _HskList;

        /// <summary>コンストラクタ</summary>
        /// <param name="fields">一覧の項目</param>
        public frm標識履歴(List<MemoGridField> fields)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates gvList.
            gvList.SetFieldsFormat(fields);
        }

        /// <summary>
        /// 表示する版のリスト
        /// </summary>
        public List<T_標識台帳> HskList
        {
            get { return _HskList; }
            set
            {
                _HskList = value;
                // The grid shows whatever list was assigned last.
                gvList.ViewData(value);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
