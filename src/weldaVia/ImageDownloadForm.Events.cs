/*
 * Handlers behind a form that loads a WordPress site's categories and content defaults when a site
 * is chosen. It also creates categories, shows or hides layout groups, keeps a table of custom
 * key/value fields and compares an edited date with one read from the server. InitializeSiteData
 * is the main path: it looks up the selected site's parameters and stores them in
 * AppConfig.SiteParameter, which CreateCategory reuses for its own client. It then fills the
 * category list, the parent combo, the editor, the tag and title fields, and the date editors.
 * Each date editor's Tag holds the server date as a baseline for RestoreDateFieldsFromTags and
 * IsNewerThanStoredDate. Custom fields live in CustomFieldDataTable, shown in resultsGrid, and
 * each row is keyed by a generated GUID string in "ID".
 */
using weldaVia.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JoeBlogs;
using weldaVia.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Xml.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;


namespace weldaVia
{
    public partial class ImageDownloadForm : DevExpress.XtraEditors.XtraForm
    {


      

        #region Events

        /// <summary>
        /// The wait form is shown before any network call and closed both after the normal path and
        /// in the catch, so a failure part way through still closes it and shows the message.
        /// CreateCategory calls this method again with the new category id as sender; the body
        /// never reads sender or e. When siteCombo has no value, or no site parameter matches,
        /// nothing is loaded and only the wait form is opened and closed.
        /// </summary>
        private void InitializeSiteData(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            try
            {
                this.Text = "Web Sitelerden Ürün Gönderme";
                wfWait.Desc = "Siteler Listeleniyor. Lütfen Bekleyiniz";
                SplashScreenManager.ShowForm(this, typeof(wfWait), true, true, false);

                if (this.siteCombo.EditValue != null)
                {
                    // List.Find returns the first parameter that IsSelectedSite accepts, or null
                    // when none does; in that case the whole load below is skipped.
                    GISWPSiteParameter _gISWPSiteParameter = new GISWPSiteteHelper().LoadParameter().Find(IsSelectedSite);
                    if (_gISWPSiteParameter != null)
                    {
                        // Stored globally so that CreateCategory can build a client for the same
                        // site without reading the parameters again.
                        AppConfig.SiteParameter = _gISWPSiteParameter;
                        WordPressWrapper _client = new WordPressWrapper(_gISWPSiteParameter.WPSite + ClassDemo.DEF_WP_XMLRPC, _gISWPSiteParameter.WPUsername, _gISWPSiteParameter.WPPassword);
                        var _categories = _client.GetCategories();
                        // "Uncategorized" is left out only of the top-level loop; the full
                        // _categories list is still passed to AddCategoryRows and to
                        // CreateCategoryTable.
                        var list_ = _categories.Where(c => c.CategoryName != "Uncategorized").ToList();
                        DataTable _dt = new DataTable();
                        // "Description" and "Text" both get the category description and "Value"
                        // gets the id; the checked list is bound on Description and Text.
                        _dt.Columns.Add("Description");
                        _dt.Columns.Add("Text");
                        _dt.Columns.Add("Value");
                        foreach (var item in list_)
                        {
                            DataRow _newRow = _dt.NewRow();
                            _newRow["Description"] = item.Description;
                            _newRow["Text"] = item.Description;
                            _newRow["Value"] = item.CategoryID;

                            _dt.Rows.Add(_newRow);
                            // Called right after each category's own row is added, so any rows it
                            // appends to _dt come directly after that category.
                            AddCategoryRows(item.CategoryID, _dt, _categories, 0);
                        }
                        weldaVia.UI.UICheckedListBoxControl.SetItemValue(categoryList, _dt, "Description", "Text");

                        using (DataTable _parentTable = CreateCategoryTable(_categories))
                        {
                            DataRow _placeholderRow = _parentTable.NewRow();
                            _placeholderRow["m_text"] = "0) Seçilmedi";
                            // The placeholder row's value is -1; CreateCategory treats an empty or
                            // non-positive value as no parent.
                            _placeholderRow["m_itemvalue"] = -1;

                            // Inserting at index 0 and then selecting index 0 makes "no parent"
                            // the default choice after every reload.
                            _parentTable.Rows.InsertAt(_placeholderRow, 0);

                            UIComboBoxItem.SetItemValue(parentCategoryCombo, _parentTable, "m_itemvalue", "m_text");

                            parentCategoryCombo.SelectedIndex = 0;
                        }


                        // Old labels are removed before the tag defaults are loaded again, so
                        // HasLabelWithText only sees labels created for the newly selected site.
                        labelPanel.Controls.Clear();
                        var _data = new GISContentTagHelper().GetContentTagParameterWPSiteID(UIComboBoxItem.GetItemvalueImg(siteCombo));
                        if (_data != null)
                        {
                            // The browser document is emptied first, then replaced through
                            // DocumentText with a body that holds the site's automatic
                            // description, if any.
                            this.editorContent.webBrowser.Document.Write(string.Empty);
                            StringBuilder _sb = new StringBuilder();
                            _sb.AppendLine("<BODY STYLE=\"font-family:Segoe UI\" >");

                            // The same automatic description is written both into the editor's
                            // HTML and into footerMemo.
                            if (!string.IsNullOrEmpty(_data.AutoDescription)) { _sb.AppendLine(_data.AutoDescription + "<br>"); footerMemo.Text = _data.AutoDescription; }
                            _sb.AppendLine("<br>");
                            _sb.AppendLine("</BODY>");
                            this.editorContent.webBrowser.DocumentText = _sb.ToString();

                            // The loaded tag fills both the folder and tags editors;
                            // AddTagsFromInput is then called with null arguments so it works on
                            // that text.
                            if (!string.IsNullOrEmpty(_data.Tag)) { folderEdit.Text = _data.Tag; tagsEdit.Text = _data.Tag; AddTagsFromInput(null, null); }
                            // The default title goes into three editors at once: post title,
                            // prefix and output.
                            if (!string.IsNullOrEmpty(_data.Title)) { postTitleEdit.Text = _data.Title; prefixEdit.Text = _data.Title; outputEdit.Text = _data.Title; }

                        }

                        // saveItem is shown only when CurrentParameter exists, has IsAutoTime set,
                        // and the site's automatic-time parameter exists with Time greater than 0.
                        // Every other case hides it.
                        if ((CurrentParameter != null ? CurrentParameter.IsAutoTime : false))
                        {
                            GISWPAutomaticTimeParameter _searchAutomaticTimeParameter = new GISWPAutomaticTimeHelper().GetAutomaticTimeParameterWPSiteID(UIComboBoxItem.GetItemvalueImg(this.siteCombo));

                            if (_searchAutomaticTimeParameter != null && _searchAutomaticTimeParameter.Time > 0)
                            {
                                this.saveItem.Visibility = LayoutVisibility.Always;
                            }
                            else this.saveItem.Visibility = LayoutVisibility.Never;
                        }
                        else
                        {
                            this.saveItem.Visibility = LayoutVisibility.Never;
                        }

                        if (!string.IsNullOrEmpty(_gISWPSiteParameter.ServerDateFileName))
                        {
                            this.counterItem.Visibility = LayoutVisibility.Always;

                            // The file's text has "deflate" removed and is trimmed before parsing.
                            // If Convert.ToDateTime fails, the catch below hides the counter
                            // instead of aborting the load.
                            string _modifiedDate = FetchPageText(_gISWPSiteParameter.WPSite + "/wp-content/uploads/" + _gISWPSiteParameter.ServerDateFileName).Replace("deflate", "").Trim();
                            try
                            {

                                DateTime _serverDate = Convert.ToDateTime(_modifiedDate);
                                // The placeholder is replaced in the label's starting text, so each
                                // reload shows the date it has just read.
                                counterLabel.Text = ResourceStrings.StringTable.GetString(53070).Replace(" : xx-xx-xxxx xx:xx", _serverDate.ToString());
                                // Each editor gets the same value in Text and Tag. Tag stays as
                                // the server baseline while Text can be edited.
                                dayEdit.Text = _serverDate.Day.ToString();
                                dayEdit.Tag = _serverDate.Day.ToString();

                                // The month is kept as an Int16 in both EditValue and Tag, for
                                // example 3 for March. RestoreDateFieldsFromTags and
                                // IsNewerThanStoredDate read it back with Convert.ToInt16.
                                monthCombo.EditValue = Convert.ToInt16(_serverDate.Month);
                                monthCombo.Tag = Convert.ToInt16(_serverDate.Month);

                                yearEdit.Text = _serverDate.Year.ToString();
                                yearEdit.Tag = _serverDate.Year.ToString();

                                txtHour.Text = _serverDate.Hour.ToString();
                                txtHour.Tag = _serverDate.Hour.ToString();

                                minuteEdit.Text = _serverDate.Minute.ToString();
                                minuteEdit.Tag = _serverDate.Minute.ToString();
                            }
                            catch (Exception)
                            {
                                this.counterItem.Visibility = LayoutVisibility.Never;
                            }
                        }
                        else
                        {
                            this.counterItem.Visibility = LayoutVisibility.Never;
                        }




                    }
                }
                wfWait.Desc = string.Empty;
                SplashScreenManager.CloseForm(false);
            }
            catch (Exception ex)
            {
                wfWait.Desc = string.Empty;
                SplashScreenManager.CloseForm(false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// Switches formatGroup between Always and Never. Any other visibility value is left
        /// unchanged. When the group appears, focus moves to newCategoryEdit so the name can be
        /// typed at once.
        /// </summary>
        private void ToggleLinkPanel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.formatGroup.Visibility == LayoutVisibility.Always)
	        {
                this.formatGroup.Visibility = LayoutVisibility.Never;
	        }
            else
                if (this.formatGroup.Visibility == LayoutVisibility.Never)
                {
                    this.formatGroup.Visibility = LayoutVisibility.Always;
                    this.newCategoryEdit.Focus();

                }
        }

        /// <summary>
        /// An empty name shows a message and returns before any client is built or any request is
        /// sent.
        /// </summary>
        private void CreateCategory(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            try
            {
                if (string.IsNullOrEmpty(this.newCategoryEdit.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt Tanımsız Kayıt Yapamazsınız! Lütfen Kayıt Ekleyiniz ! ", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    this.newCategoryEdit.Focus();
                    return;
                }

                WordPressWrapper _wordPressClient = new WordPressWrapper(AppConfig.SiteParameter.WPSite + ClassDemo.DEF_WP_XMLRPC, AppConfig.SiteParameter.WPUsername, AppConfig.SiteParameter.WPPassword);

                // The parent id stays -1 unless the combo value passes every check and converts to
                // a positive integer. For example, a category with value 12 gives 12, and the "0)
                // Seçilmedi" row, whose value is -1, keeps -1. Because && short-circuits,
                // Convert.ToInt32 runs only after the empty check. Non-numeric text would throw
                // and end in the catch.
                int? _parentId = -1;
                if (UIComboBoxItem.GetItemvalueImg(parentCategoryCombo) != "00000000-0000-0000-0000-000000000000" && !string.IsNullOrEmpty(UIComboBoxItem.GetItemvalueImg(parentCategoryCombo)) && Convert.ToInt32(UIComboBoxItem.GetItemvalueImg(parentCategoryCombo)) > 0)
                    _parentId = Convert.ToInt32(UIComboBoxItem.GetItemvalueImg(parentCategoryCombo));

                wfWait.Desc = "Kayıt Gönderiliyor. Lütfen Bekleyiniz";
                SplashScreenManager.ShowForm(this, typeof(wfWait), true, true, false);
                // The entered name is passed three times, the last time lowercased. The call
                // returns the new category's id.
                int _newCategoryId = _wordPressClient.NewCategory(this.newCategoryEdit.Text, _parentId, this.newCategoryEdit.Text, this.newCategoryEdit.Text.ToLower());
                // The wait form is closed here because InitializeSiteData, called next, opens and
                // closes its own.
                wfWait.Desc = string.Empty;
                SplashScreenManager.CloseForm(false);

                // Reloading rebuilds the checked list from the site so it includes the new
                // category. Only after that can it be checked by its text.
                InitializeSiteData(_newCategoryId, e);
                weldaVia.UI.UICheckedListBoxControl.SetItemCheckedValues(categoryList, this.newCategoryEdit.Text, "");

            }
            catch (Exception ex)
            {
                wfWait.Desc = string.Empty;
                SplashScreenManager.CloseForm(false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Shows categoryGroup only while optionThreeCheck is checked. In the matching handlers,
        /// optionTwoCheck drives tagsGroup and optionOneCheck drives limitGroup.
        /// </summary>
        private void ShowPanelOnCheck(object sender, EventArgs e)
        {
            if (this.optionThreeCheck.Checked)
                this.categoryGroup.Visibility = LayoutVisibility.Always;
            else
                this.categoryGroup.Visibility = LayoutVisibility.Never;

        }

        private void ShowSecondaryPanelOnCheck(object sender, EventArgs e)
        {
            if (this.optionTwoCheck.Checked)
                this.tagsGroup.Visibility = LayoutVisibility.Always;
            else
                this.tagsGroup.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Mode 1 shows outputItem and hides modeLabelItem, mode 2 does the reverse, and both set
        /// the same captions. Mode 99 hides the whole output group. Any other value leaves the
        /// layout as it was. A null EditValue converts to 0 and matches no branch.
        /// </summary>
        private void gonderimZamani_EditValueChanged(object sender, EventArgs e)
        {

            if (this.DesignMode) return;


            if (Convert.ToInt16(this.modeRadio.EditValue) == 1)
            {
                this.outputGroup.Text = "Göndermeyi Belirttiğiniz Tarihte Başlat";
                this.outputGroup.Visibility = LayoutVisibility.Always;
                this.outputItem.Visibility = LayoutVisibility.Always;
                this.modeLabelItem.Visibility = LayoutVisibility.Never;
                this.outputItem.Text = "Tarih";
                this.prefixEditItem.Text = "Saat";
                this.prefixItem.Text = "Dakika";
                this.prefixGroupItem.Text = "Üründe Görüntülenecek Yayın Tarihi";
            }
            else
                if (Convert.ToInt16(this.modeRadio.EditValue) == 2)
                {
                    this.outputGroup.Text = "Belirttiğiniz Tarihte Göndermeyi Tamamla";
                    this.outputGroup.Visibility = LayoutVisibility.Always;
                    this.outputItem.Visibility = LayoutVisibility.Never;
                    this.modeLabelItem.Visibility = LayoutVisibility.Always;
                    this.outputItem.Text = "Tarih";
                    this.prefixEditItem.Text = "Saat";
                    this.prefixItem.Text = "Dakika";
                    this.prefixGroupItem.Text = "Üründe Görüntülenecek Yayın Tarihi";
                }
                else
                    if (Convert.ToInt16(this.modeRadio.EditValue) == 99)
                    {
                        this.outputGroup.Visibility = LayoutVisibility.Never;
                    }


        }

        private void RemoveSelectedCustomField(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.DesignMode) return;
            // Gets the "ID" of the focused grid row, or null. A null ID, like an empty or missing
            // table, skips the removal.
            string _selectedID = GetGridViewSelectedRow(this.resultsGrid, "ID");

            if (CustomFieldDataTable != null
                && CustomFieldDataTable.Rows.Count > 0
                && !string.IsNullOrEmpty(_selectedID))
            {

                DataRow _deleteRow = null;
                // Rows are matched by comparing their "ID" text with the selected ID. The loop
                // stops at the first match, which is the GUID set in AddCustomField.
                foreach (DataRow row in CustomFieldDataTable.Rows)
                {
                    if (row["ID"].ToString() == _selectedID)
                    {
                        _deleteRow = row;
                        break;
                    }
                }
                CustomFieldDataTable.Rows.Remove(_deleteRow);

            }
        }

        private void AddCustomField(object sender, EventArgs e)
        {

            if (this.DesignMode) return;
            // A row is added only when both key and value are filled in. Otherwise the user gets a
            // warning and nothing changes.
            if (!string.IsNullOrEmpty(this.customFieldKeyEdit.Text) && !string.IsNullOrEmpty(this.customFieldValueMemo.Text))
            {
                if (CustomFieldDataTable == null) CustomFieldDataTable = new DataTable();
                DataRow _newRow = CustomFieldDataTable.NewRow();
                _newRow["ID"] = Guid.NewGuid().ToString();
                _newRow["m_key"] = this.customFieldKeyEdit.Text;
                _newRow["m_value"] = this.customFieldValueMemo.Text;
                CustomFieldDataTable.Rows.Add(_newRow);
                // The grid is rebound after every add. The inputs are then cleared and focus
                // returns to the key editor, ready for the next field.
                this.resultsGrid.DataSource = CustomFieldDataTable;
                this.customFieldKeyEdit.Text = string.Empty;
                this.customFieldValueMemo.Text = string.Empty;
                this.customFieldKeyEdit.Focus();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Etiket Alanlarınız Boş Geçilemez. Lütfen Doldurunuz", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void ShowTertiaryPanelOnCheck(object sender, EventArgs e)
        {
            if (this.optionOneCheck.Checked)
                this.limitGroup.Visibility = LayoutVisibility.Always;
            else
                this.limitGroup.Visibility = LayoutVisibility.Never;

        }


        /// <summary>
        /// Returns the named field of the focused row as text. It returns null when the grid has no
        /// data source or no focused row. It assumes MainView is a GridView whose rows are
        /// DataRowView objects; any other kind would make the casts throw.
        /// </summary>
        public static string GetGridViewSelectedRow(GridControl Grid_, string FieldName_)
        {
            if (Grid_.DataSource != null && ((GridView)Grid_.MainView).GetFocusedRow() != null)
            {
                return ((System.Data.DataRowView)(((GridView)Grid_.MainView).GetFocusedRow())).Row[FieldName_].ToString();
            }
            return null;
        }

        /// <summary>
        /// Only LabelControl children count. The comparison is exact and case-sensitive, and an
        /// empty panel always gives false.
        /// </summary>
        private bool HasLabelWithText(string alan)
        {
            if (this.labelPanel.Controls != null && this.labelPanel.Controls.Count > 0)
            {
                foreach (Control item in this.labelPanel.Controls)
                {
                    if (item is DevExpress.XtraEditors.LabelControl)
                        if (((DevExpress.XtraEditors.LabelControl)item).Text == alan)
                        {
                            return true;
                        }
                }
            }
            return false;
        }

        /// <summary>
        /// Puts each date editor back to the server value saved in its Tag by InitializeSiteData.
        /// If those Tags were never set, Tag.ToString() throws a NullReferenceException.
        /// </summary>
        private void RestoreDateFieldsFromTags()
        {
            this.dayEdit.Text = this.dayEdit.Tag.ToString();
            this.monthCombo.EditValue = Convert.ToInt16(this.monthCombo.Tag);
            this.yearEdit.Text = this.yearEdit.Tag.ToString();
            this.txtHour.Text = this.txtHour.Tag.ToString();
            this.minuteEdit.Text = this.minuteEdit.Tag.ToString();
        }

        /// <summary>
        /// Builds the edited date and the stored one with seconds set to 0 and returns true only
        /// when the edited one is strictly later. For example, a stored 10:30 with an edited 10:31
        /// gives true, and the same minute gives false. A day that does not exist in the chosen
        /// month throws ArgumentOutOfRangeException, and non-numeric text throws FormatException.
        /// </summary>
        private bool IsNewerThanStoredDate()
        {
            return new DateTime(Convert.ToInt32(this.yearEdit.Text), Convert.ToInt16(this.monthCombo.EditValue), Convert.ToInt32(this.dayEdit.Text), Convert.ToInt32(this.txtHour.Text), Convert.ToInt32(this.minuteEdit.Text), 0) > new DateTime(Convert.ToInt32(yearEdit.Tag), Convert.ToInt16(monthCombo.Tag), Convert.ToInt32(dayEdit.Tag), Convert.ToInt32(txtHour.Tag), Convert.ToInt32(minuteEdit.Tag), 0);

        }






        #endregion

    }
}
