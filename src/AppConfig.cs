/*
 * Holds process-wide settings as public static fields that any form or helper can read and
 * overwrite, and starts the program. Main prepares WinForms and the DevExpress skins, then shows a
 * licence form in its own message loop. It opens the main form only when that form reports
 * success. Tools.ReplaceString reads PostTitle, PostCategories, SearchKeyword and the run date
 * from here, so those must be set before it is called.
 */
using System;
using System.Text;

internal static class AppConfig
{
    /// <summary>
    /// Null until assigned, like CustomFields below; code reading either must check for null first.
    /// </summary>
    public static GISWPSiteParameter SiteParameter = null;
    public static string PostBody = "";
    public static string PostTitle = "";
    public static bool Publish = true;
    public static string ExtraValue = "";
    public static string PostCategories = "";
    public static bool IsFlagSet = false;
    public static JoeBlogs.CustomField[] CustomFields = null;
    public static bool IsGalleryMode = false;
    public static bool AddImageLink = false;
    public static string FolderPath = "";
    public static string TemplatePath = "";
    public static string ImageTemplate = "";
    public static bool IsVerbose = false;
    public static string SearchKeyword = "";
    /// <summary>
    /// The post's tags, joined with ";" by the composer and split on ";" by the run.
    /// </summary>
    public static string Tags = "";
    public static bool UsePostDateTime = false;
    public static string DefaultMessageTitle = System.Windows.Forms.Application.ProductName;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static System.DateTime runDate;
    public static System.DateTime GetRunDate()
    {
        return runDate;
    }
    public static void SetRunDate(System.DateTime value)
    {
        runDate = value;
    }
    [System.STAThread]
    private static void Main()
    {
        System.Windows.Forms.Application.EnableVisualStyles();
        // Must run before any window is created, or WinForms throws InvalidOperationException, so
        // it stays ahead of the licence form.
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        // Sets the culture only for this UI thread; date text such as runDate.ToString() in
        // ReplaceString follows it.
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(ResourceStrings.StringTable.GetString(72242));
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = ResourceStrings.StringTable.GetString(72256);
        DevExpress.UserSkins.BonusSkins.Register();
        DevExpress.Skins.SkinManager.EnableFormSkins();
        DevExpress.Skins.SkinManager.AllowArrowDragIndicators = false;
        weldaVia.Forms.frmLicenceControl licenceForm = new weldaVia.Forms.frmLicenceControl();
        // Blocks until the licence form closes, so IsLicenceSuccessFull is read only after the
        // user is done with it.
        System.Windows.Forms.Application.Run(licenceForm);
        bool isLicensed = licenceForm.IsLicenceSuccessFull;
        if (isLicensed)
        {
            System.Windows.Forms.Application.Run(new weldaVia.MainForm());
        }
        else
        {
            System.Windows.Forms.Application.Exit();
        }
    }
}
