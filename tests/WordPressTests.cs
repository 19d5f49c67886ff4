using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using JoeBlogs;
using weldaVia.Helpers;
using Xunit;

namespace weldaVia.Tests
{
    /// <summary>The WordPress stand-in (stubs/wordpress/wpserver.py) on a free local port, serving the
    /// files put in FilesDir; stopped on Dispose.</summary>
    public class WordPressSite : IDisposable
    {
        /// <summary>
        /// The user name and password are handed to the server script on its command line.
        /// </summary>
        public const string User = "admin", Password = "secret";
        /// <summary>
        /// Each site gets its own temporary folder, so two sites running at once never share a date
        /// file.
        /// </summary>
        public readonly string FilesDir = Path.Combine(Path.GetTempPath(), "wp" + Guid.NewGuid().ToString("N"));
        public readonly string Url;
        private readonly Process server;

        public WordPressSite()
        {
            Directory.CreateDirectory(FilesDir);
            // Port 0 lets the system choose a free port. The listener is stopped so the script can
            // bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = "http://127.0.0.1:" + port;
            // Walk up from the test binaries until the stubs folder is found. If it never is,
            // GetDirectoryName returns null and Path.Combine throws.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "wordpress", "wpserver.py"))) dir = Path.GetDirectoryName(dir);
            string script = Path.Combine(dir, "stubs", "wordpress", "wpserver.py");
            // UseShellExecute must be false to redirect standard output. Waiting for that first
            // line keeps the first request from arriving before the server listens.
            server = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" {port} {User} {Password} \"{FilesDir}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine(); // the server says it is listening
        }

        /// <summary>
        /// Requests go to the XML-RPC endpoint under the site address.
        /// </summary>
        public WordPressWrapper Client() => new WordPressWrapper(Url + "/xmlrpc.php", User, Password);

        public void Dispose()
        {
            // Wait for the process to exit so its files are released before the folder is deleted.
            server.Kill();
            server.WaitForExit();
            server.Dispose();
            Directory.Delete(FilesDir, true);
        }
    }

    [Collection("registry")]
    public class WordPressTests
    {
        const string SiteKey = "ENCRYPTION_KEY_PLACEHOLDER";
        /// <summary>
        /// This is the image marker in its HTML-escaped form, as it appears in the body. The
        /// publish step refuses a body without it.
        /// </summary>
        const string Marker = "&lt;&lt;GIS_POST_IMAGE_INSERT&gt;&gt;";

        /// <summary>
        /// Reads a private field by name. A wrong name gives a NullReferenceException rather than a
        /// clear failure.
        /// </summary>
        static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Invoke wraps anything the method throws in a TargetInvocationException.
        /// </summary>
        static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>Runs the action, answering every message box it shows with the given result; gives
        /// back the messages' texts.</summary>
        internal static List<string> Answering(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it keeps ticking inside a message
            // box's own modal loop while action is blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied first because closing a box changes
                // Application.OpenForms while the loop runs.
                foreach (Form f in new ArrayList(Application.OpenForms))
                    if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        // Setting DialogResult closes the modal box and makes it return this
                        // answer.
                        f.DialogResult = answer;
                    }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>Saves a site; the store's seed text is a hidden string, so the store is seeded first.</summary>
        static GISWPSiteParameter SaveSite(TempSystemFolder folder, string url, string dateFile = "")
        {
            // The store file must exist before Save. LoadParameter().Single() then expects exactly
            // one site.
            folder.Seed("SiteteDataFile.tmf", SiteKey);
            new GISWPSiteteHelper().Save(new GISWPSiteParameter { WPSite = url, WPUsername = WordPressSite.User, WPPassword = WordPressSite.Password, ServerDateFileName = dateFile });
            return new GISWPSiteteHelper().LoadParameter().Single();
        }

        static void TypeSite(frmWPManagement form, string url, string password)
        {
            Get<TextEdit>(form, "TextEdit_WPSite").Text = url;
            Get<TextEdit>(form, "TextEdit_WPUsername").Text = WordPressSite.User;
            Get<TextEdit>(form, "TextEdit_WPPassword").Text = password;
        }

        static List<GISWPSiteParameter> ShownSites(frmWPManagement form) => (List<GISWPSiteParameter>)Get<GridControl>(form, "GridControl_").DataSource;

        [Fact]
        public void SiteListShowsTheSavedSites()
        {
            using (var folder = new TempSystemFolder())
            using (var form = new frmWPManagement())
            {
                // The site is saved before Show, so the form's load lists it.
                SaveSite(folder, "http://a");
                form.Show();
                Assert.Equal("http://a", ShownSites(form).Single().WPSite);
            }
        }

        [Fact]
        public void ApprovalLogsInAndShowsTheDateTheServerWroteInTheDateFile()
        {
            using (var folder = new TempSystemFolder())
            using (var site = new WordPressSite())
            using (var form = new frmWPManagement())
            {
                form.Show();
                TypeSite(form, site.Url, WordPressSite.Password);
                Get<TextEdit>(form, "TextEdit_ServerImageDate").Text = "d.text";
                // The file as the dialog writes it holds no date: approval fails on it.
                File.WriteAllText(Path.Combine(site.FilesDir, "d.text"), "Web Image Downloader Server Date File");
                // The failed approval shows one box whose text starts with "Hata: ", and
                // IsApproved stays false.
                Assert.StartsWith("Hata: ", Answering(DialogResult.OK, () => Call(form, "SimpleButton1_Click_1", null, EventArgs.Empty)).Single());
                Assert.False(form.IsApproved);

                File.WriteAllText(Path.Combine(site.FilesDir, "d.text"), "2024-03-05 14:30:00 GMT");
                Answering(DialogResult.OK, () => Call(form, "SimpleButton1_Click_1", null, EventArgs.Empty));
                Assert.True(form.IsApproved);
                // The expected date goes through DateTime.ToString, so the test passes under any
                // culture. The " GMT" suffix is accepted.
                Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0).ToString(), Get<TextEdit>(form, "TextEdit1").Text);
                // Each read closes its connection, so a third approval still reaches the site.
                File.WriteAllText(Path.Combine(site.FilesDir, "d.text"), "2024-03-06 09:00:00 GMT");
                Assert.Single(Answering(DialogResult.OK, () => Call(form, "SimpleButton1_Click_1", null, EventArgs.Empty)));
                Assert.Equal(new DateTime(2024, 3, 6, 9, 0, 0).ToString(), Get<TextEdit>(form, "TextEdit1").Text);
            }
        }

        [Fact]
        public void SavingAnApprovedSiteStoresItAndEmptiesTheForm()
        {
            using (var folder = new TempSystemFolder())
            using (var site = new WordPressSite())
            using (var form = new frmWPManagement())
            {
                folder.Seed("SiteteDataFile.tmf", SiteKey);
                form.Show();
                TypeSite(form, site.Url, WordPressSite.Password);
                Get<TextEdit>(form, "TextEdit_ServerImageDate").Text = "d.text";
                Get<CheckEdit>(form, "CheckEdit_WPIsImageNotReSending").Checked = true;
                // Setting IsApproved directly skips the server check, so saving makes no request
                // to the site and shows no box.
                form.IsApproved = true;
                Assert.Empty(Answering(DialogResult.OK, () => Call(form, "BarButtonItem1_ItemClick", null, null)));
                var saved = ShownSites(form).Single();
                Assert.Equal(new[] { site.Url, "d.text" }, new[] { saved.WPSite, saved.ServerDateFileName });
                Assert.True(saved.WPIsImageNotReSending);
                Assert.Equal("", Get<TextEdit>(form, "TextEdit_WPSite").Text);
                // A save sets IsSave and clears the approval, so the next site needs approving
                // again.
                Assert.True(form.IsSave && !form.IsApproved);
            }
        }

        [Fact]
        public void ChangingTheAddressAfterApprovalAsksForANewApproval()
        {
            using (var folder = new TempSystemFolder())
            using (var site = new WordPressSite())
            using (var other = new WordPressSite())
            using (var form = new frmWPManagement())
            {
                folder.Seed("SiteteDataFile.tmf", SiteKey);
                form.Show();
                TypeSite(form, site.Url, WordPressSite.Password);
                Get<TextEdit>(form, "TextEdit_ServerImageDate").Text = "d.text";
                File.WriteAllText(Path.Combine(site.FilesDir, "d.text"), "2024-03-05 14:30:00 GMT");
                Answering(DialogResult.OK, () => Call(form, "SimpleButton1_Click_1", null, EventArgs.Empty));
                Assert.True(form.IsApproved);
                // The other site has no date file: its address was never approved.
                Get<TextEdit>(form, "TextEdit_WPSite").Text = other.Url;
                // The save is refused with one box starting "Onaylama", and nothing is stored.
                Assert.StartsWith("Onaylama", Answering(DialogResult.OK, () => Call(form, "BarButtonItem1_ItemClick", null, null)).Single());
                Assert.Empty(new GISWPSiteteHelper().LoadParameter());
            }
        }

        [Fact]
        public void EmptyAddressOrPasswordIsRefused()
        {
            using (var folder = new TempSystemFolder())
            using (var form = new frmWPManagement())
            {
                form.Show();
                // With approval already set, only the required-field check can stop the save.
                form.IsApproved = true;
                TypeSite(form, "", WordPressSite.Password);
                Assert.Equal("Lütfen Gerekli Alanları Doldurunuz.", Answering(DialogResult.OK, () => Call(form, "BarButtonItem1_ItemClick", null, null)).Single());
                TypeSite(form, "http://a", "");
                // Approval checks the required fields too, before it contacts the site.
                Assert.Equal("Lütfen Gerekli Alanları Doldurunuz.", Answering(DialogResult.OK, () => Call(form, "SimpleButton1_Click_1", null, EventArgs.Empty)).Single());
                // No store file was seeded here, and LoadParameter gives null rather than an empty
                // list.
                Assert.Null(new GISWPSiteteHelper().LoadParameter());
            }
        }

        [Fact]
        public void DeletingTheFocusedSiteAsksFirst()
        {
            using (var folder = new TempSystemFolder())
            using (var form = new frmWPManagement())
            {
                SaveSite(folder, "http://a");
                form.Show();
                // The handler acts on the focused row. Cancel keeps the site; OK removes it from
                // both the store and the grid.
                var press = new ButtonPressedEventArgs();
                Assert.Contains("http://a", Answering(DialogResult.Cancel, () => Call(form, "RepositoryItemButtonEdit1_ButtonClick", null, press)).Single());
                Assert.Single(new GISWPSiteteHelper().LoadParameter());
                Answering(DialogResult.OK, () => Call(form, "RepositoryItemButtonEdit1_ButtonClick", null, press));
                Assert.Empty(new GISWPSiteteHelper().LoadParameter());
                Assert.Empty(ShownSites(form));
            }
        }

        [Fact]
        public void TogglingNoResendInTheListStoresIt()
        {
            using (var folder = new TempSystemFolder())
            using (var form = new frmWPManagement())
            {
                SaveSite(folder, "http://a");
                form.Show();
                var column = Get<DevExpress.XtraGrid.Columns.GridColumn>(form, "GridColumn_WPIsImageNotReSending");
                // The new value true is stored at once, without a separate save.
                Call(form, "GridView__CellValueChanging", null, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(column, true));
                Assert.True(new GISWPSiteteHelper().LoadParameter().Single().WPIsImageNotReSending);
            }
        }

        [Fact]
        public void UploadLogListsAndDeletesEntries()
        {
            using (var folder = new TempSystemFolder())
            using (var form = new frmWPLogFiles())
            {
                folder.Seed("GISWPLogFile.tmf", SiteKey);
                new GISWPLogFileHelper().Save(new GISWPLogFileParameter { FileName = "a.jpg", WPSite = "http://a", LogDate = new DateTime(2024, 1, 2) });
                new GISWPLogFileHelper().Save(new GISWPLogFileParameter { FileName = "b.jpg", WPSite = "http://a", LogDate = new DateTime(2024, 1, 3) });
                form.Show();
                var grid = Get<GridControl>(form, "GridControl_");
                Assert.Equal(2, ((List<GISWPLogFileParameter>)grid.DataSource).Count);
                // A click on the first row's delete button; the list is rebound after the grid's own click.
                var button = grid.Columns.Cast<DataGridViewColumn>().Single(c => c is DataGridViewButtonColumn);
                // The click lands in the middle of the first row's button cell.
                Rectangle cell = grid.GetCellDisplayRectangle(button.Index, 0, false);
                var at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                // These On* methods are protected, so they are called through reflection.
                Call(grid, "OnMouseDown", at);
                Call(grid, "OnMouseClick", at); // in the order Windows Forms raises them
                Call(grid, "OnMouseUp", at);
                // Lets the rebinding that was queued after the click run before the asserts.
                Application.DoEvents();
                // a.jpg was saved first, so it is the first row, and deleting it leaves b.jpg.
                Assert.Equal("b.jpg", ((List<GISWPLogFileParameter>)grid.DataSource).Single().FileName);
                Assert.Equal("b.jpg", new GISWPLogFileHelper().LoadParameter().Single().FileName);
            }
        }

        /// <summary>A composer with the saved site chosen. Its site list comes from
        /// Tools.GetWPSiteDataTable, whose column names are hidden strings (it stops there), so the
        /// site combo is filled here with the (ID, address) rows that table holds.</summary>
        static ImageDownloadForm Composer(GISWPSiteParameter site)
        {
            var form = new ImageDownloadForm();
            var table = new DataTable();
            table.Columns.Add("m_text");
            table.Columns.Add("m_key");
            // Each row holds the ID as m_text and the address as m_key, the item's value.
            table.Rows.Add(site.ID, site.WPSite);
            var combo = Get<ImageComboBoxEdit>(form, "siteCombo");
            UIComboBoxItem.SetItemValue(combo, table, "m_text", "m_key");
            // Choosing the site loads its categories; a load that works shows no box.
            Assert.Empty(Answering(DialogResult.OK, () => combo.SelectedIndex = 0));
            return form;
        }

        static string[] Items(CheckedListBoxControl list) => list.Items.Select(i => i.Value.ToString()).ToArray();

        [Fact]
        public void ChoosingASiteLoadsItsCategoriesIntoTheListAndTheParentCombo()
        {
            using (var folder = new TempSystemFolder())
            using (var site = new WordPressSite())
            {
                // NewCategory gives back the new category's ID, which the parent combo later uses
                // as its value.
                int news = site.Client().NewCategory("Haber", null, "Haber", "haber");
                File.WriteAllText(Path.Combine(site.FilesDir, "d.text"), "2024-03-05 14:30:00");
                var saved = SaveSite(folder, site.Url, "d.text");
                using (var form = Composer(saved))
                {
                    Assert.Equal(site.Url, AppConfig.SiteParameter.WPSite);
                    Assert.Equal(new[] { "Haber" }, Items(Get<CheckedListBoxControl>(form, "categoryList")));
                    var parents = Get<ImageComboBoxEdit>(form, "parentCategoryCombo");
                    // The parent combo starts with a "none" row whose value is -1, then lists
                    // every category on the site. The checked list leaves out Uncategorized.
                    Assert.Equal(new[] { "0) Seçilmedi", "Uncategorized", "Haber" }, parents.Properties.Items.Select(i => i.ToString()));
                    Assert.Equal("-1", UIComboBoxItem.GetItemvalueImg(parents));
                    parents.SelectedIndex = 2;
                    Assert.Equal(news.ToString(), UIComboBoxItem.GetItemvalueImg(parents));
                    // The server's date is decoded with an encoding the string table names (hidden): the row stays hidden.
                    Assert.Equal(LayoutVisibility.Never, Get<LayoutControlItem>(form, "counterItem").Visibility);
                }
            }
        }

        [Fact]
        public void AddingACategoryCreatesItOnTheSiteAndChecksIt()
        {
            using (var folder = new TempSystemFolder())
            using (var site = new WordPressSite())
            {
                File.WriteAllText(Path.Combine(site.FilesDir, "d.text"), "2024-03-05 14:30:00");
                using (var form = Composer(SaveSite(folder, site.Url, "d.text"))) // each load reads the date file
                {
                    Get<TextEdit>(form, "newCategoryEdit").Text = "Spor";
                    Assert.Empty(Answering(DialogResult.OK, () => Call(form, "CreateCategory", null, EventArgs.Empty)));
                    var list = Get<CheckedListBoxControl>(form, "categoryList");
                    Assert.Equal(new[] { "Spor" }, Items(list));
                    Assert.Equal(CheckState.Checked, list.Items[0].CheckState);
                    // When the parent combo stays at -1, the category is created with parent 0.
                    Assert.Equal(0, site.Client().GetCategories().Single(c => c.CategoryName == "Spor").ParentCategoryID);
                    // A second add still reaches the site (each date file read closes its connection).
                    Get<TextEdit>(form, "newCategoryEdit").Text = "Kültür";
                    Assert.Empty(Answering(DialogResult.OK, () => Call(form, "CreateCategory", null, EventArgs.Empty)));
                    // Each new category is added to the end of the list, so the order of adding is
                    // kept.
                    Assert.Equal(new[] { "Spor", "Kültür" }, Items(list));
                }
            }
        }

        [Fact]
        public void ParentComboGivesTheChosenCategoryAsTheNewOnesParent()
        {
            using (var folder = new TempSystemFolder())
            using (var site = new WordPressSite())
            {
                int news = site.Client().NewCategory("Haber", null, "Haber", "haber");
                using (var form = Composer(SaveSite(folder, site.Url)))
                {
                    Get<TextEdit>(form, "newCategoryEdit").Text = "Spor";
                    Get<ImageComboBoxEdit>(form, "parentCategoryCombo").EditValue = news.ToString();
                    // Reloading then lists the child under its parent, which stops at the tree's hidden column names.
                    Answering(DialogResult.OK, () => Call(form, "CreateCategory", null, EventArgs.Empty));
                    // The category is created with its parent before the reload fails, so the box
                    // that failure shows is not checked.
                    Assert.Equal(news, site.Client().GetCategories().Single(c => c.CategoryName == "Spor").ParentCategoryID);
                }
            }
        }

        [Fact]
        public void CategoryTreeListsChildrenNotTheCategoryItself()
        {
            using (var form = new ImageDownloadForm())
            {
                var table = new DataTable();
                var news = new Category { CategoryID = 2, ParentCategoryID = 0, Description = "Haber" };
                // A category whose own ID is the parent ID asked for adds no row.
                Call(form, "AddCategoryRows", 2L, table, new[] { news }, 0);
                Assert.Empty(table.Rows);
                // A child is found; its row is written under column names from the string table (hidden).
                var sport = new Category { CategoryID = 3, ParentCategoryID = 2, Description = "Spor" };
                var e = Assert.Throws<TargetInvocationException>(() => Call(form, "AddCategoryRows", 2L, table, new[] { news, sport }, 0));
                Assert.IsType<ArgumentException>(e.InnerException);
            }
        }

        [Fact]
        public void ModeChoiceShowsOrHidesThePublishDateGroup()
        {
            using (var form = new ImageDownloadForm())
            {
                var mode = Get<RadioGroup>(form, "modeRadio");
                var group = Get<LayoutControlGroup>(form, "outputGroup");
                // Mode 1 shows the group and labels the prefix "Saat"; a value like 99 hides it.
                mode.EditValue = (short)1;
                Assert.Equal(LayoutVisibility.Always, group.Visibility);
                Assert.Equal("Saat", Get<LayoutControlItem>(form, "prefixEditItem").Text);
                mode.EditValue = (short)99;
                Assert.Equal(LayoutVisibility.Never, group.Visibility);
            }
        }

        /// <summary>Fills the composer: category, title, body, tags, a custom field and the post date.</summary>
        static void Compose(ImageDownloadForm form, string body)
        {
            // Item 0 exists only after the composer has loaded the site's categories.
            Get<CheckedListBoxControl>(form, "categoryList").SetItemChecked(0, true);
            Get<TextEdit>(form, "postTitleEdit").Text = "Başlık";
            Get<HTMLEditUserControl>(form, "editorContent").webBrowser.DocumentText = body;
            // Tags are trimmed and duplicates dropped in the order first seen: "a, b,a, a" becomes
            // "a;b".
            Get<TextEdit>(form, "tagsEdit").Text = "a, b,a, a";
            Call(form, "AddTagsFromInput", null, null);
            Get<TextEdit>(form, "customFieldKeyEdit").Text = "k";
            Get<MemoEdit>(form, "customFieldValueMemo").Text = "v";
            Call(form, "AddCustomField", null, EventArgs.Empty);
            Get<TextEdit>(form, "yearEdit").Text = "2024";
            Get<ImageComboBoxEdit>(form, "monthCombo").EditValue = (short)3;
            Get<TextEdit>(form, "dayEdit").Text = "5";
            Get<TextEdit>(form, "txtHour").Text = "14";
            Get<TextEdit>(form, "minuteEdit").Text = "30";
        }

        [Fact]
        public void DraftHandsThePostToTheRun()
        {
            using (var folder = new TempSystemFolder())
            using (var site = new WordPressSite())
            {
                site.Client().NewCategory("Haber", null, "Haber", "haber");
                var form = Composer(SaveSite(folder, site.Url));
                // The empty paragraph is dropped from the body that is handed on, leaving "<BODY>"
                // + marker + "</BODY>".
                Compose(form, "<BODY>" + Marker + "<p></p></BODY>");
                Get<CheckEdit>(form, "chkUsePostDateTime").Checked = true;
                // With the post date in use and time mode 2, the run date is the typed date,
                // 2024-03-05 14:30.
                Get<RadioGroup>(form, "rgTimeMode").EditValue = (short)2;
                Get<TextEdit>(form, "headerEdit").Text = "<img>";
                Assert.Empty(Answering(DialogResult.OK, () => Call(form, "OnDraftClick", null, EventArgs.Empty)));
                // A draft leaves Publish false.
                Assert.False(AppConfig.Publish);
                // Categories are handed on by name, not by ID.
                Assert.Equal(new[] { "Başlık", "<BODY>" + Marker + "</BODY>", "Haber", "a;b", "<img>" },
                    new[] { AppConfig.PostTitle, AppConfig.PostBody, AppConfig.PostCategories, AppConfig.Tags, AppConfig.ImageTemplate });
                Assert.Equal("k=v", string.Join(",", AppConfig.CustomFields.Select(f => f.Key + "=" + f.Value)));
                Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), AppConfig.GetRunDate());
                Assert.True(AppConfig.UsePostDateTime && !AppConfig.IsGalleryMode);
            }
        }

        [Fact]
        public void StatusComboStartsAtDraftAndHandsOnItsKeyword()
        {
            using (var folder = new TempSystemFolder())
            {
                var form = new ImageDownloadForm();
                form.Show(); // OnLoad fills the status combo, selects its first row and time mode 1
                Assert.Equal("임시저장", Get<ImageComboBoxEdit>(form, "cmbCategory").Text);
                Get<TextEdit>(form, "postTitleEdit").Text = "Başlık";
                Get<HTMLEditUserControl>(form, "editorContent").webBrowser.DocumentText = Marker;
                Get<TextEdit>(form, "yearEdit").Text = "2024";
                Get<ImageComboBoxEdit>(form, "monthCombo").EditValue = (short)3;
                Get<TextEdit>(form, "dayEdit").Text = "5";
                Get<TextEdit>(form, "txtHour").Text = "14";
                Get<TextEdit>(form, "minuteEdit").Text = "30";
                // The only box asks about the empty category choice.
                Assert.Single(Answering(DialogResult.OK, () => Call(form, "OnDraftClick", null, EventArgs.Empty)));
                Assert.True(AppConfig.IsGalleryMode);
                // The first row of the status combo hands on its keyword "draft" as TemplatePath.
                Assert.Equal("draft", AppConfig.TemplatePath);
            }
        }

        [Fact]
        public void ScheduleDatesThePostAfterTheSitesLastPost()
        {
            using (var folder = new TempSystemFolder())
            using (var site = new WordPressSite())
            {
                site.Client().NewCategory("Haber", null, "Haber", "haber");
                // The site's last post is dated 2024-06-01 10:00.
                site.Client().NewPost(new Post { Title = "t", Body = "b", DateCreated = new DateTime(2024, 6, 1, 10, 0, 0) }, true);
                var saved = SaveSite(folder, site.Url);
                // This site's automatic interval is 30 minutes.
                new GISWPAutomaticTimeHelper().Save(new GISWPAutomaticTimeParameter { ID = "t", Time = 30, WPSiteID = saved.ID, WPSite = saved.WPSite });
                var form = Composer(saved);
                form.CurrentParameter = new GISParameter { IsAutoTime = true };
                Compose(form, Marker);
                Assert.Empty(Answering(DialogResult.OK, () => Call(form, "OnScheduleClick", null, EventArgs.Empty)));
                Assert.True(AppConfig.Publish);
                // With automatic time on, the run date is the last post plus 30 minutes, 10:30.
                // The typed 2024-03-05 date is ignored.
                Assert.Equal(new DateTime(2024, 6, 1, 10, 30, 0), AppConfig.GetRunDate());
            }
        }

        [Fact]
        public void BodyWithoutTheImageMarkerIsRefused()
        {
            using (var folder = new TempSystemFolder())
            using (var site = new WordPressSite())
            {
                site.Client().NewCategory("Haber", null, "Haber", "haber");
                using (var form = Composer(SaveSite(folder, site.Url)))
                {
                    Compose(form, "<BODY>no images</BODY>");
                    // PostBody is emptied first, so a refused publish can be seen to leave it
                    // unset.
                    AppConfig.PostBody = "";
                    Assert.Equal("변환할 수 없는 본문내용입니다.", Answering(DialogResult.OK, () => Call(form, "OnPublishClick", null, EventArgs.Empty)).Single());
                    Assert.Equal("", AppConfig.PostBody);
                }
            }
        }

        [Fact]
        public void CustomFieldsAreAddedAndRemovedUnderOneSetOfColumnNames()
        {
            using (var form = new ImageDownloadForm())
            {
                Get<TextEdit>(form, "customFieldKeyEdit").Text = "k";
                Get<MemoEdit>(form, "customFieldValueMemo").Text = "v";
                Call(form, "AddCustomField", null, EventArgs.Empty);
                Assert.Equal("k", ((CustomField[])Call(form, "BuildCustomFields")).Single().Key);
                // With default arguments the handler removes the selected row, which here is the
                // only one.
                Call(form, "RemoveSelectedCustomField", null, new ButtonPressedEventArgs());
                Assert.Empty(form.CustomFieldDataTable.Rows);
            }
        }
    }
}
