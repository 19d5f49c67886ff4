/*
 * Manages stored WordPress site records (address, username, password and an image resend flag) in
 * a grid, with GISWPSiteteHelper doing the storage. Adding a site follows a fixed order. Command1
 * writes a local marker file with a GUID name and shows the approval controls. SimpleButton1 then
 * checks the login over XML-RPC and downloads that file from the site's uploads folder, setting
 * IsApproved on success. Only then does the save button store the record. Editing the site address
 * or marker name clears IsApproved, while grid rows can be deleted or have their resend flag
 * toggled at any time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using JoeBlogs;

namespace weldaVia
{
    public class frmWPManagement : XtraForm
    {
        /// <summary>
        /// Becomes true after the first successful save in this form instance and is never set back
        /// to false here.
        /// </summary>
        private bool IsSave_;

        /// <summary>
        /// Set to true only by a successful approval. It is cleared by a save and by
        /// ApprovedFieldChanged, and the save handler refuses to store while it is false.
        /// </summary>
        private bool IsApproved_;

        private IContainer components = null;

        private LayoutControl LayoutControl_;

        private LayoutControlGroup LayoutControlGroup1;

        private TextEdit TextEdit_WPPassword;

        private TextEdit TextEdit_WPUsername;

        private TextEdit TextEdit_WPSite;

        private LayoutControlItem LayoutControlItem1;

        private LayoutControlItem LayoutControlItem2;

        private LayoutControlItem LayoutControlItem3;

        private LayoutControlGroup LayoutControlGroup2;

        private CheckEdit CheckEdit_WPIsImageNotReSending;

        private LayoutControlItem LayoutControlItem4;

        private BarManager BarManager1;

        private Bar Bar1;

        private BarButtonItem BarButtonItem1;

        private BarDockControl BarDockControlTop;

        private BarDockControl BarDockControlBottom;

        private BarDockControl BarDockControlLeft;

        private BarDockControl BarDockControlRight;

        private GridControl GridControl_;

        private GridView GridView_;

        private GridColumn GridColumn_WPSite;

        private GridColumn GridColumn_WPIsImageNotReSending;

        private LayoutControlGroup LayoutControlGroup3;

        private LayoutControlItem LayoutControlItem_GridControl;

        private GridColumn GridColumn1;

        private RepositoryItemButtonEdit RepositoryItemButtonEdit1;

        private LabelControl LabelControl1;

        private LayoutControlItem LayoutControlItem5;

        private BarButtonItem BarButtonItem2;

        /// <summary>
        /// Button that creates the marker file through CreateDateFile_Click.
        /// </summary>
        private SimpleButton Command1;

        private LabelControl LabelControl2;

        private LayoutControlItem LayoutControlItem6;

        private LayoutControlItem LayoutControlItem7;

        private LayoutControlGroup LayoutControlGroup4;

        /// <summary>
        /// Read-only field holding the generated marker file name. Its EditValueChanged clears the
        /// approval.
        /// </summary>
        private TextEdit TextEdit_ServerImageDate;

        private LayoutControlItem LayoutControlItem8;

        /// <summary>
        /// Approval button, hidden until a marker file has been written.
        /// </summary>
        private SimpleButton SimpleButton1;

        private LayoutControlItem LayoutControlItem_ButtonSetApprove;

        /// <summary>
        /// Read-only field showing the date read back from the server during approval.
        /// </summary>
        private TextEdit TextEdit1;

        private LayoutControlItem LayoutControlItem_TextEditSetApprove;

        private LabelControl Label17;

        private LayoutControlItem LayoutControlItem9;

        public frmWPManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exposes IsSave_. Nothing in this form reads it, so its meaning comes from whoever opened
        /// the form.
        /// </summary>
        public bool IsSave
        {
            get
            {
                return this.IsSave_;
            }
            set
            {
                this.IsSave_ = value;
            }
        }

        /// <summary>
        /// Public access to the approval flag, so code outside the form can also set or clear it.
        /// </summary>
        public bool IsApproved
        {
            get
            {
                return this.IsApproved_;
            }
            set
            {
                this.IsApproved_ = value;
            }
        }

        /// <summary>
        /// Saves a new site. The checks run in this order: required fields, duplicate site,
        /// approval state, then a live login. Only after all of them pass is the record written and
        /// the form reset for the next entry.
        /// </summary>
        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // IsNullOrEmpty lets whitespace-only text through. A field holding only spaces counts
            // as filled in here and in the approval handler.
            if (!string.IsNullOrEmpty(this.TextEdit_WPSite.Text) && !string.IsNullOrEmpty(this.TextEdit_WPUsername.Text) && !string.IsNullOrEmpty(this.TextEdit_WPPassword.Text))
            {
                // This is true only when the grid is bound to a non-empty
                // List<GISWPSiteParameter>. With no list or an empty list, the duplicate check is
                // skipped.
                if ((this.GridControl_.DataSource == null || !(this.GridControl_.DataSource is List<GISWPSiteParameter>) ? false : (this.GridControl_.DataSource as List<GISWPSiteParameter>).Count > 0))
                {
                    foreach (var existingSite in this.GridControl_.DataSource as List<GISWPSiteParameter>)
                    {
                        if (existingSite.WPSite != this.TextEdit_WPSite.Text)
                        {
                            continue;
                        }
                        XtraMessageBox.Show(string.Concat("Bu Site Sistemde Tanımlı! : ", this.TextEdit_WPSite.Text, @"
Lütfen Kontrol Ediniz."), "Dikkat!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // IsApproved is set only by a successful approval click (SimpleButton1_Click_1).
                // It is reset after each save and when the site or marker file name changes, so
                // every new site needs its own approval.
                if (!this.IsApproved)
                {
                    // AllowHtmlText is a static XtraMessageBox setting. Once set, it stays on for
                    // every later message box in the process.
                    XtraMessageBox.AllowHtmlText = true;
                    XtraMessageBox.Show("Onaylama,Kontrol etmesi sağlanamadı! <br> Ana dosyanız üretilmemiştir! <br> Doğrulama yapmadan kaydedemezsiniz...", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
                // GetAuthors is called only to prove that the XML-RPC endpoint accepts these
                // credentials. Its result is discarded, and any exception aborts the save.
                try
                {
                    (new WordPressWrapper(string.Concat(this.TextEdit_WPSite.Text, "/xmlrpc.php"), this.TextEdit_WPUsername.Text, this.TextEdit_WPPassword.Text)).GetAuthors();
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Creating a new record (one with no ID set) is left to Save. The grid edit
                // handler uses Update with an ID instead.
                var siteHelper = new GISWPSiteteHelper();
                var site = new GISWPSiteParameter()
                {
                    WPIsImageNotReSending = this.CheckEdit_WPIsImageNotReSending.Checked,
                    WPSite = this.TextEdit_WPSite.Text,
                    WPPassword = this.TextEdit_WPPassword.Text,
                    WPUsername = this.TextEdit_WPUsername.Text
                };
                // The early return above means IsApproved is true here. The marker file name is
                // therefore always stored.
                site.ServerDateFileName = (!this.IsApproved ? "" : this.TextEdit_ServerImageDate.Text);
                siteHelper.Save(site);
                // Reloading from storage, rather than appending to the list, keeps the grid in
                // step with whatever Save actually persisted.
                this.GridControl_.DataSource = (new GISWPSiteteHelper()).LoadParameter();
                // Clearing TextEdit_WPSite raises EditValueChanged, which clears IsApproved
                // through ApprovedFieldChanged before the explicit reset below. The marker name
                // and the approval date fields are not cleared, only hidden.
                this.TextEdit_WPPassword.Text = string.Empty;
                this.TextEdit_WPSite.Text = string.Empty;
                this.TextEdit_WPUsername.Text = string.Empty;
                this.CheckEdit_WPIsImageNotReSending.Checked = false;
                this.TextEdit_WPSite.Focus();
                this.IsSave = true;
                // Hiding the approval fields and clearing IsApproved returns the form to its
                // starting state, so the next entry must generate a marker file again.
                this.LayoutControlItem8.Visibility = LayoutVisibility.Never;
                this.LayoutControlItem_ButtonSetApprove.Visibility = LayoutVisibility.Never;
                this.LayoutControlItem_TextEditSetApprove.Visibility = LayoutVisibility.Never;
                this.IsApproved = false;
            }
            else
            {
                // Reached when the site, username or password field is empty. Nothing is checked
                // or stored.
                XtraMessageBox.Show("Lütfen Gerekli Alanları Doldurunuz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// An approval holds only for the site and marker file name it checked.
        /// </summary>
        private void ApprovedFieldChanged(object sender, EventArgs e)
        {
            // Wired to EditValueChanged of TextEdit_WPSite and TextEdit_ServerImageDate only.
            // Changing the username or password does not clear the approval, though the save still
            // re-checks the login.
            this.IsApproved = false;
        }

        /// <summary>
        /// This handles the delete button inside each grid row. The record is removed by its ID,
        /// and nothing happens when no row is focused.
        /// </summary>
        private void RepositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Null means no data source or no focused row, and in that case no confirmation is
            // shown.
            var selectedID = frmWPManagement.GetGridViewSelectedRow(this.GridControl_);
            if (!string.IsNullOrEmpty(selectedID))
            {
                // The focused row is read again here only to show the site name in the
                // confirmation text.
                var siteName = (this.GridView_.GetFocusedRow() as GISWPSiteParameter).WPSite;
                XtraMessageBox.AllowHtmlText = true;
                if (XtraMessageBox.Show(string.Concat("<color=red>", siteName, "</color> Bu firmayı silmek üzerisiniz,eminmisiniz?"), "Dikkat!", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    var siteHelper = new GISWPSiteteHelper();
                    // Deletes by the ID taken before the prompt, then rebinds the grid from
                    // storage so the removed row disappears.
                    siteHelper.Delete(selectedID);
                    this.GridControl_.DataSource = siteHelper.LoadParameter();
                }
            }
        }

        /// <summary>
        /// Returns the ID of the focused row, or null when the grid has no data source or no
        /// focused row. It assumes the rows are GISWPSiteParameter objects.
        /// </summary>
        public static string GetGridViewSelectedRow(GridControl Grid_)
        {
            // Requires MainView to be a GridView. With another view type the as-cast yields null
            // and GetFocusedRow throws.
            var mainView = Grid_.MainView as GridView;
            object dataSource = Grid_.DataSource;
            string selectedID = null;
            // The data source null check runs first, so an unbound grid returns null without
            // asking the view for a row.
            if (dataSource != null && mainView.GetFocusedRow() != null)
            {
                // The as-cast gives null for a row of another type, and reading ID then throws
                // NullReferenceException.
                selectedID = (mainView.GetFocusedRow() as GISWPSiteParameter).ID;
            }
            return selectedID;
        }

        /// <summary>
        /// The grid is bound after base.OnLoad, so handlers of the Load event run before any
        /// records are shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.GridControl_.DataSource = (new GISWPSiteteHelper()).LoadParameter();
        }

        /// <summary>
        /// Opens the log list as a modal dialog and disposes it when the dialog closes.
        /// </summary>
        private void BarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            var logForm = new frmWPLogFiles();
            try
            {
                logForm.ShowDialog(this);
            }
            finally
            {
                if (logForm != null)
                {
                    logForm.Dispose();
                }
            }
        }

        /// <summary>
        /// This is wired to Command1. It creates the local marker file that the user is expected to
        /// place in the site's uploads folder. A fresh GUID name is generated on every click, so an
        /// earlier name shown in the field is replaced.
        /// </summary>
        private void CreateDateFile_Click(object sender, EventArgs e)
        {
            // The dialog is disposed in the outer finally whether or not the user confirms.
            var saveFileDialog = new SaveFileDialog();
            try
            {
                // For example, the name is the 36-character GUID text followed by ".text", which
                // is the same value later appended to "/wp-content/uploads/".
                this.TextEdit_ServerImageDate.Text = Guid.NewGuid().ToString() + ".text";
                // Setting the field above already raised EditValueChanged, so any earlier approval
                // is cleared even if this dialog is then cancelled. The server check uses the
                // field's name, not a name the user types in the dialog, so the uploaded file must
                // keep the GUID name.
                saveFileDialog.FileName = this.TextEdit_ServerImageDate.Text;
                saveFileDialog.Filter = "text files (*.text) | *.text";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // File.CreateText overwrites an existing file of the same path.
                    var file = System.IO.File.CreateText(saveFileDialog.FileName);
                    try
                    {
                        file.WriteLine("Web Image Downloader Server Date File");
                    }
                    finally
                    {
                        if (file != null)
                            file.Dispose();
                    }
                    // The approval controls appear only after the file is actually written. If the
                    // dialog is cancelled, they stay hidden.
                    this.LayoutControlItem8.Visibility = LayoutVisibility.Always;
                    this.LayoutControlItem_ButtonSetApprove.Visibility = LayoutVisibility.Always;
                    XtraMessageBox.Show("Bu Aşamadan sonra Doğrulama yapmanız gerekmektedir.", "Dikkat!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            finally
            {
                if (saveFileDialog != null)
                {
                    saveFileDialog.Dispose();
                }
            }
        }

        /// <summary>
        /// This is wired to SimpleButton1. It checks the login first and then reads the marker file
        /// from the server. Any failure in either step leaves IsApproved unchanged.
        /// </summary>
        private void SimpleButton1_Click_1(object sender, EventArgs e)
        {
            // Same required-field rule as the save handler. Without all three values no network
            // request is made.
            if (!string.IsNullOrEmpty(this.TextEdit_WPSite.Text) && !string.IsNullOrEmpty(this.TextEdit_WPUsername.Text) && !string.IsNullOrEmpty(this.TextEdit_WPPassword.Text))
            {
                try
                {
                    try
                    {
                        // The inner catch returns after its own message, so the outer catch only
                        // sees failures from ReadServerDate and the steps after it.
                        new WordPressWrapper(string.Concat(this.TextEdit_WPSite.Text, "/xmlrpc.php"), this.TextEdit_WPUsername.Text, this.TextEdit_WPPassword.Text).GetAuthors();
                    }
                    catch (Exception exception)
                    {
                        XtraMessageBox.Show(exception.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // The address is built as site + "/wp-content/uploads/" + marker file name, so
                    // the site text must not end with a slash to avoid a double slash.
                    var serverDate = frmWPManagement.ReadServerDate(string.Concat(this.TextEdit_WPSite.Text, "/wp-content/uploads/", this.TextEdit_ServerImageDate.Text));
                    XtraMessageBox.Show("Onaylama işlemi başarıyla gerçekleşti,Varolan Ürün Ana Dosyasının Tarihi Aşağıdaki alanda belirtilmiştir!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    // TextEdit1 shows the date parsed from the server file's content.
                    this.TextEdit1.Text = serverDate;
                    this.LayoutControlItem_TextEditSetApprove.Visibility = LayoutVisibility.Always;
                    // Set last, after every step that could throw, so a failed download or parse
                    // leaves the flag as it was.
                    this.IsApproved = true;
                }

                catch (Exception exception)
                {
                    // Catches UriFormatException and WebException rethrown by ReadServerDate, and
                    // the FormatException from a body that is not a date.
                    XtraMessageBox.Show(string.Concat("Hata: ", exception.Message), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                XtraMessageBox.Show("Lütfen Gerekli Alanları Doldurunuz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Downloads the body at Url_ and parses it as a date. A 3000 ms timeout bounds the
        /// request. The body is decoded as Windows-1254, "GMT" is removed, and the rest is trimmed
        /// before Convert.ToDateTime. For example, "Mon, 01 Jan 2024 10:00:00 GMT" is parsed as
        /// "Mon, 01 Jan 2024 10:00:00". A body that is not a date throws FormatException to the
        /// caller. The result is formatted with the current culture.
        /// </summary>
        public static string ReadServerDate(string Url_)
        {
            DateTime dateTime;
            string dateText;
            try
            {
                // WebRequest.Create throws UriFormatException for a malformed address, for example
                // a site text without a scheme such as "example.com".
                var webRequest = WebRequest.Create(Url_);
                // Timeout bounds the wait for GetResponse, so an unreachable host fails after
                // about 3 seconds instead of blocking the UI thread longer.
                webRequest.Timeout = 3000;
                // For HTTP, a non-success status such as 404 makes GetResponse throw WebException,
                // so a marker file missing on the server ends here.
                using (WebResponse response = webRequest.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("Windows-1254")))
                    dateTime = Convert.ToDateTime(reader.ReadToEnd().Replace("GMT", "").Trim());
                // The parsed value loses any "GMT" marker and is treated as an unspecified-kind
                // local value, then turned back to text in the current culture.
                dateText = dateTime.ToString();
            }
            catch (UriFormatException uriFormatException)
            {
                // Both catch blocks pass the same exception on to the caller. Other exception
                // types, such as FormatException, propagate without being caught here.
                throw uriFormatException;
            }
            catch (System.Net.WebException webException)
            {
                throw webException;
            }
            return dateText;
        }

        /// <summary>
        /// This runs while a cell is being edited, before the value is committed. e.Value therefore
        /// holds the new checkbox state and is written straight away. Only ID and
        /// WPIsImageNotReSending are set on the object passed to Update.
        /// </summary>
        private void GridView__CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only the resend flag column is editable. The site column has AllowEdit off.
            if (e.Column.FieldName != "WPIsImageNotReSending")
            {
                return;
            }
            // The cell being edited belongs to the focused row, so its ID identifies the record to
            // update.
            var selectedID = frmWPManagement.GetGridViewSelectedRow(this.GridControl_);
            var siteHelper = new GISWPSiteteHelper();
            // A new GISWPSiteParameter is sent instead of the bound row object, since the row
            // still holds the old flag value while the cell is changing.
            siteHelper.Update(new GISWPSiteParameter()
            {
                ID = selectedID,
                WPIsImageNotReSending = Convert.ToBoolean(e.Value)
            });
        }

        /// <summary>
        /// components owns the BarManager. Disposing it here releases the toolbar along with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls, loads images and the LabelControl2 text from the form's
        /// resources, and wires the click, edit-value and grid events used above. The marker name
        /// field, the approval button, the approval date field and Label17 start with
        /// LayoutVisibility.Never. BeginInit and EndInit bracket the setup so each DevExpress
        /// control applies its properties once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(frmWPManagement));
            this.LayoutControl_ = new LayoutControl();
            this.Label17 = new LabelControl();
            this.TextEdit1 = new TextEdit();
            this.BarManager1 = new BarManager(this.components);
            this.Bar1 = new Bar();
            this.BarButtonItem1 = new BarButtonItem();
            this.BarButtonItem2 = new BarButtonItem();
            this.BarDockControlTop = new BarDockControl();
            this.BarDockControlBottom = new BarDockControl();
            this.BarDockControlLeft = new BarDockControl();
            this.BarDockControlRight = new BarDockControl();
            this.SimpleButton1 = new SimpleButton();
            this.TextEdit_ServerImageDate = new TextEdit();
            this.Command1 = new SimpleButton();
            this.LabelControl2 = new LabelControl();
            this.LabelControl1 = new LabelControl();
            this.GridControl_ = new GridControl();
            this.GridView_ = new GridView();
            this.GridColumn_WPSite = new GridColumn();
            this.GridColumn_WPIsImageNotReSending = new GridColumn();
            this.GridColumn1 = new GridColumn();
            this.RepositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.CheckEdit_WPIsImageNotReSending = new CheckEdit();
            this.TextEdit_WPPassword = new TextEdit();
            this.TextEdit_WPUsername = new TextEdit();
            this.TextEdit_WPSite = new TextEdit();
            this.LayoutControlGroup1 = new LayoutControlGroup();
            this.LayoutControlGroup2 = new LayoutControlGroup();
            this.LayoutControlItem3 = new LayoutControlItem();
            this.LayoutControlItem2 = new LayoutControlItem();
            this.LayoutControlItem1 = new LayoutControlItem();
            this.LayoutControlItem4 = new LayoutControlItem();
            this.LayoutControlGroup4 = new LayoutControlGroup();
            this.LayoutControlItem6 = new LayoutControlItem();
            this.LayoutControlItem7 = new LayoutControlItem();
            this.LayoutControlItem8 = new LayoutControlItem();
            this.LayoutControlItem_ButtonSetApprove = new LayoutControlItem();
            this.LayoutControlItem_TextEditSetApprove = new LayoutControlItem();
            this.LayoutControlGroup3 = new LayoutControlGroup();
            this.LayoutControlItem_GridControl = new LayoutControlItem();
            this.LayoutControlItem5 = new LayoutControlItem();
            this.LayoutControlItem9 = new LayoutControlItem();
            ((ISupportInitialize)this.LayoutControl_).BeginInit();
            this.LayoutControl_.SuspendLayout();
            this.TextEdit1.Properties.BeginInit();
            ((ISupportInitialize)this.BarManager1).BeginInit();
            this.TextEdit_ServerImageDate.Properties.BeginInit();
            ((ISupportInitialize)this.GridControl_).BeginInit();
            ((ISupportInitialize)this.GridView_).BeginInit();
            this.RepositoryItemButtonEdit1.BeginInit();
            this.CheckEdit_WPIsImageNotReSending.Properties.BeginInit();
            this.TextEdit_WPPassword.Properties.BeginInit();
            this.TextEdit_WPUsername.Properties.BeginInit();
            this.TextEdit_WPSite.Properties.BeginInit();
            ((ISupportInitialize)this.LayoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.LayoutControlGroup2).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem3).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem2).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem1).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem4).BeginInit();
            ((ISupportInitialize)this.LayoutControlGroup4).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem6).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem7).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem8).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem_ButtonSetApprove).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem_TextEditSetApprove).BeginInit();
            ((ISupportInitialize)this.LayoutControlGroup3).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem_GridControl).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem5).BeginInit();
            ((ISupportInitialize)this.LayoutControlItem9).BeginInit();
            this.SuspendLayout();
            // LayoutControl_
            this.LayoutControl_.Controls.Add(this.Label17);
            this.LayoutControl_.Controls.Add(this.TextEdit1);
            this.LayoutControl_.Controls.Add(this.SimpleButton1);
            this.LayoutControl_.Controls.Add(this.TextEdit_ServerImageDate);
            this.LayoutControl_.Controls.Add(this.Command1);
            this.LayoutControl_.Controls.Add(this.LabelControl2);
            this.LayoutControl_.Controls.Add(this.LabelControl1);
            this.LayoutControl_.Controls.Add(this.GridControl_);
            this.LayoutControl_.Controls.Add(this.CheckEdit_WPIsImageNotReSending);
            this.LayoutControl_.Controls.Add(this.TextEdit_WPPassword);
            this.LayoutControl_.Controls.Add(this.TextEdit_WPUsername);
            this.LayoutControl_.Controls.Add(this.TextEdit_WPSite);
            this.LayoutControl_.Dock = DockStyle.Fill;
            this.LayoutControl_.Location = new Point(0, 40);
            this.LayoutControl_.Name = "LayoutControl_";
            this.LayoutControl_.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(883, 276, 250, 350);
            this.LayoutControl_.Root = this.LayoutControlGroup1;
            this.LayoutControl_.Size = new Size(658, 538);
            this.LayoutControl_.TabIndex = 0;
            this.LayoutControl_.Text = "LayoutControl_";
            // Label17
            this.Label17.Appearance.Font = new Font("", 9f, FontStyle.Bold);
            this.Label17.Appearance.ForeColor = Color.FromArgb(255, 128, 0);
            this.Label17.Location = new Point(12, 512);
            this.Label17.Name = "Label17";
            this.Label17.Size = new Size(186, 14);
            this.Label17.StyleController = this.LayoutControl_;
            this.Label17.TabIndex = 15;
            this.Label17.Text = "";
            // TextEdit1
            this.TextEdit1.Location = new Point(98, 300);
            this.TextEdit1.MenuManager = this.BarManager1;
            this.TextEdit1.Name = "TextEdit1";
            this.TextEdit1.Properties.ReadOnly = true;
            this.TextEdit1.Size = new Size(524, 20);
            this.TextEdit1.StyleController = this.LayoutControl_;
            this.TextEdit1.TabIndex = 14;
            // BarManager1
            this.BarManager1.Bars.AddRange(new Bar[] { this.Bar1 });
            this.BarManager1.DockControls.Add(this.BarDockControlTop);
            this.BarManager1.DockControls.Add(this.BarDockControlBottom);
            this.BarManager1.DockControls.Add(this.BarDockControlLeft);
            this.BarManager1.DockControls.Add(this.BarDockControlRight);
            this.BarManager1.Form = this;
            this.BarManager1.Items.AddRange(new BarItem[] { this.BarButtonItem1, this.BarButtonItem2 });
            this.BarManager1.MainMenu = this.Bar1;
            this.BarManager1.MaxItemId = 2;
            // Bar1
            this.Bar1.BarName = "Bar1";
            this.Bar1.DockCol = 0;
            this.Bar1.DockRow = 0;
            this.Bar1.DockStyle = BarDockStyle.Top;
            this.Bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.BarButtonItem1, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.BarButtonItem2, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)});
            this.Bar1.OptionsBar.DrawBorder = false;
            this.Bar1.OptionsBar.MultiLine = true;
            this.Bar1.OptionsBar.UseWholeRow = true;
            this.Bar1.Text = "Bar1";
            // BarButtonItem1
            this.BarButtonItem1.Caption = "";
            this.BarButtonItem1.Glyph = (Image)resources.GetObject("BarButtonItem1.Glyph");
            this.BarButtonItem1.Id = 0;
            this.BarButtonItem1.LargeGlyph = (Image)resources.GetObject("BarButtonItem1.LargeGlyph");
            this.BarButtonItem1.Name = "BarButtonItem1";
            this.BarButtonItem1.ItemClick += new ItemClickEventHandler(this.BarButtonItem1_ItemClick);
            // BarButtonItem2
            this.BarButtonItem2.Caption = "";
            this.BarButtonItem2.Glyph = (Image)resources.GetObject("BarButtonItem2.Glyph");
            this.BarButtonItem2.Id = 1;
            this.BarButtonItem2.LargeGlyph = (Image)resources.GetObject("BarButtonItem2.LargeGlyph");
            this.BarButtonItem2.Name = "BarButtonItem2";
            this.BarButtonItem2.ItemClick += new ItemClickEventHandler(this.BarButtonItem2_ItemClick);
            // BarDockControlTop
            this.BarDockControlTop.CausesValidation = false;
            this.BarDockControlTop.Dock = DockStyle.Top;
            this.BarDockControlTop.Location = new Point(0, 0);
            this.BarDockControlTop.Size = new Size(658, 40);
            // BarDockControlBottom
            this.BarDockControlBottom.CausesValidation = false;
            this.BarDockControlBottom.Dock = DockStyle.Bottom;
            this.BarDockControlBottom.Location = new Point(0, 578);
            this.BarDockControlBottom.Size = new Size(658, 0);
            // BarDockControlLeft
            this.BarDockControlLeft.CausesValidation = false;
            this.BarDockControlLeft.Dock = DockStyle.Left;
            this.BarDockControlLeft.Location = new Point(0, 40);
            this.BarDockControlLeft.Size = new Size(0, 538);
            // BarDockControlRight
            this.BarDockControlRight.CausesValidation = false;
            this.BarDockControlRight.Dock = DockStyle.Right;
            this.BarDockControlRight.Location = new Point(658, 40);
            this.BarDockControlRight.Size = new Size(0, 538);
            // SimpleButton1
            this.SimpleButton1.Image = (Image)resources.GetObject("SimpleButton1.Image");
            this.SimpleButton1.Location = new Point(545, 274);
            this.SimpleButton1.Name = "SimpleButton1";
            this.SimpleButton1.Size = new Size(77, 22);
            this.SimpleButton1.StyleController = this.LayoutControl_;
            this.SimpleButton1.TabIndex = 13;
            this.SimpleButton1.Text = "";
            this.SimpleButton1.Click += new EventHandler(this.SimpleButton1_Click_1);
            // TextEdit_ServerImageDate
            this.TextEdit_ServerImageDate.Location = new Point(98, 274);
            this.TextEdit_ServerImageDate.MenuManager = this.BarManager1;
            this.TextEdit_ServerImageDate.Name = "TextEdit_ServerImageDate";
            this.TextEdit_ServerImageDate.Properties.ReadOnly = true;
            this.TextEdit_ServerImageDate.Size = new Size(443, 20);
            this.TextEdit_ServerImageDate.StyleController = this.LayoutControl_;
            this.TextEdit_ServerImageDate.TabIndex = 12;
            this.TextEdit_ServerImageDate.EditValueChanged += new EventHandler(this.ApprovedFieldChanged);
            // Command1
            this.Command1.Image = (Image)resources.GetObject("Command1.Image");
            this.Command1.ImageLocation = ImageLocation.MiddleCenter;
            this.Command1.Location = new Point(577, 186);
            this.Command1.Name = "Command1";
            this.Command1.Size = new Size(45, 84);
            this.Command1.StyleController = this.LayoutControl_;
            this.Command1.TabIndex = 11;
            this.Command1.Text = "";
            this.Command1.Click += new EventHandler(this.CreateDateFile_Click);
            // LabelControl2
            this.LabelControl2.AllowHtmlString = true;
            this.LabelControl2.Appearance.Font = new Font("", 7.5f);
            this.LabelControl2.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.LabelControl2.Location = new Point(36, 186);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new Size(537, 84);
            this.LabelControl2.StyleController = this.LayoutControl_;
            this.LabelControl2.TabIndex = 10;
            this.LabelControl2.Text = resources.GetString("LabelControl2.Text");
            // LabelControl1
            this.LabelControl1.Appearance.Font = new Font("", 8f, FontStyle.Bold);
            this.LabelControl1.Appearance.ForeColor = Color.Red;
            this.LabelControl1.Location = new Point(12, 12);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new Size(298, 13);
            this.LabelControl1.StyleController = this.LayoutControl_;
            this.LabelControl1.TabIndex = 9;
            this.LabelControl1.Text = "";
            // GridControl_
            this.GridControl_.Cursor = Cursors.Default;
            this.GridControl_.Location = new Point(24, 379);
            this.GridControl_.MainView = this.GridView_;
            this.GridControl_.MenuManager = this.BarManager1;
            this.GridControl_.Name = "GridControl_";
            this.GridControl_.RepositoryItems.AddRange(new RepositoryItem[] { this.RepositoryItemButtonEdit1 });
            this.GridControl_.Size = new Size(610, 117);
            this.GridControl_.TabIndex = 8;
            this.GridControl_.ViewCollection.AddRange(new BaseView[] { this.GridView_ });
            // GridView_
            this.GridView_.Columns.AddRange(new GridColumn[] { this.GridColumn_WPSite, this.GridColumn_WPIsImageNotReSending, this.GridColumn1 });
            this.GridView_.GridControl = this.GridControl_;
            this.GridView_.Name = "GridView_";
            this.GridView_.OptionsView.ShowGroupPanel = false;
            this.GridView_.OptionsView.ShowIndicator = false;
            this.GridView_.CellValueChanging += new CellValueChangedEventHandler(this.GridView__CellValueChanging);
            // GridColumn_WPSite
            this.GridColumn_WPSite.Caption = "";
            this.GridColumn_WPSite.FieldName = "WPSite";
            this.GridColumn_WPSite.Name = "GridColumn_WPSite";
            this.GridColumn_WPSite.OptionsColumn.AllowEdit = false;
            this.GridColumn_WPSite.Visible = true;
            this.GridColumn_WPSite.VisibleIndex = 1;
            this.GridColumn_WPSite.Width = 252;
            // GridColumn_WPIsImageNotReSending
            this.GridColumn_WPIsImageNotReSending.Caption = "";
            this.GridColumn_WPIsImageNotReSending.FieldName = "WPIsImageNotReSending";
            this.GridColumn_WPIsImageNotReSending.Name = "GridColumn_WPIsImageNotReSending";
            this.GridColumn_WPIsImageNotReSending.Visible = true;
            this.GridColumn_WPIsImageNotReSending.VisibleIndex = 2;
            this.GridColumn_WPIsImageNotReSending.Width = 254;
            // GridColumn1
            this.GridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.GridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GridColumn1.Caption = "";
            this.GridColumn1.ColumnEdit = this.RepositoryItemButtonEdit1;
            this.GridColumn1.Name = "GridColumn1";
            this.GridColumn1.Visible = true;
            this.GridColumn1.VisibleIndex = 0;
            this.GridColumn1.Width = 30;
            // RepositoryItemButtonEdit1
            this.RepositoryItemButtonEdit1.AutoHeight = false;
            this.RepositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Delete) });
            this.RepositoryItemButtonEdit1.Name = "RepositoryItemButtonEdit1";
            this.RepositoryItemButtonEdit1.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.RepositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.RepositoryItemButtonEdit1_ButtonClick);
            // CheckEdit_WPIsImageNotReSending
            this.CheckEdit_WPIsImageNotReSending.Location = new Point(24, 132);
            this.CheckEdit_WPIsImageNotReSending.Name = "CheckEdit_WPIsImageNotReSending";
            this.CheckEdit_WPIsImageNotReSending.Properties.Caption = "";
            this.CheckEdit_WPIsImageNotReSending.Size = new Size(610, 19);
            this.CheckEdit_WPIsImageNotReSending.StyleController = this.LayoutControl_;
            this.CheckEdit_WPIsImageNotReSending.TabIndex = 7;
            // TextEdit_WPPassword
            this.TextEdit_WPPassword.Location = new Point(86, 108);
            this.TextEdit_WPPassword.Name = "TextEdit_WPPassword";
            this.TextEdit_WPPassword.Properties.PasswordChar = '*';
            this.TextEdit_WPPassword.Size = new Size(548, 20);
            this.TextEdit_WPPassword.StyleController = this.LayoutControl_;
            this.TextEdit_WPPassword.TabIndex = 6;
            // TextEdit_WPUsername
            this.TextEdit_WPUsername.Location = new Point(86, 84);
            this.TextEdit_WPUsername.Name = "TextEdit_WPUsername";
            this.TextEdit_WPUsername.Size = new Size(548, 20);
            this.TextEdit_WPUsername.StyleController = this.LayoutControl_;
            this.TextEdit_WPUsername.TabIndex = 5;
            // TextEdit_WPSite
            this.TextEdit_WPSite.Location = new Point(86, 60);
            this.TextEdit_WPSite.Name = "TextEdit_WPSite";
            this.TextEdit_WPSite.Size = new Size(548, 20);
            this.TextEdit_WPSite.StyleController = this.LayoutControl_;
            this.TextEdit_WPSite.TabIndex = 4;
            this.TextEdit_WPSite.EditValueChanged += new EventHandler(this.ApprovedFieldChanged);
            // LayoutControlGroup1
            this.LayoutControlGroup1.CustomizationFormText = "LayoutControlGroup1";
            this.LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroup1.GroupBordersVisible = false;
            this.LayoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlGroup2, this.LayoutControlGroup3, this.LayoutControlItem5, this.LayoutControlItem9 });
            this.LayoutControlGroup1.Location = new Point(0, 0);
            this.LayoutControlGroup1.Name = "LayoutControlGroup1";
            this.LayoutControlGroup1.Size = new Size(658, 538);
            this.LayoutControlGroup1.Text = "LayoutControlGroup1";
            this.LayoutControlGroup1.TextVisible = false;
            // LayoutControlGroup2
            this.LayoutControlGroup2.AppearanceGroup.Font = new Font("", 8.25f, FontStyle.Bold);
            this.LayoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.LayoutControlGroup2.CustomizationFormText = "";
            this.LayoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItem3, this.LayoutControlItem2, this.LayoutControlItem1, this.LayoutControlItem4, this.LayoutControlGroup4 });
            this.LayoutControlGroup2.Location = new Point(0, 17);
            this.LayoutControlGroup2.Name = "LayoutControlGroup2";
            this.LayoutControlGroup2.Size = new Size(638, 319);
            this.LayoutControlGroup2.Text = "";
            // LayoutControlItem3
            this.LayoutControlItem3.Control = this.TextEdit_WPPassword;
            this.LayoutControlItem3.CustomizationFormText = "";
            this.LayoutControlItem3.Location = new Point(0, 48);
            this.LayoutControlItem3.Name = "LayoutControlItem3";
            this.LayoutControlItem3.Size = new Size(614, 24);
            this.LayoutControlItem3.Text = "";
            this.LayoutControlItem3.TextSize = new Size(59, 13);
            // LayoutControlItem2
            this.LayoutControlItem2.Control = this.TextEdit_WPUsername;
            this.LayoutControlItem2.CustomizationFormText = "";
            this.LayoutControlItem2.Location = new Point(0, 24);
            this.LayoutControlItem2.Name = "LayoutControlItem2";
            this.LayoutControlItem2.Size = new Size(614, 24);
            this.LayoutControlItem2.Text = "";
            this.LayoutControlItem2.TextSize = new Size(59, 13);
            // LayoutControlItem1
            this.LayoutControlItem1.Control = this.TextEdit_WPSite;
            this.LayoutControlItem1.CustomizationFormText = "";
            this.LayoutControlItem1.Location = new Point(0, 0);
            this.LayoutControlItem1.Name = "LayoutControlItem1";
            this.LayoutControlItem1.Size = new Size(614, 24);
            this.LayoutControlItem1.Text = "";
            this.LayoutControlItem1.TextSize = new Size(59, 13);
            // LayoutControlItem4
            this.LayoutControlItem4.Control = this.CheckEdit_WPIsImageNotReSending;
            this.LayoutControlItem4.CustomizationFormText = "LayoutControlItem4";
            this.LayoutControlItem4.Location = new Point(0, 72);
            this.LayoutControlItem4.Name = "LayoutControlItem4";
            this.LayoutControlItem4.Size = new Size(614, 23);
            this.LayoutControlItem4.Text = "LayoutControlItem4";
            this.LayoutControlItem4.TextSize = new Size(0, 0);
            this.LayoutControlItem4.TextToControlDistance = 0;
            this.LayoutControlItem4.TextVisible = false;
            // LayoutControlGroup4
            this.LayoutControlGroup4.CustomizationFormText = "";
            this.LayoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItem6, this.LayoutControlItem7, this.LayoutControlItem8, this.LayoutControlItem_ButtonSetApprove, this.LayoutControlItem_TextEditSetApprove });
            this.LayoutControlGroup4.Location = new Point(0, 95);
            this.LayoutControlGroup4.Name = "LayoutControlGroup4";
            this.LayoutControlGroup4.Size = new Size(614, 181);
            this.LayoutControlGroup4.Text = "";
            // LayoutControlItem6
            this.LayoutControlItem6.Control = this.LabelControl2;
            this.LayoutControlItem6.CustomizationFormText = "LayoutControlItem6";
            this.LayoutControlItem6.Location = new Point(0, 0);
            this.LayoutControlItem6.MaxSize = new Size(0, 88);
            this.LayoutControlItem6.MinSize = new Size(14, 88);
            this.LayoutControlItem6.Name = "LayoutControlItem6";
            this.LayoutControlItem6.Size = new Size(541, 88);
            this.LayoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.LayoutControlItem6.Text = "LayoutControlItem6";
            this.LayoutControlItem6.TextSize = new Size(0, 0);
            this.LayoutControlItem6.TextToControlDistance = 0;
            this.LayoutControlItem6.TextVisible = false;
            // LayoutControlItem7
            this.LayoutControlItem7.Control = this.Command1;
            this.LayoutControlItem7.CustomizationFormText = "LayoutControlItem7";
            this.LayoutControlItem7.Location = new Point(541, 0);
            this.LayoutControlItem7.MaxSize = new Size(0, 88);
            this.LayoutControlItem7.MinSize = new Size(30, 88);
            this.LayoutControlItem7.Name = "LayoutControlItem7";
            this.LayoutControlItem7.Size = new Size(49, 88);
            this.LayoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.LayoutControlItem7.Text = "LayoutControlItem7";
            this.LayoutControlItem7.TextSize = new Size(0, 0);
            this.LayoutControlItem7.TextToControlDistance = 0;
            this.LayoutControlItem7.TextVisible = false;
            // LayoutControlItem8
            this.LayoutControlItem8.Control = this.TextEdit_ServerImageDate;
            this.LayoutControlItem8.CustomizationFormText = "";
            this.LayoutControlItem8.Location = new Point(0, 88);
            this.LayoutControlItem8.Name = "LayoutControlItem8";
            this.LayoutControlItem8.Size = new Size(509, 26);
            this.LayoutControlItem8.Text = "";
            this.LayoutControlItem8.TextSize = new Size(59, 13);
            this.LayoutControlItem8.Visibility = LayoutVisibility.Never;
            // LayoutControlItem_ButtonSetApprove
            this.LayoutControlItem_ButtonSetApprove.Control = this.SimpleButton1;
            this.LayoutControlItem_ButtonSetApprove.CustomizationFormText = "LayoutControlItem_ButtonSetApprove";
            this.LayoutControlItem_ButtonSetApprove.Location = new Point(509, 88);
            this.LayoutControlItem_ButtonSetApprove.Name = "LayoutControlItem_ButtonSetApprove";
            this.LayoutControlItem_ButtonSetApprove.Size = new Size(81, 26);
            this.LayoutControlItem_ButtonSetApprove.Text = "LayoutControlItem_ButtonSetApprove";
            this.LayoutControlItem_ButtonSetApprove.TextSize = new Size(0, 0);
            this.LayoutControlItem_ButtonSetApprove.TextToControlDistance = 0;
            this.LayoutControlItem_ButtonSetApprove.TextVisible = false;
            this.LayoutControlItem_ButtonSetApprove.Visibility = LayoutVisibility.Never;
            // LayoutControlItem_TextEditSetApprove
            this.LayoutControlItem_TextEditSetApprove.Control = this.TextEdit1;
            this.LayoutControlItem_TextEditSetApprove.CustomizationFormText = "";
            this.LayoutControlItem_TextEditSetApprove.Location = new Point(0, 114);
            this.LayoutControlItem_TextEditSetApprove.Name = "LayoutControlItem_TextEditSetApprove";
            this.LayoutControlItem_TextEditSetApprove.Size = new Size(590, 24);
            this.LayoutControlItem_TextEditSetApprove.Text = "";
            this.LayoutControlItem_TextEditSetApprove.TextSize = new Size(59, 13);
            this.LayoutControlItem_TextEditSetApprove.Visibility = LayoutVisibility.Never;
            // LayoutControlGroup3
            this.LayoutControlGroup3.AppearanceGroup.Font = new Font("", 8.25f, FontStyle.Bold);
            this.LayoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.LayoutControlGroup3.CustomizationFormText = "";
            this.LayoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItem_GridControl });
            this.LayoutControlGroup3.Location = new Point(0, 336);
            this.LayoutControlGroup3.Name = "LayoutControlGroup3";
            this.LayoutControlGroup3.Size = new Size(638, 164);
            this.LayoutControlGroup3.Text = "";
            // LayoutControlItem_GridControl
            this.LayoutControlItem_GridControl.Control = this.GridControl_;
            this.LayoutControlItem_GridControl.CustomizationFormText = "LayoutControlItem_GridControl";
            this.LayoutControlItem_GridControl.Location = new Point(0, 0);
            this.LayoutControlItem_GridControl.Name = "LayoutControlItem_GridControl";
            this.LayoutControlItem_GridControl.Size = new Size(614, 121);
            this.LayoutControlItem_GridControl.Text = "LayoutControlItem_GridControl";
            this.LayoutControlItem_GridControl.TextSize = new Size(0, 0);
            this.LayoutControlItem_GridControl.TextToControlDistance = 0;
            this.LayoutControlItem_GridControl.TextVisible = false;
            // LayoutControlItem5
            this.LayoutControlItem5.Control = this.LabelControl1;
            this.LayoutControlItem5.CustomizationFormText = "LayoutControlItem5";
            this.LayoutControlItem5.Location = new Point(0, 0);
            this.LayoutControlItem5.Name = "LayoutControlItem5";
            this.LayoutControlItem5.Size = new Size(638, 17);
            this.LayoutControlItem5.Text = "LayoutControlItem5";
            this.LayoutControlItem5.TextSize = new Size(0, 0);
            this.LayoutControlItem5.TextToControlDistance = 0;
            this.LayoutControlItem5.TextVisible = false;
            // LayoutControlItem9
            this.LayoutControlItem9.Control = this.Label17;
            this.LayoutControlItem9.CustomizationFormText = "";
            this.LayoutControlItem9.Location = new Point(0, 500);
            this.LayoutControlItem9.Name = "LayoutControlItem9";
            this.LayoutControlItem9.Size = new Size(638, 18);
            this.LayoutControlItem9.Text = "";
            this.LayoutControlItem9.TextSize = new Size(0, 0);
            this.LayoutControlItem9.TextToControlDistance = 0;
            this.LayoutControlItem9.TextVisible = false;
            this.LayoutControlItem9.Visibility = LayoutVisibility.Never;
            // frmWPManagement
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(658, 578);
            this.Controls.Add(this.LayoutControl_);
            this.Controls.Add(this.BarDockControlLeft);
            this.Controls.Add(this.BarDockControlRight);
            this.Controls.Add(this.BarDockControlBottom);
            this.Controls.Add(this.BarDockControlTop);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmWPManagement";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            ((ISupportInitialize)this.LayoutControl_).EndInit();
            this.LayoutControl_.ResumeLayout(false);
            this.TextEdit1.Properties.EndInit();
            ((ISupportInitialize)this.BarManager1).EndInit();
            this.TextEdit_ServerImageDate.Properties.EndInit();
            ((ISupportInitialize)this.GridControl_).EndInit();
            ((ISupportInitialize)this.GridView_).EndInit();
            this.RepositoryItemButtonEdit1.EndInit();
            this.CheckEdit_WPIsImageNotReSending.Properties.EndInit();
            this.TextEdit_WPPassword.Properties.EndInit();
            this.TextEdit_WPUsername.Properties.EndInit();
            this.TextEdit_WPSite.Properties.EndInit();
            ((ISupportInitialize)this.LayoutControlGroup1).EndInit();
            ((ISupportInitialize)this.LayoutControlGroup2).EndInit();
            ((ISupportInitialize)this.LayoutControlItem3).EndInit();
            ((ISupportInitialize)this.LayoutControlItem2).EndInit();
            ((ISupportInitialize)this.LayoutControlItem1).EndInit();
            ((ISupportInitialize)this.LayoutControlItem4).EndInit();
            ((ISupportInitialize)this.LayoutControlGroup4).EndInit();
            ((ISupportInitialize)this.LayoutControlItem6).EndInit();
            ((ISupportInitialize)this.LayoutControlItem7).EndInit();
            ((ISupportInitialize)this.LayoutControlItem8).EndInit();
            ((ISupportInitialize)this.LayoutControlItem_ButtonSetApprove).EndInit();
            ((ISupportInitialize)this.LayoutControlItem_TextEditSetApprove).EndInit();
            ((ISupportInitialize)this.LayoutControlGroup3).EndInit();
            ((ISupportInitialize)this.LayoutControlItem_GridControl).EndInit();
            ((ISupportInitialize)this.LayoutControlItem5).EndInit();
            ((ISupportInitialize)this.LayoutControlItem9).EndInit();
            this.ResumeLayout(false);
        }
    }
}
