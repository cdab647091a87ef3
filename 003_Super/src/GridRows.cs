using System;
using System.Windows.Forms;

namespace Super
{
    /// <summary>
    /// Reloading a query screen's grid without losing the user's place in it.
    /// </summary>
    internal static class GridRows
    {
        /// <summary>
        /// Runs reload, then puts back the current row (the last one if the list got shorter) and
        /// the first displayed row.
        /// </summary>
        public static void ReloadKeepRow(DataGridView grid, Action reload)
        {
            int fiIndex = grid.FirstDisplayedScrollingRowIndex;
            int CRIndex = grid.CurrentCell == null ? 0 : grid.CurrentCell.RowIndex;
            reload();
            if (grid.Rows.Count == 0)
            {
                return;
            }
            if (CRIndex >= grid.Rows.Count)
            {
                CRIndex = grid.Rows.Count - 1;
            }
            grid.CurrentCell = grid.Rows[CRIndex].Cells[0];
            if (fiIndex >= 0 && grid.Rows.Count > fiIndex)
            {
                grid.FirstDisplayedScrollingRowIndex = fiIndex;
            }
        }
    }
}
