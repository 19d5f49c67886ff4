/*
 * Main MDI window of the application. InitializeComponent builds a menu strip whose items open
 * child forms, back up or restore the DreamPro.mdb database and its image folders as a zip, open
 * an address through the shell, or exit. On load the form fills the primary screen, whitens its
 * MDI client area and starts a five-minute timer. Each tick compares a value from ReportDateHelper
 * with AppStartup2.SupportPhone and closes the application when they differ. Backups go under the
 * folder returned by AppStartup2.GetMachineId, or one the user picks. Child forms are cached in
 * SharedState slots, so repeated menu clicks reuse one window instead of opening copies.
 */
using AppAccessors;
using ApplicationPaths;
using GlobalState;
using ImageDownloader;
using Infragistics.Win.UltraWinDock;
using KellermanSoftware.SharpZipWrapper;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ReportingData;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Designer-built form. Every field below except isRestoreDone is created in InitializeComponent,
/// so the constructor must call it before anything touches the menu items or the timer.
/// </summary>
[DesignerGenerated]
public class frmMain : Form
{
    /// <summary>
    /// Owns tmrUpdate, which is created with this container, so disposing the form also disposes
    /// the timer.
    /// </summary>
    private IContainer components;
    private MenuStrip menuStripMain;
    private ToolStripMenuItem mnuHelp;
    private ToolStripMenuItem mnuUserManual;
    private ToolStripMenuItem mnuExit;
    private ToolStripMenuItem mnuOptions;
    private ToolStripMenuItem mnuWeeklyReport;
    private ToolStripMenuItem mnuTechnicalSupport;
    private ToolStripMenuItem mnuMaster;
    private ToolStripMenuItem mnuSendEmail;
    /// <summary>
    /// Fires every 300000 ms, which is 300 seconds or five minutes. frmMain_Load enables it, and
    /// UpdateTimer_Tick disables it on a mismatch or an error.
    /// </summary>
    private System.Windows.Forms.Timer tmrUpdate;
    private ToolStripMenuItem mnuAdmin;
    private ToolStripMenuItem mnuSetUpScreen;
    private ToolStripMenuItem mnuControlPanel;
    private ToolStripMenuItem mnuDatabase;
    private ToolStripMenuItem mnuBackup;
    private ToolStripMenuItem mnuRestore;
    private ToolStripMenuItem mnuRegistration;
    private ToolStripMenuItem mnuChangeAccNo;
    /// <summary>
    /// Set only by RestoreBackup, just before it asks the application to exit.
    /// </summary>
    private bool isRestoreDone;

    /// <summary>
    /// The try/finally makes sure base.Dispose still runs if disposing the component container
    /// throws.
    /// </summary>
    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }
    /// <summary>
    /// Builds the menu tree: Master; Admin with Set Up Screen (Control Panel, Registration) and
    /// Database (Backup, Restore); Help with a hidden Send Email, Help and User Manual; a hidden
    /// Change Acc. No.; Exit; and a hidden, right-aligned Options holding Weekly Report. Layout is
    /// suspended on the strip and the form while properties are set, then resumed and performed
    /// once at the end so the strip is measured with all its items in place.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
        this.menuStripMain = new System.Windows.Forms.MenuStrip();
        this.mnuMaster = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuAdmin = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuSetUpScreen = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuControlPanel = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuRegistration = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuDatabase = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuBackup = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuRestore = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuSendEmail = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuTechnicalSupport = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuUserManual = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuChangeAccNo = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuWeeklyReport = new System.Windows.Forms.ToolStripMenuItem();
        this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
        this.menuStripMain.SuspendLayout();
        this.SuspendLayout();
        MenuStrip menuStrip = this.menuStripMain;
        menuStrip.BackColor = SystemColors.InactiveCaption;
        menuStrip.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        menuStrip.GripMargin = new Padding(0, 2, 0, 2);
        menuStrip.ImageScalingSize = new Size(20, 20);
        menuStrip.Items.AddRange(new ToolStripItem[]{ this.mnuMaster, this.mnuAdmin, this.mnuHelp, this.mnuChangeAccNo, this.mnuExit, this.mnuOptions });
        menuStrip.Location = new Point(0, 0);
        menuStrip.Name = "menuStripMain";
        menuStrip.Padding = new Padding(0, 2, 0, 2);
        menuStrip.RenderMode = ToolStripRenderMode.Professional;
        menuStrip.RightToLeft = RightToLeft.No;
        menuStrip.Size = new Size(804, 32);
        menuStrip.TabIndex = 3;
        menuStrip.Text = "MenuStrip1";
        ToolStripMenuItem master = this.mnuMaster;
        master.BackColor = SystemColors.InactiveCaption;
        master.ForeColor = Color.Black;
        master.Image = global::weldaVia.Properties.Resources.Master_icon24_1;
        master.Name = "mnuMaster";
        master.Size = new Size(67, 28);
        master.Text = "Mas&ter";
        master.Click += this.mnuMaster_Click;
        ToolStripMenuItem admin = this.mnuAdmin;
        admin.BackColor = SystemColors.InactiveCaption;
        admin.DropDownItems.AddRange(new ToolStripItem[]{ this.mnuSetUpScreen, this.mnuDatabase });
        admin.ForeColor = Color.Black;
        admin.Image = global::weldaVia.Properties.Resources.admin_icon24_3;
        admin.ImageScaling = ToolStripItemImageScaling.None;
        admin.Name = "mnuAdmin";
        admin.Size = new Size(79, 28);
        admin.Text = "&Admin";
        ToolStripMenuItem setUpScreen = this.mnuSetUpScreen;
        setUpScreen.BackColor = Color.Black;
        setUpScreen.DropDownItems.AddRange(new ToolStripItem[]{ this.mnuControlPanel, this.mnuRegistration });
        setUpScreen.ForeColor = Color.Black;
        setUpScreen.Name = "mnuSetUpScreen";
        setUpScreen.Size = new Size(120, 22);
        setUpScreen.Text = "Set Up Screen";
        setUpScreen.Click += this.mnuSetUpScreen_Click;
        ToolStripMenuItem controlPanel = this.mnuControlPanel;
        controlPanel.Name = "mnuControlPanel";
        controlPanel.Size = new Size(152, 22);
        controlPanel.Text = "&Control Panel";
        controlPanel.Click += this.mnuControlPanel_Click;
        controlPanel.MouseLeave += this.mnuControlPanel_MouseLeave_1;
        ToolStripMenuItem registration = this.mnuRegistration;
        registration.Name = "mnuRegistration";
        registration.Size = new Size(152, 22);
        registration.Text = "Registration";
        registration.Click += this.RegistrationToolStripMenuItem_Click;
        ToolStripMenuItem database = this.mnuDatabase;
        database.BackColor = Color.Black;
        database.DropDownItems.AddRange(new ToolStripItem[]{ this.mnuBackup, this.mnuRestore });
        database.ForeColor = Color.Black;
        database.Name = "mnuDatabase";
        database.Size = new Size(120, 22);
        database.Text = "Database";
        database.Click += this.mnuDatabase_Click;
        database.MouseEnter += this.mnuDatabase_MouseEnter;
        database.MouseLeave += this.mnuDatabase_MouseLeave;
        ToolStripMenuItem backup = this.mnuBackup;
        backup.Name = "mnuBackup";
        backup.Size = new Size(118, 22);
        backup.Text = "Backup";
        backup.Click += this.Backup_Click;
        backup.MouseEnter += this.mnuBackup_MouseEnter;
        backup.MouseLeave += this.mnuBackup_MouseLeave;
        ToolStripMenuItem restore = this.mnuRestore;
        restore.Name = "mnuRestore";
        restore.Size = new Size(118, 22);
        restore.Text = "Restore";
        restore.Click += this.mnuRestore_Click;
        restore.MouseEnter += this.mnuRestore_MouseEnter;
        restore.MouseLeave += this.mnuRestore_MouseLeave;
        ToolStripMenuItem help = this.mnuHelp;
        help.DropDownItems.AddRange(new ToolStripItem[]{ this.mnuSendEmail, this.mnuTechnicalSupport, this.mnuUserManual });
        help.ForeColor = Color.Black;
        help.Image = global::weldaVia.Properties.Resources.Help_icon24_1;
        help.Name = "mnuHelp";
        help.Size = new Size(64, 28);
        help.Text = "&Help";
        help.Click += this.mnuHelp_Click;
        ToolStripMenuItem sendEmail = this.mnuSendEmail;
        sendEmail.BackColor = Color.Black;
        sendEmail.ForeColor = Color.Black;
        sendEmail.Name = "mnuSendEmail";
        sendEmail.Size = new Size(125, 22);
        sendEmail.Text = "Send Email";
        sendEmail.Visible = false;
        ToolStripMenuItem technicalSupport = this.mnuTechnicalSupport;
        technicalSupport.BackColor = Color.Black;
        technicalSupport.ForeColor = Color.Black;
        technicalSupport.Name = "mnuTechnicalSupport";
        technicalSupport.Size = new Size(125, 22);
        technicalSupport.Text = "&Help";
        ToolStripMenuItem userManual = this.mnuUserManual;
        userManual.BackColor = Color.WhiteSmoke;
        userManual.ForeColor = Color.Black;
        userManual.Name = "mnuUserManual";
        userManual.Size = new Size(125, 22);
        userManual.Text = "User Manual";
        userManual.Click += this.mnuUserManual_Click;
        userManual.MouseEnter += this.mnuBackup_MouseEnter;
        userManual.MouseLeave += this.mnuUserManual_MouseLeave_1;
        ToolStripMenuItem changeAccNo = this.mnuChangeAccNo;
        changeAccNo.DisplayStyle = ToolStripItemDisplayStyle.Text;
        changeAccNo.ForeColor = Color.Black;
        changeAccNo.Name = "mnuChangeAccNo";
        changeAccNo.Size = new Size(132, 28);
        changeAccNo.Text = "Change Acc. No.";
        changeAccNo.Visible = false;
        ToolStripMenuItem exit = this.mnuExit;
        exit.ForeColor = Color.Black;
        exit.Image = global::weldaVia.Properties.Resources.Exit_icon24;
        exit.Name = "mnuExit";
        exit.Size = new Size(60, 28);
        exit.Text = "E&xit";
        exit.Click += this.mnuExit_Click;
        ToolStripMenuItem options = this.mnuOptions;
        options.Alignment = ToolStripItemAlignment.Right;
        options.Checked = true;
        options.CheckOnClick = true;
        options.CheckState = CheckState.Checked;
        options.DisplayStyle = ToolStripItemDisplayStyle.Text;
        options.DropDownItems.AddRange(new ToolStripItem[]{ this.mnuWeeklyReport });
        options.ForeColor = Color.Black;
        options.Name = "mnuOptions";
        options.RightToLeft = RightToLeft.Yes;
        options.Size = new Size(63, 28);
        options.Text = "Options";
        options.Visible = false;
        ToolStripMenuItem weeklyReport = this.mnuWeeklyReport;
        weeklyReport.Name = "mnuWeeklyReport";
        weeklyReport.Size = new Size(141, 22);
        weeklyReport.Text = "Weekly Report";
        this.tmrUpdate.Interval = 300000;
        this.tmrUpdate.Tick += this.UpdateTimer_Tick;
        base.AutoScaleDimensions = new SizeF(7f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.White;
        this.BackgroundImage = (Image)resources.GetObject("background");
        this.BackgroundImageLayout = ImageLayout.Center;
        base.ClientSize = new Size(804, 578);
        base.Controls.Add(this.menuStripMain);
        base.DoubleBuffered = true;
        base.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.ForeColor = Color.Black;
        base.Icon = (Icon)resources.GetObject("$this.Icon");
        base.IsMdiContainer = true;
        base.MainMenuStrip = this.menuStripMain;
        base.Name = nameof(frmMain);
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Medical Consulting System";
        base.WindowState = FormWindowState.Maximized;
        base.FormClosed += this.FrmMain_FormClosed;
        base.Load += this.frmMain_Load;
        this.menuStripMain.ResumeLayout(false);
        this.menuStripMain.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Closing this window shuts down the whole application, so any other open forms and the
    /// message loop end with it, not just this MDI parent.
    /// </summary>
    private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            Application.Exit();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Because the window is an MDI container, the form's own BackColor is hidden by the MdiClient
    /// control that hosts the children. The loop finds the first MdiClient among the controls,
    /// paints it white and stops searching.
    /// </summary>
    private void frmMain_Load(object sender, EventArgs e)
    {
        try
        {
            this.Height = Screen.PrimaryScreen.Bounds.Height;
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            IEnumerator enumerator = null;
            try
            {
                enumerator = base.Controls.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Control control = (Control)enumerator.Current;
                    if (control is MdiClient)
                    {
                        control.BackColor = Color.White;
                        break;
                    }
                }
            }
            finally
            {
                // Disposes the enumerator if it supports IDisposable, as a foreach loop would.
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
            // The timer is switched on first and then switched back off when
            // SharedState.SharedCounter is -1, so that value disables the periodic check for the
            // session.
            this.tmrUpdate.Enabled = true;
            // The window title is built from the activation code and the license code returned by
            // AppStartup2, both fetched on every load.
            this.Text = "DREAM " + AppStartup2.GetActivationCode() + " - [" + AppStartup2.GetLicenseCode();
            if (SharedState.SharedCounter == -1L)
            {
                this.tmrUpdate.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Application.Exit closes all forms, which also raises FrmMain_FormClosed on this one.
    /// </summary>
    private void mnuExit_Click(object sender, EventArgs e)
    {
        try
        {
            Application.Exit();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Restore menu handler. RestoreBackup reports its own errors, so this catch only covers
    /// failures raised outside that method.
    /// </summary>
    private void mnuRestore_Click(object sender, EventArgs e)
    {
        try
        {
            this.RestoreBackup();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// The wait cursor is shown only while the shell launches the address. StartProcess does not
    /// wait for the launched program, so the arrow returns almost at once.
    /// </summary>
    private void ReportBTN_Click(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        this.StartProcess("http://reports.example/Reports/Pages/ReportViewer.aspx?%2fdreamPAC%2fReports&rs:Command=Render");
        this.Cursor = Cursors.Arrow;
    }

    private void UltraDockManager1_BeforeDockChange(object sender, BeforeDockChangeEventArgs e)
    {
    }

    /// <summary>
    /// Zips the database DreamPro.mdb and the Images and PrinterImages folders under
    /// ExecutableDirectory\DreamPro_Backup, recursively, into one archive inside a dated folder
    /// below sBackupDir. Returns false when the backup fails, after its message.
    /// </summary>
    private bool CreateBackup(string sBackupDir)
    {
        try
        {
            // Both strings use the current culture's short date and long time formats, so the
            // separators replaced below depend on the machine settings.
            string date = DateTime.Now.ToShortDateString();
            string time = DateTime.Now.ToLongTimeString();
            // Both paths end in a backslash and point into the application's own DreamPro_Backup
            // folder, not into the backup destination.
            string imagesDir = PathHelper.ExecutableDirectory + "\\DreamPro_Backup\\Images\\";
            string printerImagesDir = PathHelper.ExecutableDirectory + "\\DreamPro_Backup\\PrinterImages\\";
            ZipHelper zipHelper = new ZipHelper();
            // Today's date formatted as dd/MM/yyyy has its slashes turned into backslashes. This
            // yields nested day\month\year folders below sBackupDir\DreamPro_Backup.
            sBackupDir = sBackupDir + "\\DreamPro_Backup\\" + Strings.Format(DateAndTime.Today, "dd/MM/yyyy").Replace("/", "\\");
            // Directory.CreateDirectory, reached through CreateDirectoryIfMissing, creates every
            // missing level of the nested day, month and year folders in one call.
            if (!this.DirectoryExists(sBackupDir))
            {
                this.CreateDirectoryIfMissing(sBackupDir);
            }
            // Slashes and colons are not allowed in file names, so they become hyphens; a time of
            // 10:05:30 AM becomes 10-05-30 AM in the zip name.
            date = date.Replace("/", "-");
            time = time.Replace(":", "-");
            string zipFile = sBackupDir + "\\DreamPro_Backup_" + date + "-" + time + ".Zip";
            // As written, SanitizeFileName copies the path back into zipFile unchanged.
            this.SanitizeFileName(zipFile, ref zipFile);
            // All calls target the same zip path, so each adds to the archive that the first one
            // created; the database sits at the archive root, where the restore takes it from.
            zipHelper.AddFilesToZip(zipFile, imagesDir, "*.*", true, "");
            zipHelper.AddFilesToZip(zipFile, printerImagesDir, "*.*", true, "");
            zipHelper.AddFilesToZip(zipFile, PathHelper.ExecutableDirectory, "DreamPro.mdb", false, "");
            // The message shows the full zip path so the user can find the archive later for
            // RestoreBackup.
            Interaction.MsgBox("Backup has been created successfully.\n\nBackup File Name : " + zipFile, MsgBoxStyle.Information, "Saving Done");
            return true;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
            return false;
        }
    }

    /// <summary>
    /// Wraps Directory.Exists; if the check throws, the error is shown and the result stays false.
    /// </summary>
    private bool DirectoryExists(string pDir)
    {
        bool result = false;
        try
        {
            if (Directory.Exists(pDir))
            {
                result = true;
                return result;
            }
            result = false;
            return result;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
            return result;
        }
    }

    /// <summary>
    /// Errors are shown in a message box and swallowed, so callers keep running without knowing
    /// whether the folder exists.
    /// </summary>
    private void CreateDirectoryIfMissing(string sNewDir)
    {
        try
        {
            if (!Directory.Exists(sNewDir))
            {
                Directory.CreateDirectory(sNewDir);
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// UseShellExecute lets sValue be an address or document opened by its registered handler
    /// rather than an executable path. The Process returned by Process.Start may be null and is
    /// disposed at once, which releases the handle without stopping or waiting for the launched
    /// program.
    /// </summary>
    private void StartProcess(string sValue)
    {
        try
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = sValue;
            startInfo.UseShellExecute = true;
            startInfo.WindowStyle = ProcessWindowStyle.Maximized;
            process.StartInfo = startInfo;
            Process.Start(startInfo)?.Dispose();
            process.Dispose();
            startInfo = null;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// The dialog result is not checked; a cancelled dialog normally leaves SelectedPath empty,
    /// which BackupMethod treats as no folder chosen.
    /// </summary>
    private string BrowseForFolder()
    {
        FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
        folderBrowserDialog.ShowDialog();
        string selectedPath = folderBrowserDialog.SelectedPath;
        folderBrowserDialog.Dispose();
        return selectedPath;
    }

    /// <summary>
    /// Assigns the source path to the ref target unchanged and returns an empty string.
    /// </summary>
    private string SanitizeFileName(string sSourcePath, ref string sTargetPath)
    {
        sTargetPath = sSourcePath;
        return "";
    }

    /// <summary>
    /// Lets the user pick a backup zip, extracts it into a Temp folder relative to the current
    /// working directory, and copies its root DreamPro.mdb over the live database. It then empties
    /// PrinterImages, deletes Temp, resets flags in the Settings row with ID 1, and asks the
    /// application to exit so it restarts on the restored data.
    /// </summary>
    private void RestoreBackup()
    {
        try
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.RestoreDirectory = true;
            // The dialog opens in the same folder that BackupMethod uses as its backup
            // destination.
            openFileDialog.InitialDirectory = AppStartup2.GetMachineId();
            openFileDialog.Filter = "Backup Files (*.Zip)|*.zip|All Files (*.*)|*.*";
            openFileDialog.ShowDialog();
            // An empty FileName means the dialog was cancelled, and nothing is touched.
            if (Operators.CompareString(openFileDialog.FileName, "", false) != 0)
            {
                ZipHelper zipHelper = new ZipHelper();
                string fileName = openFileDialog.FileName;
                this.CreateDirectoryIfMissing("Temp\\");
                zipHelper.ExtractFilesFromZip(fileName, "Temp\\", "");
                // The copy overwrites the live database. The steps after it assume the extracted
                // archive holds DreamPro.mdb at its root; otherwise File.Copy throws and nothing
                // is changed.
                File.Copy("Temp\\" + "DreamPro.mdb", PathHelper.ExecutableDirectory + "\\DreamPro.mdb", true);
                // PrinterImages is deleted with its contents and recreated empty. Directory.Delete
                // throws if the folder is missing; the catch then reports it after the database
                // was already replaced, leaving Temp and the Settings row as they were.
                Directory.Delete(PathHelper.ExecutableDirectory + "\\DreamPro_Backup\\PrinterImages\\", true);
                Directory.CreateDirectory(PathHelper.ExecutableDirectory + "\\DreamPro_Backup\\PrinterImages\\");
                Directory.Delete("Temp\\", true);
                // Clears PCode and both run flags on the Settings row with ID 1, so the restored
                // data does not carry a pending week-report run or auto-backup marker.
                string sSQL = "UPDATE [Settings] SET PCode = '', IsWeekReportBeingRun = FALSE , IsAutoBackUpOccured = FALSE WHERE ID=1";
                clsDataStore.Access.UpdateStatement(sSQL);
                zipHelper = null;
                this.isRestoreDone = true;
                Interaction.MsgBox("Restore is Done please Restart The Program", MsgBoxStyle.Information, null);
                Application.Exit();
            }
            openFileDialog.Dispose();
            openFileDialog = null;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Backs up to the folder from AppStartup2.GetMachineId when it exists and returns
    /// CreateBackup's result. Otherwise it asks for another folder; answering No, cancelling the
    /// folder dialog or an exception all return false.
    /// </summary>
    private bool BackupMethod()
    {
        bool result = false;
        string destPath;
        try
        {
            destPath = AppStartup2.GetMachineId();
            if (Directory.Exists(destPath))
            {
                result = this.CreateBackup(destPath);
                return result;
            }
            // Button1 (Yes) is the default here, so pressing Enter goes on to the folder prompt.
            if (MessageBox.Show("The system can't find the backup Path.\n\nDo you want to specify another location?\n\nPlease click on 'YES' to continue.\nBy clicking on 'NO' application will be closed.", "Backup Error", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                destPath = this.BrowseForFolder();
                if (Operators.CompareString(destPath, "", false) == 0)
                {
                    Interaction.MsgBox("No Backup Path has been specified therefore this operation will be aborted.", MsgBoxStyle.Exclamation, "Error");
                    result = false;
                    return result;
                }
                // Builds the statement by late-bound concatenation, so the text after the equals
                // sign is whatever ClsValueParser.BooleanValue(true) yields, followed by " WHERE
                // ID=3". This targets Settings row 3, unlike the row 1 reset in RestoreBackup.
                string sSQL = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UPDATE [Settings] SET IsWeekReportBeingRun =", ClsValueParser.BooleanValue(true)), ""), " WHERE ID="), 3));
                clsDataStore.Access.UpdateStatement(sSQL);
                // Single quotes in the path are doubled to stay inside the SQL string literal;
                // C:\Team's Backups is stored as 'C:\Team''s Backups'.
                sSQL = "UPDATE [Settings] SET WorkFolder = '" + destPath.Replace("'", "''") + "' WHERE ID=" + Conversions.ToString(3);
                clsDataStore.Access.UpdateStatement(sSQL);
                // Stores the new folder so later backups and the restore dialog start from it.
                AppStartup2.SetMachineId(destPath);
                // The return value of this CreateBackup call is not stored, so on this branch the
                // method returns false whatever the backup reports.
                this.CreateBackup(destPath);
            }
            destPath = null;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
            return result;
        }
        return result;
    }

    /// <summary>
    /// Returns true only when the Master row with ID 0 exists and its AllowChange field compares
    /// equal to 1 under late-bound comparison; a missing row, any other value or an exception all
    /// give false.
    /// </summary>
    private bool IsChangeAllowed()
    {
        DataTable dataTable = new DataTable();
        bool result = false;
        string sSQL;
        try
        {
            sSQL = "SELECT * FROM Master WHERE ID=0";
            clsDataStore.Access.FillStatement_Temp(sSQL, ref dataTable);
            if (dataTable.Rows.Count <= 0)
            {
                return result;
            }
            // The comparison is late-bound, so a field holding 1 as any numeric type, or as text
            // that converts to 1, counts as allowed.
            if (!Operators.ConditionalCompareObjectEqual(1, dataTable.Rows[0]["AllowChange"], false))
            {
                result = false;
                return result;
            }
            result = true;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
            return result;
        }
        finally
        {
            dataTable = null;
            sSQL = null;
        }
        return result;
    }

    /// <summary>
    /// Offers a backup only when ReportDateHelper.LicenseMode is 1 or 2, with No as the default
    /// button. It then clears the Temp folder, updates the current record only while the check
    /// timer runs, and for ActivationMode 0 or 1 opens an address through the shell.
    /// </summary>
    private void RestartMethod()
    {
        Random random = new Random();
        try
        {
            this.Cursor = Cursors.WaitCursor;
            bool flag;
            if (ReportDateHelper.LicenseMode == 2L || ReportDateHelper.LicenseMode == 1L)
            {
                flag = MessageBox.Show("Do you want to back up the data now?", "Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                this.BackupMethod();
            }
            try
            {
                if (Directory.Exists("Temp\\"))
                {
                    Directory.Delete("Temp\\", true);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // Errors whose Err number is 57 are dropped silently; any other error deleting
                // Temp is shown. Either way the method carries on.
                if (Information.Err().Number != 57)
                {
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
                }
                ProjectData.ClearProjectError();
            }
            // tmrUpdate.Enabled stands in for whether the periodic check is active, so a session
            // with SharedCounter at -1 skips the update.
            if (this.tmrUpdate.Enabled)
            {
                ReportDateHelper.UpdateCurrentRecord();
            }
            bool flag3 = ReportDateHelper.ActivationMode == 0L || ReportDateHelper.ActivationMode == 1L;
            if (flag3)
            {
                // Random.Next(1, 4) returns 1, 2 or 3, so the switch value is 0, 1 or 2; every
                // case passes the same address to StartProcess.
                switch (random.Next(1, 4) - 1)
                {
                    case 0:
                        this.StartProcess("http://reports.example/Reports/Pages/ReportViewer.aspx?%2fdreamPAC%2fReports&rs:Command=Render");
                        break;
                    case 1:
                        this.StartProcess("http://reports.example/Reports/Pages/ReportViewer.aspx?%2fdreamPAC%2fReports&rs:Command=Render");
                        break;
                    case 2:
                        this.StartProcess("http://reports.example/Reports/Pages/ReportViewer.aspx?%2fdreamPAC%2fReports&rs:Command=Render");
                        break;
                    case 3:
                        this.StartProcess("http://reports.example/Reports/Pages/ReportViewer.aspx?%2fdreamPAC%2fReports&rs:Command=Render");
                        break;
                }
            }
            this.Cursor = Cursors.Arrow;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Same wait-cursor and shell launch as ReportBTN_Click.
    /// </summary>
    private void OpenOrders_Click(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        this.StartProcess("http://reports.example/Reports/Pages/ReportViewer.aspx?%2fdreamPAC%2fReports&rs:Command=Render");
        this.Cursor = Cursors.Arrow;
    }

    /// <summary>
    /// Identical to OpenOrders_Click.
    /// </summary>
    private void OpenOrders_Click_1(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        this.StartProcess("http://reports.example/Reports/Pages/ReportViewer.aspx?%2fdreamPAC%2fReports&rs:Command=Render");
        this.Cursor = Cursors.Arrow;
    }

    /// <summary>
    /// Single-instance pattern: the cached form is created once as an MDI child of this window, and
    /// later calls bring that same instance forward maximized until it closes.
    /// </summary>
    private void LicenseBTN_Click(object sender, EventArgs e)
    {
        try
        {
            // The FormClosed lambda puts null back into the shared slot, so the next click builds
            // a fresh form instead of focusing a disposed one.
            if (Information.IsNothing(SharedState.CachedWebImageMainForm))
            {
                SharedState.CachedWebImageMainForm = new weldaVia.MainForm();
                SharedState.CachedWebImageMainForm.FormClosed += (closed, args) => SharedState.CachedWebImageMainForm = null;
                SharedState.CachedWebImageMainForm.MdiParent = this;
                SharedState.CachedWebImageMainForm.Show();
            }
            else
            {
                SharedState.CachedWebImageMainForm.Focus();
                SharedState.CachedWebImageMainForm.WindowState = FormWindowState.Maximized;
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    private void Label2_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Reads a value through ReportDateHelper.GetFieldValue and compares it, case-sensitively, with
    /// AppStartup2.SupportPhone. On any difference the timer is stopped before the modal message,
    /// so no later tick can raise a second box, and then the application exits.
    /// </summary>
    private void UpdateTimer_Tick(object sender, EventArgs e)
    {
        try
        {
            string text = Conversions.ToString(ReportDateHelper.GetFieldValue());
            bool flag = Operators.CompareString(text, AppStartup2.SupportPhone, false) != 0;
            if (flag)
            {
                this.tmrUpdate.Enabled = false;
                Interaction.MsgBox("The Current Harware ID Changed..\nuse and use of this software is illegal.", MsgBoxStyle.Critical, "Error");
                Application.Exit();
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            // Stopping the timer here means a failing read is reported once, not every five
            // minutes.
            this.tmrUpdate.Enabled = false;
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Shares the CachedWebImageMainForm slot with LicenseBTN_Click, so both entry points reuse one
    /// window.
    /// </summary>
    private void mnuMaster_Click(object sender, EventArgs e)
    {
        try
        {
            if (Information.IsNothing(SharedState.CachedWebImageMainForm))
            {
                SharedState.CachedWebImageMainForm = new weldaVia.MainForm();
                SharedState.CachedWebImageMainForm.FormClosed += (closed, args) => SharedState.CachedWebImageMainForm = null;
                SharedState.CachedWebImageMainForm.MdiParent = this;
                SharedState.CachedWebImageMainForm.Show();
            }
            else
            {
                SharedState.CachedWebImageMainForm.Focus();
                SharedState.CachedWebImageMainForm.WindowState = FormWindowState.Maximized;
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Same reuse scheme as mnuMaster_Click, using SharedState.CachedControlPanelForm; this handler
    /// attaches no FormClosed callback to the new form.
    /// </summary>
    private void mnuControlPanel_Click(object sender, EventArgs e)
    {
        try
        {
            if (Information.IsNothing(SharedState.CachedControlPanelForm))
            {
                SharedState.CachedControlPanelForm = new frmControlPanel();
                SharedState.CachedControlPanelForm.MdiParent = this;
                SharedState.CachedControlPanelForm.Show();
            }
            else
            {
                SharedState.CachedControlPanelForm.Focus();
                SharedState.CachedControlPanelForm.WindowState = FormWindowState.Maximized;
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// The boolean from BackupMethod is ignored; success and failure are already reported to the
    /// user inside it.
    /// </summary>
    private void Backup_Click(object sender, EventArgs e)
    {
        try
        {
            this.BackupMethod();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Same behaviour as mnuRestore_Click.
    /// </summary>
    private void Restore_Click(object sender, EventArgs e)
    {
        try
        {
            this.RestoreBackup();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// The registration form comes from AppObjects.Forms.frmRegister and is parented to
    /// AppStartup2.CurrentForm rather than to this window.
    /// </summary>
    private void RegistrationToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            AppObjects.Forms.frmRegister.MdiParent = AppStartup2.CurrentForm;
            AppObjects.Forms.frmRegister.Show();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Shows the log-out screen and reloads currency before closing this window. Closing runs
    /// FrmMain_FormClosed, which calls Application.Exit.
    /// </summary>
    private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            AppStartup2.ShowMainForm(AppStartup2.ScreenKind.LogOut);
            AppStartup2.LoadCurrency();
            AppStartup2.CurrentForm.Show();
            this.Close();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// The custom renderer is assigned after InitializeComponent, because menuStripMain does not
    /// exist before that call.
    /// </summary>
    public frmMain()
    {
        this.isRestoreDone = false;
        this.InitializeComponent();
        this.menuStripMain.Renderer = new frmMain.SelectionRenderer();
    }
    private void mnuSetUpScreen_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The hover handlers in this block set ForeColor to black on enter, leave and mouse-up, so
    /// item text stays black while SelectionRenderer paints the blue highlight behind it.
    /// </summary>
    private void mnuSetUpScreen_MouseEnter(object sender, EventArgs e)
    {
        this.mnuSetUpScreen.ForeColor = Color.Black;
    }

    private void mnuSetUpScreen_MouseLeave(object sender, EventArgs e)
    {
        this.mnuSetUpScreen.ForeColor = Color.Black;
    }

    private void mnuDatabase_Click(object sender, EventArgs e)
    {
    }

    private void mnuDatabase_MouseEnter(object sender, EventArgs e)
    {
        this.mnuDatabase.ForeColor = Color.Black;
    }

    private void mnuDatabase_MouseLeave(object sender, EventArgs e)
    {
        this.mnuDatabase.ForeColor = Color.Black;
    }

    private void mnuControlPanel_MouseLeave(object sender, EventArgs e)
    {
        this.mnuControlPanel.ForeColor = Color.Black;
    }

    private void mnuRegistration_MouseLeave(object sender, EventArgs e)
    {
        this.mnuRegistration.ForeColor = Color.Black;
    }

    private void mnuRegistration_MouseUp(object sender, EventArgs e)
    {
        this.mnuRegistration.ForeColor = Color.Black;
    }

    private void mnuTechnicalSupport_MouseLeave(object sender, EventArgs e)
    {
        this.mnuTechnicalSupport.ForeColor = Color.Black;
    }

    private void mnuTechnicalSupport_MouseUp(object sender, EventArgs e)
    {
        this.mnuTechnicalSupport.ForeColor = Color.Black;
    }

    /// <summary>
    /// Opens the address through the shell with a wait cursor, like ReportBTN_Click.
    /// </summary>
    private void mnuUserManual_Click(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        this.StartProcess("http://reports.example/Reports/Pages/ReportViewer.aspx?%2fdreamPAC%2fReports&rs:Command=Render");
        this.Cursor = Cursors.Arrow;
    }

    private void mnuUserManual_MouseLeave(object sender, EventArgs e)
    {
        this.mnuUserManual.ForeColor = Color.Black;
    }

    private void mnuUserManual_MouseLeave_1(object sender, EventArgs e)
    {
        this.mnuUserManual.ForeColor = Color.Black;
    }

    /// <summary>
    /// This is the MouseLeave handler actually attached to the Control Panel item in
    /// InitializeComponent.
    /// </summary>
    private void mnuControlPanel_MouseLeave_1(object sender, EventArgs e)
    {
        this.mnuControlPanel.ForeColor = Color.Black;
    }

    private void mnuHelp_MouseUp(object sender, MouseEventArgs e)
    {
    }

    private void mnuBackup_MouseEnter(object sender, EventArgs e)
    {
        this.mnuBackup.ForeColor = Color.Black;
    }

    private void mnuBackup_MouseLeave(object sender, EventArgs e)
    {
        this.mnuBackup.ForeColor = Color.Black;
    }

    private void mnuRestore_MouseEnter(object sender, EventArgs e)
    {
        this.mnuRestore.ForeColor = Color.Black;
    }

    private void mnuRestore_MouseLeave(object sender, EventArgs e)
    {
        this.mnuRestore.ForeColor = Color.Black;
    }

    private void mnuHelp_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Replaces the professional renderer's menu item background: selected items get a solid blue
    /// fill, and all others are filled with Color.Empty, which is fully transparent and lets the
    /// strip's background show.
    /// </summary>
    private class SelectionRenderer : ToolStripProfessionalRenderer
    {
        [DebuggerNonUserCode]
        public SelectionRenderer()
        {
        }
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // The rectangle starts at Point.Empty because the renderer's Graphics is already in
            // the item's own coordinates.
            Rectangle rect = new Rectangle(Point.Empty, e.Item.Size);
            Color color = Color.FromArgb(0, 114, 211);
            // IIf returns object and evaluates both branches, so the chosen Color arrives boxed
            // and is unboxed below.
            object expression = Interaction.IIf(e.Item.Selected, color, Color.Empty);
            Color fillColor;
            if (expression == null)
            {
                fillColor = default(Color);
            }
            else
            {
                fillColor = (Color)expression;
            }
            // The brush is created on every paint and disposed in the finally block, so painting
            // does not leave GDI handles behind.
            SolidBrush solidBrush = new SolidBrush(fillColor);
            try
            {
                e.Graphics.FillRectangle(solidBrush, rect);
            }
            finally
            {
                if (solidBrush != null)
                {
                    solidBrush.Dispose();
                }
            }
        }
    }
}
