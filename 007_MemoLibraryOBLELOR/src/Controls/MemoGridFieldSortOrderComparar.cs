using System.Collections.Generic;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// 並び替え順序
    /// </summary>
    public class MemoGridFieldSortOrderComparar : IComparer<MemoGridField>
    {
        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        int IComparer<MemoGridField>.Compare(MemoGridField x, MemoGridField y)
        {
            int xi = x.SortOrder;
            int yi = y.SortOrder;

            // SortOrder 0 means the field takes no part in sorting, so it goes after every ranked
            // field; the row comparer relies on this to stop at the first 0.
            if (xi == 0) { xi = int.MaxValue; }
            if (yi == 0) { yi = int.MaxValue; }

            return xi.CompareTo(yi);
        }
    }
}
