/*
 * Sets up the list grid's columns, places the side windows to the right of the ledger form, loads
 * records from the local database or the server, merges changes held on the server, and moves the
 * current record. _MainList and _MainRecIdx are the shared state. Search and SearchRequest replace
 * the list and push it to frm一覧, and the Move methods change the index, sync the list's selection
 * and call ViewRecord. Every move goes through CheckSaveForNext first, so if the save step is
 * refused the index stays the same. SetDispMode stores the display mode, and SetChildForms stacks
 * the visible sub-forms beside the form and splits the screen height between them.
 */
using log4net;
using MEMO2014.Dapper;
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MEMO2014.DTO;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using N_System.Form;
using N_System.FormManager;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace MEMO2014Client
{
	public partial class frm台帳 : frmBase
	{
		/// <summary>
		/// Builds the list form's column definitions and passes them to frm一覧. They are: a hidden
		/// コード column, the same code shown as 登録番号, and a hidden 不備 column. For 標識 headquarters
		/// users, four extra columns follow. Then come the fields from dataMain and frm記入者情報, and
		/// finally 発注者 and 状態フラグ are turned into combo columns. Each First call throws if its field
		/// is missing from the controls.
		/// </summary>
		private void SetListFields()
		{
			List<MemoGridField> memoGridFields = new List<MemoGridField>();
			MemoGridField memoGridField = new MemoGridField();
			memoGridFields.Add(memoGridField);
			memoGridField.FieldName = "コード";
			memoGridField.FieldTitle = "コード";
			memoGridField.IsVisible = false;
			memoGridField.IsUsing = false;
			memoGridField.IsReadOnly = true;
			memoGridField.Order = -1;
			memoGridField = new MemoGridField();
			memoGridFields.Add(memoGridField);
			memoGridField.FieldName = "コード";
			memoGridField.FieldTitle = "登録番号";
			memoGridField.IsVisible = true;
			memoGridField.IsUsing = true;
			memoGridField.IsReadOnly = true;
			memoGridField.CellType = MemoGridCellType.Text;
			memoGridField.MinWidth = 50;
			memoGridField.Format = "@@SUB(0,8)";
			memoGridField.Order = 2;
			memoGridField = new MemoGridField();
			memoGridFields.Add(memoGridField);
			memoGridField.FieldName = "不備";
			memoGridField.FieldTitle = "不備";
			memoGridField.IsVisible = false;
			memoGridField.IsUsing = false;
			memoGridField.IsReadOnly = true;
			memoGridField.Order = -1;
			if (Setting.SysKind == Systems.標識 && UserManager.IsHonbuUser)
			{
				memoGridField = new MemoGridField()
				{
					FieldName = "全標協番号",
					FieldTitle = "全標協番号",
					IsVisible = true,
					IsUsing = true,
					IsReadOnly = true
				};
				memoGridFields.Add(memoGridField);
				memoGridField = new MemoGridField()
				{
					FieldName = "受付日",
					FieldTitle = "受付日",
					Format = "gg yy年MM月dd日",
					IsVisible = true,
					IsUsing = true,
					IsReadOnly = true
				};
				memoGridFields.Add(memoGridField);
				memoGridField = new MemoGridField()
				{
					FieldName = "更新日",
					FieldTitle = "最新更新日",
					Format = "gg yy年MM月dd日",
					IsVisible = true,
					IsUsing = true,
					IsReadOnly = true
				};
				memoGridFields.Add(memoGridField);
				memoGridField = new MemoGridField()
				{
					FieldName = "印刷日",
					FieldTitle = "印刷日",
					Format = "gg yy年MM月dd日",
					IsVisible = true,
					IsUsing = true,
					IsReadOnly = true
				};
				memoGridFields.Add(memoGridField);
			}
			memoGridFields.AddRange(SetListFields(dataMain.FieldControls));
			memoGridField = memoGridFields.First(t => t.FieldName == "高速道路ナンバリング");
			memoGridField.Width = 200;
			// The form is created only to read its field controls and is disposed right away.
			using (frm記入者情報 _frm記入者情報 = new frm記入者情報())
			{
				memoGridFields.AddRange(SetListFields(_frm記入者情報.dataMain.FieldControls));
			}
			memoGridField = memoGridFields.First(t => t.FieldName == "発注者");
			List<KeyValuePair<object, string>> keyValuePairs = new List<KeyValuePair<object, string>>();
			M_発注者Dap m_発注者Dap = new M_発注者Dap();
			foreach (M_発注者 all in m_発注者Dap.GetAll())
			{
				// The display text is the first of 表示名称, 小分類, 中分類 and 大分類 that is not blank, or
				// empty if all are. The key is always the code.
				string 表示名称 = all.コード;
				string empty = string.Empty;
				if (!Check.IsNullOrWhiteSpace(all.表示名称))
				{
					empty = all.表示名称;
				}
				else if (!Check.IsNullOrWhiteSpace(all.小分類))
				{
					empty = all.小分類;
				}
				else if (!Check.IsNullOrWhiteSpace(all.中分類))
				{
					empty = all.中分類;
				}
				else if (!Check.IsNullOrWhiteSpace(all.大分類))
				{
					empty = all.大分類;
				}
				keyValuePairs.Add(new KeyValuePair<object, string>(表示名称, empty));
			}
			memoGridField.CellType = MemoGridCellType.Combo;
			memoGridField.Master = keyValuePairs;
			memoGridField = memoGridFields.First(t => t.FieldName == "状態フラグ");
			List<KeyValuePair<object, string>> states = new List<KeyValuePair<object, string>>();
			M_コードDap m_コードDap = new M_コードDap();
			bool hasHistory = false;
			foreach (M_コード state in m_コードDap.GetByコード区分(4000))
			{
				decimal コード = state.コード;
				string 名称 = state.名称;
				// Headquarters users see both 提出済 and 未提出 as 未承認.
				if (UserManager.IsHonbuUser && 名称 == "提出済")
				{
					名称 = "未承認";
				}
				if (UserManager.IsHonbuUser && 名称 == "未提出")
				{
					名称 = "未承認";
				}
				states.Add(new KeyValuePair<object, string>(コード, 名称));
				if (state.コード == 6)
				{
					hasHistory = true;
				}
			}
			// Makes sure code 6 always has the label 履歴, even when the master table has no row for
			// it.
			if (!hasHistory)
			{
				states.Add(new KeyValuePair<object, string>(6m, "履歴"));
			}
			memoGridField.CellType = MemoGridCellType.Combo;
			memoGridField.Master = states;
			memoGridField.FieldTitle = "状態";
			FormManager.GetForm<frm一覧>().SetListFormat(memoGridFields);
		}

		private void SetDispMode(frm台帳.DisplayMode mode)
		{
			this.SetDispMode(mode, false);
		}

		/// <summary>
		/// Does nothing before the window handle exists or while the form is closing. Setting the
		/// same mode again does nothing unless isReset is true. Check mode shows every view.
		/// </summary>
		private void SetDispMode(frm台帳.DisplayMode mode, bool isReset)
		{
			if (!base.IsHandleCreated || this._isClosing)
			{
				return;
			}
			if (this._DispMode == mode && !isReset)
			{
				return;
			}
			this._DispMode = mode;
			if (this._IsViewing)
			{
				// While a record is being shown, the layout is refreshed once before the views'
				// visibility changes, and again at the end.
				this.SetChildForms(true);
			}
			FormManager.GetForm<frm一覧>().SetViewState(mode.HasFlag(frm台帳.DisplayMode.ShowList) || mode == frm台帳.DisplayMode.Check);
			FormManager.GetForm<frm写真管理>().SetViewState(mode.HasFlag(frm台帳.DisplayMode.ShowPhoto) || mode == frm台帳.DisplayMode.Check);
			if (Setting.SysKind == Systems.標識 && UserManager.IsHonbuUser)
			{
				FormManager.GetForm<frmメモ>().SetViewState(mode.HasFlag(frm台帳.DisplayMode.ShowMemo) || mode == frm台帳.DisplayMode.Check);
			}
			if (Setting.SysKind == Systems.埼玉)
			{
				FormManager.GetForm<frm埼玉台帳>().SetViewState(mode.HasFlag(frm台帳.DisplayMode.ShowBasicInfo) || mode == frm台帳.DisplayMode.Check);
			}
			if (Setting.SysKind == Systems.東京)
			{
				FormManager.GetForm<frm東京台帳>().SetViewState(mode.HasFlag(frm台帳.DisplayMode.ShowBasicInfo) || mode == frm台帳.DisplayMode.Check);
			}
			this.SetChildForms(true);
		}

		/// <summary>
		/// Chooses the sub-forms whose FormID flag is set in the mode (all of them in Check mode)
		/// and places them to the right of the form. With isByScreen and DefaultBase, every
		/// sub-form gets the screen width minus this form's width, and this form gets the full
		/// screen height. A single view takes this form's top and height. Several views are stacked
		/// from the top of the screen and share its height.
		/// </summary>
		private void SetChildForms(bool isByScreen)
		{
			if (!base.IsHandleCreated)
			{
				return;
			}
			frm台帳.DisplayMode displayMode = this._DispMode;
			// Only the working area's width and height are used, so the stacking starts at 0
			// rather than at the area's actual offset.
			Rectangle rectangle = new Rectangle(0, 0, Screen.GetWorkingArea(this).Width, Screen.GetWorkingArea(this).Height);
			// This query is deferred, so each Count and foreach evaluates it again.
			IEnumerable<frmSwitchBase> list = 
				from f in this._SubForms
				where displayMode.HasFlag(f.FormID) || displayMode == frm台帳.DisplayMode.Check
				select f;
			if (list.Count() < 1)
			{
				return;
			}
			if (isByScreen && (displayMode.HasFlag(frm台帳.DisplayMode.DefaultBase) || displayMode == frm台帳.DisplayMode.Check))
			{
				int width = rectangle.Width - base.Width;
				foreach (frmSwitchBase _subForm in this._SubForms)
				{
					_subForm.Width = width;
				}
				base.Height = rectangle.Height;
			}
			if (list.Count() == 1)
			{
				frmSwitchBase view = list.ElementAt(0);
				if (!view.IsFixedSize)
				{
					view.Height = base.Height;
				}
				view.Top = base.Top;
				view.Left = base.Left + base.Width;
				return;
			}
			// available is the screen height minus the heights of fixed-size views. Views with an
			// IdealMinSize share idealTotal, and the remaining flexible views get at least 200
			// each.
			int available = rectangle.Height;
			int fixedCount = 0;
			foreach (frmSwitchBase view in list)
			{
				if (!view.IsFixedSize)
				{
					continue;
				}
				fixedCount++;
				available -= view.Size.Height;
			}
			int idealTotal = 0;
			int idealCount = 0;
			foreach (frmSwitchBase view in list)
			{
				if (view.IsFixedSize || view.IdealMinSize == Size.Empty)
				{
					continue;
				}
				idealTotal += view.IdealMinSize.Height;
				idealCount++;
			}
			int minHeight = 200;
			int count = list.Count() - fixedCount - idealCount;
			int minTotal = minHeight * count;
			int height = minHeight;
			double scale = 1;
			// Example: available 700, ideal total 400, two flexible views. The gap of 300 is less
			// than 400, so scale is (700-400)/400 = 0.75, giving the ideal view 300 and each
			// flexible view 200. With available 1000 instead, the flexible views share 600, so 300
			// each.
			if (available - idealTotal < minTotal)
			{
				scale = (double)(available - minTotal) / idealTotal;
			}
			else if (count > 0)
			{
				height = (int)Math.Round((double)(available - idealTotal) / count, 0, MidpointRounding.AwayFromZero);
			}
			else
			{
				scale = (double)available / idealTotal;
			}
			int top = 0;
			foreach (frmSwitchBase view in list)
			{
				view.Top = top;
				if (!view.IsFixedSize)
				{
					Size idealMinSize = view.IdealMinSize;
					if (idealMinSize == Size.Empty)
					{
						view.Height = height;
					}
					else
					{
						idealMinSize.Height = (int)Math.Round(idealMinSize.Height * scale, 0, MidpointRounding.AwayFromZero);
						view.Height = idealMinSize.Height;
					}
				}
				view.Left = base.Left + base.Width;
				top += view.Height;
			}
		}

		/// <summary>
		/// Loads from the local database with MainSearch and sets the index to -1, so the caller
		/// must then use MoveFirst or MoveRec. It does not call ViewRecord.
		/// </summary>
		private void Search()
		{
			string whereText = SearchConditions.MainSearch.GetWhereText();
			this._MainList = (new T_標識台帳Dap()).GetList(whereText);
			this._MainRecIdx = -1;
			FormManager.GetForm<frm一覧>().ViewData(this._MainList);
			this.SetButtonState();
		}

		/// <summary>
		/// Headquarters users search the server through frm検索_本部; others edit MainSearch in frm検索
		/// and search locally. The conditions are saved only when the dialog was not cancelled.
		/// </summary>
		public void ViewSearchForm()
		{
			if (!this.CheckSaveForNext("検索"))
			{
				return;
			}
			Application.DoEvents();
			if (UserManager.IsHonbuUser)
			{
				using (frm検索_本部 _frm検索本部 = new frm検索_本部())
				{
					this.Cursor = Cursors.Default;
					_frm検索本部.ShowDialog();
					if (_frm検索本部.IsCancel)
					{
						return;
					}
					this.SearchServer();
					if (this._MainList.Count > 0)
					{
						this.MoveFirst();
					}
				}
			}
			else
			{
				using (frm検索 _frm検索 = new frm検索())
				{
					_frm検索.SearchCondition = SearchConditions.MainSearch;
					this.Cursor = Cursors.Default;
					_frm検索.ShowDialog();
					if (_frm検索.IsCancel)
					{
						return;
					}
					this.Search();
					if (this._MainList.Count > 0)
					{
						this.MoveFirst();
					}
				}
			}
			SearchConditions.Save();
		}

		/// <summary>
		/// Errors are logged and shown as W000. _MainList is kept as it was, or set to an empty
		/// list if it was null, so later code can still read its Count.
		/// </summary>
		public void SearchServer()
		{
			try
			{
				frmSplash.ShowSplash();
				this.SearchRequest();
				this.SetButtonState();
			}
			catch (Exception exception)
			{
				this.logger.Error(exception);
				if (this._MainList == null)
				{
					this._MainList = new List<T_標識台帳>();
				}
				MessageManager.Show(this, "W000", new string[] { exception.Message });
			}
			finally
			{
				frmSplash.CloseSplash();
			}
		}

		/// <summary>
		/// Sends the Base64-encoded where text of MainSearch with seach=1 and stores the decoded
		/// MessagePack reply in _MainList. Unlike Search, it leaves _MainRecIdx unchanged.
		/// </summary>
		private void SearchRequest()
		{
			using (WebClient webClient = new WebClient())
			{
				string query = SearchConditions.MainSearch.GetWhereText().String2Base64();
				NameValueCollection nameValueCollection = new NameValueCollection()
				{
					{ "seach", "1" },
					{ "query", query }
				};
				webClient.QueryString = nameValueCollection;
				byte[] numArray = webClient.DownloadData(Setting.GetSetting("ServiceUrl"));
				try
				{
					this._MainList = numArray.MessagePack2Object<List<T_標識台帳>>();
				}
				catch
				{
					// A reply that cannot be decoded is read as error text from the server.
					throw new Exception(Encoding.UTF8.GetString(numArray));
				}
			}
			FormManager.GetForm<frm一覧>().ViewData(this._MainList);
		}

		/// <summary>
		/// Asks the service, with marge=honbu, for the pending SendData. The splash opened here is
		/// closed by ShowMarge.
		/// </summary>
		private void DownloadMarge()
		{
			frmSplash.ShowSplash();
			List<SendData> sendData = null;
			using (WebClient webClient = new WebClient())
			{
				NameValueCollection nameValueCollection = new NameValueCollection()
				{
					{ "marge", "honbu" }
				};
				webClient.QueryString = nameValueCollection;
				byte[] numArray = webClient.DownloadData(Setting.GetSetting("ServiceUrl"));
				try
				{
					sendData = numArray.MessagePack2Object<List<SendData>>();
				}
				catch (Exception exception)
				{
					this.logger.Error(exception);
					throw new Exception(Encoding.UTF8.GetString(numArray));
				}
			}
			this.ShowMarge(sendData);
		}

		private void ShowMarge(List<SendData> dataList)
		{
			// Collects the T_版数管理 entries whose 確認フラグ is 0. If there are none, there is nothing to
			// merge and no dialog is shown.
			List<T_版数管理> list = dataList.SelectMany(t => 
					from e in t.HANSU
					where e.確認フラグ == 0
					select e).ToList();
			if (list.Count == 0)
			{
				frmSplash.CloseSplash();
				return;
			}
			MessageManager.Show(this, "I033", new string[0]);
			frmマージ _frmマージ = new frmマージ(FormManager.GetForm<frm一覧>().ListFields, frmマージ.Mode.Marge)
			{
				HskList = (
					from t in dataList
					select t.HSK).ToList().AsReadOnly(),
				HskKanriList = list.AsReadOnly()
			};
			_frmマージ.ShowDialog();
			frmSplash.ShowSplash();
			// For each record merged in frmマージ, the chosen values are copied onto the downloaded
			// record and its 状態フラグ, date and user are stamped. The record is then uploaded alone
			// with import=2. The reply must start with true; otherwise its text is thrown, and the
			// remaining records are not sent.
			foreach (KeyValuePair<string, Dictionary<string, object>> keyValuePairs in _frmマージ.HskMargedValue)
			{
				// Throws if the merge returns a code that is not in dataList.
				SendData sendDatum = dataList.First(e => e.HSK.コード == keyValuePairs.Key);
				T_標識台帳 hSK = sendDatum.HSK;
				Type type = hSK.GetType();
				foreach (KeyValuePair<string, object> value in keyValuePairs.Value)
				{
					// Each key must be an exact public property name of T_標識台帳, because
					// GetProperty returns null for unknown names.
					type.GetProperty(value.Key).SetValue(hSK, value.Value, null);
				}
				hSK.状態フラグ = (decimal)DchState.HonbuKosin;
				hSK.更新日 = DateTime.Now;
				hSK.更新者 = UserManager.User.名前;
				hSK.更新社 = UserManager.User.所属;
				using (WebClient webClient = new WebClient())
				{
					NameValueCollection nameValueCollection = new NameValueCollection()
					{
						{ "import", "2" }
					};
					webClient.QueryString = nameValueCollection;
					byte[] numArray = webClient.UploadData(Setting.GetSetting("ServiceUrl"), hSK.Object2MessagePack());
					string answer = Encoding.UTF8.GetString(numArray);
					if (!answer.StartsWith("true"))
					{
						throw new Exception(answer);
					}
				}
			}
			frmSplash.CloseSplash();
		}

		/// <summary>
		/// Sets the index directly, without a bounds check and without syncing the list form's
		/// selection.
		/// </summary>
		public bool MoveRec(int idx)
		{
			if (!this.CheckSaveForNext("移動"))
			{
				return false;
			}
			this._MainRecIdx = idx;
			this.ViewRecord();
			return true;
		}

		/// <summary>
		/// Linear search by code. Returns false when the code is absent or when CheckSaveForNext
		/// refuses the move.
		/// </summary>
		public bool MoveRec(string code)
		{
			int found = -1;
			for (int i = 0; i < this._MainList.Count; i++)
			{
				if (this._MainList[i].コード == code)
				{
					found = i;
					break;
				}
			}
			if (found < 0)
			{
				return false;
			}
			return this.MoveRec(found);
		}

		/// <summary>
		/// ViewRecord runs even when the list is empty, with the index left unchanged (-1 after a
		/// Search).
		/// </summary>
		private void MoveFirst()
		{
			if (this._MainList.Count > 0)
			{
				if (!this.CheckSaveForNext("移動"))
				{
					return;
				}
				this._MainRecIdx = 0;
				FormManager.GetForm<frm一覧>().MoveRec(this._MainList[this._MainRecIdx].コード);
			}
			this.ViewRecord();
		}

		private void MoveLast()
		{
			if (this._MainList.Count > 0)
			{
				if (!this.CheckSaveForNext("移動"))
				{
					return;
				}
				this._MainRecIdx = this._MainList.Count - 1;
				FormManager.GetForm<frm一覧>().MoveRec(this._MainList[this._MainRecIdx].コード);
			}
			this.ViewRecord();
		}

		/// <summary>
		/// Stops at 0. Expects a non-empty list, since _MainList[0] is read without a check.
		/// </summary>
		private void MovePrevious()
		{
			if (!this.CheckSaveForNext("移動"))
			{
				return;
			}
			this._MainRecIdx--;
			if (this._MainRecIdx < 0)
			{
				this._MainRecIdx = 0;
			}
			FormManager.GetForm<frm一覧>().MoveRec(this._MainList[this._MainRecIdx].コード);
			this.ViewRecord();
		}

		/// <summary>
		/// Stops at the last record. With an empty list the index becomes -1, and the guard skips
		/// syncing the list form.
		/// </summary>
		private void MoveNext()
		{
			if (!this.CheckSaveForNext("移動"))
			{
				return;
			}
			this._MainRecIdx++;
			if (this._MainRecIdx >= this._MainList.Count)
			{
				this._MainRecIdx = this._MainList.Count - 1;
			}
			if (this._MainList.Count > this._MainRecIdx && this._MainRecIdx > -1)
			{
				FormManager.GetForm<frm一覧>().MoveRec(this._MainList[this._MainRecIdx].コード);
			}
			this.ViewRecord();
		}

		/// <summary>
		/// Finds the current record's position again after the list changes and updates the counter
		/// label. Example: the third of 10 records shows 3 / 10. If the record is absent, the index
		/// and label are left as they were.
		/// </summary>
		public void UpdateRecordIndex()
		{
			if (this._MainRec == null || Check.ToString(this._MainRec.コード).Trim() == "")
			{
				return;
			}
			int found = -1;
			for (int i = 0; i < this._MainList.Count; i++)
			{
				if (this._MainList[i].コード == this._MainRec.コード)
				{
					found = i;
					break;
				}
			}
			if (found < 0)
			{
				return;
			}
			this._MainRecIdx = found;
			this.lblCount.Text = string.Format("{0} / {1}", this._MainRecIdx + 1, this._MainList.Count);
		}

		/// <summary>
		/// _IsViewing stays true while ViewRecordExt runs, which lets SetDispMode refresh the
		/// layout. The finally resets it even when an error is shown as E000.
		/// </summary>
		public void ViewRecord()
		{
			try
			{
				this._IsViewing = true;
				this.ViewRecordExt();
				Application.DoEvents();
			}
			catch (Exception exception)
			{
				this.logger.Error(exception);
				MessageManager.Show(this, "E000", new string[] { exception.Message });
			}
			finally
			{
				this._IsViewing = false;
			}
		}
	}
}
