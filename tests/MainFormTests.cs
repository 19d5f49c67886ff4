using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace weldaVia.Tests
{
    /// <summary>
    /// Shares the registry collection with DownloadRunTests, so that the two classes' saved
    /// settings never mix.
    /// </summary>
    [Collection("registry")]
    public class MainFormTests
    {
        // Three results as the search's selectors find them: the node's grandparent links the
        // image, its sibling holds the caption; the first image's alt holds the page's query.
        private const string Page = "<html><body><img data-src='t0.jpg' alt='q=1&text=red%20cars'>"
            + "<a href='big1.jpg'><div><div jsname='Q4LuWd' data-src='t1.jpg'></div><div class='KHxj8b'>Red car - a.example</div></div></a>"
            + "<a href='big2.jpg'><div><div jsname='Q4LuWd' data-src='t2.jpg'></div><div class='KHxj8b'>Blue car - b.example</div></div></a>"
            + "<a href='big3.jpg'><div><div jsname='Q4LuWd' data-src='t3.jpg'></div><div class='KHxj8b'>Old car</div></div></a>"
            + "</body></html>";

        /// <summary>
        /// Finds public or private instance methods. An overloaded name throws
        /// AmbiguousMatchException, a missing one gives a NullReferenceException, and errors inside
        /// arrive wrapped in TargetInvocationException.
        /// </summary>
        private static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Only fields declared on the object's own type are found, since private fields of a base
        /// class are not returned.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>The image table under the names the search writes and the run reads (where MainForm
        /// makes it, the names are hidden strings).</summary>
        private static DataTable ImageTable()
        {
            // Rows.Add fills the columns in this order, so the tests' row values must follow it.
            var table = new DataTable();
            foreach (string name in new[] { "RowID", "ImageSourceURL", "DownloadPath", "PreviewImage", "AutoFileName" })
                table.Columns.Add(name, typeof(string));
            table.Columns.Add("Download", typeof(bool));
            table.Columns.Add("SearchKeywords", typeof(string));
            table.Columns.Add("RowNumber", typeof(int));
            table.Columns.Add("DownloadPathBigImage", typeof(string));
            return table;
        }

        /// <summary>Runs action, which opens modal dialogs, while a timer hands each open form to
        /// onOpen (once per form); returns the types of the forms seen.</summary>
        private static List<Type> WhileShown(Action action, Action<Form> onOpen)
        {
            var seen = new List<Form>();
            // Forms an earlier test left open (perhaps on another thread) are not this action's.
            var earlier = Application.OpenForms.Cast<Form>().ToList();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // The action's dialogs run modal loops on this thread. The tick runs inside those
                // loops, which is what lets onOpen close them and the action go on.
                timer.Tick += (s, e) =>
                {
                    // ToArray takes a copy, because closing a form in onOpen changes OpenForms
                    // during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Except(earlier).Where(f => !seen.Contains(f)).ToArray())
                    {
                        // The form is recorded before onOpen, so a form left open is never handed
                        // over twice.
                        seen.Add(form);
                        onOpen(form);
                    }
                };
                timer.Start();
                action();
            }
            return seen.Select(f => f.GetType()).ToList();
        }

        private static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                // Depth-first, with a control yielded before its own children.
                if (child is T) yield return (T)child;
                foreach (T inner in All<T>(child)) yield return inner;
            }
        }

        [Fact]
        public void StartShowsTheLicenceFormAndEndsWithoutALicence()
        {
            bool checkPassed = true;
            List<Type> seen = null;
            Exception error = null;
            MethodInfo main = typeof(AppConfig).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // Main runs its own message loop, so it runs on its own thread. As a background thread
            // it cannot keep the process alive if Join times out.
            var start = new Thread(() =>
            {
                try
                {
                    seen = WhileShown(() => main.Invoke(null, null), form =>
                    {
                        if (!(form is Forms.frmLicenceControl)) return;
                        // This key is expected to fail the check.
                        checkPassed = (bool)Call(form, "CheckLicence", "0123-4567");
                        form.Close();
                    });
                }
                catch (Exception e)
                {
                    // An exception left unhandled on this thread would end the process. It is kept
                    // for the assert on the test thread instead.
                    error = e;
                }
            }) { IsBackground = true };
            start.Start();
            // Main returns once the licence form closes: MainForm never runs.
            Assert.True(start.Join(60000));
            Assert.Null(error);
            Assert.Contains(typeof(Forms.frmLicenceControl), seen);
            Assert.DoesNotContain(typeof(MainForm), seen);
            Assert.False(checkPassed);
        }

        [Fact]
        public void KeywordsAreSplitTrimmedDedupedAndTranslated()
        {
            using (new TempSystemFolder())
            using (var form = new MainForm())
            {
                Field<MemoEdit>(form, "searchMemo").Text = " cat | dog |cat|| bird ";
                form.CurrentParameters = new GISParameter { IsMatic = true, IsTranslated = true, TransList = new List<GISTranslateParameter> { new GISTranslateParameter { Text1 = "Dog", Text2 = "kopek" } } };
                // Split and trim give cat, dog, cat, an empty item and bird. The empty item and
                // the second cat are dropped, and dog matches Text1 "Dog" despite the case, so it
                // becomes kopek.
                Assert.Equal(new[] { "cat", "kopek", "bird" }, ((ArrayList)Call(form, "GetTextItems")).Cast<string>());
            }
        }

        [Fact]
        public void MenuChoicesAndTheExactSizeSetTheQueryAndTheNote()
        {
            using (var form = new MainForm())
            {
                // The colour items' captions and query values are hidden strings: this one gets both.
                var colour = Field<BarButtonItem>(form, "helpIndexItem");
                colour.Caption = "Red";
                colour.Tag = "ic:red";
                foreach (var choice in new[] { Tuple.Create("HandleColorItemClick", colour), Tuple.Create("HandleTypeItemClick", Field<BarButtonItem>(form, "windowTileItem")), Tuple.Create("HandleTimeItemClick", Field<BarButtonItem>(form, "favoriteImportItem")), Tuple.Create("HandleCountryItemClick", Field<BarButtonItem>(form, "debugExtraItemThree")) })
                    Call(form, choice.Item1, choice.Item2, new ItemClickEventArgs(choice.Item2));
                var seen = WhileShown(() => Call(form, "HandleSizeItemClick", null, null), dialog =>
                {
                    if (!(dialog is frmSize)) return;
                    // Only one side is given and the other is 0, yet the note shows 800x800 and
                    // the height is 800.
                    Field<TextEdit>(dialog, "TextEdit2").EditValue = "800";
                    Field<TextEdit>(dialog, "TextEdit1").EditValue = "0";
                    Call(dialog, "SimpleButton1_Click", null, EventArgs.Empty);
                });

                Assert.Contains(typeof(frmSize), seen);
                Assert.Equal(800, form.SizeHeight);
                Assert.Equal("BBFullscreen", form.CountryQueryString);
                foreach (string part in new[] { "|color:*Red*", "|type:*WExH meta content*", "|time:*Update Hot lar*", "|country:*Fullscreen*", "|resize:*800x800*" })
                    Assert.Contains(part, form._Note.Text);
                // The size entries' prefixes and the separator are hidden strings, so they are empty.
                Assert.Equal("ic:redloginNameEdit.EditValue.ToString()Update Hot lar800800", Call(form, "BuildQueryString"));
            }
        }

        [Fact]
        public void AResultsPageFillsTheTablePreviewsAndKeywordBoxes()
        {
            using (new TempSystemFolder())
            using (var form = new MainForm())
            {
                form.CurrentParameters = new GISParameter();
                form.ImagesDataTable = ImageTable();
                var doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(Page);
                // The XPath picks the three result nodes. The page's first img is not among them.
                Call(form, "AddImageRows", doc, doc.DocumentNode.SelectNodes("//div[@jsname='Q4LuWd']"), "cat");
                Call(form, "ShowPreviews");

                DataRow[] rows = form.ImagesDataTable.Select();
                Control previewPanel = Field<SplitContainerControl>(form, "splitContainer").Panel2;
                // The count's choices are hidden strings, so none is chosen and every result is kept.
                Assert.Equal(new[] { "big1.jpg", "big2.jpg", "big3.jpg" }, rows.Select(r => (string)r["DownloadPath"]));
                // The caption is cut before " - ", giving "Red car". The preview text is the text
                // parameter of the first img's alt, decoded from red%20cars.
                Assert.Equal(new[] { "t1.jpg", "Red car", "red cars", "cat" }, new[] { "ImageSourceURL", "AutoFileName", "PreviewImage", "SearchKeywords" }.Select(c => (string)rows[0][c]));
                Assert.True(rows.All(r => (bool)r["Download"]));
                var previews = All<CheckEdit>(previewPanel).ToList();
                Assert.Equal(3, previews.Count);

                // Unchecking and renaming a preview changes its own row only.
                previews[1].Checked = false;
                // The first text box in the panel belongs to the first row. It sets
                // DownloadPathBigImage, not AutoFileName.
                All<TextEdit>(previewPanel).First().EditValue = "my car";
                Assert.Equal(new object[] { true, false, true }, rows.Select(r => r["Download"]));
                Assert.Equal("my car", rows[0]["DownloadPathBigImage"]);

                // The keyword's box checks and unchecks all its rows and previews.
                CheckEdit keyword = Field<FlowLayoutPanel>(form, "checkBoxPanel").Controls.Cast<CheckEdit>().Single();
                Assert.Equal("cat", keyword.Tag);
                keyword.Checked = false;
                Assert.True(rows.All(r => !(bool)r["Download"]) && previews.All(p => !p.Checked));
            }
        }

        [Fact]
        public void DownloadOutputAndAboutOpenTheirDialogs()
        {
            using (new TempSystemFolder())
            using (var form = new MainForm())
            {
                // The run's download of the checked row waits on a server that never answers, so the
                // run is still open when the timer looks; stopping the server fails that download.
                var server = new TcpListener(IPAddress.Loopback, 0);
                server.Start();
                form.CurrentParameters = new GISParameter();
                form.ImagesDataTable = ImageTable();
                // RowNumber is 1, and a null big-image name is stored as DBNull.
                form.ImagesDataTable.Rows.Add("1", "t1.jpg", "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/big1.jpg", "", "Red car", true, "cat", 1, null);
                Field<MemoEdit>(form, "searchMemo").Text = "cat";
                DataTable handedTable = null;
                ArrayList handedKeywords = null;
                var seen = WhileShown(() =>
                {
                    // Each call opens a modal dialog and returns only once onOpen closes it, so
                    // the order is parameters, about, then the run.
                    Call(form, "HandleParametersItemClick", null, null);
                    Call(form, "HandleAboutItemClick", null, null);
                    Call(form, "HandleSearchItemClick", null, null);
                }, dialog =>
                {
                    var run = dialog as frmWaitForm;
                    if (run != null)
                    {
                        // The run closes itself when done and then shows its report.
                        handedTable = run.ImagesDataTable;
                        handedKeywords = run.SearchTextList;
                        server.Stop();
                    }
                    else if (dialog.GetType().Name == "frmReport")
                        dialog.BeginInvoke(new Action(dialog.Close));
                    else if (dialog is frmParameters || dialog is frmAbout)
                        dialog.Close();
                });

                Assert.Contains(typeof(frmParameters), seen);
                Assert.Contains(typeof(frmAbout), seen);
                // The run receives the form's own table object, not a copy.
                Assert.Same(form.ImagesDataTable, handedTable);
                Assert.Equal(new[] { "cat" }, handedKeywords.Cast<string>());
            }
        }
    }
}
