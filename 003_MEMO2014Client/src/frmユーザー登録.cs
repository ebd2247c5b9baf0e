/*
 * Lists user records from M_ユーザー in a grid and edits one record at a time through the fields bound
 * to dataModel1. OnLoad builds the grid columns from dataModel1's field controls and the combo
 * lists gathered in _Master, then ViewGrid loads the rows. Picking a row runs MoveRec, which reads
 * that record by the hidden コード column and shows it in the fields; Save and delete run inside
 * TransactionManager.Transaction and then reload the grid. The flags _IsViewing and _IsMoving mute
 * selection events while the grid is reloaded or a move is running, and SelectedCode -1 means the
 * next save inserts a new record. When no user is logged in, the form also works as a user picker:
 * a double-click hands back SelectUser with DialogResult.Yes.
 */
using MEMO2014.Dapper;
using MEMO2014.Dapper.Base;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MEMO2014Client
{
    public partial class frmユーザー登録 : Form
    {
        /// <summary>
        /// Set while the grid is being reloaded, so the selection and double-click handlers ignore
        /// events raised in the meantime.
        /// </summary>
        private bool _IsViewing = false;

        /// <summary>
        /// Set for the whole of MoveRec, so the selection changes MoveRec makes itself do not
        /// re-enter it through gridUser_SelectionChanged; Save also skips its grid reload while it
        /// is set.
        /// </summary>
        private bool _IsMoving = false;

        /// <summary>
        /// Becomes true after a correct Shift+F1 password; ViewGrid then drops its 権限区分&lt;3 filter
        /// and OnKeyDown ignores all further keys.
        /// </summary>
        private bool _IsPass = false;

        private List<MemoGridField> _ListFields = new List<MemoGridField>();

        /// <summary>
        /// Combo lists keyed by field ID, written by dataModel1_GetMasterFromModel and read by
        /// SetListFields for combo columns.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<object, string>>> _Master = new Dictionary<string, List<KeyValuePair<object, string>>>();
        /// <summary>
        /// True when the form opens with no logged-in user, and false once the user picks a row;
        /// while true, a successful save closes the form.
        /// </summary>
        private bool _IsForLogin = true;

        /// <summary>
        /// -1 in both means no stored record is selected, so Save inserts; MoveRec sets them only
        /// after the record has been read.
        /// </summary>
        private int SelectedRowIndex = -1;
        private decimal SelectedCode = -1;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmユーザー登録()
        {
            InitializeComponent();
        }

        #endregion

        #region イベント

        /// <summary>
        /// OnLoadイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Held true until the setup below is done, so the selection events caused by loading
            // the grid do not call MoveRec.
            _IsViewing = true;

            txtアドレス.RegexPattern = @"^[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,4}$";
            // The phone pattern needs a leading 0, two groups of 1 to 4 digits and a final group
            // of 4, e.g. 03-1234-5678.
            txt連絡先.RegexPattern = @"^0\d{1,4}-\d{1,4}-\d{4}$";
            // This must run before SetGridFormat: SetListFields attaches a master list only if
            // _Master already holds the field's key.
            dataModel1.SetMasterDataToControls();

            _IsForLogin = !UserManager.IsLogin;

            this.SetGridFormat();
            this.ViewGrid();

            lbl権限区分.Visible = false;
            this.gridUser.CurrentCell = null;
            // ViewGrid has just moved to row 0; clearing the selection here means a save with no
            // row picked goes down the insert path.
            SelectedCode = -1;
            SelectedRowIndex = -1;
            // The role combo is shown only to a logged-in 本部 user, or later after the Shift+F1
            // unlock.
            if (!_IsForLogin && UserManager.IsHonbuUser)
            {
                lbl権限.Visible = true;
                cbo権限区分.Visible = true;
            }
            else
            {
                lbl権限.Visible = false;
                cbo権限区分.Visible = false;
            }

            _IsViewing = false;

            // In the browser edition the company name cannot be typed; ClearFields fills it from
            // DongleVerifier.CompanyName instead.
            if (Setting.SysKind == Systems.ブラウザ版)
            {
                txt会社名.ReadOnly = true;
            }

        }

        /// <summary>
        /// グリッドの初期設定
        /// </summary>
        private void SetGridFormat()
        {
            List<object> list = dataModel1.FieldControls;

            SetListFields(list);
            gridUser.SetFieldsFormat(_ListFields);

        }

        /// <summary>
        /// フィールド情報リスト
        /// </summary>
        /// <param name="ctrls"></param>
        private void SetListFields(List<object> ctrls)
        {
            // The list is rebuilt on each call; its first entry is the hidden コード key column that
            // MoveRec and the double-click handler read.
            _ListFields.Clear();
            ICommonControl ctrl;
            MemoGridField field = new MemoGridField();
            _ListFields.Add(field);
            field.MinWidth = 40;
            field.FieldName = "コード";
            field.FieldTitle = "コード";
            field.IsVisible = false;
            field.IsUsing = false;
            field.CellType = MemoGridCellType.Text;
            field.Order = 0;
            field.IsReadOnly = true;
            // This overwrites the Order = 0 above, so the key column ends with -1, below every
            // other column's order.
            field.Order = -1;

            foreach (object item in ctrls)
            {
                if (item is ICommonControl)
                {
                    ctrl = (ICommonControl)item;

                    field = new MemoGridField();
                    if (!_ListFields.Contains(field))
                    {
                        _ListFields.Add(field);
                    }
                    field.MinWidth = 70;

                    field.FieldName = ctrl.CommonProperty.FieldID;
                    field.FieldTitle = ctrl.CommonProperty.FieldID;
                    field.CellType = MemoGridCellType.Text;
                    // TabIndex is only the default order; the switch below replaces it for the
                    // known fields.
                    field.Order = ((Control)item).TabIndex;
                    if (item is MemoComboBox)
                    {
                        field.CellType = MemoGridCellType.Combo;
                        if (_Master.ContainsKey(ctrl.CommonProperty.FieldID))
                        {
                            field.Master = _Master[ctrl.CommonProperty.FieldID];
                        }
                    }

                    // Fixes the column order 名前, 連絡先TEL, アドレス, 所属 (titled 会社名), 支部, and hides
                    // 権限区分, which is shown through row colour instead.
                    switch (field.FieldName)
                    {
                        case "名前":
                            field.Order = 1;
                            break;
                        case "連絡先TEL":
                            field.Order = 2;
                            break;
                        case "アドレス":
                            field.Order = 3;
                            break;
                        case "所属":
                            field.Order = 4;
                            field.FieldTitle = "会社名";
                            break;
                        case "支部":
                            field.Order = 5;
                            break;
                        case "権限区分":
                            field.IsVisible = false;
                            break;
                        default:
                            break;
                    }

                }
            }


        }

        /// <summary>
        /// グリッド表示
        /// </summary>
        private void ViewGrid()
        {
            try
            {
                M_ユーザーDap dao = new M_ユーザーDap();
                // For example, with no login and no unlock, the query gets " WHERE 権限区分<3" and so
                // leaves out 本部 users; a logged-in 本部 user or _IsPass gets all rows.
                string sql = "SELECT * FROM M_ユーザー" + ((!_IsPass && (_IsForLogin || !UserManager.IsHonbuUser)) ? " WHERE 権限区分<3" : "");
                // The Select runs lazily while ViewData enumerates it, raising a stored 権限区分 of 0
                // to 1 so the combo column has a matching item.
                var data = dao.Query<M_ユーザー>(sql).Select(t =>
                {
                    if (t.権限区分 < 1)
                    {
                        t.権限区分 = 1;
                    }
                    return t;
                });
                gridUser.ViewData(data);

                //先頭の行を表示する
                if (gridUser.RowCount > 0)
                {
                    MoveRec(0);
                }
                else
                {
                    // With no rows there is nothing to move to, so the fields are reset and delete
                    // and new are disabled.
                    ClearFields();
                    btnDelete.Enabled = false;
                    btnNew.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                MessageManager.Show(this, "E000", ex.Message);
            }

        }

        /// <summary>
        /// マスタ情報取得
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataModel1_GetMasterFromModel(object sender, ModelMasterDataEventArgs e)
        {
            // The role list is fixed here as 1 一般, 2 閲覧, 3 本部, rather than read through
            // e.GetComboItemData.
            if (e.MasterName == "M_権限区分")
            {
                //一般、閲覧、本部
                List<ComboboxItemDto> list = new List<ComboboxItemDto>()
                {
                    new ComboboxItemDto(1m,"一般"),
                    new ComboboxItemDto(2m,"閲覧"),
                    new ComboboxItemDto(3m,"本部"),
                };
                e.ComboItemData = list;
            }
            else
            {
                e.ComboItemData = e.GetComboItemData();
            }

            // A repeated request for the same field replaces the earlier list.
            if (_Master.ContainsKey(e.FieldName))
            {
                _Master[e.FieldName] = e.Master;
            }
            else
            {
                _Master.Add(e.FieldName, e.Master);
            }
        }

        /// <summary>
        /// グリッド 行選択変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridUser_SelectionChanged(object sender, EventArgs e)
        {
            if (this._IsViewing || this._IsMoving) return;

            int idx = -1;
            //行が選択されていないならreturn
            if (gridUser.SelectedRows.Count > 0)
            {
                // The row comes from the selected row, or else from the first selected cell; with
                // neither, idx stays -1 and nothing happens.
                idx = gridUser.SelectedRows[0].Index;
            }
            else if (gridUser.SelectedCells.Count > 0)
            {
                idx = gridUser.SelectedCells[0].RowIndex;
            }

            if (idx < 0) return;

            MoveRec(idx);
            // Once a row has been picked, saving no longer closes the form.
            _IsForLogin = false;

        }

        /// <summary>
        /// レコード移動
        /// </summary>
        /// <param name="idx"></param>
        private void MoveRec(int idx)
        {
            // With unsaved edits the user is asked first; choosing Cancel or a failed save leaves
            // the current record and selection as they are.
            if (!CheckSaveForNext("移動"))
            {
                return;
            }

            try
            {
                _IsMoving = true;

                // The old selection is cleared before the new row is selected, and any
                // SelectionChanged these changes raise returns at once because _IsMoving is set.
                foreach (DataGridViewRow row in gridUser.SelectedRows) row.Selected = false;
                foreach (DataGridViewCell cel in gridUser.SelectedCells) cel.Selected = false;

                // For an out-of-range index, the finally block below still resets _IsMoving.
                if (idx < 0 || idx >= gridUser.RowCount) return;

                gridUser.Rows[idx].Selected = true;
                decimal code = gridUser.Rows[idx].Cells["コード"].Value.ToDecimal();


                try
                {
                    M_ユーザーDap dao = new M_ユーザーDap();
                    // A code with no stored record shows empty fields.
                    M_ユーザー ent = dao.GetByKey(code);
                    if (ent == null)
                    {
                        ent = new M_ユーザー();
                    }

                    ViewFieldsByData(ent);
                    btnDelete.Enabled = true;
                    btnNew.Enabled = true;

                }
                catch (Exception ex)
                {
                    MessageManager.Show(this, "E000", ex.Message);
                    // On a read error SelectedRowIndex and SelectedCode keep their earlier values.
                    return;
                }

                this.SelectedRowIndex = idx;
                this.SelectedCode = code;

            }
            finally
            {
                _IsMoving = false;
            }

        }

        /// <summary>
        /// 他画面対応用保存チェック
        /// </summary>
        /// <returns></returns>
        private bool CheckSaveForNext(string nextdo)
        {
            bool ret = false;
            if (dataModel1.CheckChanged())
            {
                // Yes saves and moves on only if the save succeeded; No drops the edits and moves
                // on; any other answer stops. With nothing changed, it returns true with no
                // prompt.
                switch (MessageManager.Show(this, "A001", nextdo))
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        ret = Save();
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        ret = true;
                        break;
                    default: //Cancel
                        ret = false;
                        break;
                }
            }
            else
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        private bool CheckFields()
        {
            //入力されていない場合はここで折り返す
            if (!dataModel1.CheckInputted(4))
            {
                // The 4 passed above is the Category the designer gives the branch, company, name,
                // phone and address fields; both 権限区分 controls use 1.
                MessageManager.Show(this, "I002", dataModel1.ErrorFieldName);
                return false;
            }

            //正規化されていないフィールドがあります。
            if (!dataModel1.CheckValidate())
            {
                MessageManager.Show(this, "I002", dataModel1.ErrorFieldName);
                return false;
            }

            //同じ名前は使えない
            M_ユーザー hit;
            M_ユーザーDap dao = new M_ユーザーDap();
            // Names must be unique across users, with an exact string match; for a new record
            // SelectedCode is -1, so any existing user with the same name blocks the save.
            hit = dao.GetAll().FirstOrDefault(t => t.コード != this.SelectedCode && t.名前 == txt名前.Text);
            if (hit != null)
            {
                MessageManager.Show(this, "W010");
                return false;
            }

            return true;
        }

        /// <summary>
        /// データの内容をフィールドに設定する
        /// </summary>
        /// <param name="ent"></param>
        private void ViewFieldsByData(M_ユーザー ent)
        {
            //旧データ対応
            if (ent.権限区分 < 1)
            {
                // A stored 0 is shown as 1 (一般).
                ent.権限区分 = 1;
            }

            cbo支部.FieldValue = ent.支部;
            txt会社名.FieldValue = ent.所属;
            txt名前.FieldValue = ent.名前;
            txt連絡先.FieldValue = ent.連絡先TEL;
            txtアドレス.FieldValue = ent.アドレス;
            cbo権限区分.FieldValue = ent.権限区分;

            // Filling the fields is not counted as an edit, so the next move or new brings no save
            // prompt.
            dataModel1.ClearChanged();
        }

        /// <summary>
        /// フィールドの内容をデータに設定する
        /// </summary>
        /// <param name="ent"></param>
        private void SetFieldsToData(ref M_ユーザー ent)
        {
            // The password is not touched here: an update keeps the stored one, and an insert sets
            // it to "" in Save. The text fields are read from Text, the combos from FieldValue.
            ent.支部 = Check.ToString(cbo支部.FieldValue);
            ent.所属 = txt会社名.Text;
            ent.名前 = txt名前.Text;
            ent.連絡先TEL = txt連絡先.Text;
            ent.アドレス = txtアドレス.Text;
            ent.権限区分 = cbo権限区分.FieldValue.ToDecimal();

        }

        /// <summary>
        /// データを登録する
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            try
            {
                //入力チェック
                if (!this.CheckFields())
                {
                    return false;
                }

                bool isLogin = _IsForLogin;

                M_ユーザーDap dao = new M_ユーザーDap();
                M_ユーザー ent = null;
                // The existing record is read outside the transaction; if it is no longer found,
                // ent stays null and the save becomes an insert with a new code.
                if (this.SelectedCode > -1)
                {
                    ent = dao.GetByKey(this.SelectedCode);
                }
                TransactionManager.Transaction(trn =>
                {
                    M_ユーザーDap trnDao = new M_ユーザーDap(trn);

                    if (ent == null)
                    {
                        ent = new M_ユーザー();
                        ent.パスワード = "";
                        // The new code is taken inside the same transaction as the insert.
                        ent.コード = trnDao.GetNewCode();
                        SetFieldsToData(ref ent);
                        trnDao.Insert(ent);
                        // The row count before the reload is the index the new row gets if it
                        // sorts last, e.g. 5 rows (0 to 4) give index 5, the sixth row after the
                        // reload.
                        SelectedRowIndex = this.gridUser.RowCount;//最終行
                    }
                    else
                    {
                        SetFieldsToData(ref ent);
                        trnDao.Update(ent);
                    }

                });


                dataModel1.ClearChanged();
                int idx = SelectedRowIndex;
                if (_IsMoving == false)
                {
                    _IsViewing = true;

                    //再度グリッドを表示する
                    ViewGrid();

                    _IsViewing = false;
                }

                // Changes were cleared above, so this move raises no save prompt. The reload moved to row 0: back to the saved row.
                MoveRec(idx);



                MessageManager.Show(this, "I020");

            }
            catch
            {
                // Any exception, including a failure of the database lookup in CheckFields, ends
                // here and reports the save as failed.
                MessageManager.Show(this, "W020");
                return false;
            }

            return true;

        }

        /// <summary>
        /// フィールドを初期化する
        /// </summary>
        private void ClearFields()
        {
            M_ユーザー ent = new M_ユーザー();
            // New records start as 1 (一般).
            ent.権限区分 = 1;
            if (Setting.SysKind == Systems.ブラウザ版)
            {
                ent.所属 = DongleVerifier.CompanyName;
            }

            //データの内容をフィールドに設定する
            ViewFieldsByData(ent);
        }

        /// <summary>
        /// 新規
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!CheckSaveForNext("作成"))
            {
                return;
            }

            // In the browser edition the dongle is checked again before each new record.
            if (Setting.SysKind == Systems.ブラウザ版)
            {
                DongleAuthentication();
            }

            // -1 makes the next Save take the insert path.
            SelectedRowIndex = -1;
            SelectedCode = -1;
            this.gridUser.CurrentCell = null;
            ClearFields();
        }

        /// <summary>
        /// When the dongle retry fails, a dongle dialog is shown, and the application exits unless
        /// that dialog returns OK.
        /// </summary>
        private void DongleAuthentication()
        {
            //ドングル認証
            if (!DongleVerifier.RetryAuthentication())
            {
                // 認証失敗時
                using (frmドングル認証 frm = new frmドングル認証())
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        Application.Exit();
                    }
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //保存
            if (!Save())
            {
                return;
            }

            // Before login the form closes right after a successful save.
            if (_IsForLogin)
            {
                Close();
            }
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Confirmation is asked only when a stored record is selected.
                if (this.SelectedCode > -1
                && MessageManager.Show(this, "Q002") != DialogResult.Yes)
                {
                    return;
                }
                TransactionManager.Transaction(trn =>
                {
                    M_ユーザーDap dao = new M_ユーザーDap(trn);
                    dao.DeleteByKey(this.SelectedCode);
                });
                _IsViewing = true;

                //再度グリッドを表示する
                ViewGrid();

                _IsViewing = false;

                // ViewGrid has already moved to row 0 when rows remain; with an empty grid, this
                // call returns at the range check.
                MoveRec(0);

                MessageManager.Show(this, "I090");

            }
            catch
            {
                MessageManager.Show(this, "W090");
            }
        }

        /// <summary>
        /// OnKeyDownイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (_IsPass)
            {
                return;
            }

            // KeyPreview is set on the form, so Shift+F1 reaches here whichever control has focus.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift
                && (e.KeyCode == Keys.F1)
                && MessageManager.Show(this, "Q040") == DialogResult.Yes)
            {
                string pass = Microsoft.VisualBasic.Interaction.InputBox(MessageManager.GetMsg("L001"), "パスワード");
                if (string.IsNullOrWhiteSpace(pass))
                {
                    // An empty or blank entry, which includes cancelling the input box, ends the
                    // unlock attempt.
                    return;
                }
                if (IsPass(pass))
                {
                    _IsPass = true;
                    lbl権限.Visible = true;
                    cbo権限区分.Visible = true;
                    // The grid is reloaded without the 権限区分<3 filter only when there are no
                    // unsaved edits; otherwise the old rows stay until the next reload.
                    if (!dataModel1.CheckChanged())
                    {
                        ViewGrid();
                    }

                }
            }
        }


        private bool IsPass(string pass)
        {
            // The entry must equal the "HUser" setting exactly.
            return pass == Setting.GetSetting("HUser");
        }
        #endregion

        /// <summary>
        /// グリッド ダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this._IsViewing || this._IsMoving) return;
            // Double-click selection works only before login, when the form is used as a picker.
            if (UserManager.IsLogin) return;

            if (Setting.SysKind == Systems.ブラウザ版)
            {
                DongleAuthentication();
            }

            int idx = -1;
            //行が選択されていないならreturn
            if (gridUser.SelectedRows.Count > 0)
            {
                idx = gridUser.SelectedRows[0].Index;
            }
            else if (gridUser.SelectedCells.Count > 0)
            {
                idx = gridUser.SelectedCells[0].RowIndex;
            }

            if (idx < 0)
            {
                return;
            }

            // The chosen user is read again by the hidden コード column rather than taken from the
            // grid cells.
            decimal code = gridUser.Rows[idx].Cells["コード"].Value.ToDecimal();


            try
            {
                M_ユーザーDap dao = new M_ユーザーDap();
                M_ユーザー ent = dao.GetByKey(code);
                if (ent != null)
                {
                    this.SelectUser = ent;
                    // Setting DialogResult closes the form when it was shown with ShowDialog; the
                    // caller reads the user from SelectUser. If the record is not found, nothing
                    // happens.
                    this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                }
            }
            catch (Exception ex)
            {
                MessageManager.Show(this, "E000", ex.Message);
                return;
            }

        }

        /// <summary>
        /// Set only by a successful double-click; otherwise it stays null.
        /// </summary>
        public M_ユーザー SelectUser { get; private set; }

        private void gridUser_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Rows with 権限区分 above 2, that is 3 (本部), get a light blue background, and all
                // other rows white; the row style is set again for each cell formatted.
                if (gridUser.Rows[e.RowIndex].Cells["権限区分"].Value.ToInt32() > 2)
                {
                    gridUser.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(220, 220, 255);
                }
                else
                {
                    gridUser.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                MessageManager.Show(this, "E000", ex.Message);
            }
        }
    }
}
