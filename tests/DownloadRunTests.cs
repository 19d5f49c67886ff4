using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JoeBlogs;
using Microsoft.Win32;
using weldaVia.Properties;
using Xunit;

namespace weldaVia.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, and these tests write the same
    /// current-user settings and registry values as MainFormTests.
    /// </summary>
    [Collection("registry")]
    public class DownloadRunTests
    {
        /// <summary>
        /// The run's input table with the column names frmWaitForm reads; the table MainForm builds
        /// names its columns with hidden strings (MainForm.cs:183-191).
        /// </summary>
        static DataTable Table(string keyword, params string[] addresses)
        {
            var table = new DataTable();
            foreach (string column in new[] { "SearchKeywords", "ImageSourceURL", "DownloadPath", "DownloadPathBigImage", "AutoFileName" })
                table.Columns.Add(column);
            table.Columns.Add("Download", typeof(bool));
            // Values follow the column order: the address is the download path, the big-image name
            // is empty, the keyword is the automatic name, and Download is checked. An empty
            // address still adds a row.
            foreach (string address in addresses)
                table.Rows.Add(keyword, "http://127.0.0.1/page", address, "", keyword, true);
            return table;
        }

        /// <summary>
        /// Shows the run as MainForm does (its load starts the worker), pumps messages until the
        /// form it ends with (the report, or its error message box) opens, and closes that form.
        /// </summary>
        static Form Run(DataTable table, params string[] keywords)
        {
            Form shown = null;
            // A form an earlier run left open (closing, not yet gone) is not this run's.
            var earlier = Application.OpenForms.Cast<Form>().ToList();
            // A Windows Forms timer ticks on this thread only while the loop below pumps messages,
            // so a check never runs while the form is half-built.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // The error message box has no type of its own, so it is known by its caption.
                    shown = Application.OpenForms.Cast<Form>().Except(earlier).FirstOrDefault(f => f is frmReport || f.Text == Resources.frmReady_GIS_HATA);
                    // The timer stops first so that a later tick cannot hand over a second form
                    // while this one closes.
                    if (shown != null) { timer.Stop(); shown.Close(); }
                };
                timer.Start();
                // Show rather than ShowDialog, because a modal loop would keep this method from
                // pumping and timing out.
                new frmWaitForm { ImagesDataTable = table, SearchTextList = new ArrayList(keywords) }.Show();
                // After a minute with no form, shown stays null and the assert below fails, so the
                // test does not hang.
                for (DateTime end = DateTime.Now.AddMinutes(1); shown == null && DateTime.Now < end; Thread.Sleep(10))
                    Application.DoEvents();
            }
            Assert.NotNull(shown);
            Assert.False(shown.InvokeRequired); // made on this (the UI) thread, not on the worker
            return shown;
        }

        static frmReport Report(DataTable table, params string[] keywords) => (frmReport)Run(table, keywords);

        static List<Message> Messages(frmReport report) => (List<Message>)report.gridSearch.DataSource;

        /// <summary>
        /// A 100x50 image. Its left pixels show whether a filter or a flip changed the colours.
        /// </summary>
        static void Halves(string file, ImageFormat format) // left half red, right half blue
        {
            using (var image = new Bitmap(100, 50))
            using (var g = Graphics.FromImage(image))
            {
                g.Clear(Color.Red);
                g.FillRectangle(Brushes.Blue, 50, 0, 50, 50);
                image.Save(file, format);
            }
        }

        /// <summary>A python3 server on a free 127.0.0.1 port ({0} in the arguments), stopped on Dispose.</summary>
        sealed class Server : IDisposable
        {
            public readonly string Url;
            readonly Process process;

            public Server(string arguments)
            {
                // Port 0 lets the system pick a free port. The listener is stopped so that python
                // can bind it.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                Url = "http://127.0.0.1:" + port;
                // Without a shell, the process started is python itself, which is what Kill stops.
                process = Process.Start(new ProcessStartInfo("python3", string.Format(arguments, port)) { UseShellExecute = false });
                // Waits up to 100 × 100 ms = 10 s for the port to accept a connection. Past that,
                // the constructor returns anyway and the test fails on its first request.
                for (int i = 0; i < 100; i++)
                {
                    try { new TcpClient("127.0.0.1", port).Close(); return; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
            }

            public void Dispose()
            {
                process.Kill();
                process.WaitForExit();
            }
        }

        /// <summary>Serves a.png and b.jpg from a folder of their own.</summary>
        static Server Images(TempSystemFolder folder)
        {
            string web = Path.Combine(folder.Path, "web");
            Directory.CreateDirectory(web);
            Halves(Path.Combine(web, "a.png"), ImageFormat.Png);
            Halves(Path.Combine(web, "b.jpg"), ImageFormat.Jpeg);
            // The folder is quoted so that a temporary path with spaces stays one argument. {0} is
            // replaced by the port.
            return new Server("-m http.server {0} --bind 127.0.0.1 --directory \"" + web + "\"");
        }

        [Fact]
        public void RunSavesCheckedImagesUnderAutomaticNamesAndCountsABrokenAddress()
        {
            using (var folder = new TempSystemFolder())
            using (var web = Images(folder))
            {
                new GISParameterHelper().Save(new GISParameter { IncludeSearchSubFolder = true, IsMatic = true, IsManuelResize = true });
                new GISResizeHelper().Save(new GISResizeParameter { ResizeWidth = 50, ResizeHeight = 50, ManuelResizeDeleteImage = true });

                // The broken address sits between two good ones. The images are numbered 1 and 2,
                // so the failure takes no number.
                frmReport report = Report(Table("kedi", web.Url + "/a.png", web.Url + "/missing.jpg", web.Url + "/b.jpg"), "kedi");

                // 100x50 fitted into 50x50 keeps its 2:1 ratio: 50x25.
                using (var image = new Bitmap(Path.Combine(folder.Path, "kedi", "kedi-1.png")))
                    Assert.Equal(new Size(50, 25), image.Size); // resized in place, the original deleted
                Assert.False(Directory.Exists(Path.Combine(folder.Path, "kedi", "50x50")));
                Assert.True(File.Exists(Path.Combine(folder.Path, "kedi", "kedi-2.jpg")));
                // EditValue holds boxed ints, so the expected values are ints too.
                Assert.Equal(new object[] { 3, 2, 1 }, new[] { report.txtTotalCount.EditValue, report.txtSuccess.EditValue, report.txtError.EditValue });
                Assert.Equal(web.Url + "/missing.jpg", Messages(report).Single(m => m.IsError).OrjinalUrl);
            }
        }

        [Fact]
        public void AutomaticNameWithABackslashSavesIntoItsSubfolder()
        {
            using (var folder = new TempSystemFolder())
            using (var web = Images(folder))
            {
                // Subfolders are off, yet the file lands in kedi. The backslash from the character
                // setting turns part of the automatic name into a folder.
                new GISParameterHelper().Save(new GISParameter { IncludeSearchSubFolder = false, IsMatic = true, CharacterReplace = true, CharacterString = "\\" });

                frmReport report = Report(Table("kedi", web.Url + "/b.jpg"), "kedi");

                Assert.Equal(1, report.txtSuccess.EditValue);
                Assert.True(File.Exists(Path.Combine(folder.Path, "kedi", "1.jpg")));
            }
        }

        [Fact]
        public void RunChangesItsControlsOnTheirOwnThread()
        {
            using (var folder = new TempSystemFolder())
            using (var web = Images(folder))
            {
                new GISParameterHelper().Save(new GISParameter { IncludeSearchSubFolder = false, IsMatic = true });
                bool check = Control.CheckForIllegalCrossThreadCalls;
                Control.CheckForIllegalCrossThreadCalls = true; // as under a debugger
                try
                {
                    Assert.Equal(1, Report(Table("kedi", web.Url + "/b.jpg"), "kedi").txtSuccess.EditValue);
                    Assert.True(Control.CheckForIllegalCrossThreadCalls); // the run left the check on
                }
                finally
                {
                    // The flag is static for the whole process and is restored so that other tests
                    // run as before.
                    Control.CheckForIllegalCrossThreadCalls = check;
                }
            }
        }

        [Fact]
        public void ImageStepsRewriteTheFile()
        {
            using (var folder = new TempSystemFolder())
            using (var run = new frmWaitForm())
            {
                string png = Path.Combine(folder.Path, "a.png"), jpg = Path.Combine(folder.Path, "b.jpg");
                Halves(png, ImageFormat.Png);
                var prm = new GISParameter
                {
                    IsWatermark = true,
                    AdvImage = new GISAdvImageSettingParameter { Width = 20 },
                    Resize = new GISResizeParameter { ResizeWidth = 40, ResizeHeight = 40 },
                };

                run.AdvImage(png, prm); // only a trim: 20 pixels trimmed
                // The trim takes 20 pixels off the width only: 100 − 20 = 80, with the height
                // still 50.
                using (var image = new Bitmap(png))
                    Assert.Equal(new Size(80, 50), image.Size);
                prm.AdvImage = new GISAdvImageSettingParameter();
                run.AdvImage(png, prm); // no adjustment: the file is kept as it is
                Assert.True(File.Exists(png));
                prm.AdvImage = new GISAdvImageSettingParameter { Filter = "Invert" };
                run.AdvImage(png, prm);
                using (var image = new Bitmap(png))
                {
                    Color left = image.GetPixel(5, 5); // red inverted: cyan
                    Assert.True(left.R < 50 && left.G > 200 && left.B > 200, left.ToString());
                }
                // libgdiplus 6.1 leaves a 32-bit image unflipped by RotateNoneFlipX, so only the
                // rewritten file is checked here, not its pixels.
                run.MirrorImage(png);
                using (var image = new Bitmap(png))
                    Assert.Equal(new Size(80, 50), image.Size);

                // The image holds only red, blue or their inverses, none with a brightness below
                // 0.1. Only the black watermark text can pass the check below.
                new WatermarkHelper().Save(new GISWaterMark { ID = "001", WaterMarkText = "WWWW", Opacity = "Opak", Color = "Black", FontString = "Arial:8:1", Position = 3, FontAutoSize = true, WPSiteID = "", WPSite = "" });
                // AddWatermark is private. If it is renamed, GetMethod gives null and Invoke
                // throws a NullReferenceException.
                typeof(frmWaitForm).GetMethod("AddWatermark", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(run, new object[] { png, prm });
                using (var image = new Bitmap(png))
                    Assert.Contains(Enumerable.Range(0, 80 * 50), i => image.GetPixel(i % 80, i / 80).GetBrightness() < 0.1f);

                run.resizeImageSave(png, new Size(40, 40), prm); // fits 40x40; the original kept, the copy in the 40x40 folder
                using (var image = new Bitmap(Path.Combine(folder.Path, "40x40", "a.png")))
                    Assert.Equal(new Size(40, 25), image.Size);
                Assert.True(File.Exists(png));

                Halves(jpg, ImageFormat.Jpeg);
                long before = new FileInfo(jpg).Length;
                run.ImageQuality(jpg, 5);
                Assert.True(new FileInfo(jpg).Length < before);
            }
        }

        [Fact]
        public void PublishingStopsAtTheHiddenTemplateMarkersAndSkipsAFileAlreadySent()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test's folder to the one holding the stub server. If none is
            // found, GetDirectoryName ends at null and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "stubs", "wordpress", "wpserver.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            using (var folder = new TempSystemFolder())
            using (var web = Images(folder))
            using (var site = new Server("\"" + Path.Combine(dir, "stubs", "wordpress", "wpserver.py") + "\" {0} admin secret"))
            {
                new GISParameterHelper().Save(new GISParameter { IncludeSearchSubFolder = false, IsMatic = true, IsWP = true });
                AppConfig.SiteParameter = new GISWPSiteParameter { ID = "1", WPSite = site.Url, WPUsername = "admin", WPPassword = "secret", WPIsImageNotReSending = true };
                folder.Seed("GISWPLogFile.tmf", "ENCRYPTION_KEY_PLACEHOLDER");
                new GISWPLogFileHelper().Save(new GISWPLogFileParameter { FileName = "kedi-1.jpg", WPSite = site.Url, LogDate = DateTime.Now });

                List<Message> messages = Messages(Report(Table("kedi", web.Url + "/a.png", web.Url + "/b.jpg"), "kedi"));

                // The featured image is sent first; the post then stops in Tools.ReplaceString, whose
                // markers are hidden strings, and the file is dropped with the WordPress error.
                new WebClient().DownloadData(site.Url + "/wp-content/uploads/kedi-1-thumb.png");
                // The download above throws if the featured image never reached the site. No post
                // exists, because the post step failed.
                Assert.Empty(new WordPressWrapper(site.Url + "/xmlrpc.php", "admin", "secret").GetRecentPosts(10));
                Assert.Equal(Resources.frmReady_OnLoad_TRY_CATCH_WP, messages[0].Description);
                Assert.False(File.Exists(Path.Combine(folder.Path, "kedi-1.png")));
                // b.jpg takes the number the failure left free: kedi-1.jpg, already in the log for this site.
                Assert.StartsWith("kedi-1.jpg '" + site.Url + "'", messages[1].Description);
                Assert.True(File.Exists(Path.Combine(folder.Path, "kedi-1.jpg")));
                // SiteParameter is static, so it is cleared here so that later tests see no site.
                AppConfig.SiteParameter = null;
            }
        }

        [Fact]
        public void UploadThatFailsIsNotLoggedAsSent()
        {
            using (var folder = new TempSystemFolder())
            using (var run = new frmWaitForm())
            {
                string png = Path.Combine(folder.Path, "a.png");
                Halves(png, ImageFormat.Png);
                var listener = new TcpListener(IPAddress.Loopback, 0); // a free port, then no site there
                listener.Start();
                string site = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                AppConfig.SiteParameter = new GISWPSiteParameter { ID = "1", WPSite = site, WPUsername = "admin", WPPassword = "secret", WPIsImageNotReSending = true };
                folder.Seed("GISWPLogFile.tmf", "ENCRYPTION_KEY_PLACEHOLDER");
                try
                {
                    // Invoke wraps the method's exception in a TargetInvocationException, hence
                    // ThrowsAny rather than a specific type.
                    Assert.ThrowsAny<Exception>(() => typeof(frmWaitForm).GetMethod("WPUploadFileFunction", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(run, new object[] { png, new GISParameter(), 1 }));
                    // A later run sends the file again.
                    Assert.Empty(new GISWPLogFileHelper().LoadParameter() ?? new List<GISWPLogFileParameter>());
                }
                finally
                {
                    // SiteParameter is static, and it is cleared even when an assert fails.
                    AppConfig.SiteParameter = null;
                }
            }
        }

        [Fact]
        public void ExifStepFailsWithoutWpfAndTheRunGoesOn()
        {
            using (var folder = new TempSystemFolder())
            using (var web = Images(folder))
            {
                new GISParameterHelper().Save(new GISParameter { IncludeSearchSubFolder = false, IsMatic = true, IsExif = true });

                frmReport report = Report(Table("kedi", web.Url + "/a.png", web.Url + "/b.jpg"), "kedi");

                // Mono has no WPF, so ModifyMetadata can't run: each image is reported and removed.
                Assert.Equal(2, report.txtError.EditValue);
                Assert.All(Messages(report), m => Assert.Equal(Resources.frmReady_OnLoad_TRY_CATCH_EXIFINFO, m.Description));
                // The image whose metadata step failed is deleted, not left beside the others.
                Assert.False(File.Exists(Path.Combine(folder.Path, "kedi-1.png")));
            }
        }

        [Fact]
        public void StopDuringADownloadEndsTheWorker()
        {
            using (new TempSystemFolder())
            {
                var listener = new TcpListener(IPAddress.Loopback, 0); // takes the download's connection, never answers
                listener.Start();
                var run = new frmWaitForm { ImagesDataTable = Table("kedi", "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/a.png"), SearchTextList = new ArrayList { "kedi" } };
                run.Show();
                // A pending connection means the worker is now blocked inside the download. The
                // wait is bounded at 30 s.
                for (DateTime end = DateTime.Now.AddSeconds(30); !listener.Pending() && DateTime.Now < end; Thread.Sleep(10))
                    Application.DoEvents();
                // A background worker cannot keep the test process alive if it never returns.
                Assert.True(run._Thread.IsBackground);
                List<string> texts = WordPressTests.Answering(DialogResult.OK, () =>
                {
                    run.Close(); // the STOP prompt confirmed
                    Assert.True(run._Thread.Join(TimeSpan.FromSeconds(10))); // the worker has ended
                    // Pumps for a second so that messages posted by the close, including the
                    // dispose, are handled before IsDisposed is read.
                    for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; Thread.Sleep(10))
                        Application.DoEvents();
                });
                Assert.True(run.IsDisposed);
                Assert.Single(texts); // the prompt; the stopped worker posts no error
                // Stopped only at the end, so the download stays unanswered until the worker is
                // stopped.
                listener.Stop();
            }
        }

        [Fact]
        public void KeywordWithoutRowsIsPassedOver()
        {
            using (new TempSystemFolder())
            {
                // köpek has no rows and adds nothing. The single kedi row, whose address is empty,
                // is the one result, and it is counted as failed.
                frmReport report = Report(Table("kedi", ""), "köpek", "kedi");

                Assert.Equal(1, report.txtTotalCount.EditValue);
                Assert.Equal("Resim İndirilemedi.", Messages(report).Single().Description);
            }
        }

        [Fact]
        public void FolderThatCannotBeMadeEndsTheRunWithAMessage()
        {
            using (var folder = new TempSystemFolder())
            {
                string file = Path.Combine(folder.Path, "file");
                File.WriteAllText(file, "");
                // The download folder path names a file, so creating the run's folders under it
                // fails, and the run ends with the error box.
                Registry.CurrentUser.CreateSubKey("Software\\lorsaRix\\").SetValue("Path", file); // the download folder

                Assert.Equal(Resources.frmReady_GIS_HATA, Run(Table("kedi", ""), "kedi").Text);
            }
        }
    }
}
