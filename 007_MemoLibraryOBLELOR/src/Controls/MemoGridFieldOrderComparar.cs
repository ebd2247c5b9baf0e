using System.Collections.Generic;

namespace MemoLibrary_OBLELOR.Controls
{
    /// <summary>
    /// 表示順序
    /// </summary>
    public class MemoGridFieldOrderComparar : IComparer<MemoGridField>
    {
        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        int IComparer<MemoGridField>.Compare(MemoGridField x, MemoGridField y)
        {
            int xi;
            int yi;
            xi = x.DisplayIndex;
            yi = y.DisplayIndex;
            // 表示順で比較
            int ret = xi-yi;
            if (ret != 0) { return ret; }

            xi = x.Order;
            yi = y.Order;
            // 表示優先順で比較
            if (xi == 0) { xi = int.MaxValue; }
            if (yi == 0) { yi = int.MaxValue; }

            return xi.CompareTo(yi);
        }
    }
}
