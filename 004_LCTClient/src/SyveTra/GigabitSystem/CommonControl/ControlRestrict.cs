using System;
using System.Windows.Forms;

namespace SyveTra.GigabitSystem.CommonControl
{
    /// <summary>
    /// Puts values into input controls within the range the control allows.
    /// </summary>
    public static class ControlRestrict
    {
        /// <summary>
        /// Shows the value, or the nearest end of the control's range when it lies outside it;
        /// isOutOfRange tells which of the two happened.
        /// </summary>
        public static void SetControlValue(NumericUpDown ctl, int value, ref bool isOutOfRange)
        {
            isOutOfRange = value < ctl.Minimum || value > ctl.Maximum;
            ctl.Value = Math.Min(Math.Max(value, ctl.Minimum), ctl.Maximum);
        }
    }
}
