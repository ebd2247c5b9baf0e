/*
 * Event data for loading master data into combo boxes. The master name, filter and display and
 * value column names describe what to load, and GetComboItemData runs that query. Assigning the
 * result to ComboItemData builds Master, the key and display list a combo box binds to. ValueType
 * decides in both places whether items are keyed by StrId or by Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using MEMO2014.Dapper.Entities;

namespace MemoLibrary_OBLELOR.Controls
{
    [Description("モデルのマスタをやり取りするためのイベント引数")]
    public class ModelMasterDataEventArgs:EventArgs
    {
        private IEnumerable<ComboboxItemDto> _comboItemData;

        /// <summary>
        /// マスタ名
        /// </summary>
        [Description("マスタ名")]
        public string MasterName { get; set; }

        /// <summary>
        /// マスタのフィルター
        /// </summary>
        [Description("マスタのフィルター")]
        public string MasterFilter { get; set; }

        /// <summary>
        /// マスタ表示用項目名
        /// </summary>
        [Description("マスタ表示用項目名")]
        public string MasterDisplay { get; set; }

        /// <summary>
        /// マスタ値用項目名
        /// </summary>
        [Description("マスタ値用項目名")]
        public string MasterValue { get; set; }

        /// <summary>
        /// 値の型
        /// </summary>
        [Description("値の型")]
        public DBType ValueType { get; set; }

        /// <summary>
        /// 値を受け取る項目名
        /// </summary>
        [Description("値を受け取る項目名")]
        public string FieldName { get; set; }

        /// <summary>
        /// マスタデータ(DataTable)
        /// </summary>
        [Description("マスタデータ(DataTable)")]
        public DataTable MasterData { get; set; }

        /// <summary>
        /// コンボボックス用データ(List:ComboboxItemDto)
        /// </summary>
        [Description("コンボボックス用データ(List:ComboboxItemDto)")]
        public IEnumerable<ComboboxItemDto> ComboItemData
        {
            get
            {
                return _comboItemData;
            }
            set
            {
                _comboItemData = value;

                // Master is rebuilt from scratch on every assignment and keyed by ValueType as it
                // stands at that moment, so ValueType must be set first; changing it later does
                // not rebuild Master.
                List<KeyValuePair<object, string>> master = new List<KeyValuePair<object, string>>();
                if (value == null)
                {
                    // A null assignment gives an empty Master rather than null.
                    this.Master = master;
                    return;
                }

                // The leading entry with a null key and empty text lets a combo box show no
                // selection: two items give three entries, the blank one followed by both items in
                // order.
                master.Add(new KeyValuePair<object, string>(null, ""));

                foreach (var data in value)
                {
                    if (this.ValueType == DBType.String)
                    {
                        master.Add(new KeyValuePair<object, string>(data.StrId, data.Name));
                    }
                    else
                    {
                        master.Add(new KeyValuePair<object, string>(data.Id, data.Name));
                    }
                }

                this.Master = master;
            }
        }

        public IEnumerable<ComboboxItemDto> GetComboItemData()
        {
            // Without a master name nothing is queried and an empty list is returned.
            if (string.IsNullOrEmpty(this.MasterName))
            {
                return new List<ComboboxItemDto>();
            }

            var Q = new Q_マスタDap();
            bool isStr = false;
            if (this.ValueType == DBType.String)
            {
                isStr = true;
            }
            // The rows are read dynamically, so they need members named strid and name when isStr
            // is true, or id and name otherwise; the result is only returned and is not assigned
            // to ComboItemData here.
            List<dynamic> dymData = Q.GetComboData(this.MasterName, this.MasterFilter, this.MasterDisplay, this.MasterValue, isStr);

            List<ComboboxItemDto> ret = new List<ComboboxItemDto>();

            if (isStr)
            {
                foreach (var data in dymData)
                {
                    // strid is turned into text with ToString, so a key column that is not a
                    // string still yields a string StrId.
                    ret.Add(new ComboboxItemDto() { StrId = data.strid.ToString(), Name = data.name });
                }
            }
            else
            {
                foreach (var data in dymData)
                {
                    ret.Add(new ComboboxItemDto() { Id = data.id, Name = data.name });
                }
            }

            return ret;
        }

        /// <summary>
        /// マスタデータ(List)
        /// （コンボボックス用としてセットするため、値用項目がKey、マスタ表示用項目がValueの値となります）
        /// </summary>
        public List<KeyValuePair<object, string>> Master { get; private set; }
    }
}
