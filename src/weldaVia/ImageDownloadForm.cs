/*
 * Holds the tag, details-panel, category-tree and page-fetch logic of a DevExpress image download
 * form, with the designer fields it uses. Typing comma-separated text and pressing Return turns
 * each new piece into a clickable label in a flow panel, and clicking a label removes it again. A
 * link toggles a details panel whose visibility is tracked through the link's own text, and two
 * handlers fold the form back to a summary view and relabel the publish button. Categories are
 * flattened into an indented DataTable by recursion over parent IDs. A small helper downloads a
 * page body and returns an empty string on any failure.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using HtmlAgilityPack;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Text;
using System.Threading;
using System.Collections.Generic;
using JoeBlogs;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Data;
using System.Linq;
using System.Web;
using System.Management;
using ImageProcessor;
using ImageProcessor.Imaging;
namespace weldaVia
{
    public partial class ImageDownloadForm : DevExpress.XtraEditors.XtraForm
    {

        bool closingConfirmed;


        DataTable customFieldTable;
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl;
        private DevExpress.XtraEditors.TextEdit postTitleEdit;
        private LayoutControlGroup rootGroup;
        private LayoutControlItem sourceUrlItem;
        private LayoutControlGroup detailsGroup;
        private SimpleButton draftButton;
        private LayoutControlGroup resultGroup;
        private LayoutControlItem fetchItem;
        private LabelControl statusLabel;
        private LayoutControlItem statusItem;
        private LinkLabel toggleDetailsLink;
        private LayoutControlItem summaryItem;
        private DevExpress.XtraEditors.ImageComboBoxEdit monthCombo;
        private DevExpress.XtraEditors.TextEdit yearEdit;
        private DevExpress.XtraEditors.TextEdit dayEdit;
        private LayoutControlGroup detailsPanelGroup;
        private LayoutControlItem nameItem;
        private LayoutControlItem titleItem;
        private LayoutControlItem sourceTypeItem;
        private DevExpress.XtraEditors.LabelControl headingLabel;
        private DevExpress.XtraEditors.TextEdit minuteEdit;
        private DevExpress.XtraEditors.TextEdit txtHour;
        private LayoutControlItem headingItem;
        private LayoutControlItem emailItem;
        private LayoutControlItem websiteItem;
        private DevExpress.XtraEditors.LabelControl noteLabel;
        private LayoutControlItem noteItem;
        private LinkLabel toggleTagsLink;
        private SimpleButton clearButton;
        private LayoutControlItem clearItem;
        private LayoutControlItem addTagsItem;
        private SimpleButton publishButton;
        private LayoutControlItem actionItem;
        private EmptySpaceItem spacerItem;
        private DevExpress.XtraEditors.CheckedListBoxControl categoryList;
        private LayoutControlGroup categoryGroup;
        private LayoutControlItem categoryItem;
        private DevExpress.XtraEditors.ImageComboBoxEdit siteCombo;
        private LayoutControlGroup filterGroup;
        private LayoutControlItem filterItem;
        private LinkLabel filterLink;
        private LayoutControlItem filterLinkItem;
        private SimpleButton addCategoryButton;
        private DevExpress.XtraEditors.TextEdit newCategoryEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit parentCategoryCombo;
        private LayoutControlGroup formatGroup;
        private LayoutControlItem formatItem;
        private LayoutControlItem formatComboItem;
        private LayoutControlItem browseItem;
        private DevExpress.XtraEditors.TextEdit tagsEdit;
        private LayoutControlGroup tagsGroup;
        private LayoutControlItem tagsInputItem;
        private SimpleButton addTagButton;
        private LayoutControlItem addTagItem;
        private FlowLayoutPanel labelPanel;
        private LayoutControlItem tagsPanelItem;
        private DevExpress.XtraEditors.LabelControl tagsHintLabel;
        private LayoutControlItem tagsHintItem;
        private DevExpress.XtraEditors.CheckEdit optionOneCheck;
        private DevExpress.XtraEditors.CheckEdit optionTwoCheck;
        private DevExpress.XtraEditors.CheckEdit optionThreeCheck;
        private LayoutControlGroup optionsGroup;
        private LayoutControlItem optionOneItem;
        private LayoutControlItem optionTwoItem;
        private LayoutControlItem optionThreeItem;
        private DevExpress.XtraEditors.TextEdit outputEdit;
        private LayoutControlGroup outputGroup;
        private LayoutControlItem outputItem;
        private DevExpress.XtraEditors.TextEdit folderEdit;
        private DevExpress.XtraEditors.TextEdit prefixEdit;
        private LayoutControlItem prefixEditItem;
        private LayoutControlItem prefixItem;
        private LayoutControlItem prefixGroupItem;
        private DevExpress.XtraEditors.RadioGroup modeRadio;
        private LayoutControlItem modeItem;
        private DevExpress.XtraEditors.TextEdit customFieldKeyEdit;
        private LayoutControlGroup limitGroup;
        private LayoutControlItem limitItem;
        private LayoutControlItem exportItem;
        private SimpleButton addCustomFieldButton;
        private DevExpress.XtraEditors.MemoEdit customFieldValueMemo;
        private LayoutControlItem notesItem;
        private DevExpress.XtraGrid.GridControl resultsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView resultsView;
        private DevExpress.XtraGrid.Columns.GridColumn actionColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn titleColumn;
        private DevExpress.XtraGrid.Columns.GridColumn urlColumn;
        private LayoutControlItem gridItem;
        private EmptySpaceItem gridSpacerItem;
        private DevExpress.XtraEditors.RadioGroup rgTimeMode;
        private LayoutControlGroup modeGroup;
        private LayoutControlItem modeRadioItem;
        private DevExpress.XtraEditors.LabelControl modeLabel;
        private LayoutControlItem modeLabelItem;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCategory;
        private LayoutControlItem schemeItem;
        private DevExpress.XtraEditors.ImageComboBoxEdit layoutCombo;
        private LayoutControlItem layoutItem;
        private DevExpress.XtraEditors.CheckEdit chkAddImageLink;
        private LayoutControlItem overwriteItem;
        private LayoutControlGroup groupAutomaticTime;
        private DevExpress.XtraEditors.TextEdit headerEdit;
        private LayoutControlGroup footerGroup;
        private LayoutControlItem footerItem;
        private DevExpress.XtraEditors.MemoEdit footerMemo;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        private LayoutControlItem footerLabelItem;
        private DevExpress.XtraEditors.LabelControl lblCustomField3Count;
        private LayoutControlItem previewItem;
        private DevExpress.XtraEditors.LabelControl lblDescriptionCount;
        private LayoutControlItem progressItem;
        private DevExpress.XtraEditors.LabelControl counterLabel;
        private LayoutControlItem counterItem;
        private DevExpress.XtraEditors.LabelControl versionLabel;
        private LayoutControlItem versionItem;
        private HTMLEditUserControl editorContent;
        private LayoutControlItem htmlEditorItem;
        private SimpleButton saveButton;
        private LayoutControlItem saveItem;
        private DevExpress.XtraEditors.CheckEdit chkUsePostDateTime;
        private LayoutControlItem usePostDateTimeItem;

        /// <summary>
        /// Only the Return key does anything here; every other key passes through untouched, so
        /// typing in the box is unaffected until Return is pressed.
        /// </summary>
        private void OnTextEditKeyDown(object sender, KeyEventArgs e)
        {
            bool isNotReturn = !(e.KeyCode == Keys.Return);
            if (isNotReturn)
            {

            }
            else
            {

                // Null sender and args are safe to pass, because AddTagsFromInput reads neither
                // argument and works only from the tags box text.
                AddTagsFromInput(null, null);
            }
        }


        /// <summary>
        /// Splits the tags box on commas and adds one label per non-blank piece that
        /// HasLabelWithText rejects for its trimmed text. For example, "red, blue,," gives the
        /// pieces "red", " blue", "" and "", so at most two labels, "red" and "blue", are added and
        /// the empty pieces are skipped.
        /// </summary>
        private void AddTagsFromInput(object sender, EventArgs e)
        {
            // Input that is empty or only spaces returns here before the box is cleared, so the
            // user's text stays in place.
            bool isEmpty = string.IsNullOrEmpty(tagsEdit.Text.Trim());
            if (isEmpty)
            {
                return;
            }
            string input = tagsEdit.Text;
            char[] separators;
            separators = new char[]{',' };
            string[] parts = input.Split(separators);
            for (int index = 0; index < parts.Length; index++)
            {
                string part = parts[index];
                bool isNewTag;
                if (!string.IsNullOrEmpty(part.Trim()))
                {
                    // The trimmed piece is checked, so " blue" and "blue" are compared in the same
                    // form that becomes the label text.
                    isNewTag = !HasLabelWithText(part.Trim());
                }
                else
                {
                    isNewTag = false;
                }
                if (isNewTag)
                {



                    DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
                    label.Click += new System.EventHandler(RemoveTagLabel);
                    // A fresh GUID name gives every label a unique identity even when two labels
                    // could show the same text; RemoveTagLabel finds the clicked label by this
                    // name.
                    label.Name = Guid.NewGuid().ToString();
                    label.Text = part.Trim();
                    // Width is capped at 150 pixels, and a height of 0 leaves the height
                    // unlimited.
                    label.MaximumSize= new Size(150, 0) ;
                    // The delete icon sits left of the text, which shows that clicking the label
                    // removes it through the Click handler wired above.
                    label.Appearance.Image = weldaVia.Properties.Resources.delete_16x16;
                    label.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
                    label.ImageAlignToText = ImageAlignToText.LeftCenter;
                    labelPanel.Controls.Add(label);

                }
            }
            // The box is cleared and refocused only after every piece is handled, so the user can
            // type the next set of tags straight away.
            tagsEdit.Text = string.Empty;
            tagsEdit.Focus();
        }

        /// <summary>
        /// Removes the label whose Name equals the clicking label's Name. An empty panel returns at
        /// once.
        /// </summary>
        private void RemoveTagLabel(object sender, EventArgs e)
        {
            bool hasNoControls;
            if (labelPanel.Controls != null)
            {
                hasNoControls = labelPanel.Controls.Count <= 0;
            }
            else
            {
                hasNoControls = true;
            }
            if (hasNoControls)
            {
                return;
            }
            foreach (Control control in labelPanel.Controls)
            {

                bool isClickedLabel;
                // Controls in the panel that are not LabelControls never match, so only tag labels
                // can be removed.
                if (control is DevExpress.XtraEditors.LabelControl)
                {
                    isClickedLabel = (control as DevExpress.XtraEditors.LabelControl).Name == (sender as DevExpress.XtraEditors.LabelControl).Name;
                }
                else
                {
                    isClickedLabel = false;
                }
                if (isClickedLabel)
                {
                    labelPanel.Controls.Remove(control);
                    // The loop stops after the first match, since each label's GUID name matches
                    // only that label.
                    break;
                }
            }
        }

        /// <summary>
        /// The link's text serves as the panel state: the first string-table text means collapsed
        /// and reveals the details, the second means expanded and hides them. Text that matches
        /// neither leaves the panel as it is, and the summary item is hidden in every case.
        /// </summary>
        private void ToggleDetails(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool isCollapsed = toggleDetailsLink.Text == ResourceStrings.StringTable.GetString(50940);
            if (isCollapsed)
            {

                toggleDetailsLink.Text = ResourceStrings.StringTable.GetString(23036);
                detailsPanelGroup.Visibility = LayoutVisibility.Always;
            }
            else
            {

                bool isExpanded = toggleDetailsLink.Text == ResourceStrings.StringTable.GetString(23036);
                if (isExpanded)
                {

                    toggleDetailsLink.Text = ResourceStrings.StringTable.GetString(50940);
                    detailsPanelGroup.Visibility = LayoutVisibility.Never;
                }
            }
            summaryItem.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Returns the form to its collapsed summary view, puts back the default status text and
        /// restores the date fields before the publish button label is chosen.
        /// </summary>
        private void ResetForm(object sender, LinkLabelLinkClickedEventArgs e)
        {

            summaryItem.Visibility = LayoutVisibility.Always;
            toggleDetailsLink.Text = ResourceStrings.StringTable.GetString(50940);
            detailsPanelGroup.Visibility = LayoutVisibility.Never;
            // Overwrites any date summary that BuildSummary may have written with the default
            // status text.
            statusLabel.Text= ResourceStrings.StringTable.GetString(50952);
            RestoreDateFieldsFromTags();
            bool isNewer = IsNewerThanStoredDate();
            if (isNewer)
            {
                // The publish button gets one of two labels, picked by whether
                // IsNewerThanStoredDate returns true.
                publishButton.Text = ResourceStrings.StringTable.GetString(50996);
            }
            else
            {
                publishButton.Text = ResourceStrings.StringTable.GetString(51016);
            }

        }
        /// <summary>
        /// Folds the form back to the summary view like ResetForm does, but it does not call
        /// RestoreDateFieldsFromTags, so the values the user edited stay in place. The status text
        /// is rewritten only when HasUnsavedChanges returns true; otherwise the earlier status is
        /// kept.
        /// </summary>
        private void BuildSummary(object sender, EventArgs e)
        {
            bool hasChanges = HasUnsavedChanges();
            if (hasChanges)
            {

                // Builds the status from day, month display text, year, hour and minute, joined by
                // string-table pieces; the same entry separates day, month and year.
                statusLabel.Text = ResourceStrings.StringTable.GetString(51034) + dayEdit.Text + ResourceStrings.StringTable.GetString(42) + monthCombo.Text + ResourceStrings.StringTable.GetString(42) + yearEdit.Text + ResourceStrings.StringTable.GetString(51064) + txtHour.Text + ResourceStrings.StringTable.GetString(51074) + minuteEdit.Text + ResourceStrings.StringTable.GetString(51084);
            }

            summaryItem.Visibility = LayoutVisibility.Always;
            toggleDetailsLink.Text = ResourceStrings.StringTable.GetString(50940);
            detailsPanelGroup.Visibility = LayoutVisibility.Never;
            bool isNewer = IsNewerThanStoredDate();
            if (isNewer)
            {
                publishButton.Text = ResourceStrings.StringTable.GetString(50996);
            }
            else
            {
                publishButton.Text = ResourceStrings.StringTable.GetString(51016);
            }
        }

        /// <summary>
        /// Depth-first walk: adds a row for each category whose ParentCategoryID equals categoryId,
        /// then recurses with that row's own ID, so each row's children are found by matching the
        /// ID passed down. Returns at once when nothing matches, which ends the recursion.
        /// </summary>
        private void AddCategoryRows(long categoryId, DataTable table, IEnumerable<JoeBlogs.Category> categories,int depth)
        {
            var matches = from category in categories
                                        where category.ParentCategoryID == categoryId
                                        select category;
            bool noMatches = matches.Count() == 0;
            if (noMatches)
            {
                return;
            }
            foreach (JoeBlogs.Category category in matches)
            {
                // Every match at this level is indented one unit more than its parent; with depth 0
                // and two matches, both rows are indented once.
                int level = depth + 1;
                string indent = string.Empty;
                for (int i = 0; i < level; i++)
                {

                    // The indent is the string-table unit repeated level times; a child of a
                    // top-level row has depth 1, so it gets two copies.
                    indent = indent + ResourceStrings.StringTable.GetString(51096);
                }
                DataRow row = table.NewRow();
                // Three columns are filled: the plain description, the indented description for
                // display, and the category ID that later lookups can key on.
                row[ResourceStrings.StringTable.GetString(36408)] = category.Description;
                row[ResourceStrings.StringTable.GetString(36416)] = indent + category.Description;
                row[ResourceStrings.StringTable.GetString(51104)] = category.CategoryID;
                table.Rows.Add(row);
                // The row's level is passed down, so every level below this row is indented
                // further. A cycle in the category data would recurse without end.
                AddCategoryRows(category.CategoryID, table, categories,level);
            }
        }
        /// <summary>
        /// Sends a request to the URL and reads the whole body as one string. The body is decoded
        /// with an encoding named by a string-table entry rather than the response's own charset.
        /// Any exception returns an empty string, so a caller cannot tell a failure from an empty
        /// page. That covers a bad URL, a timeout, an error status (GetResponse throws a
        /// WebException), or an unknown encoding name.
        /// </summary>
        private string FetchPageText(string url)
        {
            try
            {


                WebRequest request = WebRequest.Create(url);
                // 3000 milliseconds is three seconds; a slower server makes GetResponse throw, and
                // the catch below turns that into an empty string.
                request.Timeout = 3000;
                // Both using blocks dispose the reader and response even though the method returns
                // from inside them.
                using (WebResponse response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(ResourceStrings.StringTable.GetString(51120))))
                    return reader.ReadToEnd();
            }
            catch
            {
                return "";
            }

        }
        /// <summary>
        /// This attribute only hides the field from debugger variable windows; it has no effect at
        /// run time.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataTable imageDataTable;



        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GISParameter currentParameter;

    }
}
