using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Nova.Resource.Language
{
    /// <summary>
    /// Reads the language files in Lang\: UTF-8 text made of "[Section]" lines, each followed by
    /// "key=value" lines. Keys are stored lower-cased, values as written to the end of the line
    /// (spaces included); blank lines and lines without a key and "=" are skipped.
    /// </summary>
    public static class MultiLanguageUtils
    {
        /// <summary>
        /// Reads one section into a new table. A missing file, a path the system refuses (such as
        /// the one built from the built-in language name with its &lt; and &gt;) or a missing
        /// section gives an empty table.
        /// </summary>
        public static void ReadLanguageResource(string langFile, string section, out Hashtable table)
        {
            table = new Hashtable();
            string[] lines;
            try
            {
                lines = File.ReadAllLines(langFile, Encoding.UTF8);
            }
            catch (Exception)
            {
                return;
            }

            bool inSection = false;
            foreach (string rawLine in lines)
            {
                string line = rawLine.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = line.Substring(1, line.Length - 2) == section;
                    continue;
                }
                if (!inSection)
                {
                    continue;
                }
                int pos = rawLine.IndexOf('=');
                if (pos < 0 || line.StartsWith("="))
                {
                    continue;
                }
                table[rawLine.Substring(0, pos).Trim().ToLower()] = rawLine.Substring(pos + 1);
            }
        }

        /// <summary>
        /// The same read for the callers that pass the table by ref; the table is replaced. The
        /// last parameter only tells this overload apart from the out one and is not used.
        /// </summary>
        public static void ReadLanguageResource(string langFile, string section, ref Hashtable table, bool byRef = true)
        {
            ReadLanguageResource(langFile, section, out table);
        }

        /// <summary>
        /// Sets the Text of the control, of every control below it and of the items of its tool
        /// and menu strips from the section named after the control's Name, each keyed by its own
        /// Name. Anything without an entry keeps its text.
        /// </summary>
        public static void UpdateLanguage(string langFile, System.Windows.Forms.Control control)
        {
            Hashtable table;
            ReadLanguageResource(langFile, control.Name, out table);
            UpdateControlText(table, control);
        }

        private static void UpdateControlText(Hashtable table, System.Windows.Forms.Control control)
        {
            string key = control.Name.ToLower();
            if (key != "" && table.Contains(key))
            {
                control.Text = (string)table[key];
            }

            ToolStrip strip = control as ToolStrip;
            if (strip != null)
            {
                UpdateItemsText(table, strip.Items);
            }

            foreach (System.Windows.Forms.Control child in control.Controls)
            {
                UpdateControlText(table, child);
            }
        }

        private static void UpdateItemsText(Hashtable table, ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                string key = (item.Name ?? "").ToLower();
                if (key != "" && table.Contains(key))
                {
                    item.Text = (string)table[key];
                }

                ToolStripDropDownItem dropDownItem = item as ToolStripDropDownItem;
                if (dropDownItem != null && dropDownItem.HasDropDownItems)
                {
                    UpdateItemsText(table, dropDownItem.DropDownItems);
                }
            }
        }
    }
}
