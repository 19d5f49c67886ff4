/*
 * Wraps value/display-text pairs as items of a DevExpress CheckedListBoxControl and converts the
 * checked state to and from comma-separated value strings. SetItemValue fills the list from
 * DataTable rows, GetItemValues joins the values of checked items, and SetItemCheckedValues checks
 * items whose value appears in a comma list. The two readers expect every item to be an instance
 * of this class.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace weldaVia.UI
{
	public class UICheckedListBoxControl
	{
		public UICheckedListBoxControl()
		{
		}

		public UICheckedListBoxControl(string Value_, string DisplayText_)
		{
			Value = Value_;
			DisplayText = DisplayText_;
		}

		public string Value { get; set; }

		public string DisplayText { get; set; }

		/// <summary>
		/// Value_ and DisplayText_ are column names; an empty or null table returns false and
		/// leaves the existing items in place.
		/// </summary>
		public static bool SetItemValue(CheckedListBoxControl Combo_, DataTable Source_, string Value_, string DisplayText_)
		{
			bool isEmpty = Source_ == null || Source_.Rows.Count == 0;
			bool result;
			if (isEmpty)
			{
				result = false;
			}
			else
			{
				Combo_.Items.Clear();
				foreach (DataRow dataRow in Source_.Rows)
				{
					Combo_.Items.Add(new UICheckedListBoxControl(dataRow[Value_].ToString(), dataRow[DisplayText_].ToString()));
				}
				GC.SuppressFinalize(Source_);
				result = true;
			}
			return result;
		}

		public static string GetItemValues(CheckedListBoxControl Combo_)
		{
			string values = "";
			bool hasItems = Combo_ != null && Combo_.Items.Count > 0;
			if (hasItems)
			{
				foreach (CheckedListBoxItem item in Combo_.Items)
				{
					bool isChecked = item.CheckState == System.Windows.Forms.CheckState.Checked;
					if (isChecked)
					{
						string separator;
						if (values.Length != 0)
						{
							separator = ",";
						}
						else
						{
							separator = "";
						}
						// A comma goes only before the second and later values, so checked items
						// "3" and "7" give "3,7".
						values = values + separator + UICheckedListBoxControl.GetValue(item.Value);
					}
				}
			}
			return values;
		}

		private static string GetValue(object item)
		{
			// The cast throws if the item was added as some other type.
			return ((UICheckedListBoxControl)item).Value;
		}

		public static bool SetItemCheckedValues(CheckedListBoxControl Combo_, string CheckedIDs_, string CheckedFieldName_)
		{
			if (Combo_.Items != null && Combo_.Items.Count > 0)
			{
				// Entries are not trimmed, so " 7" does not match "7", and items already checked
				// stay checked.
				string[] checkedIds = CheckedIDs_.Split(new char[]
				{
					','
				});
				for (int i = 0; i < Combo_.Items.Count; i++)
				{
					string itemValue = UICheckedListBoxControl.GetValue((Combo_.GetItem(i) as CheckedListBoxItem).Value);
					foreach (string checkedId in checkedIds)
					{
						if (itemValue == checkedId)
						{
							Combo_.SetItemChecked(i, true);
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Items show their display text rather than the type name.
		/// </summary>
		public override string ToString()
		{
			return this.DisplayText;
		}
	}
}
