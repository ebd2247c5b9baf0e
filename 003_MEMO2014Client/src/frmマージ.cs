/*
 * Shows several versions of sign ledger records side by side, one column per version, and lets the
 * user choose which version's value to keep for each field. OnLoad collects the codes to merge
 * according to the mode and selects the first, which drives ShowCode through the combo's change
 * event. Versions builds and caches each code's list with the current record at index 0. Each
 * click stores a version index in _picks under the shown code, and btnOK_Click turns those picks
 * into HskMargedValue, holding only fields whose chosen value differs from the current record.
 */
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Controls;
using MemoLibrary_OBLELOR.Util;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace MEMO2014Client
{
    /// <summary>
    /// 台帳の版を並べて表示し、項目ごとに残す値を選ぶ
    /// </summary>
    public partial class frmマージ : Form
    {
        /// <summary>
        /// マージの種類
        /// </summary>
        public enum Mode
        {
            /// <summary>本部：未確認の版とのマージ（HskList = 現在の台帳、HskKanriList = 未確認の版数管理）</summary>
            Marge,
            /// <summary>エクセル取込：HskList[0] = 編集中の台帳、以降 = 取込んだ台帳</summary>
            ExcelMarge,
        }

        #region メンバ

        private readonly Mode _mode;

        /// <summary>比べる項目（T_標識台帳 のプロパティ、コードを除く）</summary>
        private readonly List<MemoGridField> _fields;

        /// <summary>マージするコード</summary>
        private List<string> _codes = new List<string>();

        /// <summary>コードごとの版（[0] = 現在）</summary>
        private readonly Dictionary<string, List<T_標識台帳>> _versions = new Dictionary<string, List<T_標識台帳>>();

        /// <summary>コードごと、項目ごとに選んだ版の番号</summary>
        private readonly Dictionary<string, Dictionary<string, int>> _picks = new Dictionary<string, Dictionary<string, int>>();

        /// <summary>
        /// The code on screen; Pick stores choices under it, so ShowCode must have set it before
        /// any click is handled.
        /// </summary>
        private string _code;

        #endregion

        /// <summary>コンストラクタ</summary>
        /// <param name="fields">一覧の項目</param>
        /// <param name="mode">マージの種類</param>
        public frmマージ(List<MemoGridField> fields, Mode mode)
        {
            InitializeComponent();
            _mode = mode;
            // A null list gives no rows. The key field and names that are not properties of T_標識台帳
            // are dropped, and a repeated field name keeps only its first entry, so each row's Tag
            // is unique within a code's picks.
            _fields = (fields ?? new List<MemoGridField>())
                .Where(f => f.FieldName != "コード" && typeof(T_標識台帳).GetProperty(f.FieldName) != null)
                .GroupBy(f => f.FieldName).Select(g => g.First()).ToList();
            HskMargedValue = new Dictionary<string, Dictionary<string, object>>();
        }

        #region プロパティ

        /// <summary>台帳のリスト</summary>
        public IList<T_標識台帳> HskList { get; set; }

        /// <summary>未確認の版数管理（Mode.Marge）</summary>
        public ReadOnlyCollection<T_版数管理> HskKanriList { get; set; }

        /// <summary>
        /// 結果：コード → (項目名 → 選んだ値)。OK で閉じたときだけ入る。
        /// </summary>
        public Dictionary<string, Dictionary<string, object>> HskMargedValue { get; private set; }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_mode == Mode.ExcelMarge)
            {
                // Excel mode merges a single code: every entry of HskList becomes a version of the
                // first entry's code, so Versions finds it cached and never looks elsewhere.
                _codes = new List<string> { HskList[0].コード };
                _versions[HskList[0].コード] = HskList.ToList();
            }
            else
            {
                // Only codes with a current record in HskList are kept, since Versions takes index
                // 0 from there; each code appears once even when it has several pending versions.
                _codes = HskKanriList.Select(t => t.コード).Distinct().Where(c => HskList.Any(h => h.コード == c)).ToList();
            }
            // The combo shows at most the first eight characters of each code; the item index, not
            // its text, maps back into _codes.
            cboCode.Items.AddRange(_codes.Select(c => (object)c.Substring(0, Math.Min(8, c.Length))).ToArray());
            cboCode.Enabled = _codes.Count > 1;
            // Setting the index raises SelectedIndexChanged, which shows the first code; with no
            // codes the grid stays empty.
            if (_codes.Count > 0) cboCode.SelectedIndex = 0;
        }

        /// <summary>
        /// コードの版：現在の台帳と、送られた版（なければサーバーの履歴）
        /// </summary>
        private List<T_標識台帳> Versions(string code)
        {
            List<T_標識台帳> list;
            // Cached so that returning to a code keeps the same version indexes that _picks refers
            // to.
            if (_versions.TryGetValue(code, out list)) return list;

            list = new List<T_標識台帳> { HskList.First(t => t.コード == code) };
            // Pending versions are matched through 履歴コード to records already in HskList, in
            // ascending 版数 order; entries with no such record are skipped.
            List<T_標識台帳> sent = HskKanriList.Where(t => t.コード == code).OrderBy(t => t.版数)
                .Select(k => HskList.FirstOrDefault(t => t.コード == k.履歴コード)).Where(t => t != null).ToList();
            list.AddRange(sent.Count > 0 ? sent : DownloadHistory(code));
            _versions[code] = list;
            return list;
        }

        private List<T_標識台帳> DownloadHistory(string code)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.QueryString = new NameValueCollection { { "history", code.String2Base64() } };
                    byte[] buf = client.DownloadData(Setting.GetSetting("ServiceUrl"));
                    // A null conversion result becomes an empty list, as does any failure after a
                    // warning, so the caller always gets a list and only the current column is
                    // shown.
                    return UtilConvert.MessagePack2Object<List<T_標識台帳>>(buf) ?? new List<T_標識台帳>();
                }
            }
            catch (Exception ex)
            {
                MessageManager.Show(this, "W000", ex.Message);
                return new List<T_標識台帳>();
            }
        }

        /// <summary>
        /// 選んだコードの版を並べる。値の違う項目は色を変える。
        /// </summary>
        private void ShowCode(string code)
        {
            _code = code;
            List<T_標識台帳> vers = Versions(code);
            if (!_picks.ContainsKey(code)) _picks[code] = new Dictionary<string, int>();

            // Rows and columns are rebuilt for every code because the number of versions differs;
            // column i+1 always holds version i.
            gvMarge.Rows.Clear();
            gvMarge.Columns.Clear();
            gvMarge.Columns.Add("colField", "項目");
            for (int i = 0; i < vers.Count; i++)
            {
                string title = i == 0 ? "現在" : _mode == Mode.ExcelMarge ? "取込" : string.Format("版{0} {1}", i, vers[i].更新社);
                gvMarge.Columns.Add("colVer" + i, title);
            }
            // Sorting is off so a header click only picks a version and never reorders the field
            // rows.
            foreach (DataGridViewColumn col in gvMarge.Columns) col.SortMode = DataGridViewColumnSortMode.NotSortable;

            foreach (MemoGridField f in _fields)
            {
                object[] values = vers.Select(v => v.GetValue(f.FieldName)).ToArray();
                DataGridViewRow row = gvMarge.Rows[gvMarge.Rows.Add()];
                // The field name in Tag is the key that Pick and btnOK_Click use for this row.
                row.Tag = f.FieldName;
                row.Cells[0].Value = string.IsNullOrEmpty(f.FieldTitle) ? f.FieldName : f.FieldTitle;
                for (int i = 0; i < values.Length; i++)
                {
                    row.Cells[i + 1].Value = ToText(f, values[i]);
                }
                // Values are compared with Equals against the current version. Yellow is also how
                // a header click finds the rows that differ, so this colour must match the check
                // there.
                if (values.Any(v => !Equals(v, values[0])))
                {
                    row.DefaultCellStyle.BackColor = Color.LightYellow;
                }
                int pick;
                // A field not picked yet marks the current version, index 0.
                MarkPick(row, _picks[code].TryGetValue(f.FieldName, out pick) ? pick : 0);
            }
        }

        /// <summary>
        /// A master entry whose key has the same string form gives its label; otherwise a format is
        /// applied to formattable values, else plain ToString. For example, 1234 with format N0
        /// shows 1,234 under a culture that groups with commas, while formats starting with "@@"
        /// are not applied here.
        /// </summary>
        private static string ToText(MemoGridField f, object v)
        {
            if (v == null) return "";
            if (f.Master != null)
            {
                KeyValuePair<object, string> m = f.Master.FirstOrDefault(kv => kv.Key != null && kv.Key.ToString() == v.ToString());
                // An unmatched key leaves the default pair, whose Value is null, so the value
                // falls through to formatting.
                if (m.Value != null) return m.Value;
            }
            IFormattable fv = v as IFormattable;
            if (fv != null && !string.IsNullOrEmpty(f.Format) && !f.Format.StartsWith("@@")) return fv.ToString(f.Format, null);
            return v.ToString();
        }

        /// <summary>選んだ版のセルに印をつける</summary>
        private void MarkPick(DataGridViewRow row, int pick)
        {
            for (int i = 1; i < row.Cells.Count; i++)
            {
                // Cell i shows version i-1, so with pick 2 only the third value cell turns blue;
                // the cell style overrides the row's yellow without removing it.
                row.Cells[i].Style.BackColor = i - 1 == pick ? Color.LightSkyBlue : Color.Empty;
            }
        }

        private void Pick(DataGridViewRow row, int pick)
        {
            _picks[_code][(string)row.Tag] = pick;
            MarkPick(row, pick);
        }

        #region イベント

        private void cboCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCode.SelectedIndex >= 0) ShowCode(_codes[cboCode.SelectedIndex]);
        }

        /// <summary>値のセルをクリック：その項目はその版の値を残す</summary>
        private void gvMarge_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row (-1) and the field title column (0) are ignored; column n picks
            // version n-1.
            if (e.RowIndex < 0 || e.ColumnIndex < 1) return;
            Pick(gvMarge.Rows[e.RowIndex], e.ColumnIndex - 1);
        }

        /// <summary>版の見出しをクリック：値の違う項目すべてにその版を選ぶ</summary>
        private void gvMarge_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 1) return;
            foreach (DataGridViewRow row in gvMarge.Rows)
            {
                // Only rows marked as differing get the pick; rows where all versions agree keep
                // their current choice.
                if (row.DefaultCellStyle.BackColor == Color.LightYellow) Pick(row, e.ColumnIndex - 1);
            }
        }

        /// <summary>
        /// OK：コードごとに、現在と違う値を選んだ項目を結果にする
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            HskMargedValue.Clear();
            foreach (string code in _codes)
            {
                Dictionary<string, object> result = new Dictionary<string, object>();
                Dictionary<string, int> picks;
                if (_picks.TryGetValue(code, out picks))
                {
                    List<T_標識台帳> vers = Versions(code);
                    // A pick of 0 means keep the current value, so it adds nothing.
                    foreach (KeyValuePair<string, int> p in picks.Where(t => t.Value > 0))
                    {
                        object value = vers[p.Value].GetValue(p.Key);
                        // A chosen value equal to the current one is left out. For example, if a
                        // field is A in the current version and B in version 2 and version 2 is
                        // picked, the result holds B for that field.
                        if (!Equals(value, vers[0].GetValue(p.Key))) result[p.Key] = value;
                    }
                }
                // Every code gets an entry, which is empty when nothing was picked or nothing
                // changed.
                HskMargedValue[code] = result;
            }
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
