/*
 * Sets up and tears down the 台帳 form. It shows or hides menus, buttons and grid editing according
 * to Setting.SysKind and the current user's rights, then runs the first search on load. Closing
 * happens in two steps: FormClosing asks about unsaved edits and moves the sub forms from
 * _SubForms into _ClosingSubForms, then FormClosed disposes them and detaches the exception
 * handlers. The file also builds list column definitions from the bound controls using the _Master
 * lookup. It pulls data from the service at Setting.GetSetting("ServiceUrl"): the M_標識 master is
 * replaced wholesale, while local 台帳 records are checked one by one for newer server copies.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MEMO2014;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MEMO2014.DTO;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using N_System.FormManager;

namespace MEMO2014Client
{
    /// <summary>
    /// 台帳(起動・終了、システム種別による表示切替)
    /// </summary>
    public partial class frm台帳 : N_System.Form.frmBase
    {
        #region 起動・終了

        /// <summary>
        /// システム種別と権限によりメニュー・表示を切り替えます
        /// </summary>
        private void SystemKindSwithInit()
        {
            // These flags are computed once and reused below; the system kinds come from
            // Setting.SysKind and the head-office check from UserManager.
            bool honbu = UserManager.IsHonbuUser;
            bool memo = Setting.SysKind == Systems.標識;
            bool saitama = Setting.SysKind == Systems.埼玉;
            bool tokyo = Setting.SysKind == Systems.東京;
            bool zenhyo = Setting.SysKind == Systems.全標協;

            // 承認は本部、送信・工事選択はそれ以外
            tsmiApproval.Visible = honbu;
            tsmiSend.Visible = !honbu;
            tsmiSelectConstract.Visible = !honbu;

            // DRM台帳は標識、点検表は埼玉・東京、13-2様式は全標協
            tsmiDrmPrint.Visible = memo;
            tsmiListPrintDrm.Visible = memo && honbu;   // DRM一覧は本部の一覧の列(全標協番号など)から作る
            tsmiDrmImport.Visible = memo;
            tsmiTenkenPrint.Visible = saitama || tokyo;
            tsmiTenkenImport.Visible = saitama || tokyo;
            tsmiHskPrint.Visible = zenhyo;
            tsmiHskDocImport.Visible = zenhyo;

            // メモは標識の本部、基本情報は埼玉・東京
            tsmiMemo.Visible = memo && honbu;
            tsmiBasicInfo.Visible = saitama || tokyo;
            chkInfo.Visible = (memo && honbu) || saitama || tokyo;
            chkInfo.Text = (saitama || tokyo) ? "基本情報" : "メモ";

            // 正会員・標識マスタは本部
            tsmiSeikaiin.Visible = honbu;
            tsmiHSeikaiin.Visible = honbu;
            tsmiMstHsk.Visible = honbu;

            // Only these three kinds change the title; for 標識 and any other kind the form keeps
            // the Text it already has.
            if (saitama) Text = "道路附属物台帳(埼玉)";
            else if (tokyo) Text = "標識台帳(東京)";
            else if (zenhyo) Text = "標識台帳(全標協)";

            // 閲覧のみのユーザーは登録・送信できない
            if (UserManager.IsReadOnlyUser)
            {
                // This block runs after the switches above, so it overrides them; for example, a
                // head-office read-only user loses tsmiApproval and tsmiMstHsk even though they
                // were just made visible.
                foreach (ToolStripItem item in new ToolStripItem[] { btnNew, btnSave, btnDelete, btnSend, tsmiEdit,
                    tsmiDrmImport, tsmiTenkenImport, tsmiHskDocImport, tsmiMichiImport, tsmiDownMarge, tsmiSend, tsmiApproval,
                    tsmiUser, tsmiHUser, tsmiMstHsk })
                {
                    item.Visible = false;
                }
                // Besides the bound fields, the three grids lose editing and their context menus,
                // gridTenpu stops accepting drag and drop, and the buttons below are disabled
                // rather than hidden.
                dataMain.SetReadOnlyToControls();
                foreach (DataGridView grid in new[] { gridSekou, gridFuzoku, gridTenpu })
                {
                    grid.ReadOnly = true;
                    grid.ContextMenuStrip = null;
                }
                gridTenpu.AllowDrop = false;
                foreach (Control c in new Control[] { btnSelHatchu, btnHskNum, btnKyoyo, btnSetchi, btnMapInput, btnHighwayName })
                {
                    c.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 画面表示時の初期設定と最初の検索
        /// </summary>
        private void frm台帳_Load(object sender, EventArgs e)
        {
            // Order matters here: master data must be in the controls before the grids and list
            // columns are formatted and the display mode is set, and the two flags are reset only
            // after all of that.
            SetM_State();
            dataMain.SetMasterDataToControls();
            SetGridSekouFormat();
            SetGridFuzokuFormat();
            SetListFields();
            SetDispMode(DisplayMode.Check);
            // マスタを設定したときの選択変更(高速道路の有無など)は編集ではない
            _IsEditedHighway = false;
            _IsViewing = false;

            // Head-office users search through SearchServer and others through the local Search;
            // in both cases MoveFirst then shows the first record.
            if (UserManager.IsHonbuUser)
            {
                SearchServer();
            }
            else
            {
                Search();
            }
            MoveFirst();
        }

        /// <summary>
        /// 編集中なら保存を確認し、付属の画面も閉じます
        /// </summary>
        private void frm台帳_FormClosing(object sender, FormClosingEventArgs e)
        {
            // _isClosing is set on the first close that passes the save check, so a later close
            // request skips the question and goes straight through.
            if (_isClosing)
            {
                e.Cancel = false;
                return;
            }
            // When CheckSaveForNext returns false the form stays open and nothing else changes, so
            // the user can try again.
            if (!CheckSaveForNext("終了"))
            {
                e.Cancel = true;
                return;
            }
            // 付属の画面(frmSwitchBase)は FormClosed で破棄するので、所有を外して閉じる対象から除きます
            _isClosing = true;
            foreach (frmSwitchBase f in _SubForms)
            {
                RemoveOwnedForm(f);
                // The sub forms are kept in _ClosingSubForms so that FormClosed can dispose them
                // after this form has closed.
                _ClosingSubForms.Add(f);
            }
            e.Cancel = false;
        }

        /// <summary>
        /// 付属の画面を破棄し、例外の受け口を外します
        /// </summary>
        private void frm台帳_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate built on the same handler method equals the one that was added, so -=
            // removes that subscription and exceptions are no longer routed to this form.
            Application.ThreadException -= new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException -= new UnhandledExceptionEventHandler(Application_UnhandledException);
            // Disposes every sub form gathered in FormClosing, then clears the list so that none
            // is disposed twice.
            foreach (Form f in _ClosingSubForms)
            {
                f.Dispose();
            }
            _ClosingSubForms.Clear();
        }

        /// <summary>
        /// 画面スレッドの例外(ログに出して表示します)
        /// </summary>
        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Logs the full exception, then shows only its Message under code E000 in a box owned
            // by this form.
            logger.Error(e.Exception);
            MessageManager.Show(this, "E000", e.Exception.Message);
        }

        /// <summary>
        /// その他のスレッドの例外(ログに出して表示します)
        /// </summary>
        private void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed object and need not be an Exception, so the message falls
            // back to Check.ToString of the object itself.
            logger.Error(e.ExceptionObject);
            var ex = e.ExceptionObject as Exception;
            MessageManager.Show("E000", ex != null ? ex.Message : Check.ToString(e.ExceptionObject));
        }

        #endregion

        #region 一覧の項目

        /// <summary>
        /// バインドしているコントロールから一覧の項目を作ります
        /// </summary>
        /// <param name="ctrls">データモデルのコントロール</param>
        /// <returns>一覧の項目</returns>
        private IEnumerable<MemoGridField> SetListFields(List<object> ctrls)
        {
            List<MemoGridField> fields = new List<MemoGridField>();
            foreach (object item in ctrls)
            {
                // Items that are not ICommonControl are skipped.
                ICommonControl ctrl = item as ICommonControl;
                // 台帳の項目だけ(表示用の"main2"やテーブルのない項目は除く)
                if (ctrl == null || ctrl.CommonProperty.TableID.ToLower() != "main" || string.IsNullOrEmpty(ctrl.CommonProperty.FieldID))
                {
                    continue;
                }
                // Several controls can bind the same FieldID; only the first one makes a column.
                if (fields.Any(t => t.FieldName == ctrl.CommonProperty.FieldID))
                {
                    continue;
                }

                MemoGridField field = new MemoGridField();
                fields.Add(field);
                field.FieldName = ctrl.CommonProperty.FieldID;
                field.FieldTitle = ctrl.CommonProperty.FieldID;
                field.MinWidth = 70;
                field.IsVisible = true;
                field.IsUsing = true;
                field.IsReadOnly = true;
                field.CellType = MemoGridCellType.Text;
                // 画面に並べた順(登録番号の後ろ)
                field.Order = ctrls.IndexOf(item) + 3;
                // Date fields get an era-based format, since gg is the era specifier in .NET date
                // formats.
                if (ctrl.CommonProperty.FieldType == DBType.DeteTime)
                {
                    field.Format = "gg yy年MM月dd日";
                }
                if (item is MemoComboBox)
                {
                    field.CellType = MemoGridCellType.Combo;
                    string key = ctrl.CommonProperty.FieldID;
                    // The master key is the FieldID, or FieldID:SubFieldID when a sub field is
                    // set; for example, FieldID A with SubFieldID B looks up "A:B".
                    if (ctrl.CommonProperty.SubFieldID != "")
                    {
                        key = string.Format("{0}:{1}", key, ctrl.CommonProperty.SubFieldID);
                    }
                    // _Masterは GetMasterFromModel で作られます
                    if (_Master.ContainsKey(key))
                    {
                        field.Master = _Master[key];
                    }
                }
            }
            return fields;
        }

        #endregion

        #region ドングル・サーバーからの取り込み

        /// <summary>
        /// ドングル認証(失敗して認証画面でOKしなければ終了します)
        /// </summary>
        private void DongleAuthentication()
        {
            // The retry runs first, and the dialog appears only when it fails.
            if (!DongleVerifier.RetryAuthentication())
            {
                using (frmドングル認証 frm = new frmドングル認証())
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        // Application.Exit asks all forms to close, but control still returns to
                        // the caller of this method afterwards.
                        Application.Exit();
                    }
                }
            }
        }

        /// <summary>
        /// 標識マスタ(M_標識)をサーバーの内容で置き換えます
        /// </summary>
        private void DownloadMstHsk()
        {
            try
            {
                frmSplash.ShowSplash();
                List<M_標識> list;
                using (WebClient wc = new WebClient())
                {
                    NameValueCollection nvc = new NameValueCollection();
                    // The query mst=M_標識 selects which master the service returns.
                    nvc.Add("mst", "M_標識");
                    wc.QueryString = nvc;
                    byte[] bytes = wc.DownloadData(Setting.GetSetting("ServiceUrl"));
                    try
                    {
                        // When the bytes are not a valid MessagePack list, they are read as UTF-8
                        // text, and that text becomes the exception message shown below as W000.
                        list = UtilConvert.MessagePack2Object<List<M_標識>>(bytes);
                    }
                    catch
                    {
                        throw new Exception(Encoding.UTF8.GetString(bytes));
                    }
                }
                // DeleteAll and Insert run in the same transaction callback, so the table is
                // replaced wholesale rather than merged.
                TransactionManager.Transaction(trn =>
                {
                    M_標識Dap dap = new M_標識Dap(trn);
                    dap.DeleteAll();
                    dap.Insert(list);
                });
                frmSplash.CloseSplash();
            }
            catch (Exception ex)
            {
                // The splash is closed on the error path too, because the close at the end of the
                // try block is skipped when anything throws.
                frmSplash.CloseSplash();
                logger.Error(ex);
                MessageManager.Show(this, "W000", ex.Message);
            }
        }

        /// <summary>
        /// 施工店ユーザー: サーバーで更新された台帳(手元より新しい版)を取り込みます
        /// </summary>
        private void DownloadHskHistory()
        {
            // Collects the codes of local 台帳 records whose server copy is newer.
            List<string> codes = new List<string>();
            frmSplash.ShowSplash();
            try
            {
                using (WebClient wc = new WebClient())
                {
                    // ToList reads all local records before any request is made; one WebClient is
                    // reused, with its QueryString replaced for each code.
                    foreach (T_標識台帳 local in new T_標識台帳Dap().GetList("").ToList())
                    {
                        NameValueCollection nvc = new NameValueCollection();
                        nvc.Add("getone", local.コード);
                        wc.QueryString = nvc;
                        byte[] bytes = wc.DownloadData(Setting.GetSetting("ServiceUrl"));
                        SendData data;
                        try
                        {
                            // A reply that does not decode as SendData is logged as text at Info
                            // level, and that record is skipped.
                            data = UtilConvert.MessagePack2Object<SendData>(bytes);
                        }
                        catch
                        {
                            // サーバーにない台帳(未送信)は取り込まない
                            logger.Info(Encoding.UTF8.GetString(bytes));
                            continue;
                        }
                        // Only a strictly later 更新日 counts, so equal timestamps, a null reply or a
                        // missing HSK leave the local record alone.
                        if (data != null && data.HSK != null && data.HSK.更新日 > local.更新日)
                        {
                            codes.Add(local.コード);
                        }
                    }
                }
            }
            finally
            {
                // Errors from DownloadData itself are not caught here; finally closes the splash
                // and the exception goes on to the caller.
                frmSplash.CloseSplash();
            }
            // When nothing is newer, no download dialog is shown at all.
            if (codes.Count == 0)
            {
                return;
            }
            // 写真・添付資料も含めて取り込む
            using (frm台帳ダウンロード f = new frm台帳ダウンロード(codes))
            {
                // The collected codes go to frm台帳ダウンロード, which is shown modally with this form as
                // owner.
                f.ShowDialog(this);
            }
        }

        #endregion
    }
}
