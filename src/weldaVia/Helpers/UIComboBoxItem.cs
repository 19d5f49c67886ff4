using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace weldaVia.Helpers
{
    /// <summary>
    /// Fills an image combo from a table and reads the chosen item's value back as text.
    /// </summary>
    public class UIComboBoxItem
    {
        /// <summary>
        /// Replaces the combo's items with one per row: the value column's text as the item value
        /// and the text column as what is shown. A null or empty table returns false and leaves the
        /// items as they are.
        /// </summary>
        public static bool SetItemValue(ImageComboBoxEdit Combo_, DataTable Source_, string Value_, string DisplayText_)
        {
            if (Source_ == null || Source_.Rows.Count <= 0)
                return false;
            Combo_.Properties.Items.Clear();
            foreach (DataRow row in Source_.Rows)
            {
                Combo_.Properties.Items.Add(new ImageComboBoxItem(row[DisplayText_].ToString(), row[Value_].ToString(), -1));
            }
            return true;
        }

        /// <summary>
        /// The chosen item's value as text; "" when nothing is chosen.
        /// </summary>
        public static string GetItemvalueImg(ImageComboBoxEdit Combo_)
        {
            return Combo_.EditValue == null ? "" : Combo_.EditValue.ToString();
        }
    }
}
