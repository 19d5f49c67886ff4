/*
 * Wraps a value and display text as the item type of a DevExpress checked list. Static helpers
 * load items from a DataTable, read back the values of checked items as one joined string, and
 * check items whose values appear in a comma-separated list. The list shows DisplayText because
 * ToString returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;

namespace weldaVia
{
    public class UICheckedListBoxControl
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string value;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string displayText;
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }
        public string DisplayText
        {
            get
            {
                return displayText;
            }
            set
            {
                displayText = value;
            }
        }
        public UICheckedListBoxControl()
        {
        }
        public UICheckedListBoxControl(string Value_, string DisplayText_) : this()
        {
            Value = Value_;
            DisplayText = DisplayText_;
        }
        public static bool SetItemValue(CheckedListBoxControl Combo_, DataTable Source_, string Value_, string DisplayText_)
        {
            bool result;
            // An empty or null source returns false and leaves the current items in place; items
            // are cleared only when there are rows to replace them.
            if (Source_ == null || Source_.Rows.Count <= 0)
            {
                result = false;
            }
            else
            {
                Combo_.Items.Clear();
                foreach (DataRow row in Source_.Rows)
                {
                    // Column names are looked up for each row, so a missing column throws. A
                    // DBNull cell becomes an empty string through ToString.
                    Combo_.Items.Add(new UICheckedListBoxControl(row[Value_].ToString(), row[DisplayText_].ToString()));
                }
                GC.SuppressFinalize(Source_);
                result = true;
            }
            return result;
        }

        public static string GetItemValues(CheckedListBoxControl Combo_)
        {
            string values = "";
            if (Combo_ != null && Combo_.Items.Count > 0)
            {
                foreach (CheckedListBoxItem item in Combo_.Items)
                {
                    // Only fully checked items count; unchecked and indeterminate ones are
                    // skipped. The separator is added only between values, so no leading separator
                    // appears.
                    if (item.CheckState == CheckState.Checked)
                    {
                        values = values + ((values.Length != 0) ? ResourceStrings.StringTable.GetString(1816) : "") + GetItemValue(item.Value);
                    }
                }
            }
            return values;
        }

        private static string GetItemValue(object item)
        {
            // Throws InvalidCastException if an item was added as anything other than this class.
            return ((UICheckedListBoxControl)item).Value;
        }

        public static bool SetItemCheckedValues(CheckedListBoxControl Combo_, string CheckedIDs_, string CheckedFieldName_)
        {
            bool result;
            if (!(Combo_.Items != null && Combo_.Items.Count > 0))
            {
                result = true;
            }
            else
            {
                // Splits on commas without trimming. For example, "3, 7" checks the item valued
                // "3" but not "7", because " 7" does not match. A null CheckedIDs_ throws.
                string[] checkedIds = CheckedIDs_.Split(new char[]
                {
                    ','
                });
                for (int index = 0; index < Combo_.Items.Count; index++)
                {
                    string itemValue = GetItemValue(((CheckedListBoxItem)Combo_.GetItem(index)).Value);
                    foreach (string checkedId in checkedIds)
                    {
                        if (itemValue == checkedId)
                        {
                            // Only checks matching items and never unchecks others, so earlier
                            // check states survive. A duplicate ID just checks the same item
                            // again.
                            Combo_.SetItemChecked(index, true);
                        }
                    }
                }
                result = true;
            }
            return result;
        }
        public override string ToString()
        {
            return DisplayText;
        }
    }
}
