/*
 * Keeps the inspection-sheet screen's shared state in static fields and runs its load, move,
 * new-record and save flow. It also has helpers that fill grids, combo boxes and list boxes from
 * that state. Search fills MainList, and LoadByListIndex turns MainListIdx into a loaded MainData
 * (header, details, masters) plus a fresh EditData copy, then redraws MainForm when one is set.
 * Edits go into EditData: CheckSaveForNext compares it with MainData before a move, and
 * SaveEditedRec writes it in one transaction, copies it back and reloads. EditMode links these
 * steps: AddNew makes Save insert a header, Edit makes it update, and Non marks an empty screen.
 * The matrix views put left panel items on rows and descendant top items on columns, and tag each
 * cell with the row, column and detail it stands for.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tenken2015.Data
{
    // Util.Check と Util.MessageManager は 007 のもの（Log は Tenken2015.Util）
    using Util = MemoLibrary_OBLELOR.Util;

    /// <summary>
    /// Every member is static, so one set of state serves the whole process and every caller of DT
    /// works on the same MainData, EditData, MainList and index.
    /// </summary>
    public class DT
    {
        #region 変数

        /// <summary>
        /// メインのフォーム
        /// </summary>
        public static Forms.frmInspectionTable MainForm = null;
        /// <summary>
        /// 実行モード - 外部からの連携モードの指定
        /// </summary>
        public static EnumExecMode ExecMode = EnumExecMode.Single;
        /// <summary>
        /// 外部画面からの連携情報(Dictionary形式)
        /// </summary>
        public static Dictionary<string, object> ReceivedData = null;

        /// <summary>
        /// 編集モード
        /// </summary>
        public static EnumEditMode EditMode = EnumEditMode.Non;
        /// <summary>
        /// 入力モード - マトリックス入力、直接入力
        /// </summary>
        public static EnumInputMode InputMode = EnumInputMode.DirectInput;

        /// <summary>
        /// データベースアクセス用クラス
        /// </summary>
        public static DataBaseAccess DB = new DataBaseAccess();
        /// <summary>
        /// 主データテーブル
        /// </summary>
        public static TenkenDataSet MainData = new TenkenDataSet();
        /// <summary>
        /// 編集中データテーブル
        /// </summary>
        public static TenkenDataSet EditData = new TenkenDataSet();
        /// <summary>
        /// 現在のリストデータセット
        /// </summary>
        public static List<Dapper.Entities.T_点検表ヘッダ> MainList = new List<Dapper.Entities.T_点検表ヘッダ>();
        /// <summary>
        /// 現在選択されているリストのインデックス
        /// </summary>
        public static int MainListIdx = -1;
        #endregion

        #region 画面系処理
        /// <summary>
        /// 検索処理
        /// </summary>
        public static void Search()
        {
            // Any exception from either path is logged and shown as message E000 instead of
            // reaching the caller. This includes a missing key or a wrong type in ReceivedData.
            try
            {
                // Single mode lists every header and opens the first one. Link mode looks up only
                // the record named by ReceivedData.
                switch (DT.ExecMode)
                {
                    case EnumExecMode.Single:
                        DT.MainList = DT.DB.T_HeaderDap.GetAll();
                        DT.LoadFirst();
                        break;
                    case EnumExecMode.Link:
                        SearchByLinkData();
                        break;
                    // Any other ExecMode value leaves MainList, MainData and the form untouched.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Tenken2015.Util.Log.WriteLog(ex);
                Util.MessageManager.Show("E000", ex.Message);
            }
        }
        /// <summary>
        /// 連携データでの検索処理
        /// </summary>
        public static void SearchByLinkData()
        {
            // The list is emptied first, so the link search ends with at most one header in it, or
            // none when the table code is unknown.
            DT.MainList.Clear();
            // リンクから持ってきたコード
            string strLinkCode = (string)ReceivedData[LinkCols.TableKind];
            // リンクコードから点検表を特定
            var tenken = DT.DB.M_TenkenDap.GetBy連携コード(strLinkCode);
            // When no sheet matches the code, warning W030 names the code and the method returns.
            // MainList is left empty, but MainData, EditMode and the form are not reset here.
            if (tenken == null)
            {
                Util.MessageManager.Show("W030", strLinkCode);
                return;
            }
            // 特定した点検表を正式にセット
            if (ReceivedData.ContainsKey(LinkCols.HyoID))
            {
                // HyoID is overwritten with the ID found from the link code, so a caller-supplied
                // HyoID never wins. AddNewByLinkData reads the value stored here.
                ReceivedData[LinkCols.HyoID] = tenken.ID;
            }
            else
            {
                ReceivedData.Add(LinkCols.HyoID, tenken.ID);
            }
            // Both casts need a string under DataLinkCode and an int under HyoID. A wrong type
            // throws InvalidCastException, which Search catches.
            var list = DT.DB.T_HeaderDap.GetByリンクデータ(
                (string)ReceivedData[LinkCols.DataLinkCode],
                (int)ReceivedData[LinkCols.HyoID]);
            // Only the first matching header is kept, even when several come back. LoadFirst then
            // loads it again from MainList[0], which is the same object just assigned.
            if (list.Count > 0)
            {
                // データ発見
                DT.MainData.T_Header = list[0];
                DT.MainList.Add(DT.MainData.T_Header);
                DT.LoadFirst();
            }
            else
            {
                // データなし
                DT.AddNewByLinkData();
            }
        }
        /// <summary>
        /// 新規作成処理
        /// </summary>
        public static void AddNew()
        {
            try
            {
                // CanAddNew is false only while EditMode is AddNew, so a second press during an
                // unsaved new record does nothing and keeps its input.
                if (!CanAddNew)
                {
                    return;
                }
                if (MainData != null)
                {
                    MainData.ClearData();
                }
                if (EditData != null)
                {
                    EditData.ClearData();
                }
                // Every part of MainData is set to an empty object or list, so the header and grid
                // views find no nulls. M_Choices is not reassigned here.
                DT.MainData.T_Header = new Dapper.Entities.T_点検表ヘッダ();
                DT.MainData.T_Detail = new List<Dapper.Entities.T_点検表詳細>();
                DT.MainData.M_Bui = new List<Dapper.Entities.M_点検部位>();
                DT.MainData.M_Field = new List<Dapper.Entities.M_点検項目>();
                DT.MainData.M_InputSet = new List<Dapper.Entities.M_点検表設定>();
                DT.MainData.M_Tenken = new Dapper.Entities.M_点検表();
                // EditData is a new set filled from MainData, so both start with the same content
                // for the later CheckEdited comparison.
                DT.EditData = new TenkenDataSet();
                DT.MainData.CopyTo(EditData);
                // AddNew makes the next Save insert a header. MainListIdx -1 makes all four
                // CanMove properties false until the record is saved or another row is loaded.
                DT.EditMode = EnumEditMode.AddNew;
                DT.MainListIdx = -1;

                // Each redraw in this class is skipped when MainForm is null.
                if (MainForm != null)
                {
                    MainForm.ViewByFixedInfo();
                    MainForm.ViewHeaderData();
                    MainForm.ViewGridData();
                }
            }
            catch (Exception ex)
            {
                Tenken2015.Util.Log.WriteLog(ex);
                Util.MessageManager.Show("E000", ex.Message);
            }
        }
        /// <summary>
        /// 連携データを使用した新規作成処理
        /// </summary>
        public static void AddNewByLinkData()
        {
            try
            {
                if (!CanAddNew)
                {
                    return;
                }
                if (MainData != null)
                {
                    MainData.ClearData();
                }
                if (EditData != null)
                {
                    EditData.ClearData();
                }
                DT.MainData.T_Header = new Dapper.Entities.T_点検表ヘッダ();
                // The sheet ID comes from the HyoID that SearchByLinkData stored. If the key is
                // absent or not an int, the catch below shows the exception as E000.
                DT.MainData.T_Header.点検表ID = (int)ReceivedData[LinkCols.HyoID];
                DT.MainData.T_Detail = new List<Dapper.Entities.T_点検表詳細>();
                // Unlike AddNew, the masters for that sheet ID are loaded here. The new record
                // therefore opens with its parts, items and input settings in place, and the
                // shared choice lists are reloaded as well.
                DT.LoadMasterByHeader(DT.MainData);
                DT.LoadMasterFixed(DT.MainData);
                DT.EditData = new TenkenDataSet();
                DT.MainData.CopyTo(EditData);
                DT.EditMode = EnumEditMode.AddNew;
                DT.MainListIdx = -1;

                if (MainForm != null)
                {
                    MainForm.ViewByFixedInfo();
                    MainForm.ViewHeaderData();
                    MainForm.ViewGridData();
                }
            }
            catch (Exception ex)
            {
                Tenken2015.Util.Log.WriteLog(ex);
                Util.MessageManager.Show("E000", ex.Message);
            }
        }
        /// <summary>
        /// 最初の行へ移動処理
        /// </summary>
        public static void LoadFirst()
        {
            // An empty list gives index -1, which LoadByListIndex treats as having no record.
            if (DT.MainList.Count < 1)
            {
                DT.MainListIdx = -1;
            }
            else
            {
                DT.MainListIdx = 0;
            }
            DT.LoadByListIndex();
        }
        /// <summary>
        /// 指定行へ移動処理
        /// </summary>
        public static void LoadByListIndex()
        {
            // The shared choice master is loaded only while M_Choices is still null, so repeated
            // row loads do not query it again.
            if (DT.MainData.M_Choices == null)
            {
                DT.LoadMasterFixed(DT.MainData);
            }
            // With no current row, MainData is reset to empty objects and EditMode to Non.
            // EditData then becomes a copy of that empty state.
            if (DT.MainListIdx < 0)
            {
                // データなし
                DT.MainData.ClearData();
                DT.EditMode = EnumEditMode.Non;
                DT.MainData.T_Header = new Dapper.Entities.T_点検表ヘッダ();
                DT.MainData.T_Detail = new List<Dapper.Entities.T_点検表詳細>();
                DT.MainData.M_Bui = new List<Dapper.Entities.M_点検部位>();
                DT.MainData.M_Field = new List<Dapper.Entities.M_点検項目>();
                DT.MainData.M_InputSet = new List<Dapper.Entities.M_点検表設定>();
                DT.MainData.M_Tenken = new Dapper.Entities.M_点検表();
                DT.EditData = new TenkenDataSet();
                DT.MainData.CopyTo(EditData);
            }
            else
            {
                // 指定行を格納
                DT.MainData.T_Header = DT.MainList[DT.MainListIdx];
                // 各情報を読んで格納
                DT.LoadDataByHeader(DT.MainData);
                // Details are read by the header's own ID, but masters are read by its sheet ID
                // (点検表ID), so the header needs both for the grid to fill.
                DT.LoadMasterByHeader(DT.MainData);
                // EditData is rebuilt from freshly read data, so unsaved edits of the previous row
                // are dropped. The move methods call CheckSaveForNext before they reach this
                // point.
                if (DT.EditData != null)
                {
                    DT.EditData.ClearData();
                }
                DT.EditData = new TenkenDataSet();
                DT.MainData.CopyTo(EditData);
                // Edit makes the next Save update this header instead of inserting a new one.
                DT.EditMode = EnumEditMode.Edit;
            }
            // Only the header and grid are redrawn. ViewByFixedInfo is called only by the two
            // AddNew methods in this class.
            if (MainForm != null)
            {
                DT.MainForm.ViewHeaderData();
                DT.MainForm.ViewGridData();
            }
        }
        /// <summary>
        /// ヘッダIDを使用した、必要情報の再取得処理
        /// </summary>
        public static void LoadDataByHeader(TenkenDataSet dts)
        {
            Dapper.Entities.T_点検表ヘッダ head = dts.T_Header;
            // Only the detail rows are read here; the masters come from LoadMasterByHeader.
            dts.T_Detail = DT.DB.T_DetailDap.GetBy点検表ヘッダID(head.ID);
        }
        /// <summary>
        /// ヘッダIDを使用した、マスタ情報の再取得処理
        /// </summary>
        public static void LoadMasterByHeader(TenkenDataSet dts)
        {
            Dapper.Entities.T_点検表ヘッダ head = dts.T_Header;
            // All four queries use 点検表ID, the sheet the header belongs to, so every header of one
            // sheet gets the same parts, items and settings.
            dts.M_Tenken = DT.DB.M_TenkenDap.GetBy点検表ID(head.点検表ID);
            dts.M_InputSet = DT.DB.M_InputSetDap.GetBy点検表ID(head.点検表ID);
            dts.M_Bui = DT.DB.M_BuiDap.GetBy点検表ID(head.点検表ID);
            dts.M_Field = DT.DB.M_FieldDap.GetBy点検表ID(head.点検表ID);
        }
        /// <summary>
        /// 共通マスタの情報取得処理
        /// </summary>
        public static void LoadMasterFixed(TenkenDataSet dts)
        {
            // The dictionary is rebuilt on every call, replacing any earlier grouping in this set.
            dts.M_Choices = new Dictionary<int, List<Dapper.Entities.M_選択肢>>();
            List<Dapper.Entities.M_選択肢> wList = DT.DB.M_ChoicesDap.GetAll();
            List<Dapper.Entities.M_選択肢> rList = null;
            // Starting at -1 makes the first row open a group for any ID other than -1.
            int iWork = -1;
            int rId;
            foreach (Dapper.Entities.M_選択肢 rec in wList)
            {
                rId = Util.Check.ToInt32(rec.選択肢ID);
                // Consecutive rows with the same 選択肢ID go into one list, so rows must arrive
                // grouped by that ID. For IDs 1, 1, 2 the result is {1: [a, b], 2: [c]}. The order
                // 1, 2, 1 would call Add with key 1 twice and throw ArgumentException.
                if (iWork != rId)
                {
                    rList = new List<Dapper.Entities.M_選択肢>();
                    dts.M_Choices.Add(rId, rList);
                }
                iWork = rId;
                rList.Add(rec);
            }
        }
        /// <summary>
        /// 保存処理
        /// </summary>
        public static bool Save(TenkenDataSet tds)
        {
            // The outer try turns any failure, including one from the transaction helper, into a
            // logged E000 message and a false result.
            try
            {
                try
                {
                    // All header and detail writes run inside the callback given to
                    // TransactionManager.Transaction. DB.BeginTransaction(trn) hands that
                    // transaction to DB before the first write.
                    Dapper.TransactionManager.Transaction((trn) =>
                    {
                        DT.DB.BeginTransaction(trn);
                        // The branch follows the shared EditMode, not anything in tds. With Non,
                        // no header insert or update runs.
                        switch (DT.EditMode)
                        {
                            case EnumEditMode.AddNew:
                                // The value returned by Insert_IDT becomes the header ID, and
                                // every detail in EditData gets it as 点検表ヘッダID. SaveEditedRec
                                // passes EditData as tds, so these are the same rows inserted
                                // below.
                                tds.T_Header.ID = DT.DB.T_HeaderDap.Insert_IDT(tds.T_Header);
                                foreach (Dapper.Entities.T_点検表詳細 detail in DT.EditData.T_Detail)
                                {
                                    detail.点検表ヘッダID = tds.T_Header.ID;
                                }
                                break;
                            case EnumEditMode.Edit:
                                DT.DB.T_HeaderDap.Update_IDT(tds.T_Header);
                                break;
                        }
                        // Details are saved as a full replacement: every stored row for the header
                        // ID is deleted, then every row in tds.T_Detail is inserted. A header ID
                        // of 0 or less skips the delete.
                        if (tds.T_Header.ID > 0)
                        {
                            DT.DB.T_DetailDap.DeleteBy点検表ヘッダID(tds.T_Header.ID);
                        }
                        DT.DB.T_DetailDap.Insert(tds.T_Detail);
                    });
                }
                finally
                {
                    // EndTransaction runs in finally, so it follows both success and failure of
                    // the callback. An exception then reaches the outer catch.
                    DT.DB.EndTransaction();
                }
                // A true result means only that no exception escaped the save.
                return true;
            }
            catch (Exception ex)
            {
                Tenken2015.Util.Log.WriteLog(ex);
                Util.MessageManager.Show("E000", ex.Message);
                return false;
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 最初の行へ移動できるかどうか
        /// </summary>
        public static bool CanMoveFirst
        {
            get
            {
                // CanMoveFirst and CanMovePrevious use the same test. It is false on an empty
                // list, at index 0, and at -1 (nothing loaded or a new record); index 2 gives true
                // for both.
                if (DT.MainList == null || DT.MainList.Count < 1)
                {
                    return false;
                }
                if (DT.MainListIdx <= 0)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// 前の行へ移動できるかどうか
        /// </summary>
        public static bool CanMovePrevious
        {
            get
            {
                if (DT.MainList == null || DT.MainList.Count < 1)
                {
                    return false;
                }
                if (DT.MainListIdx <= 0)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// 次の行へ移動できるかどうか
        /// </summary>
        public static bool CanMoveNext
        {
            get
            {
                if (DT.MainList == null || DT.MainList.Count < 1)
                {
                    return false;
                }
                // This is false at the last index or at -1. With 5 rows, index 4 fails because 4
                // >= 4, while index 3 passes. CanMoveLast below uses the same test.
                if (DT.MainListIdx < 0 || DT.MainListIdx >= DT.MainList.Count - 1)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// 最後の行へ移動できるかどうか
        /// </summary>
        public static bool CanMoveLast
        {
            get
            {
                if (DT.MainList == null || DT.MainList.Count < 1)
                {
                    return false;
                }
                if (DT.MainListIdx < 0 || DT.MainListIdx >= DT.MainList.Count - 1)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// 新規作成できるかどうか
        /// </summary>
        public static bool CanAddNew
        {
            get
            {
                // Only AddNew blocks a new record; Edit and Non both allow one.
                if (DT.EditMode == EnumEditMode.AddNew)
                {
                    return false;
                }
                return true;
            }
        }
        #endregion

        #region ボタン動作系処理
        /// <summary>
        /// ボタン - 最初の行へ移動
        /// </summary>
        public static void MoveFirst()
        {
            // Each move checks the position first, then offers to save pending edits. A cancel or
            // failed save in CheckSaveForNext leaves the index where it was.
            if (!CanMoveFirst)
            {
                return;
            }
            if (!CheckSaveForNext("移動"))
            {
                return;
            }
            // If the user chose to save, SaveEditedRec has already reloaded the current row before
            // this index change loads the target row.
            DT.MainListIdx = 0;
            DT.LoadByListIndex();
        }
        /// <summary>
        /// ボタン - 前の行へ移動
        /// </summary>
        public static void MovePrevious()
        {
            if (!CanMovePrevious)
            {
                return;
            }
            if (!CheckSaveForNext("移動"))
            {
                return;
            }
            // CanMovePrevious guaranteed an index of at least 1, so the decrement stays at 0 or
            // above.
            DT.MainListIdx--;
            DT.LoadByListIndex();
        }
        /// <summary>
        /// ボタン - 次の行へ移動
        /// </summary>
        public static void MoveNext()
        {
            if (!CanMoveNext)
            {
                return;
            }
            if (!CheckSaveForNext("移動"))
            {
                return;
            }
            // CanMoveNext guaranteed an index below Count - 1, so the increment stays inside the
            // list.
            DT.MainListIdx++;
            DT.LoadByListIndex();
        }
        /// <summary>
        /// ボタン - 最後の行へ移動
        /// </summary>
        public static void MoveLast()
        {
            if (!CanMoveLast)
            {
                return;
            }
            if (!CheckSaveForNext("移動"))
            {
                return;
            }
            // The last row is Count - 1; with 5 rows this is index 4.
            DT.MainListIdx = DT.MainList.Count - 1;
            DT.LoadByListIndex();
        }
        /// <summary>
        /// ボタン - 保存
        /// </summary>
        public static bool SaveEditedRec(bool isMsg)
        {
            bool result = false;
            // The form's header inputs are taken in first, so they are part of what Save writes.
            if (MainForm != null)
            {
                // ヘッダ情報を入れる
                DT.MainForm.SetByHeaderData();
            }
            // I020 appears only on success; on failure Save has already shown E000.
            result = DT.Save(EditData);
            if (result)
            {
                Util.MessageManager.Show("I020");
            }
            // On failure EditData, EditMode, MainList and the index are left as they were.
            if (!result)
            {
                // 保存失敗の場合は継続して編集させるので、Returnする
                return result;
            }
            // 再読み込み
            EditData.CopyTo(DT.MainData);
            // A new record is appended to MainList and selected: with 3 headers listed it becomes
            // MainList[3] and MainListIdx 3. An edited record keeps its index.
            switch (EditMode)
            {
                case EnumEditMode.AddNew:
                    MainList.Add(DT.MainData.T_Header);
                    MainListIdx = MainList.Count - 1;
                    break;
            }
            // The reload reads the saved details back and sets EditMode to Edit, so saving the new
            // record a second time updates it instead of inserting it again.
            LoadByListIndex();
            return result;
        }
        /// <summary>
        /// ボタン - 編集してたらYesNo聞いて、次の行へ移動。新規作成前
        /// </summary>
        public static bool CheckSaveForNext(string nextdo)
        {
            // The result is true when the caller may go on and false when it must stop.
            bool result = false;
            if (MainForm != null)
            {
                // As in SaveEditedRec, the form's header inputs are taken in before the comparison
                // with MainData.
                MainForm.SetByHeaderData();
            }
            // With no changes against MainData there is no prompt and the caller goes on.
            if (EditData.CheckEdited(MainData))
            {
                // nextdo fills the A001 prompt; the move methods pass "移動". Yes saves and returns
                // the save result. No goes on and leaves the edits to be replaced by the next
                // load, and any other answer stops.
                if (nextdo != "")
                {
                    // メッセージが指定されていれば表示
                    var ans = Util.MessageManager.Show("A001", nextdo);
                    switch (ans)
                    {
                        case System.Windows.Forms.DialogResult.Yes:
                            return SaveEditedRec(false);
                        case System.Windows.Forms.DialogResult.No:
                            result = true;
                            break;
                        default:
                            result = false;
                            break;
                    }
                }
                else
                {
                    // With an empty nextdo, Q004 is asked instead. Only Yes saves, and every other
                    // answer lets the caller go on.
                    var ans = Util.MessageManager.Show("Q004");
                    if (ans == System.Windows.Forms.DialogResult.Yes)
                    {
                        return SaveEditedRec(false);
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            else
            {
                result = true;
            }
            return result;
        }
        #endregion

        #region 各オブジェクトの生成、作成系処理
        /// <summary>
        /// リンクパネルのアイテムを新規作成する - M_点検部位 から 作成する
        /// </summary>
        public static List<DrawComponentLibrary.LinkPanelItem> ConvertToListPanelItems(List<Dapper.Entities.M_点検部位> list)
        {
            // Items are created in list order, and ViewOrder is the 1-based position, so the first
            // item gets 1.
            var result = new List<DrawComponentLibrary.LinkPanelItem>();
            DrawComponentLibrary.LinkPanelItem temp;
            foreach (Dapper.Entities.M_点検部位 rec in list)
            {
                temp = new DrawComponentLibrary.LinkPanelItem();
                result.Add(temp);
                // The rows come sorted by 表示順, so the place in the list is the order saved back.
                temp.ViewOrder = result.Count;
                temp.Text = rec.点検部位名称;
                // Null colours fall back to a white background and black text, as ToLinkPanelColor
                // decides.
                temp.BackColor = ToLinkPanelColor(rec.項目背景色, false);
                temp.TextColor = ToLinkPanelColor(rec.項目文字色, true);
                temp.NestLevel = Util.Check.ToInt32(rec.項目ネストレベル);
                // IsForInput is true only when 入力項目 is exactly 1. IsVisible is false only when
                // 削除フラグ is exactly 1, so null or any other value keeps the item visible.
                temp.IsForInput = (rec.入力項目.GetValueOrDefault() == 1 && rec.入力項目.HasValue);
                temp.IsVisible = (rec.削除フラグ.GetValueOrDefault() == 1 && rec.削除フラグ.HasValue) ? false : true;
                // Data keeps the source row. ViewMatrixGrid casts it back to M_点検部位 and looks rows
                // up by its ID.
                temp.Data = rec;
            }
            return result;
        }
        /// <summary>
        /// リンクパネルのアイテムを新規作成する - M_点検項目 から 作成する
        /// </summary>
        public static List<DrawComponentLibrary.LinkPanelItem> ConvertToListPanelItems(List<Dapper.Entities.M_点検項目> list)
        {
            // Same mapping as the overload above, with the item's choice group added.
            var result = new List<DrawComponentLibrary.LinkPanelItem>();
            DrawComponentLibrary.LinkPanelItem temp;
            foreach (Dapper.Entities.M_点検項目 rec in list)
            {
                temp = new DrawComponentLibrary.LinkPanelItem();
                result.Add(temp);
                temp.ViewOrder = result.Count;
                temp.Text = rec.点検項目名称;
                temp.BackColor = ToLinkPanelColor(rec.項目背景色, false);
                temp.TextColor = ToLinkPanelColor(rec.項目文字色, true);
                temp.NestLevel = Util.Check.ToInt32(rec.項目ネストレベル);
                temp.IsForInput = (rec.入力項目.GetValueOrDefault() == 1 && rec.入力項目.HasValue);
                temp.IsVisible = (rec.削除フラグ.GetValueOrDefault() == 1 && rec.削除フラグ.HasValue) ? false : true;
                // SubData1 carries the item's 選択肢ID, the same field LoadMasterFixed groups
                // M_Choices by.
                temp.SubData1 = Util.Check.ToInt32(rec.選択肢ID);
                // ViewMatrixGrid casts this back to M_点検項目 and looks columns up by its ID.
                temp.Data = rec;
            }
            return result;
        }
        /// <summary>
        /// 値をColorに変換する。Null時は、isTextがTrueでBlack、isTextがFalseでWhite
        /// </summary>
        public static Color ToLinkPanelColor(int? value, bool isText)
        {
            // A null value picks the default by role: black for text, white for background.
            if (!value.HasValue)
            {
                if (isText)
                {
                    return Color.Black;
                }
                else
                {
                    return Color.White;
                }
            }
            // A non-null value is read as a packed 32-bit ARGB number. 0xFF0000FF gives opaque
            // blue, while 0 gives alpha 0, a fully transparent black.
            return Color.FromArgb(Util.Check.ToInt32(value));
        }
        #endregion

        #region グリッドの設定系処理
        /// <summary>
        /// マトリックスグリッドへビューする
        /// </summary>
        public static void ViewMatrixGrid(DataGridView grid, TenkenDataSet tds,
            List<DrawComponentLibrary.LinkPanelItem> itemsL, List<DrawComponentLibrary.LinkPanelItem> itemsT)
        {
            DataGridViewCell cell;
            CellTagLinkItemData tagdata;
            var font = grid.Font;
            // The bold font is built on each call from the grid's own font and is used only for
            // cells that hold "e".
            var boldFont = new Font(font.FontFamily, font.Size, FontStyle.Bold);
            // Old tags are cleared first, so no cell keeps pointing at the previous sheet's items.
            DT.ClearGridTagData(grid);
            // 左のTagをRowに
            for (int idx = 0; idx < grid.RowCount; idx++)
            {
                // Rows are matched to itemsL by position, so the grid must already have its rows
                // and itemsL must hold at least RowCount items. GridIndex lets later lookups go
                // from an item to its row.
                grid.Rows[idx].Tag = itemsL[idx];
                itemsL[idx].GridIndex = idx;
            }
            // Only items with IsDescendant become columns, in their list order. ColumnCount must
            // not exceed their number, or itemsT2[idx] throws.
            List<DrawComponentLibrary.LinkPanelItem> itemsT2 = new List<DrawComponentLibrary.LinkPanelItem>();
            foreach (DrawComponentLibrary.LinkPanelItem item in itemsT)
            {
                if (item.IsDescendant)
                {
                    itemsT2.Add(item);
                }
            }
            // 上のTagをColumnに
            for (int idx = 0; idx < grid.ColumnCount; idx++)
            {
                grid.Columns[idx].Tag = itemsT2[idx];
                itemsT2[idx].GridIndex = idx;
            }
            // マトリックスのセルにTagとして行と列をセット
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                for (int idx = 0; idx < grid.ColumnCount; idx++)
                {
                    // Each cell gets its own tag that ties it to its row item and column item.
                    tagdata = new CellTagLinkItemData();
                    cell = gridRow.Cells[idx];
                    cell.Tag = tagdata;
                    tagdata.TopLinkItem = itemsT2[idx];
                    tagdata.LeftLinkItem = itemsL[gridRow.Index];
                    // マトリックス入力用のグリッドの項目を整理
                    cell.Style.BackColor = Color.LightGray;
                    cell.Value = null;
                    cell.Style.Font = null;
                    cell.Style.ForeColor = Color.Black;
                    if (tagdata.LeftLinkItem.IsForInput && tagdata.TopLinkItem.IsForInput)
                    {
                        // 行も項目も入力対象の場合は、入力専用項目とする
                        tagdata.CanInputByMatrix = true;
                        cell.Style.BackColor = Color.White;
                    }
                    else
                    {
                        tagdata.CanInputByMatrix = false;
                    }
                    // IsInput starts equal to CanInputByMatrix, so a cell with no M_InputSet entry
                    // keeps the matrix result.
                    tagdata.IsInput = tagdata.CanInputByMatrix;
                }
            }
            // 入力できる行のインデックスの取得用Dictionary
            Dictionary<int, DrawComponentLibrary.LinkPanelItem> 行 = new Dictionary<int, DrawComponentLibrary.LinkPanelItem>();
            // Rows are keyed by the M_点検部位 ID held in Data. Two items with the same ID make Add
            // throw ArgumentException.
            foreach (DrawComponentLibrary.LinkPanelItem panItem in itemsL)
            {
                Dapper.Entities.M_点検部位 rec = (Dapper.Entities.M_点検部位)panItem.Data;
                行.Add(rec.ID, panItem);
            }
            // 入力できる項目のインデックスの取得用Dictionary
            Dictionary<int, DrawComponentLibrary.LinkPanelItem> 項目 = new Dictionary<int, DrawComponentLibrary.LinkPanelItem>();
            // Columns are keyed the same way by M_点検項目 ID, covering only the descendant items.
            foreach (DrawComponentLibrary.LinkPanelItem panItem in itemsT2)
            {
                Dapper.Entities.M_点検項目 rec = (Dapper.Entities.M_点検項目)panItem.Data;
                項目.Add(rec.ID, panItem);
            }
            // マスタでの入力不可のセルを入力不可になるように反映
            foreach (Dapper.Entities.M_点検表設定 set in tds.M_InputSet)
            {
                // Settings for a part or item not shown are skipped. A setting can only turn input
                // off: a white cell whose setting has 入力対象 0 turns gray with IsInput false, while
                // 入力対象 1 on a gray cell still leaves it closed.
                if (行.ContainsKey(set.点検部位ID) && 項目.ContainsKey(set.点検項目ID))
                {
                    var panItem_bui = 行[set.点検部位ID];
                    var panItem_ken = 項目[set.点検項目ID];
                    cell = grid.Rows[panItem_bui.GridIndex].Cells[panItem_ken.GridIndex];
                    tagdata = (CellTagLinkItemData)cell.Tag;
                    if (!tagdata.CanInputByMatrix || Util.Check.ToInt32(set.入力対象) != 1)
                    {
                        // マスタで入力不可だったものにはマークを付けておく
                        tagdata.IsInput = false;
                        cell.Style.BackColor = Color.LightGray;
                    }
                    else
                    {
                        tagdata.IsInput = true;
                    }
                }
            }
            // 入力結果をビュー
            foreach (Dapper.Entities.T_点検表詳細 detail in tds.T_Detail)
            {
                // Each detail is attached to its cell even when that cell is closed, but its
                // result is displayed only where IsInput is true.
                if (行.ContainsKey(detail.点検部位ID) && 項目.ContainsKey(detail.点検項目ID))
                {
                    var panItem_bui = 行[detail.点検部位ID];
                    var panItem_ken = 項目[detail.点検項目ID];
                    cell = grid.Rows[panItem_bui.GridIndex].Cells[panItem_ken.GridIndex];
                    tagdata = (CellTagLinkItemData)cell.Tag;
                    tagdata.Data = detail;
                    if (tagdata.IsInput)
                    {
                        cell.Value = detail.点検結果;
                        // The value is trimmed before the test, so " e " is also shown in red
                        // bold.
                        if (Util.Check.ToString(cell.Value).Trim() == "e")
                        {
                            // 「e」はエラーとして表色。太字とする
                            cell.Style.Font = boldFont;
                            cell.Style.ForeColor = Color.Red;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// メンテナンス用　マトリックスグリッドへビューする
        /// </summary>
        public static void ViewMatrixGrid_Master(DataGridView grid,
            List<Dapper.Entities.M_点検表設定> tblM_InputSet,
            List<DrawComponentLibrary.LinkPanelItem> itemsL, List<DrawComponentLibrary.LinkPanelItem> itemsT)
        {
            // This uses the same row, column and tag layout as ViewMatrixGrid, but is meant for
            // editing input settings, so cells show marks instead of results.
            DT.ClearGridTagData(grid);
            DataGridViewCell cell;
            CellTagLinkItemData tagdata;
            // 左のTagをRowに
            for (int idx = 0; idx < grid.RowCount; idx++)
            {
                grid.Rows[idx].Tag = itemsL[idx];
                itemsL[idx].GridIndex = idx;
            }
            List<DrawComponentLibrary.LinkPanelItem> itemsT2 = new List<DrawComponentLibrary.LinkPanelItem>();
            foreach (DrawComponentLibrary.LinkPanelItem item in itemsT)
            {
                if (item.IsDescendant)
                {
                    itemsT2.Add(item);
                }
            }
            // 上のTagをColumnに
            for (int idx = 0; idx < grid.ColumnCount; idx++)
            {
                grid.Columns[idx].Tag = itemsT2[idx];
                itemsT2[idx].GridIndex = idx;
            }
            // マトリックスのセルにTagとして行と列をセット
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                for (int idx = 0; idx < grid.ColumnCount; idx++)
                {
                    tagdata = new CellTagLinkItemData();
                    gridRow.Cells[idx].Tag = tagdata;
                    tagdata.TopLinkItem = itemsT2[idx];
                    tagdata.LeftLinkItem = itemsL[gridRow.Index];
                    cell = gridRow.Cells[idx];
                    // マトリックス入力用のグリッドの項目を整理
                    cell.Style.BackColor = Color.LightGray;
                    cell.Style.ForeColor = Color.Black;
                    cell.Value = null;
                    // Matrix-inputtable cells show "◎" on white; all other cells stay gray and
                    // empty.
                    if (tagdata.LeftLinkItem.IsForInput && tagdata.TopLinkItem.IsForInput)
                    {
                        // 行も項目も入力対象の場合は、入力専用項目とする
                        tagdata.CanInputByMatrix = true;
                        cell.Style.BackColor = Color.White;
                        cell.Value = "◎";
                    }
                    else
                    {
                        tagdata.CanInputByMatrix = false;
                    }
                    tagdata.IsInput = tagdata.CanInputByMatrix;
                }
            }
            // 入力できる行のインデックスの取得用Dictionary
            Dictionary<int, DrawComponentLibrary.LinkPanelItem> 行 = new Dictionary<int, DrawComponentLibrary.LinkPanelItem>();
            foreach (DrawComponentLibrary.LinkPanelItem panItem in itemsL)
            {
                Dapper.Entities.M_点検部位 rec = (Dapper.Entities.M_点検部位)panItem.Data;
                行.Add(rec.ID, panItem);
            }
            // 入力できる項目のインデックスの取得用Dictionary
            Dictionary<int, DrawComponentLibrary.LinkPanelItem> 項目 = new Dictionary<int, DrawComponentLibrary.LinkPanelItem>();
            foreach (DrawComponentLibrary.LinkPanelItem panItem in itemsT2)
            {
                Dapper.Entities.M_点検項目 rec = (Dapper.Entities.M_点検項目)panItem.Data;
                項目.Add(rec.ID, panItem);
            }
            // マスタでの入力不可のセルを入力不可になるように反映
            foreach (Dapper.Entities.M_点検表設定 set in tblM_InputSet)
            {
                if (行.ContainsKey(set.点検部位ID) && 項目.ContainsKey(set.点検項目ID))
                {
                    var panItem_bui = 行[set.点検部位ID];
                    var panItem_ken = 項目[set.点検項目ID];
                    cell = grid.Rows[panItem_bui.GridIndex].Cells[panItem_ken.GridIndex];
                    tagdata = (CellTagLinkItemData)cell.Tag;
                    // Here the tag's Data holds the setting row rather than a detail.
                    tagdata.Data = set;
                    // A disabled setting writes a red "×" but keeps the background, so a cell that
                    // is white by the matrix stays white. ViewMatrixGrid turns such a cell gray
                    // instead.
                    if (!tagdata.CanInputByMatrix || Util.Check.ToInt32(set.入力対象) != 1)
                    {
                        // マスタで入力不可だったものにはマークを付けておく
                        tagdata.IsInput = false;
                        cell.Value = "×";
                        cell.Style.ForeColor = Color.Red;
                    }
                    else
                    {
                        tagdata.IsInput = true;
                    }
                }
            }
        }
        /// <summary>
        /// マトリックスグリッドビューのTagの破棄
        /// </summary>
        public static void ClearGridTagData(DataGridView grid)
        {
            object temp;
            // Row and column tags are dropped first. Then each cell's CellTagLinkItemData has its
            // item and data references cleared before the tag itself is removed, and tags of other
            // types are simply removed.
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Tag = null;
            }
            foreach (DataGridViewColumn col in grid.Columns)
            {
                col.Tag = null;
            }
            foreach (DataGridViewRow row in grid.Rows)
            {
                for (int idx = 0; idx < grid.ColumnCount; idx++)
                {
                    temp = row.Cells[idx].Tag;
                    if (temp != null && temp is CellTagLinkItemData)
                    {
                        CellTagLinkItemData temp2 = (CellTagLinkItemData)temp;
                        temp2.LeftLinkItem = null;
                        temp2.TopLinkItem = null;
                        temp2.Data = null;
                    }
                    row.Cells[idx].Tag = null;
                }
            }
            // GC.Collect forces a full collection every time this runs, which includes each call
            // of the two matrix view methods.
            GC.Collect();
        }

        /// <summary>
        /// コンボボックス作成 - 選択肢マスタ用
        /// </summary>
        public static DataGridViewComboBoxCell MakeGridCombo_選択肢(int id, TenkenDataSet tds)
        {
            // tds.M_Choices must already be filled by LoadMasterFixed; on null, ContainsKey throws
            // NullReferenceException.
            var cell = new DataGridViewComboBoxCell();
            var list = new List<KeyValuePair<Dapper.Entities.M_選択肢, string>>();
            var temp = new Dapper.Entities.M_選択肢();
            temp.ID = -1;
            // The leading blank entry with ID -1 lets a cell show no choice.
            list.Add(new KeyValuePair<Dapper.Entities.M_選択肢, string>(temp, ""));
            // A group ID that is not in M_Choices gives only the blank entry.
            if (tds.M_Choices.ContainsKey(id))
            {
                foreach (Dapper.Entities.M_選択肢 rec in tds.M_Choices[id])
                {
                    list.Add(new KeyValuePair<Dapper.Entities.M_選択肢, string>(rec, rec.選択項目名称));
                }
            }
            // Display and value are both the text, so the cell's Value is the choice name, and ""
            // matches the blank entry. GetSelectedGridComboKey maps the text back to its record.
            cell.Value = "";
            cell.DisplayMember = "Value";
            cell.ValueMember = "Value";
            cell.DataSource = list;
            return cell;
        }
        /// <summary>
        /// コンボボックス作成 - 選択肢画面用(2)
        /// </summary>
        public static DataGridViewComboBoxCell MakeGridCombo_選択肢パターン(TenkenDataSet tds)
        {
            var cell = new DataGridViewComboBoxCell();
            var list = new List<KeyValuePair<int, string>>();
            // Key 0 with empty text stands for no pattern.
            list.Add(new KeyValuePair<int, string>(0, ""));
            // There is one entry per group, keyed by 選択肢ID and named by the group's first パターン名称.
            // Groups built by LoadMasterFixed always hold at least one record, so the break is
            // reached only for lists filled some other way.
            foreach (List<Dapper.Entities.M_選択肢> recs in tds.M_Choices.Values)
            {
                if (recs.Count < 1)
                {
                    break;
                }
                list.Add(new KeyValuePair<int, string>(Util.Check.ToInt32(recs[0].選択肢ID), recs[0].パターン名称));
            }
            cell.Value = null;
            cell.DisplayMember = "Value";
            // Unlike the per-item combo, the value member is the key, so the cell holds the group
            // ID.
            cell.ValueMember = "Key";
            cell.DataSource = list;
            return cell;
        }
        /// <summary>
        /// コンボボックス - 使用できるデータか確認し、なければ追加
        /// </summary>
        public static bool CheckAndAddToGridComboItems(DataGridViewCell cell, string value)
        {
            // The result is true only when a new entry was appended. Other cell types, a missing
            // DataSource or a pattern combo all give false.
            if (!(cell is DataGridViewComboBoxCell))
            {
                return false;
            }
            var combo = (DataGridViewComboBoxCell)cell;
            if (combo.DataSource == null)
            {
                return false;
            }
            bool isFind = false;
            // Only names are compared; a match means the value can already be selected.
            if (combo.DataSource is List<KeyValuePair<Dapper.Entities.M_選択肢, string>>) // 選択肢の項目用
            {
                var list = (List<KeyValuePair<Dapper.Entities.M_選択肢, string>>)combo.DataSource;
                foreach (KeyValuePair<Dapper.Entities.M_選択肢, string> pair in list)
                {
                    if (pair.Value == value)
                    {
                        isFind = true;
                        break;
                    }
                }
                // A value not in the list is appended as a record with ID 0 and 点数 0, so the cell
                // can hold text that is not in the master.
                if (!isFind)
                {
                    // 新規項目の場合、DataGridViewComboBoxCellにも項目として補充する
                    var addrec = new Dapper.Entities.M_選択肢();
                    addrec.ID = 0;
                    addrec.選択項目名称 = value;
                    addrec.点数 = 0;
                    list.Add(new KeyValuePair<Dapper.Entities.M_選択肢, string>(addrec, value));
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// コンボボックス - 選択されているキー項目の取得
        /// </summary>
        public static Dapper.Entities.M_選択肢 GetSelectedGridComboKey(DataGridViewCell cell)
        {
            // This fallback record (ID -1, empty name, 点数 0) is returned when the cell is not a
            // choice combo or no name matches.
            var rec = new Dapper.Entities.M_選択肢();
            rec.ID = -1;
            rec.選択項目名称 = "";
            rec.点数 = 0;
            if (!(cell is DataGridViewComboBoxCell))
            {
                return rec;
            }
            var combo = (DataGridViewComboBoxCell)cell;
            if (combo.DataSource == null)
            {
                return rec;
            }
            if (combo.DataSource is List<KeyValuePair<Dapper.Entities.M_選択肢, string>>) // 選択肢の項目用
            {
                var list = (List<KeyValuePair<Dapper.Entities.M_選択肢, string>>)combo.DataSource;
                foreach (KeyValuePair<Dapper.Entities.M_選択肢, string> pair in list)
                {
                    // Matching is by text against cell.Value, which must not be null. The first
                    // entry with that name wins, so "" returns the blank ID -1 entry.
                    if (pair.Value.ToString() == cell.Value.ToString())
                    {
                        return pair.Key;
                    }
                }
            }
            return rec;
        }

        /// <summary>
        /// リストボックス編集時に値をセット - 選択肢
        /// </summary>
        public static void SetListBox_選択肢(ListBox lsb, int id, TenkenDataSet tds, string value)
        {
            lsb.Items.Clear();
            // A null value is treated as empty text.
            if (value == null)
            {
                value = "";
            }
            var list = new List<KeyValuePair<Dapper.Entities.M_選択肢, string>>();
            var temp = new Dapper.Entities.M_選択肢();
            temp.ID = -1;
            list.Add(new KeyValuePair<Dapper.Entities.M_選択肢, string>(temp, ""));
            bool isFind = false;
            // isFind turns true when any choice name equals value.
            if (tds.M_Choices.ContainsKey(id))
            {
                foreach (Dapper.Entities.M_選択肢 rec in tds.M_Choices[id])
                {
                    list.Add(new KeyValuePair<Dapper.Entities.M_選択肢, string>(rec, rec.選択項目名称));
                    if (rec.選択項目名称 == value)
                    {
                        isFind = true;
                    }
                }
            }
            // A value that is not among the choices is added with ID -1 and 選択肢ID -1, so it still
            // shows and can be selected. For "A" with choices "B" and "C", the list reads blank,
            // B, C, A.
            if (!isFind)
            {
                var add = new Dapper.Entities.M_選択肢();
                add.ID = -1;
                add.選択肢ID = -1;
                add.選択項目名称 = value;
                add.点数 = 0;
                list.Add(new KeyValuePair<Dapper.Entities.M_選択肢, string>(add, add.選択項目名称));
            }
            lsb.DisplayMember = "Value";
            lsb.ValueMember = "Value";
            lsb.DataSource = list;
            // Selection is by text, since ValueMember is "Value".
            lsb.SelectedValue = value;
        }
        /// <summary>
        /// リストボックス編集時の値を取得 - 選択肢
        /// </summary>
        public static Dapper.Entities.M_選択肢 GetSelectedListBoxKey(ListBox lsb)
        {
            // This is the same fallback record as in GetSelectedGridComboKey.
            var rec = new Dapper.Entities.M_選択肢();
            rec.ID = -1;
            rec.選択項目名称 = "";
            rec.点数 = 0;
            if (lsb == null)
            {
                return rec;
            }
            if (lsb.DataSource == null)
            {
                return rec;
            }
            if (lsb.DataSource is List<KeyValuePair<Dapper.Entities.M_選択肢, string>>) // 選択肢の項目用
            {
                var list = (List<KeyValuePair<Dapper.Entities.M_選択肢, string>>)lsb.DataSource;
                foreach (KeyValuePair<Dapper.Entities.M_選択肢, string> pair in list)
                {
                    // A selected value is required. The first entry whose name matches wins, and
                    // an appended free-text entry comes back with ID -1, like the blank entry,
                    // told apart only by its name.
                    if (pair.Value.ToString() == lsb.SelectedValue.ToString())
                    {
                        return pair.Key;
                    }
                }
            }
            return rec;
        }
        /// <summary>
        /// コンボボックス画面 - 点検表
        /// </summary>
        public static void SetupCombo_Tenkenhyo(ComboBox cbo, bool isNewItem)
        {
            try
            {
                // The box is disabled while it is refilled. finally re-enables it even when the
                // query throws, and that exception passes on to the caller.
                cbo.Enabled = false;
                var list = new List<KeyValuePair<int, string>>();
                foreach (Dapper.Entities.M_点検表 rec in DT.DB.M_TenkenDap.GetAll())
                {
                    list.Add(new KeyValuePair<int, string>(rec.ID, rec.点検表名称));
                }
                if (isNewItem)
                {
                    // "(新規作成)" gets key -1 and comes after all sheets, so a selected value of -1
                    // means a new sheet.
                    list.Add(new KeyValuePair<int, string>(-1, "(新規作成)"));
                }
                cbo.DataSource = list;
                cbo.DisplayMember = "Value";
                cbo.ValueMember = "Key";
                // No entry is selected after filling.
                cbo.SelectedIndex = -1;
            }
            finally
            {
                cbo.Enabled = true;
            }
        }
        /// <summary>
        /// コンボボックス画面 - 点検表 - 選択処理
        /// </summary>
        public static void SelectCombo_Tenkenhyo(ComboBox cbo, int id)
        {
            // Items are cast to KeyValuePair<int, string>, so the box must have been filled by
            // SetupCombo_Tenkenhyo. An ID that is not found leaves the selection unchanged.
            foreach (KeyValuePair<int, string> pair in cbo.Items)
            {
                if (pair.Key == id)
                {
                    cbo.SelectedItem = pair;
                    break;
                }
            }
        }
        #endregion

        #region パスワード系処理
        /// <summary>
        /// パスワード入力画面起動
        /// </summary>
        public static bool CheckPassw()
        {
            bool result = false;
            // The dialog is disposed by using. The result is true unless IsCancel is set after the
            // dialog closes.
            using (var dia = new Forms.frmPassword())
            {
                dia.ShowDialog();
                if (!dia.IsCancel)
                {
                    result = true;
                }
            }
            return result;
        }
        #endregion
    }
}
