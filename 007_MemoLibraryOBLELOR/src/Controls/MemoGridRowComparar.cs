using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;


namespace MemoLibrary_OBLELOR.Controls
{
    public class MemoGridRowComparar : IComparer
    {

        /// <summary>
        /// 項目情報
        /// </summary>
        protected List<MemoGridField> Fields;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="list"></param>
        public MemoGridRowComparar(List<MemoGridField> list)
        {
            // Works on copies so later edits to the caller's field list do not change an ongoing
            // sort; DisplayIndex and Master are not copied.
            Fields = new List<MemoGridField>();
            foreach (MemoGridField f in list)
            {
                MemoGridField t = new MemoGridField();
                Fields.Add(t);

                t.CellType  = f.CellType;
                t.FieldName = f.FieldName;
                t.FieldTitle = f.FieldTitle;
                t.Format    = f.Format;
                t.Width     = f.Width;
                t.IsReadOnly = f.IsReadOnly;
                t.MinWidth   = f.MinWidth;
                t.IsVisible = f.IsVisible;
                t.IsUsing = f.IsUsing;
                t.Order = f.Order;
                t.SortOrder = f.SortOrder;
                t.SortMode = f.SortMode;
            }
            // Ranked fields must come first because Compare stops at the first field whose
            // SortOrder is 0.
            Fields.Sort(new MemoGridFieldSortOrderComparar());
            // Compares cell values with current-culture rules, so string order follows the user's
            // locale.
            comparer = new System.Collections.Comparer(System.Globalization.CultureInfo.CurrentCulture);

        }


        private System.Collections.Comparer comparer;

        /// <summary>
        /// 表示順Index比較
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        int System.Collections.IComparer.Compare(object x, object y)
        {
            int ret = 0;

            DataGridViewRow rx = (DataGridViewRow)x;
            DataGridViewRow ry = (DataGridViewRow)y;

            foreach (MemoGridField f in Fields)
            {
                // Fields are sorted by SortOrder with 0 last, so once one is 0 no later field is
                // ranked either.
                if (f.SortOrder == 0) { break; }//ソート順序が指定されていない

                // A ranked field with mode Non is skipped rather than ending the loop.
                if ((int)f.SortMode != 0)
                {
                    // Multiplying by -1 reverses the order for Descending.
                    ret = this.comparer.Compare(rx.Cells[f.FieldName].Value, ry.Cells[f.FieldName].Value) * (int)f.SortMode;
                    // The first field that differs decides; equal values move to the next ranked
                    // field, and all-equal rows compare as 0.
                    if (ret != 0) { break; }
                }
            }
            return ret;
        }
    }
}// public class MemoGridRowComparar
