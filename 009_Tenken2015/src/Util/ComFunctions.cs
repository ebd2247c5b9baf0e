/*
 * Holds one shared helper that clears the selection of a DataGridView.
 */
using System.Windows.Forms;

namespace Tenken2015.Util
{
    /// <summary>
    /// 画面の共通処理
    /// </summary>
    public static class ComFunctions
    {
        /// <summary>グリッドの選択を外す</summary>
        public static void ResetSelected(DataGridView grid)
        {
            grid.ClearSelection();
        }
    }
}
