using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppAccessors;
using ApplicationPaths;
using GlobalState;
using ImageDownloader;
using ReportingData;
using Xunit;
using License = ImageDownloader.License;

namespace weldaVia.Tests
{
    [Collection("registry")]
    public class ShellTests
    {
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Runs act while a timer answers the dialogs it opens: message boxes are given answer (Cancel
        /// closes them) and their text kept; a file dialog gets fileName and Open.
        /// </summary>
        static List<string> Answering(Action act, string fileName = null, DialogResult answer = DialogResult.Cancel)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    // Only message boxes carry a msgbox_text field. Any other modal form is
                    // treated as a file dialog.
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", Members);
                    if (text != null)
                    {
                        texts.Add((string)text.GetValue(dialog));
                        dialog.DialogResult = answer;
                        continue;
                    }
                    var controls = All(dialog).ToList();
                    // The exact type check skips ComboBox subclasses. If no such box exists, First
                    // throws from inside the tick.
                    controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                    // This finds the button by its English caption, "Open".
                    controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }
            };
            timer.Start();
            // The finally block stops the timer even when act throws, so it cannot answer dialogs
            // in a later test.
            try { act(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// Depth-first: each control comes before its own children.
        /// </summary>
        static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        static void Click(frmMain main, string item) =>
            ((ToolStripMenuItem)typeof(frmMain).GetField(item, Members).GetValue(main)).PerformClick();

        static string DatabaseFile => Path.Combine(PathHelper.ExecutableDirectory, "DreamPro.mdb");

        /// <summary>
        /// The licence state is static and must be set before the form is built and shown.
        /// </summary>
        static frmLogin ShownLogin(long level, License license)
        {
            ReportDateHelper.LicenseLevel = level;
            AppStartup2.LicenseInfo = license;
            var login = new frmLogin();
            // Showing it inside Answering dismisses any dialog raised while the form loads.
            Answering(() => login.Show());
            return login;
        }

        static License NoLicence() => new License("", "", "", "", License.edbtype.Access, "");

        [Fact]
        public void StartStopsAtLicenceValidationWithoutALicence()
        {
            var ex = Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(AppStartup.StartupApplication)));
            Assert.Contains("No valid licence is found.", ex.Message);
            Assert.IsType<FileNotFoundException>(ex.InnerException);
        }

        [Fact]
        public void LoginShowsTheLicenceAndTheRemoteDesktopCheck()
        {
            var license = NoLicence();
            license.ExpiryDate = "2031-05-04";
            license.CusID = "C1";
            license.ProID = "P1";
            license.Customername = "Acme";
            using (frmLogin login = ShownLogin(5, license))
            {
                Assert.True(login.Label2.Visible);
                Assert.StartsWith("Expiry Date : ", login.Label2.Text);
                Assert.Equal("C1 / P1", login.Label6.Text);
                Assert.Equal("Acme", login.Label8.Text);
                // The expected state depends on the machine: under remote desktop, login is
                // disabled and the picture is shown.
                bool remote = ClsTerminalServices.IsTerminalServices();
                Assert.Equal(!remote, login.btnLogin.Enabled);
                Assert.Equal(remote, login.PictureBox1.Visible);
            }
        }

        [Fact]
        public void LoginCountsThreeTriesWithTheirMessages()
        {
            // An empty file passes the existence check, though it holds no usable data.
            File.WriteAllText(DatabaseFile, "");
            try
            {
                using (frmLogin login = ShownLogin(1, NoLicence()))
                {
                    Func<string, string, List<string>> attempt = (user, password) =>
                    {
                        login.txtLoginId.Text = user;
                        login.txtPassword.Text = password;
                        return Answering(() => login.btnLogin.PerformClick());
                    };
                    Assert.Contains("User ID & Password cannot be empty or incorrect!", attempt("", ""));
                    Assert.Contains("User ID & Password cannot be empty or incorrect!", attempt("guest", "x"));
                    // The user check reads an empty table: the connection and SQL are hidden.
                    Assert.Contains("Incorrect Customer Code/Serial Number", attempt("lorsarix", "wrong"));
                    // count goes up on every click, including the one with empty fields.
                    Assert.Equal(3, typeof(frmLogin).GetField("count", Members).GetValue(login));
                }
            }
            finally { File.Delete(DatabaseFile); }
        }

        [Fact]
        public void LoginLooksForTheDatabaseFileInTheProgramFolder()
        {
            using (frmLogin login = ShownLogin(1, NoLicence()))
            {
                Assert.Contains("Database file is not found!", Answering(() => login.btnLogin.PerformClick()));
                File.WriteAllText(DatabaseFile, "");
                login.txtLoginId.Text = "elmeria"; // the master login
                login.txtPassword.Text = "elmeRia";
                try { Assert.DoesNotContain("Database file is not found!", Answering(() => login.btnLogin.PerformClick())); }
                finally { File.Delete(DatabaseFile); }
                // It goes through to the main window, and the login is hidden under it.
                frmMain main = AppObjects.Forms.frmMain;
                Assert.True(main.Visible);
                Assert.False(login.Visible);
                Answering(() => main.Close());
            }
        }

        [Fact]
        public void MainWindowOpensItsChildrenOnceAndExitEnds()
        {
            using (new TempSystemFolder())
            {
                // Clearing the caches keeps forms left by earlier tests from counting as already
                // open.
                SharedState.CachedWebImageMainForm = null;
                SharedState.CachedControlPanelForm = null;
                frmMain main = AppObjects.Forms.frmMain;
                AppStartup2.ShowMainForm(AppStartup2.ScreenKind.Main);
                Answering(() => main.Show());
                Assert.True(main.IsMdiContainer);
                // Maximised: Mono without a window manager reports Normal, so the size is checked.
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, main.Size);

                // The second click must reuse the cached form, so only one child exists.
                Answering(() => { Click(main, "mnuMaster"); Click(main, "mnuMaster"); });
                Assert.Same(SharedState.CachedWebImageMainForm, Assert.Single(main.MdiChildren));
                // Once that child has closed, the menu opens a new one.
                Answering(() => { SharedState.CachedWebImageMainForm.Close(); Application.DoEvents(); }, answer: DialogResult.OK);
                Answering(() => Click(main, "mnuMaster"));
                Assert.False(Assert.Single(main.MdiChildren).IsDisposed);

                Click(main, "mnuControlPanel");
                Assert.Same(main, SharedState.CachedControlPanelForm.MdiParent);
                Click(main, "mnuRegistration");
                Assert.Same(main, AppObjects.Forms.frmRegister.MdiParent);
                Assert.True(AppObjects.Forms.frmRegister.Visible);

                // The downloader's window asks before it closes; the timer answers it.
                Answering(() => { Click(main, "mnuExit"); Application.DoEvents(); });
                Assert.True(main.IsDisposed);
            }
        }

        [Fact]
        public void BackupZipsTheDataAndRestoreTakesTheDatabaseBack()
        {
            string data = Path.Combine(PathHelper.ExecutableDirectory, "DreamPro_Backup");
            string work = Path.Combine(Path.GetTempPath(), "wv" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(data, "Images"));
            Directory.CreateDirectory(Path.Combine(data, "PrinterImages"));
            Directory.CreateDirectory(work);
            File.WriteAllText(Path.Combine(data, "Images", "a.jpg"), "a");
            File.WriteAllText(Path.Combine(data, "PrinterImages", "b.jpg"), "b");
            File.WriteAllText(DatabaseFile, "backed up");
            try
            {
                // The zip is found under work afterwards, so this call decides where the backup is
                // written.
                AppStartup2.SetMachineId(work);
                using (var main = new frmMain())
                {
                    Assert.Contains(Answering(() => Click(main, "mnuBackup")), t => t.StartsWith("Backup has been created successfully."));
                    string zip = Directory.GetFiles(work, "*.Zip", SearchOption.AllDirectories).Single();
                    string unzipped = Path.Combine(work, "unzipped");
                    new KellermanSoftware.SharpZipWrapper.ZipHelper().ExtractFilesFromZip(zip, unzipped, "");
                    // Ordinal order puts "DreamPro.mdb" first, because 'D' (0x44) sorts before 'a'
                    // (0x61).
                    Assert.Equal(new[] { "DreamPro.mdb", "a.jpg", "b.jpg" }, Directory.GetFiles(unzipped).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));

                    File.WriteAllText(DatabaseFile, "changed");
                    // The restore ends at the settings update, which needs the hidden connection.
                    Answering(() => Click(main, "mnuRestore"), zip);
                    Assert.Equal("backed up", File.ReadAllText(DatabaseFile));
                    // The restore also empties PrinterImages.
                    Assert.Empty(Directory.GetFiles(Path.Combine(data, "PrinterImages")));
                }
            }
            finally
            {
                Directory.Delete(data, true);
                Directory.Delete(work, true);
                File.Delete(DatabaseFile);
            }
        }

        [Fact]
        public void AChangedSessionCodeEndsTheSession()
        {
            var main = new frmMain();
            Answering(() => main.Show());
            // The tick compares its check against this value. The message and the disposal below
            // show that a mismatch ends the session.
            AppStartup2.SupportPhone = "K7Q2M4X9A1";
            var said = Answering(() => typeof(frmMain).GetMethod("UpdateTimer_Tick", Members).Invoke(main, new object[] { null, EventArgs.Empty }));
            Application.DoEvents();
            Assert.Contains("The Current Harware ID Changed..\nuse and use of this software is illegal.", said);
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void MainWindowHandlesLoadAndClosedOnce()
        {
            using (var main = new frmMain())
            {
                // Events is the protected handler list on Component, keyed by static objects that
                // Form declares.
                var events = (EventHandlerList)typeof(Component).GetProperty("Events", Members).GetValue(main);
                foreach (string name in new[] { "LOAD", "FORMCLOSED" })
                {
                    // Both naming patterns are accepted, so the key is found whichever one the
                    // runtime's Form uses.
                    object key = typeof(Form).GetFields(BindingFlags.NonPublic | BindingFlags.Static)
                        .First(f => f.Name == "EVENT_" + name || f.Name.ToUpperInvariant() == name + "EVENT").GetValue(null);
                    // A second subscription would run the handler twice for one load or close.
                    Assert.Single(events[key].GetInvocationList());
                }
            }
        }
    }
}
