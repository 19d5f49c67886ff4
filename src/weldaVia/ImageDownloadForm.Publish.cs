/*
 * Fills the form's drop-downs on load and turns the user's post, tag, category, date and
 * custom-field input into settings on the shared AppConfig object. The publish, draft and schedule
 * buttons all go through PublishPost, which differ only in its two flags. PublishPost checks the
 * title, body and categories, shows a wait splash, copies the form state into AppConfig, and
 * closes the form. In schedule mode it also asks the WordPress site for its latest post and can
 * move the run date to a fixed number of minutes after it. The closingConfirmed field is the
 * shared state between PublishPost and OnFormClosing: it is set only around PublishPost's Close
 * call, so that close skips the confirmation prompt a manual close gets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using weldaVia.Helpers;
using weldaVia.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using JoeBlogs;

namespace weldaVia
{
    public partial class ImageDownloadForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created lazily with ID, key and value columns. Assigning null makes the next get build
        /// a fresh empty table.
        /// </summary>
        public DataTable CustomFieldDataTable
        {
            get
            {
                if (customFieldTable == null)
                {
                    customFieldTable = new DataTable();
                    customFieldTable.Columns.Add("ID", typeof(String));
                    customFieldTable.Columns.Add("m_key", typeof(String));
                    customFieldTable.Columns.Add("m_value", typeof(String));
                }
                return customFieldTable;
            }
            set { customFieldTable = value; }
        }

        public DataTable ImageDataTable
        {
            get { return imageDataTable; }
            set { imageDataTable = value; }
        }

        public GISParameter CurrentParameter
        {
            get { return currentParameter; }
            set { currentParameter = value; }
        }

        /// <summary>
        /// Binds the three combo boxes and picks their starting rows. cmbCategory is bound with the
        /// column names in the opposite order to the other two combos.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UIComboBoxItem.SetItemValue(siteCombo, Tools.GetWPSiteDataTable(new GISWPSiteteHelper().LoadParameter()), "m_text", "m_key");
            siteCombo.SelectedIndex = 0;
            UIComboBoxItem.SetItemValue(cmbCategory, CreateSiteTable(), "m_key", "m_text");
            cmbCategory.SelectedIndex = 0;
            UIComboBoxItem.SetItemValue(layoutCombo, CreateNumberedTable(), "m_text", "m_key");
            // Index 2 is the third row of CreateNumberedTable, whose key is "3".
            layoutCombo.SelectedIndex = 2;
            // Value 1 is the case that OnTimeModeChanged shows the automatic-time group for, and
            // the value PublishPost treats as gallery mode.
            rgTimeMode.EditValue = System.Convert.ToInt16(1);
        }

        /// <summary>
        /// Mode 1 shows groupAutomaticTime and hides footerGroup, and mode 2 does the reverse. A
        /// null EditValue converts to 0 and, like any other value, leaves both groups as they were.
        /// </summary>
        private void OnTimeModeChanged(object sender, EventArgs e)
        {
            switch(System.Convert.ToInt16(rgTimeMode.EditValue))
            {
                case 1:
                    groupAutomaticTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    footerGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                case 2:
                    groupAutomaticTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    footerGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
            }
        }

        /// <summary>
        /// Joins the Text of every LabelControl in labelPanel, in control order, and skips other
        /// control types. For example, labels "a" and "b" give "a;b", and an empty panel gives "".
        /// PublishPost stores the result as AppConfig.Tags.
        /// </summary>
        string GetLabelText()
        {
            if (labelPanel.Controls == null || labelPanel.Controls.Count <= 0)
                return "";
            string sresult = string.Empty;
            foreach (Control ctl in labelPanel.Controls)
            {
                if (ctl is LabelControl)
                {
                    // The separator goes in only once something has been added, so the result
                    // never starts with ";".
                    sresult += (sresult.Length <= 0 ? ctl.Text : ";" + ctl.Text);
                }
            }
            return sresult;
        }

        /// <summary>
        /// Adds a fixed set of SEO meta keys chosen by modeRadio, each value passed through
        /// Tools.ReplaceString, then appends one field per row of the grid. Fixed fields come
        /// first, and duplicate keys are kept as they are.
        /// </summary>
        CustomField[] BuildCustomFields()
        {
            List<CustomField> listCustomField = new List<CustomField>();

            // Values of 0 or less and 99 add no fixed fields. Values other than 1 and 2 pass this
            // test but match neither branch, so they add none either.
            if (System.Convert.ToInt16(modeRadio.EditValue) > 0 && System.Convert.ToInt16(modeRadio.EditValue) != 99)
            {
                if (System.Convert.ToInt16(modeRadio.EditValue) == 1)
                {
                    listCustomField.Add(new CustomField()
                    {
                        Key = "_yoast_wpseo_title",
                        Value = Tools.ReplaceString(outputEdit.Text)
                    });
                    listCustomField.Add(new CustomField()
                    {
                        Key = "_yoast_wpseo_metadesc",
                        Value = Tools.ReplaceString(prefixEdit.Text)
                    });
                    listCustomField.Add(new CustomField()
                    {
                        Key = "_yoast_wpseo_opengraph-description",
                        Value = Tools.ReplaceString(footerMemo.Text)
                    });
                    listCustomField.Add(new CustomField()
                    {
                        Key = "_yoast_wpseo_focuskw",
                        Value = Tools.ReplaceString(folderEdit.Text)
                    });
                }
                else if (System.Convert.ToInt16(modeRadio.EditValue) == 2)
                {
                    listCustomField.Add(new CustomField() { Key = "rank_math_description", Value = Tools.ReplaceString(prefixEdit.Text) });
                    listCustomField.Add(new CustomField() { Key = "rank_math_facebook_description", Value = Tools.ReplaceString(footerMemo.Text) });
                    listCustomField.Add(new CustomField() { Key = "rank_math_focus_keyword", Value = Tools.ReplaceString(folderEdit.Text) });
                }
            }
            // The grid's source is read as a DataTable with m_key and m_value columns, the same
            // names CustomFieldDataTable creates.
            if (resultsGrid.DataSource != null && (resultsGrid.DataSource as DataTable).Rows != null && (resultsGrid.DataSource as DataTable).Rows.Count > 0)
            {
                foreach (DataRow dr in ((DataTable)resultsGrid.DataSource).Rows)
                {
                    // A DBNull cell turns into an empty string through ToString.
                    listCustomField.Add(new CustomField() { Key = dr["m_key"].ToString(), Value = dr["m_value"].ToString() });
                }
            }
            return listCustomField.ToArray();
        }

        /// <summary>
        /// Returns null rather than an empty table when the list is null or empty. Each category's
        /// Description fills both m_text and m_key, and its CategoryID goes into m_itemvalue.
        /// </summary>
        private DataTable CreateCategoryTable(IEnumerable<Category> List_)
        {
            if (List_ == null || List_.Count() <= 0)
                return null;
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("m_text");
            dataTable.Columns.Add("m_key");
            dataTable.Columns.Add("m_itemvalue");

            foreach (Category rItem in List_)
            {
                DataRow NewRow = dataTable.NewRow();
                NewRow["m_text"] = rItem.Description;
                NewRow["m_key"] = rItem.Description;
                NewRow["m_itemvalue"] = rItem.CategoryID;
                dataTable.Rows.Add(NewRow);
            }
            return dataTable;
        }

        /// <summary>
        /// Builds three rows whose keys are the WordPress post statuses draft, pending and future.
        /// The table is bound to cmbCategory, whose selected value PublishPost copies into
        /// AppConfig.TemplatePath in mode 1.
        /// </summary>
        private DataTable CreateSiteTable()
        {
            DataTable dataTable = null;
            DataRow dr = null;

            dataTable = new DataTable();
            dataTable.Columns.Add("m_text");
            dataTable.Columns.Add("m_key");

            // text, key

            dr = dataTable.NewRow();
            dr["m_text"] = "임시저장";
            dr["m_key"] = "draft";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr["m_text"] = "검토중";
            dr["m_key"] = "pending";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr["m_text"] = "예약발행";
            dr["m_key"] = "future";
            dataTable.Rows.Add(dr);
            return dataTable;
        }

        /// <summary>
        /// Nine rows, "1" to "9", each with the same text and key. The table is bound to
        /// layoutCombo, whose value PublishPost stores as AppConfig.FolderPath in mode 1.
        /// </summary>
        private DataTable CreateNumberedTable()
        {
            DataTable dataTable = null;
            DataRow dr = null;
            dataTable = new DataTable();
            dataTable.Columns.Add("m_text");
            dataTable.Columns.Add("m_key");

            dr = dataTable.NewRow();
            dr["m_text"] = "1";
            dr["m_key"] = "1";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr["m_text"] = "2";
            dr["m_key"] = "2";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr["m_text"] = "3";
            dr["m_key"] = "3";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr["m_text"] = "4";
            dr["m_key"] = "4";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr["m_text"] = "5";
            dr["m_key"] = "5";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr["m_text"] = "6";
            dr["m_key"] = "6";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr["m_text"] = "7";
            dr["m_key"] = "7";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr["m_text"] = "8";
            dr["m_key"] = "8";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr["m_text"] = "9";
            dr["m_key"] = "9";
            dataTable.Rows.Add(dr);


            return dataTable;
        }
        /// <summary>
        /// Builds the date from five editors, with seconds set to 0. Non-numeric text throws
        /// FormatException, and a day past the month's length throws ArgumentOutOfRangeException.
        /// Inside PublishPost, both land in its catch block and are shown as a message.
        /// </summary>
        private DateTime GetDate()
        {
            return new DateTime(System.Convert.ToInt32(yearEdit.Text), System.Convert.ToInt16(monthCombo.EditValue), System.Convert.ToInt32(dayEdit.Text), System.Convert.ToInt32(txtHour.Text), System.Convert.ToInt32(minuteEdit.Text), 0);
        }


        /// <summary>
        /// Compares each date/time editor with the value kept in its Tag, and any difference
        /// returns true. Every Tag must already be set, or ToString on a null Tag throws.
        /// </summary>
        private bool HasUnsavedChanges()
        {
            if (dayEdit.Text != dayEdit.Tag.ToString() ||
            (monthCombo.EditValue).ToString() != monthCombo.Tag.ToString()
            || yearEdit.Text != yearEdit.Tag.ToString() ||
            txtHour.Text != txtHour.Tag.ToString() ||
            minuteEdit.Text != minuteEdit.Tag.ToString())
                return true;

            return false;
        }

        /// <summary>
        /// Always publishes without scheduling; OnScheduleClick is the path that passes true for
        /// scheduling.
        /// </summary>
        private void Publish(bool bPublish)
        {
            PublishPost(bPublish, false);
        }

        private void OnPublishClick(object sender, EventArgs e)
        {
            // true becomes AppConfig.Publish, while the draft button passes false.
            Publish(true);
        }

        private void OnDraftClick(object sender, EventArgs e)
        {
            Publish(false);
        }

        private void OnPrefixTextChanged(object sender, EventArgs e)
        {
            // Shows the length of prefixEdit, which feeds the meta-description field in modes 1
            // and 2.
            footerLabel.Text = prefixEdit.Text.Length.ToString();
        }

        private void OnCustomField3TextChanged(object sender, EventArgs e)
        {
            // Shows the length of folderEdit, which feeds the focus-keyword field in modes 1 and
            // 2.
            lblCustomField3Count.Text = folderEdit.Text.Length.ToString();
        }

        private void OnDescriptionTextChanged(object sender, EventArgs e)
        {
            // Shows the length of footerMemo, which feeds the social-description field in modes 1
            // and 2.
            lblDescriptionCount.Text = footerMemo.Text.Length.ToString();
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // A close started by PublishPost has closingConfirmed set and skips the prompt. Any
            // other close asks first, and its default button is Cancel.
            if (!closingConfirmed)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("닫으시겠습니까?", ClassPublic.DEF_CAPTION, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                // A manual close the user confirms still reports DialogResult.OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
        }
        private void OnScheduleClick(object sender, EventArgs e)
        {
            PublishPost(true, true);
        }

        /// <summary>
        /// Checks the title, body and categories, copies the form state into AppConfig, then closes
        /// the form. bPublish is passed on as AppConfig.Publish; bSchedule switches on the
        /// schedule-after-latest-post date.
        /// </summary>
        private void PublishPost(bool bPublish, bool bSchedule)
        {
            try
            {
                // An empty title or the placeholder literal stops here, before the splash is
                // shown, so nothing has to be closed.
                if (string.IsNullOrEmpty(postTitleEdit.Text) || postTitleEdit.Text == "[제목없음]")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("변환할 수 없는 제목입니다.", ClassPublic.DEF_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    // The body must contain m_image_exist_check_value somewhere in the InnerHtml
                    // of the first element in the document's All collection.
                    if (!editorContent.webBrowser.Document.All[0].InnerHtml.Contains(m_image_exist_check_value))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("변환할 수 없는 본문내용입니다.", ClassPublic.DEF_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // The prompt appears only when no category is checked, because &&
                    // short-circuits. Any answer other than OK cancels.
                    if (string.IsNullOrEmpty(weldaVia.UI.UICheckedListBoxControl.GetItemValues(categoryList)) && (DevExpress.XtraEditors.XtraMessageBox.Show("본 글을 담을 카테고리가 선택되어 있지 않습니다.\r\n사용자의 WordPress 운영 방침에 따라 오류를 발생시킵니다.\r\n그래도 사용하시겠습니까?", ClassPublic.DEF_CAPTION, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.OK))
                        return;

                    wfWait.Desc = "Loading...";

                    // The splash is shown only after every check has passed. Both the success path
                    // and the catch block close it again.
                    SplashScreenManager.ShowForm(this, typeof(wfWait), true, true, false);
                    AppConfig.Publish = bPublish;
                    AppConfig.Tags = GetLabelText();

                    AppConfig.PostTitle = postTitleEdit.Text;
                    // The body is read again from the same element, then exactly matching empty
                    // paragraphs are removed. Variants with spaces or attributes stay in.
                    AppConfig.PostBody = editorContent.webBrowser.Document.All[0].InnerHtml;
                    AppConfig.PostBody = AppConfig.PostBody.Replace(@"<p>&nbsp;</p>", "");
                    AppConfig.PostBody = AppConfig.PostBody.Replace(@"<p></p>", "");

                    AppConfig.PostCategories = weldaVia.UI.UICheckedListBoxControl.GetItemValues(categoryList);

                    AppConfig.UsePostDateTime = chkUsePostDateTime.Checked;
                    // The run date comes from the editors even when UsePostDateTime is off, and
                    // the schedule step below may replace it.
                    AppConfig.SetRunDate(GetDate());
                    AppConfig.CustomFields = BuildCustomFields();
                    // Mode 1 sets FolderPath, AddImageLink and TemplatePath; any other mode
                    // sets only ImageTemplate, so the values for the unused mode keep whatever they
                    // held before.
                    AppConfig.IsGalleryMode = System.Convert.ToInt16(rgTimeMode.EditValue) == 1;

                    if (System.Convert.ToInt16(rgTimeMode.EditValue) == 1)
                    {
                        AppConfig.FolderPath = UIComboBoxItem.GetItemvalueImg(layoutCombo);
                        AppConfig.AddImageLink = chkAddImageLink.Checked;
                        AppConfig.TemplatePath = UIComboBoxItem.GetItemvalueImg(cmbCategory);
                    }
                    else
                    {
                        AppConfig.ImageTemplate = headerEdit.Text;
                    }

                    if (bSchedule)
                    {

                        // Asks the site's XML-RPC endpoint for one recent post. A network or login
                        // failure throws into the catch block, and the form stays open.
                        var recentPosts = new WordPressWrapper(AppConfig.SiteParameter.WPSite + ClassDemo.DEF_WP_XMLRPC, AppConfig.SiteParameter.WPUsername, AppConfig.SiteParameter.WPPassword).GetRecentPosts(1);
                        if (recentPosts != null && recentPosts.Count() > 0)
                        {
                            // The newest post's creation time is the base for the automatic
                            // schedule.
                            DateTime dlastdatetime = recentPosts.ElementAt(0).DateCreated;
                            if (CurrentParameter != null && CurrentParameter.IsAutoTime == true)
                            {
                                // The automatic time setting is looked up by the key selected in
                                // siteCombo, not by CurrentParameter.
                                GISWPAutomaticTimeParameter automaticTime = new GISWPAutomaticTimeHelper().GetAutomaticTimeParameterWPSiteID(UIComboBoxItem.GetItemvalueImg(siteCombo));
                                // Only a positive number of minutes moves the date. For example, a
                                // last post at 10:00 with Time 30 gives a run time of 10:30.
                                // Otherwise the date from GetDate stays.
                                if (automaticTime != null && automaticTime.Time > 0)
                                {
                                    AppConfig.SetRunDate(dlastdatetime.AddMinutes(automaticTime.Time));

                                }
                            }
                        }
                    }



                    // The flag is set just for this Close so that OnFormClosing skips its prompt,
                    // then cleared so later closes prompt again.
                    this.closingConfirmed = true;
                    this.Close();
                    this.closingConfirmed = false;

                    // The splash is closed after Close returns, on the same path that opened it.
                    wfWait.Desc = string.Empty;
                    SplashScreenManager.CloseForm(false);
                }
            }
            catch (Exception err)
            {
                // Closes the splash before the error box so the message is not hidden behind it.
                wfWait.Desc = string.Empty;
                SplashScreenManager.CloseForm(false);
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, ClassPublic.DEF_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// Disposes the form's component container when disposing is requested, then lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
