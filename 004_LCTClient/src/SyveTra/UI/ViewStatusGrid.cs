using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyveTra.Parse;

namespace SyveTra.UI
{
    /// <summary>
    /// Shared by the status views: fills their grids in place, so that a refresh keeps the
    /// scroll position, and writes their values.
    /// </summary>
    internal static class ViewStatusGrid
    {
        /// <summary>
        /// Sets the grid's column headers, in column order.
        /// </summary>
        internal static void SetHeaders(DataGridView grid, params string[] texts)
        {
            for (int i = 0; i < texts.Length; i++)
            {
                grid.Columns[i].HeaderText = texts[i];
            }
        }

        /// <summary>
        /// Makes the grid hold one row per entry of rows, with its texts in column order; the
        /// rows marked in alarmList are shown in red.
        /// </summary>
        internal static void ShowRows(DataGridView grid, List<string[]> rows, List<bool> alarmList)
        {
            while (grid.Rows.Count > rows.Count)
            {
                grid.Rows.RemoveAt(grid.Rows.Count - 1);
            }
            while (grid.Rows.Count < rows.Count)
            {
                grid.Rows.Add();
            }
            for (int i = 0; i < rows.Count; i++)
            {
                for (int j = 0; j < rows[i].Length; j++)
                {
                    grid.Rows[i].Cells[j].Value = rows[i][j];
                }
                grid.Rows[i].DefaultCellStyle.ForeColor = alarmList[i] ? Color.Red : Color.Black;
            }
        }

        /// <summary>
        /// The reading with its unit, or "--" when there is none.
        /// </summary>
        internal static string ValueText(ValueInfo value, string format, string unit)
        {
            if (!value.IsValid)
            {
                return "--";
            }
            return value.fValue.ToString(format) + unit;
        }

        /// <summary>
        /// Column and row counted from 1, as "column,row".
        /// </summary>
        internal static string ColRowText(int col, int row)
        {
            return (col + 1).ToString() + "," + (row + 1).ToString();
        }
    }
}
