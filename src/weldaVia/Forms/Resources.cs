namespace weldaVia.Forms
{
    /// <summary>
    /// The texts MainForm shows (read through the alias Content) and the image-table columns its
    /// preview handlers write. The column names are those the download run (frmWaitForm) reads.
    /// Kept out of the weldaVia namespace so it does not hide weldaVia.Properties.Resources there.
    /// </summary>
    internal static class Resources
    {
        public static readonly string will_Close_The_Application = "The application will close. Are you sure?";
        public static readonly string close = "Close";
        public static readonly string information = "Information";
        public static readonly string error_searchtext = "Please enter the search text.";
        public static readonly string error_select_anyrow = "Please select any row.";
        /// <summary>Whether the run downloads the row (bool).</summary>
        public static readonly string IsChecked_Field = "Download";
        /// <summary>The file name typed under a preview; the run names the file after it.</summary>
        public static readonly string ImageLink_Field = "DownloadPathBigImage";
    }
}
