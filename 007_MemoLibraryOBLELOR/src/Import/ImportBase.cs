/*
 * Base class for Excel importers. The constructor loads eight master tables once, so a subclass's
 * ImportExt can look up rows while it reads each workbook. Callers pick paths with
 * SelectExcelFiles or SelectExcelFile and pass them to Import. Import drops hidden files and
 * non-Excel extensions before handing each remaining path to ImportExt.
 */
using MEMO2014.Dapper.Dao;
using MEMO2014.Dapper.Entities;
using MemoLibrary_OBLELOR.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MemoLibrary_OBLELOR.Import
{
    public abstract class ImportBase
    {
        protected IEnumerable<M_都道府県> _M_都道府県;
        protected IEnumerable<M_標識> _M_標識;
        protected IEnumerable<M_道路管理者> _M_道路管理者;
        protected IEnumerable<M_上下種別> _M_上下種別;
        protected IEnumerable<M_標識種別> _M_標識種別;
        protected IEnumerable<M_設置方法> _M_設置方法;
        protected IEnumerable<M_材料> _M_材料;
        protected IEnumerable<M_支部> _M_支部;

        /// <summary>
        /// All eight tables are fetched here, before any file is imported, so ImportExt
        /// implementations read the protected fields instead of loading the data themselves.
        /// </summary>
        public ImportBase()
        {
            _M_都道府県 = new M_都道府県Dap().GetAll();
            _M_標識 = new M_標識Dap().GetAll();
            _M_道路管理者 = new M_道路管理者Dap().GetAll();
            _M_上下種別 = new M_上下種別Dap().GetAll();
            _M_標識種別 = new M_標識種別Dap().GetAll();
            _M_設置方法 = new M_設置方法Dap().GetAll();
            _M_材料 = new M_材料Dap().GetAll();
            _M_支部 = new M_支部Dap().GetAll();
        }

        /// <summary>
        /// エクセルをインポートする
        /// </summary>
        /// <param name="excelFilPath"></param>
        /// <returns></returns>
        public int Import(string[] excelFilPath)
        {
            // Where is lazy: the hidden-file check runs while the foreach enumerates and runs
            // again inside Count(), and File.GetAttributes throws if a path does not exist.
            var pathes = excelFilPath.Where((f) =>
            {
                // 隠しファイルは除外
                return (File.GetAttributes(f) & FileAttributes.Hidden) != FileAttributes.Hidden;
            });

            foreach (string path in pathes)
            {
                this.Import(path);
                GC.Collect();//ガベージコレクタを実行
            }
            // The count covers every non-hidden path, including those Import(string) skipped for
            // their extension; three visible files of which one is a .csv still return 3.
            return pathes.Count();
        }

        public string Import(string excelFilPath)
        {
            string ext = System.IO.Path.GetExtension(excelFilPath).ToLower();
            // The extension is lower-cased first, so "Book.XLSX" passes; any other extension
            // returns an empty string without calling ImportExt.
            if (ext != ".xls" && ext != ".xlsx" && ext != ".xlsm") { return ""; }
            return ImportExt(excelFilPath);
        }

        /// <summary>
        /// Reads one workbook; Import(string) passes its string back to the caller, while
        /// Import(string[]) discards it.
        /// </summary>
        protected abstract string ImportExt(string excelFilPath);

        /// <summary>
        /// インポートするエクセルファイルを選択する
        /// </summary>
        /// <returns></returns>
        public string[] SelectExcelFiles()
        {
            using (OpenFileDialog ofd = InitOpenFileDialog())
            {
                ofd.Multiselect = true;

                // Cancelling or closing the dialog gives an empty array rather than null, so
                // callers can loop over the result directly.
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return new string[] { };
                }

                return ofd.FileNames;
            }

        }

        public string SelectExcelFile()
        {
            using (OpenFileDialog ofd = InitOpenFileDialog())
            {
                ofd.Multiselect = false;

                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return "";
                }

                return ofd.FileName;
            }
        }

        /// <summary>
        /// Shared setup for both pickers: the filter lists only .xlsx, .xlsm and .xls, browsing
        /// starts on the desktop, and RestoreDirectory puts the process's current directory back
        /// after the dialog closes.
        /// </summary>
        private OpenFileDialog InitOpenFileDialog()
        {
            return new OpenFileDialog()
            {
                AddExtension = true,
                Filter = "Excelブック(*.xlsx;*.xlsm;*.xls)|*.xlsx;*.xlsm;*.xls",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                RestoreDirectory = true
            };
        }
    }
}
