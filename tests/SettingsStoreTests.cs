using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Xunit;

namespace weldaVia.Tests
{
    /// <summary>Points the download and system folders (registry Path, sPath) at a new temporary folder.</summary>
    public class TempSystemFolder : IDisposable
    {
        /// <summary>
        /// A new name for each instance keeps runs from sharing files. "N" gives 32 hex digits with
        /// no hyphens.
        /// </summary>
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wv" + Guid.NewGuid().ToString("N"));

        public TempSystemFolder()
        {
            Directory.CreateDirectory(Path);
            // CreateSubKey opens the key if it already exists. These are the real values under
            // HKCU, which every class in the "registry" collection writes.
            RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\lorsaRix\\");
            key.SetValue("sPath", Path);
            key.SetValue("Path", Path);
        }

        /// <summary>Writes a store's encrypted starter document where its seed text is a hidden string.</summary>
        public void Seed(string fileName, string key)
        {
            // The starter is an empty root element, encrypted with the given key, so the store
            // begins with no records.
            File.WriteAllText(System.IO.Path.Combine(Path, fileName), EncDec.Encrypt("<Root/>", key));
        }

        public void Dispose()
        {
            // The delete is recursive, so it also removes every store file written into the
            // folder.
            Directory.Delete(Path, true);
        }
    }

    /// <summary>
    /// DisableParallelization keeps this collection from running beside any other, because its
    /// classes share one registry key and static state.
    /// </summary>
    [CollectionDefinition("registry", DisableParallelization = true)]
    public class RegistryCollection : ICollectionFixture<PaintFaultGuard> { }

    /// <summary>
    /// A Mono paint fault (GDI+ InvalidParameter in Control.WmPaint, seen while the run's worker still
    /// changed controls from its own thread) would, with no handler, end the message loop and leave a
    /// test waiting. Such paint faults are passed over; any other fault is thrown on into the test.
    /// </summary>
    public class PaintFaultGuard
    {
        public PaintFaultGuard()
        {
            System.Windows.Forms.Application.ThreadException += (sender, e) =>
            {
                // The match is on both type and stack text. An ArgumentException raised anywhere
                // but WmPaint is still rethrown with its original stack.
                if (!(e.Exception is ArgumentException && e.Exception.StackTrace.Contains("WmPaint")))
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.Exception).Throw();
            };
        }
    }

    [Collection("registry")]
    public class SettingsStoreTests
    {
        [Fact]
        public void ParametersAndResizeSurviveSaveAndLoad()
        {
            using (var folder = new TempSystemFolder())
            {
                new GISResizeHelper().Save(new GISResizeParameter { ResizeWidth = 640, ResizeHeight = 480, ManuelResizeDeleteImage = true });
                // The second resize save replaces the first. The load shows width 800 and the
                // delete flag back to false.
                new GISResizeHelper().Save(new GISResizeParameter { ResizeWidth = 800, ResizeHeight = 600 });
                var prm = new GISParameter { IsWP = true, IsManuelResize = true, ImageQuality = 70, CharacterString = "-" };
                new GISParameterHelper().Save(prm);
                // Saving the same parameters twice must not leave two records.
                new GISParameterHelper().Save(prm);

                GISParameter loaded = new GISParameterHelper().LoadParameter();
                // IncludeSearchSubFolder is never set here, yet it loads as true.
                Assert.True(loaded.IsWP && loaded.IsManuelResize && loaded.IncludeSearchSubFolder);
                Assert.Equal(70, loaded.ImageQuality);
                Assert.Equal(800, loaded.Resize.ResizeWidth);
                Assert.False(loaded.Resize.ManuelResizeDeleteImage);
                Assert.True(new GISParameterHelper().IsWP());
                // The element name must not show up as plain text in the file.
                Assert.DoesNotContain("Parameters", File.ReadAllText(System.IO.Path.Combine(folder.Path, "parameter.txt")));
            }
        }

        [Fact]
        public void RecordStoresAddUpdateFindAndDelete()
        {
            using (var folder = new TempSystemFolder())
            {
                var exif = new GISExifHelper();
                Func<string, short, GISExifParameter> exifOf = (author, rating) => new GISExifParameter { ID = "1", ExAuthor = author, ExRating = rating, WPSiteID = "s1", WPSite = "", ExDocumentTitle = "", ExComment = "", ExKeywords = "", ExCopyright = "", ExSubject = "" };
                exif.Save(exifOf("a", 3));
                // The same ID saved again replaces the earlier record, so Single() still holds.
                exif.Save(exifOf("b", 4));
                Assert.Equal("b", exif.LoadParameter().Single().ExAuthor);
                Assert.Equal(4, exif.GetExifParameterWPSiteID("s1").ExRating);
                Assert.True(exif.Delete("1"));
                Assert.Null(exif.GetExifParameterFromID("1"));

                var marks = new WatermarkHelper();
                marks.Save(new GISWaterMark { ID = "001", WaterMarkText = "one", Opacity = "50", Color = "0", FontString = "Arial", WPSiteID = "", WPSite = "" });
                marks.Save(new GISWaterMark { ID = "001", WaterMarkText = "two", Opacity = "50", Color = "0", FontString = "Arial", WPSiteID = "", WPSite = "" });
                Assert.Equal("two", marks.LoadParameter().Single().WaterMarkText);
                // The watermark store writes its file under this name in the system folder.
                Assert.True(File.Exists(System.IO.Path.Combine(folder.Path, "System.Dll")));
                Assert.True(marks.Delete("001"));

                var times = new GISWPAutomaticTimeHelper();
                times.Save(new GISWPAutomaticTimeParameter { ID = "t", Time = 30, WPSiteID = "s1", WPSite = "site" });
                times.Update(new GISWPAutomaticTimeParameter { ID = "t", Time = 45, WPSiteID = "s1", WPSite = "site" });
                Assert.Equal(45, times.GetAutomaticTimeParameterWPSiteID("s1").Time);
                Assert.True(times.Delete("t"));
                Assert.Empty(times.LoadParameter());

                var tags = new GISContentTagHelper();
                tags.Save(new rentadex.GISContentTagParameter { ID = "c", Tag = "a", AutoDescription = "", WPSiteID = "s1", WPSite = "", Title = "" });
                tags.Save(new rentadex.GISContentTagParameter { ID = "c", Tag = "b", AutoDescription = "", WPSiteID = "s1", WPSite = "", Title = "t" });
                Assert.Equal("b", tags.LoadParameter().Single().Tag);
                Assert.Equal("t", tags.GetContentTagParameterWPSiteID("s1").Title);
                Assert.True(tags.Delete("c"));

                var adv = new GISAdvImageSettingHelper();
                adv.Save(new GISAdvImageSettingParameter { Width = 10, Height = 20, Contrast = 5, Brightness = -5, Rotate = 90, Filter = "x" });
                var advLoaded = adv.LoadParameter();
                Assert.Equal(new[] { 10, 20, 5, -5, 90 }, new[] { advLoaded.Width, advLoaded.Height, advLoaded.Contrast, advLoaded.Brightness, advLoaded.Rotate });
            }
        }

        [Fact]
        public void SiteAndLogStoresStopAtTheirHiddenSeedAndWorkOnceSeeded()
        {
            using (var folder = new TempSystemFolder())
            {
                var sites = new GISWPSiteteHelper();
                // With no starter file the site store cannot parse its document, so Save fails
                // with XmlException.
                Assert.ThrowsAny<System.Xml.XmlException>(() => sites.Save(new GISWPSiteParameter { WPSite = "http://a" }));
                folder.Seed("SiteteDataFile.tmf", "ENCRYPTION_KEY_PLACEHOLDER");
                sites.Save(new GISWPSiteParameter { WPSite = "http://a", WPUsername = "u", WPPassword = "p", ServerDateFileName = "d.txt" });
                var site = sites.LoadParameter().Single();
                site.WPIsImageNotReSending = true;
                sites.Update(site);
                Assert.True(sites.LoadParameter().Single().WPIsImageNotReSending);
                Assert.True(sites.Delete(site.ID));
                Assert.Empty(sites.LoadParameter());

                var log = new GISWPLogFileHelper();
                folder.Seed("GISWPLogFile.tmf", "ENCRYPTION_KEY_PLACEHOLDER");
                log.Save(new GISWPLogFileParameter { FileName = "a.jpg", WPSite = "http://a", LogDate = new DateTime(2026, 1, 2) });
                var entry = log.LoadParameter().Single();
                Assert.Equal("a.jpg", entry.FileName);
                Assert.True(log.Delete(entry.ID));
                // A second delete of the same ID finds nothing and returns false.
                Assert.False(log.Delete(entry.ID));
            }
        }

        [Fact]
        public void TranslateSaveStopsAtItsHiddenFileNameAndFindIgnoresCase()
        {
            using (var folder = new TempSystemFolder())
            {
                var translate = new GISTranslateHelper();
                Assert.ThrowsAny<Exception>(() => translate.Save(new GISTranslateParameter { Text1 = "kedi", Text2 = "cat" }));
                var list = new[] { new GISTranslateParameter { Text1 = "Kedi", Text2 = "cat" } }.ToList();
                // Find matches regardless of case, and it returns the input unchanged when nothing
                // matches.
                Assert.Equal("cat", translate.Find("KEDI", list));
                Assert.Equal("dog", translate.Find("dog", list));
            }
        }

        [Fact]
        public void ProductKeyTurnsBackIntoTheDiskNumber()
        {
            var key = new clsPKey();
            string pkey = (string)key.getPKey("WD-1234567X");
            // The key must convert back to exactly the disk number it was made from.
            Assert.Equal("WD-1234567X", key.GetHDDNo(pkey));
        }
    }
}
