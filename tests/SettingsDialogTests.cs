using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace weldaVia.Tests
{
    /// <summary>While in use, answers every modal dialog (message boxes too) with one result.</summary>
    internal sealed class ModalAnswer : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the thread that created it, and a modal loop keeps
        /// pumping messages, so the ticks still run while ShowDialog or a message box is waiting.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        public int Count;

        public ModalAnswer(DialogResult answer)
        {
            // Setting DialogResult on a modal form ends its modal loop with that value. Count lets
            // a test prove that a dialog really appeared, not only that the call returned.
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because answering a form can close it and change
                // Application.OpenForms during the loop. Nested modal forms all get the same
                // answer.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    form.DialogResult = answer;
                    Count++;
                }
            };
            timer.Start();
        }

        /// <summary>
        /// After Dispose the timer stops, so dialogs opened later are left waiting.
        /// </summary>
        public void Dispose() => timer.Dispose();
    }

    [Collection("registry")]
    public class SettingsDialogTests
    {
        /// <summary>
        /// A misspelt name gives a null FieldInfo and a NullReferenceException, not a clear
        /// assertion failure.
        /// </summary>
        private static T F<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Rethrows the handler's own exception with its original stack, so ThrowsAny sees the real
        /// type rather than TargetInvocationException.
        /// </summary>
        private static void Run(object form, string name, params object[] args)
        {
            try { form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        /// <summary>
        /// Show raises Load, so whatever the form fills in on load is in place before a test sets
        /// its fields.
        /// </summary>
        private static T Shown<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        private static GISWPSiteParameter AddSite(TempSystemFolder folder, string url)
        {
            // The file is seeded only when it is missing. Seeding again would overwrite the store
            // with an empty root and lose the sites already saved.
            if (!File.Exists(Path.Combine(folder.Path, "SiteteDataFile.tmf")))
                folder.Seed("SiteteDataFile.tmf", "ENCRYPTION_KEY_PLACEHOLDER");
            new GISWPSiteteHelper().Save(new GISWPSiteParameter { WPSite = url, WPUsername = "u", WPPassword = "p", ServerDateFileName = "" });
            // This takes the newest record as the last one loaded. The ID is assigned by the
            // helper, not by the caller.
            return new GISWPSiteteHelper().LoadParameter().Last();
        }

        [Fact]
        public void ParametersSaveReopenAndWarnOnCloseAfterASubDialogSave()
        {
            using (var folder = new TempSystemFolder())
            {
                var form = Shown(new frmParameters());
                F<ToggleSwitch>(form, "MaticSwitch").IsOn = true;
                F<ToggleSwitch>(form, "WpSwitch").IsOn = true;
                F<ImageComboBoxEdit>(form, "ImageQualityComboBox").EditValue = 70;
                // OK accepts every prompt the save raises. The reopened form below shows what
                // accepting them stored.
                using (var answer = new ModalAnswer(DialogResult.OK))
                    Run(form, "SaveButton_Click", null, EventArgs.Empty);
                // Saving closes and disposes the form, so the values are read back through a new
                // instance.
                Assert.True(form.IsDisposed);

                form = Shown(new frmParameters());
                Assert.True(F<ToggleSwitch>(form, "MaticSwitch").IsOn && F<ToggleSwitch>(form, "WpSwitch").IsOn);
                // The accepted blog prompt turned character replacement on with "-".
                Assert.True(F<ToggleSwitch>(form, "CharacterReplaceSwitch").IsOn);
                Assert.Equal("-", F<TextEdit>(form, "CharacterStringEdit").Text);
                Assert.Equal(70, new GISParameterHelper().LoadParameter().ImageQuality);

                // A watermark saved in its dialog while watermarking is off in the store: closing asks.
                form.GetType().GetField("watermarkSaved", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, true);
                // Cancel on the close prompt must keep the form open. Count > 0 shows that a
                // prompt was asked, so the form did not just refuse to close on its own.
                using (var answer = new ModalAnswer(DialogResult.Cancel))
                {
                    form.Close();
                    Assert.True(answer.Count > 0);
                }
                Assert.False(form.IsDisposed);
                // OK on the same prompt lets the close finish.
                using (new ModalAnswer(DialogResult.OK))
                    form.Close();
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void ChosenFoldersAreTheOnesTheProgramReads()
        {
            using (var folder = new TempSystemFolder())
            {
                // Neither folder exists yet. The parameter.txt check below shows that the save
                // writes into the new system folder.
                string download = Path.Combine(folder.Path, "down"), system = Path.Combine(folder.Path, "sys");
                var form = Shown(new frmParameters());
                F<LabelControl>(form, "DownloadPathLabel").Text = download;
                F<LabelControl>(form, "SystemPathLabel").Text = system;
                using (new ModalAnswer(DialogResult.OK))
                    Run(form, "SaveButton_Click", null, EventArgs.Empty);

                // These registry values started out as the temporary folder, so matching here
                // proves the save replaced them.
                Assert.Equal(download, FolderManagement.GetRegistryCurrentPath());
                Assert.Equal(system, FolderManagement.GetRegistrySystemPath());
                Assert.True(File.Exists(Path.Combine(system, "parameter.txt")));
                Assert.Equal(download, new GISParameterHelper().LoadParameter().DownloadPath);
            }
        }

        [Fact]
        public void FolderPathEditorOpensItsFolderDialogForAnUnsetPath()
        {
            // This is shared static state. It is cleared afterwards so other tests see the default
            // mode.
            GlobalState.SharedState.FolderEditorMode = "DMS_TEST";
            using (var answer = new ModalAnswer(DialogResult.Cancel))
            {
                // Cancelling the folder dialog for an unset value returns null rather than a path.
                Assert.Null(new PathEditors.FolderPathEditor().EditValue(null, null, null));
                Assert.True(answer.Count > 0);
            }
            GlobalState.SharedState.FolderEditorMode = null;
        }

        [Fact]
        public void ResizeSavesPositiveSizesAndReopensWithThem()
        {
            using (var folder = new TempSystemFolder())
            {
                var form = Shown(new frmResize());
                F<TextEdit>(form, "txtWidth").EditValue = 640;
                // A zero height is refused: IsSave stays false and nothing is stored, so the store
                // loads null.
                F<TextEdit>(form, "txtHeight").EditValue = 0;
                using (new ModalAnswer(DialogResult.OK))
                    Run(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.False(form.IsSave);
                Assert.Null(new GISResizeHelper().LoadParameter());

                // The same form is saved again with both sizes positive. Only this save reaches
                // the store.
                F<TextEdit>(form, "txtHeight").EditValue = 480;
                F<CheckEdit>(form, "checkDeleteSaveImages").Checked = true;
                using (new ModalAnswer(DialogResult.OK))
                    Run(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.True(form.IsSave);

                form = Shown(new frmResize());
                // Both editors show the stored numbers as text, so they are compared as strings.
                Assert.Equal("640", F<TextEdit>(form, "txtWidth").Text);
                Assert.Equal("480", F<TextEdit>(form, "txtHeight").Text);
                Assert.True(F<CheckEdit>(form, "checkDeleteSaveImages").Checked);
                form.Close();
            }
        }

        [Fact]
        public void TranslateRefusesADuplicateAndStopsAtTheStoresHiddenFileName()
        {
            using (var folder = new TempSystemFolder())
            {
                var form = Shown(new frmTranslate());
                var grid = F<DevExpress.XtraGrid.GridControl>(form, "translationGrid");
                // The grid starts with no source. Attaching the list directly gives the duplicate
                // check a row without going through the store.
                Assert.Null(grid.DataSource);
                grid.DataSource = new List<GISTranslateParameter> { new GISTranslateParameter { ID = "1", Text1 = "kedi", Text2 = "cat" } };
                // The source matches the existing row but the target differs. It is still refused,
                // with a message that OK dismisses.
                F<TextEdit>(form, "sourceTextEdit").EditValue = "kedi";
                F<TextEdit>(form, "targetTextEdit").EditValue = "dog";
                using (var answer = new ModalAnswer(DialogResult.OK))
                {
                    Run(form, "AddButton_Click", null, EventArgs.Empty);
                    Assert.True(answer.Count > 0);
                }

                // A new pair goes to GISTranslateHelper.Save, whose file name is a hidden string.
                F<TextEdit>(form, "sourceTextEdit").EditValue = "köpek";
                Assert.ThrowsAny<Exception>(() => Run(form, "AddButton_Click", null, EventArgs.Empty));
                form.Close();
            }
        }

        [Fact]
        public void AdvancedImageSettingsPreviewAndSave()
        {
            using (var folder = new TempSystemFolder())
            {
                var form = Shown(new frmAdvancedImageSetting());
                F<TextEdit>(form, "txtRotate").EditValue = 45;
                F<TextEdit>(form, "txtContrast").EditValue = 20;
                F<ImageComboBoxEdit>(form, "cboFilter").EditValue = "Sepia";
                using (new ModalAnswer(DialogResult.OK))
                    Run(form, "btnUygula_Click", null, EventArgs.Empty);
                // The 16x16 sample turned by 45 degrees needs a 23x23 canvas.
                Assert.Equal(23, F<PictureEdit>(form, "picResim").Image.Width);

                using (new ModalAnswer(DialogResult.OK))
                    Run(form, "btnKaydet_ItemClick", null, null);
                Assert.True(form.IsSave);
                var saved = new GISAdvImageSettingHelper().LoadParameter();
                Assert.Equal(new[] { 45, 20 }, new[] { saved.Rotate, saved.Contrast });
                Assert.Equal("Sepia", saved.Filter);
            }
        }

        [Fact]
        public void WatermarkWithoutWordPressEditsRecord001InTheRunsFormats()
        {
            using (var folder = new TempSystemFolder())
            {
                // With IsWP false the form works on record "001", and WPSiteID stays empty.
                var form = Shown(new frmWatermark { IsWP = false });
                F<TextBox>(form, "txtText").Text = "©";
                // The values are given exactly as the combo boxes list them.
                F<ComboBox>(form, "cboOpacity").SelectedItem = "Orta";
                F<ComboBox>(form, "cboColor").SelectedItem = "Red";
                F<ComboBox>(form, "cboPosition").SelectedIndex = 2;
                Run(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.True(form.IsSave);

                GISWaterMark mark = new WatermarkHelper().GetWatermarkFromID("001");
                Assert.Equal(new[] { "©", "Orta", "Red", "" }, new[] { mark.WaterMarkText, mark.Opacity, mark.Color, mark.WPSiteID });
                Assert.Equal(2, mark.Position);
                // The font is kept as text, and it must parse back to a Font.
                Assert.NotNull(frmWaitForm.StringToFont(mark.FontString));

                form = Shown(new frmWatermark { IsWP = false });
                Assert.Equal("©", F<TextBox>(form, "txtText").Text);
                form.Close();
            }
        }

        [Fact]
        public void ExifIsKeptPerSiteAndUpdatedInPlace()
        {
            using (var folder = new TempSystemFolder())
            {
                GISWPSiteParameter site = AddSite(folder, "http://a");
                // Two saves for one site: the second updates the same record, so Single() holds
                // and the later author and rating win.
                for (short rating = 3; rating <= 4; rating++)
                {
                    var form = Shown(new frmExif { IsWP = true });
                    F<TextBox>(form, "txtAuthor").Text = "yazar" + rating;
                    F<NumericUpDown>(form, "numRating").Value = rating;
                    Run(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.True(form.IsSave);
                }

                GISExifParameter exif = new GISExifHelper().LoadParameter().Single();
                // The record carries both the ID and the URL of the site that AddSite stored.
                Assert.Equal(new[] { "yazar4", site.ID, "http://a" }, new[] { exif.ExAuthor, exif.WPSiteID, exif.WPSite });
                Assert.Equal(4, exif.ExRating);
            }
        }

        [Fact]
        public void ContentTagsAreKeptForTheChosenSite()
        {
            using (var folder = new TempSystemFolder())
            {
                AddSite(folder, "http://a");
                GISWPSiteParameter second = AddSite(folder, "http://b");
                var form = Shown(new frmWPContentTag());
                // Index 1 is the second site added, in the order the store lists them.
                F<ComboBox>(form, "cboSite").SelectedIndex = 1;
                F<TextBox>(form, "txtTitle").Text = "Başlık";
                F<TextBox>(form, "txtTag").Text = "a;b";
                F<TextBox>(form, "txtAutoDescription").Text = "açıklama";
                Run(form, "btnSave_Click", null, EventArgs.Empty);

                var tag = new GISContentTagHelper().GetContentTagParameterWPSiteID(second.ID);
                Assert.Equal(new[] { "Başlık", "a;b", "açıklama", "http://b" }, new[] { tag.Title, tag.Tag, tag.AutoDescription, tag.WPSite });

                form = Shown(new frmWPContentTag());
                // A fresh form shows nothing until a site is chosen. Choosing one loads that
                // site's tag.
                Assert.Equal("", F<TextBox>(form, "txtTitle").Text);
                F<ComboBox>(form, "cboSite").SelectedIndex = 1;
                Assert.Equal("Başlık", F<TextBox>(form, "txtTitle").Text);
                form.Close();
            }
        }

        [Fact]
        public void AutomaticTimeIsSavedThenUpdatedForTheSite()
        {
            using (var folder = new TempSystemFolder())
            {
                GISWPSiteParameter site = AddSite(folder, "http://a");
                // The second save must update the first record for the site, not add another.
                foreach (int minutes in new[] { 30, 45 })
                {
                    var form = Shown(new frmWPAutomaticTime());
                    F<NumericUpDown>(form, "numTime").Value = minutes;
                    Run(form, "btnSave_Click", null, EventArgs.Empty);
                }

                GISWPAutomaticTimeParameter time = new GISWPAutomaticTimeHelper().LoadParameter().Single();
                Assert.Equal(45, time.Time);
                Assert.Equal(site.ID, time.WPSiteID);
            }
        }
    }
}
