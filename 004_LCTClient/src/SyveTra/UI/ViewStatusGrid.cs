using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyveTra.Parse;

namespace SyveTra.UI
{
    /// <summary>
    /// Shared by the status views: builds their grids, fills them in place, so that a refresh
    /// keeps the scroll position, and writes their values.
    /// </summary>
    internal static class ViewStatusGrid
    {
        /// <summary>
        /// A read-only grid with the given number of text columns that fills its parent.
        /// </summary>
        internal static DataGridView NewGrid(string name, int columnCount)
        {
            DataGridView grid = new DataGridView();
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = Color.White;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            for (int i = 0; i < columnCount; i++)
            {
                grid.Columns.Add(new DataGridViewTextBoxColumn());
            }
            grid.Dock = DockStyle.Fill;
            grid.Name = name;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.RowTemplate.Height = 23;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            return grid;
        }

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
        /// Shows one row per reading of the scanner boards' monitor cards that readings picks (the
        /// fans or the power supplies): controller, board column/row, board column/row on the
        /// screen, reading index, status (statusTexts: with a reading, without) and the reading; a
        /// reading at or below alarmValue is shown in red. Returns the number of rows.
        /// </summary>
        internal static int ShowCardReadings(DataGridView grid, HardwareStatusManager statusManager,
            Converter<ScannerStatusInfo, List<ValueInfo>> readings, string[] statusTexts, string format, string unit, float alarmValue)
        {
            List<ControllerStatusInfo> statusList = statusManager.GetCtrllerStatusListCopy();
            List<string[]> rows = new List<string[]>();
            List<bool> alarms = new List<bool>();
            for (int i = 0; i < statusList.Count; i++)
            {
                foreach (ScannerStatusInfo scanner in statusList[i].ScannerStatusList)
                {
                    string posInScreen = "--";
                    int scanCol = 0, scanRow = 0;
                    if (statusManager.LedScreenLoc.LocateScannerInLed(i, scanner.column, scanner.row, ref scanCol, ref scanRow))
                    {
                        posInScreen = ColRowText(scanCol, scanRow);
                    }
                    List<ValueInfo> values = readings(scanner);
                    for (int n = 0; n < values.Count; n++)
                    {
                        rows.Add(new string[] { (i + 1).ToString(), ColRowText(scanner.column, scanner.row),
                            posInScreen, (n + 1).ToString(), values[n].IsValid ? statusTexts[0] : statusTexts[1],
                            ValueText(values[n], format, unit) });
                        alarms.Add(values[n].IsValid && values[n].fValue <= alarmValue);
                    }
                }
            }
            ShowRows(grid, rows, alarms);
            return rows.Count;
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
        private static string ColRowText(int col, int row)
        {
            return (col + 1).ToString() + "," + (row + 1).ToString();
        }
    }
}
