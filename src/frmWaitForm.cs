/*
 * Runs a batch of image downloads behind a progress form and then reports how each one went.
 * OnLoad starts a background thread that walks SearchTextList and selects the rows of
 * ImagesDataTable marked for download under each keyword. For each row it names and downloads the
 * file, then passes it through the enabled image steps (adjustments, mirror, watermark,
 * recompression, resize, EXIF). When WordPress mode is on, it also uploads the file to a single
 * post. The worker touches the progress bar and note panel only through Invoke and records each
 * outcome as a Message, which ShowReport displays after this form closes. _IgnoreFormClosed lets
 * the code close the form without the FormClosing confirmation, and _ImageDownloader holds the
 * download in progress so the prompt and cleanup can dispose it.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Collections;
using System.Windows.Media.Imaging;
using weldaVia;
using weldaVia.Properties;
using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using ImageProcessor.Imaging.Filters.Photo;
using ImageProcessor;
using JoeBlogs;
using System.Linq;
using Message = weldaVia.Message;

public class frmWaitForm : DevExpress.XtraEditors.XtraForm
{
    // Fields
    private bool _IgnoreFormClosed;
    /// <summary>
    /// Container owned by the form. The BarManager is created with it, so Dispose releases the bar
    /// with the form.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl _LayoutControl;
    private DevExpress.XtraEditors.ProgressBarControl progressBarControlMain;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    /// <summary>
    /// Public, unlike the other controls. During a run the worker writes the running counts and the
    /// current URL into it through Invoke.
    /// </summary>
    public DevExpress.Utils.Frames.NotePanel _Note;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraBars.StandaloneBarDockControl barDockControl1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraBars.BarManager _BarManager;
    private DevExpress.XtraBars.Bar Bar2;
    private DevExpress.XtraBars.BarButtonItem barButtonItemClose;
    private DevExpress.XtraBars.BarDockControl barDockControl2;
    private DevExpress.XtraBars.BarDockControl barDockControl3;
    private DevExpress.XtraBars.BarDockControl barDockControl4;
    private DevExpress.XtraBars.BarDockControl barDockControl5;
    private DevExpress.XtraBars.BarButtonItem barButtonItemLogin;

    // Properties
    public DataTable ImagesDataTable { get; set; }

    /// <summary>
    /// Keywords the worker walks in order, each matched exactly against the SearchKeywords column.
    /// Elements are read as strings. A null keyword fails at the filter's Replace call, which ends
    /// the run through the thread's catch in OnLoad.
    /// </summary>
    public ArrayList SearchTextList { get; set; }

    /// <summary>
    /// Set by OnLoad only when the table has rows, and null before that. The close prompt aborts
    /// it.
    /// </summary>
    public System.Threading.Thread _Thread { get; set; }

    /// <summary>
    /// The downloader for the row being processed, replaced for each row. Delete, resizeImageSave
    /// and the close prompt dispose it through this property.
    /// </summary>
    private WebDownload _ImageDownloader { get; set; }

    // Methods
    public frmWaitForm()
    {
        // The confirmation prompt is on by default. Code that closes the form itself sets this to
        // true around its own Close call.
        this._IgnoreFormClosed = false;
        this.components = null;
        this.InitializeComponent();
        this.DoubleBuffered = true;
        // Hooks the confirmation that guards a user close while the worker is running.
        this.FormClosing += new FormClosingEventHandler(this.FrmReady_FormClosing);
    }

    /// <summary>
    /// Asks the user to confirm before the form closes during a run. OK aborts the worker and
    /// disposes the current downloader. Cancel sets e.Cancel, so the form stays open and the worker
    /// keeps going.
    /// </summary>
    private void FrmReady_FormClosing(object sender, FormClosingEventArgs e)
    {
        bool flag;
        // No prompt is shown when a programmatic close has set _IgnoreFormClosed, or while the
        // window is minimized. In both cases the form closes at once and the worker is not
        // aborted.
        if (!this._IgnoreFormClosed)
        {
            flag = base.WindowState != FormWindowState.Minimized;
        }
        else
        {
            flag = false;
        }
        if (flag)
        {
            bool flag2 = XtraMessageBox.Show(Resources.frmReady_FrmReady_FormClosing_Aktarım_durdurulacaktır__Çıkmak_istediğinize_emin_misiniz_, Resources.frmReady_FrmReady_FormClosing_Çıkış, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK;
            if (flag2)
            {
                // Confirming stops (aborts) the worker and disposes the current downloader.
                this._Thread.Abort();
                GC.SuppressFinalize(this._Thread);
                GC.SuppressFinalize(this._ImageDownloader);
                // The downloader is still null if no row has started yet, so it is checked before
                // Dispose.
                bool flag3 = this._ImageDownloader != null;
                if (flag3)
                {
                    this._ImageDownloader.Dispose();
                }
                GC.SuppressFinalize(this);
            }
            else
            {
                // Cancelling leaves both the form and the worker running.
                e.Cancel = true;
            }
        }
    }

    /// <summary>
    /// Starts the run once the form has loaded, or closes the form at once when there is nothing to
    /// process.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        try
        {
            bool flag;
            // A null table and an empty one are treated alike: the form closes without starting a
            // thread.
            if (this.ImagesDataTable != null)
            {
                flag = this.ImagesDataTable.Rows.Count > 0;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                // The processing runs on a separate thread, so the form stays responsive while it
                // works. A failure that stops the run (a download folder that can't be made) is
                // shown on the UI thread and closes the form, instead of ending the process; a run
                // stopped from the close prompt (its worker aborted) has none to show.
                this._Thread = new System.Threading.Thread(delegate ()
                {
                    try
                    {
                        OnLoadMethodWrapper();
                    }
                    catch (Exception ex)
                    {
                        // BeginInvoke needs a window handle, so the error is dropped if the form
                        // no longer has one.
                        if (!this.IsHandleCreated || ex is System.Threading.ThreadAbortException)
                        {
                            return;
                        }
                        this.BeginInvoke((MethodInvoker)delegate
                        {
                            XtraMessageBox.Show(ex.Message, Resources.frmReady_GIS_HATA, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            // The flag skips the confirmation for this close and is cleared right
                            // after, so a later user close still asks.
                            this._IgnoreFormClosed = true;
                            this.Close();
                            this._IgnoreFormClosed = false;
                        });
                    }
                });
                // A background thread, so the worker of a run stopped from the close prompt, which
                // .NET aborts only once its download call returns, does not keep the process alive
                // after the last window has closed.
                this._Thread.IsBackground = true;
                this._Thread.Start();
            }
            else
            {
                // With nothing to download, the form closes without the confirmation prompt.
                this._IgnoreFormClosed = true;
                base.Close();
                this._IgnoreFormClosed = false;
            }
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    /// <summary>
    /// Removes a file left by a failed image. The client is disposed first, so a download it still
    /// holds is released before File.Delete. Every exception is swallowed, so cleanup never
    /// replaces the error already being reported. A null or missing filename only disposes the
    /// client.
    /// </summary>
    private void Delete(string filename, WebClient downloadclient)
    {
        try
        {
            if (downloadclient == null)
            {
            }
            else
            {
                downloadclient.Dispose();
            }
            bool flag = File.Exists(filename);
            if (flag)
            {
                File.Delete(filename);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Keeps only the characters of str that occur in allowed, in their original order. For
    /// example, str "a1-b2" with allowed "0123456789" gives "12". An empty str gives an empty
    /// string.
    /// </summary>
    private string Digits(string str, string allowed)
    {
        string text = "";
        bool flag2 = str.Length > 0;
        if (flag2)
        {
            for (int num = 0; num < str.Length; num++)
            {
                string text2 = str.Substring(num, 1);
                bool flag = allowed.IndexOf(text2) > -1;
                if (flag)
                {
                    text = text + text2;
                }
            }
        }
        return text;
    }

    /// <summary>
    /// Builds a base file name, without extension, for a downloaded image. With isRandomString the
    /// name is first filtered by Digits against Params_, then replaced by AutoFileName plus the
    /// running number when isMatic, and title-cased in every case. Without it, AutoFileName is
    /// used, numbered when isMatic and title-cased only when IsUpperCase.
    /// </summary>
    private string ImageNamePrepare(string name, string Params_, bool isRandomString,
        bool isMatic, int sayac, string AutoFileName, bool IsUpperCase)
    {
        if (isRandomString)
        {
            name = this.Digits(name, Params_);
            if (isMatic)
            {
                // A backslash in Params_ selects the subfolder form. AutoFileName "kedi" with
                // sayac 3 gives "kedi\3" rather than "kedi-3", and the worker creates that
                // subfolder before downloading.
                if (Params_.Contains(@"\"))
                {
                    name = AutoFileName + @"\" + sayac;
                }
                else
                {
                    name = AutoFileName + "-" + sayac;
                }
            }
            // ToTitleCase follows the current culture and capitalises each word, so "kara kedi-3"
            // becomes "Kara Kedi-3". Words already in upper case are left as they are.
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(name);
        }
        if (isMatic)
        {
            if (Params_.Contains(@"\"))
            {
                AutoFileName = AutoFileName + @"\" + sayac;
            }
            else
            {
                AutoFileName = AutoFileName + "-" + sayac;
            }
        }
        if (IsUpperCase)
        {
            AutoFileName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(AutoFileName);
        }
        return AutoFileName;
    }

    public void ModifyMetadata(string FilePath_, GISParameter Prm_)
    {
        try
        {
            byte[] array = null;
            GISExifParameter gISExifParameter = null;
            BitmapDecoder bitmapDecoder = null;
            BitmapFrame bitmapFrame = null;
            BitmapMetadata query = null;
            ImageFormat imageFormat = null;
            bool flag = Prm_.IsExif;
            if (flag)
            {
                bool flag2 = Prm_.IsWP;
                if (flag2)
                {
                    gISExifParameter = new GISExifHelper().GetExifParameterWPSiteID(AppConfig.SiteParameter.ID);
                }
                else
                {
                    gISExifParameter = new GISExifHelper().GetExifParameterFromID("001");
                }
            }
            if (gISExifParameter != null)
            {
                // GDI+ keeps the source file locked while an image loaded from it is alive. So the
                // pixels are copied into a byte array, and both images are disposed before the
                // file is opened for writing. The other image steps in this class use the same
                // copy-then-release pattern.
                Image image = new Bitmap(FilePath_);
                try
                {
                    imageFormat = image.RawFormat;
                    Bitmap bitmap = new Bitmap(image);
                    try
                    {
                        MemoryStream memoryStream = new MemoryStream();
                        memoryStream.Seek(0L, SeekOrigin.Begin);
                        bitmap.Save(memoryStream, image.RawFormat);
                        array = memoryStream.ToArray();
                    }
                    finally
                    {
                        if (bitmap != null)
                        {
                            ((IDisposable)bitmap).Dispose();
                        }
                    }
                }
                finally
                {
                    if (image != null)
                    {
                        ((IDisposable)image).Dispose();
                    }
                }
                // The decoder is chosen from the format GDI+ reported for the file. A format other
                // than JPEG, BMP, PNG, GIF or TIFF leaves it null, so the Frames access below
                // throws and the worker records an EXIF failure.
                Stream stream2 = new MemoryStream(array);
                try
                {
                    bool flag3 = imageFormat.Equals(ImageFormat.Jpeg);
                    if (flag3)
                    {
                        // PreservePixelFormat keeps the frame's original pixel format through the
                        // re-encode.
                        bitmapDecoder = new JpegBitmapDecoder(stream2, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                    }
                    bool flag4 = imageFormat.Equals(ImageFormat.Bmp);
                    if (flag4)
                    {
                        bitmapDecoder = new BmpBitmapDecoder(stream2, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                    }
                    bool flag5 = imageFormat.Equals(ImageFormat.Png);
                    if (flag5)
                    {
                        bitmapDecoder = new PngBitmapDecoder(stream2, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                    }
                    bool flag6 = imageFormat.Equals(ImageFormat.Gif);
                    if (flag6)
                    {
                        bitmapDecoder = new GifBitmapDecoder(stream2, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                    }
                    bool flag7 = imageFormat.Equals(ImageFormat.Tiff);
                    if (flag7)
                    {
                        bitmapDecoder = new TiffBitmapDecoder(stream2, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                    }
                    // Only the first frame is read and later written back, so the saved file holds
                    // a single frame.
                    bitmapFrame = bitmapDecoder.Frames[0];
                    query = (BitmapMetadata)bitmapFrame.Metadata;
                    bool flag8 = !object.ReferenceEquals(bitmapFrame, null);
                    if (flag8)
                    {
                        // The frame was decoded from the memory copy, so an in-place writer could
                        // only save there, and with no tags set. The metadata is cloned and the
                        // whole frame is re-encoded into the file with the new tags.
                        bool flag9 = true;
                        if (flag9)
                        {
                            BitmapMetadata bitmapMetadata = (BitmapMetadata)bitmapFrame.Metadata.Clone();
                            bool flag10 = !object.ReferenceEquals(bitmapMetadata, null);
                            if (flag10)
                            {
                                // Each tag is set only when its setting is non-empty, so an empty
                                // field leaves whatever the file already had. Tags 40091 to 40095
                                // are the Windows XP text tags, which hold UTF-16 little-endian
                                // bytes, hence Encoding.Unicode.
                                bool flag11 = !String.IsNullOrEmpty(Convert.ToString(gISExifParameter.ExDocumentTitle));
                                if (flag11)
                                {
                                    bitmapMetadata.SetQuery("/app1/ifd/exif/{ushort=40091}", Encoding.Unicode.GetBytes(Tools.ReplaceString(gISExifParameter.ExDocumentTitle)));
                                }
                                bool flag12 = !String.IsNullOrEmpty(Convert.ToString(gISExifParameter.ExComment));
                                if (flag12)
                                {
                                    bitmapMetadata.SetQuery("/app1/ifd/exif/{ushort=40092}", Encoding.Unicode.GetBytes(Tools.ReplaceString(gISExifParameter.ExComment)));
                                }
                                bool flag13 = !String.IsNullOrEmpty(Convert.ToString(gISExifParameter.ExAuthor));
                                if (flag13)
                                {
                                    bitmapMetadata.SetQuery("/app1/ifd/exif/{ushort=40093}", Encoding.Unicode.GetBytes(Tools.ReplaceString(gISExifParameter.ExAuthor)));
                                }
                                bool flag14 = !String.IsNullOrEmpty(Convert.ToString(gISExifParameter.ExKeywords));
                                if (flag14)
                                {
                                    bitmapMetadata.SetQuery("/app1/ifd/exif/{ushort=40094}", Encoding.Unicode.GetBytes(Tools.ReplaceString(gISExifParameter.ExKeywords)));
                                }
                                bool flag15 = !String.IsNullOrEmpty(Convert.ToString(gISExifParameter.ExSubject));
                                if (flag15)
                                {
                                    bitmapMetadata.SetQuery("/app1/ifd/exif/{ushort=40095}", Encoding.Unicode.GetBytes(Tools.ReplaceString(gISExifParameter.ExSubject)));
                                }
                                bool flag16 = !String.IsNullOrEmpty(Convert.ToString(gISExifParameter.ExAuthor));
                                if (flag16)
                                {
                                    bitmapMetadata.SetQuery("/app1/ifd/exif/{ushort=41061}", Tools.ReplaceString(gISExifParameter.ExAuthor));
                                }
                                bool flag17 = !String.IsNullOrEmpty(Convert.ToString(Tools.ReplaceString(gISExifParameter.ExCopyright)));
                                if (flag17)
                                {
                                    bitmapMetadata.SetQuery("/app1/ifd/exif/{ushort=41062}", gISExifParameter.ExCopyright);
                                }
                                bool flag18 = !String.IsNullOrEmpty(Convert.ToString(gISExifParameter.ExRating));
                                if (flag18)
                                {
                                    // The rating has its own tag (18246, a SHORT), so the comment in
                                    // 40092 is kept.
                                    bitmapMetadata.SetQuery("/app1/ifd/{ushort=18246}", (ushort)gISExifParameter.ExRating);
                                }
                                // dynamic lets the single Frames.Add and Save call work with
                                // whichever encoder is picked. The five encoders match the five
                                // decoders above.
                                dynamic obj = null;
                                bool flag19 = imageFormat.Equals(ImageFormat.Jpeg);
                                if (flag19)
                                {
                                    obj = new JpegBitmapEncoder();
                                }
                                bool flag20 = imageFormat.Equals(ImageFormat.Bmp);
                                if (flag20)
                                {
                                    obj = new BmpBitmapEncoder();
                                }
                                bool flag21 = imageFormat.Equals(ImageFormat.Png);
                                if (flag21)
                                {
                                    obj = new PngBitmapEncoder();
                                }
                                bool flag22 = imageFormat.Equals(ImageFormat.Gif);
                                if (flag22)
                                {
                                    obj = new GifBitmapEncoder();
                                }
                                bool flag23 = imageFormat.Equals(ImageFormat.Tiff);
                                if (flag23)
                                {
                                    obj = new TiffBitmapEncoder();
                                }
                                obj.Frames.Add(BitmapFrame.Create(bitmapFrame,
bitmapFrame.Thumbnail, bitmapMetadata,
bitmapFrame.ColorContexts));
                                // Truncate empties the existing file and writes over it, so the
                                // path and name stay the same. The file must exist for this mode
                                // to open it.
                                Stream stream3 = File.Open(FilePath_,
FileMode.Truncate, FileAccess.ReadWrite);
                                try
                                {
                                    obj.Save(stream3);
                                }
                                finally
                                {
                                    if (stream3 != null)
                                    {
                                        ((IDisposable)stream3).Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (stream2 != null)
                    {
                        ((IDisposable)stream2).Dispose();
                    }
                }
            }
        }
        catch (Exception)
        {
            throw;
        }
    }

    /// <summary>
    /// Creates the WordPress post that every uploaded image attaches to and returns its ID. It
    /// connects through the site's xmlrpc.php endpoint and strips the section markers from the
    /// configured body. In gallery mode it fills the image slot at once. Thumbnail, dates, custom
    /// fields, categories, title, tags and the publish flag come from AppConfig.
    /// </summary>
    private int WPWordpressNewPost(string ThumbnailId_)
    {
        WordPressWrapper wordPressWrapper = new WordPressWrapper(AppConfig.SiteParameter.WPSite + "/xmlrpc.php", AppConfig.SiteParameter.WPUsername, AppConfig.SiteParameter.WPPassword);
        string str = Tools.ReplaceString(AppConfig.PostBody);
        // The markers are stored HTML-encoded, so they are matched in that form. Only the markers
        // are removed; the text between them stays in place.
        string content = str.Replace("&lt;&lt;GIS_POST_TAG_START&gt;&gt;", "").Replace("&lt;&lt;GIS_POST_TAG_END&gt;&gt;",
"").Replace("&lt;&lt;GIS_POST_CATEGORY_START&gt;&gt;", "").Trim();
        content = content.Replace("&lt;&lt;GIS_POST_CATEGORY_END&gt;&gt;",
"").Replace("&lt;&lt;GIS_POST_CUSTOM_START&gt;&gt;", "").Replace("&lt;&lt;GIS_POST_CUSTOM_END&gt;&gt;", "").Trim();
        content = content.Replace("&lt;&lt;GIS_POST_POST_START&gt;&gt;", "").Trim();
        bool flag = AppConfig.IsGalleryMode;
        if (flag)
        {
            // In gallery mode the image placeholder becomes a gallery shortcode built from
            // FolderPath and TemplatePath. AddImageLink appends a closing "[gallery]".
            string text = "[gallery type=\"rectangular\" &lt;&lt;GIS_IMAGE_URL&gt;&gt; &lt;&lt;GIS_IMAGE_WP_SITE&gt;&gt;&lt;&lt;GIS_GALLERY_END&gt;&gt;";
            text = text.Replace("&lt;&lt;GIS_IMAGE_URL&gt;&gt;", AppConfig.FolderPath);
            text = text.Replace("&lt;&lt;GIS_IMAGE_WP_SITE&gt;&gt;", AppConfig.TemplatePath);
            string text2 = text.Replace("&lt;&lt;GIS_GALLERY_END&gt;&gt;", AppConfig.AddImageLink ? "[gallery]" : "");
            content = content.Replace("&lt;&lt;GIS_POST_IMAGE_INSERT&gt;&gt;", text2);
        }
        JoeBlogs.Post post = new JoeBlogs.Post();
        // ThumbnailId_ is the media ID from WPMediaUploadFunction, or "0" when that returned
        // nothing.
        post.ThumbnailID = ThumbnailId_;
        post.date_created_gmt = AppConfig.GetRunDate();
        post.DateCreated = AppConfig.GetRunDate();
        post.CustomFields = AppConfig.CustomFields;
        // Categories are a comma-separated list and tags a ";"-separated one. Tags go through
        // ReplaceString first, but categories are split as they stand.
        post.Categories = AppConfig.PostCategories.Split(',');
        post.Title = Tools.ReplaceString(AppConfig.PostTitle);
        post.Body = content;
        post.Tags = Tools.ReplaceString(AppConfig.Tags).Split(';');
        // The worker keeps the returned int as postId, where 0 means no post has been created yet.
        return ((MetaWeblogWrapper)wordPressWrapper).NewPost(post, AppConfig.Publish);
    }

    /// <summary>
    /// Uploads one image to the given post and returns its URL. When duplicate suppression is on,
    /// the file is logged as sent once the upload has succeeded.
    /// </summary>
    private string WPUploadFileFunction(string FilePath_, GISParameter Params_, int PostId_)
    {
        WordPressWrapper wordPressWrapper = new WordPressWrapper(AppConfig.SiteParameter.WPSite + "/xmlrpc.php", AppConfig.SiteParameter.WPUsername, AppConfig.SiteParameter.WPPassword);
        // The MIME type passed is always image/jpeg. The upload attaches to PostId_, and only the
        // returned URL is kept.
        string result = wordPressWrapper.UploadFile(FilePath_, Path.GetFileName(FilePath_), false, "image/jpeg", PostId_).URL;
        bool flag = AppConfig.SiteParameter.WPIsImageNotReSending;
        if (flag)
        {
            // The log written here is what the worker's duplicate check reads. Each entry pairs
            // the file name with the site, so the same name can still be sent to a different site.
            GISWPLogFileHelper gISWPLogFileHelper = new GISWPLogFileHelper();
            GISWPLogFileParameter gISWPLogFileParameter = new GISWPLogFileParameter();
            gISWPLogFileParameter.FileName = Path.GetFileName(FilePath_);
            gISWPLogFileParameter.LogDate = DateTime.Now;
            gISWPLogFileParameter.WPSite = AppConfig.SiteParameter.WPSite;
            gISWPLogFileHelper.Save(gISWPLogFileParameter);
        }
        return result;
    }

    /// <summary>
    /// Uploads a second copy of the image as a separate media object for the post's thumbnail and
    /// returns its ID. The name gets "-thumb" before the extension, so "kedi-3.jpg" is sent as
    /// "kedi-3-thumb.jpg".
    /// </summary>
    private string WPMediaUploadFunction(string ImagePath_, GISParameter Params_)
    {
        WordPressWrapper wordPressWrapper = new WordPressWrapper(AppConfig.SiteParameter.WPSite + "/xmlrpc.php", AppConfig.SiteParameter.WPUsername, AppConfig.SiteParameter.WPPassword);
        MediaObject mediaObject = new MediaObject();
        // The whole file is read into memory and sent in one call.
        mediaObject.Bits = File.ReadAllBytes(ImagePath_);
        mediaObject.Type = "image/jpeg";
        mediaObject.Name = Path.GetFileNameWithoutExtension(ImagePath_) + "-thumb" + Path.GetExtension(ImagePath_);
        return ((MetaWeblogWrapper)wordPressWrapper).NewMediaObject(mediaObject).ID;
    }

    /// <summary>
    /// The worker body. For each keyword it prepares a folder. For each row marked Download it
    /// builds a file name, downloads the file, runs the image steps, optionally uploads the result,
    /// and appends a Message for the outcome. After the loop it rebuilds the post body from the
    /// uploaded URLs and hands the messages to ShowReport on the UI thread.
    /// </summary>
    private void OnLoadMethodWrapper()
    {
        // Every image shares this parameter object. Only its DownloadPath changes from keyword to
        // keyword, while downloadPath keeps the base folder it started with.
        GISParameter parameter = new GISParameterHelper().LoadParameter();
        List<Message> itemList = new List<Message>();
        string downloadPath = parameter.DownloadPath;
        string sourceUrl = string.Empty;
        string imageUrl = string.Empty;
        string bigImageName = string.Empty;
        // count covers every row of ImagesDataTable with Download set, including rows whose
        // keyword is not in SearchTextList, and it becomes the bar's maximum. Field<bool> throws
        // if a Download cell is DBNull, which ends the run before the first keyword.
        int count = this.ImagesDataTable.AsEnumerable().Count((DataRow row)
=> row.Field<bool>("Download").Equals(true));
        int downloadedCount = 0;
        // The controls belong to the UI thread, so the worker changes them through Invoke.
        this.Invoke((MethodInvoker)delegate
        {
            this.progressBarControlMain.Properties.Step = 1;
            this.progressBarControlMain.Properties.PercentView = true;
            this.progressBarControlMain.Properties.Maximum = count;
            this.progressBarControlMain.Properties.Minimum = 0;
        });
        ArrayList arrayList = new ArrayList();
        // Only the final post edit uses this wrapper; the upload helpers each create their own.
        WordPressWrapper wordPressWrapper = null;
        // postId stays 0 until the first uploaded image creates the post, and
        // every later upload attaches to that post.
        int postId = 0;
        // imageNumber is the running number for automatic names. It starts at 1 and advances only after
        // an image fully succeeds, so failed images don't leave gaps.
        int imageNumber = 1;
        foreach (string keyword in this.SearchTextList)
        {
            try
            {
                // With IncludeSearchSubFolder, each non-empty keyword gets its own subfolder: base
                // "C:\img" and keyword "kedi" give "C:\img\kedi". Otherwise, or for an empty
                // keyword, DownloadPath stays as the previous keyword left it, which is the base
                // folder until some keyword changes it.
                bool flag = !String.IsNullOrEmpty(keyword) &&
parameter.IncludeSearchSubFolder;
                if (flag)
                {
                    parameter.DownloadPath = Path.Combine(downloadPath,
keyword);
                    bool flag2 = !Directory.Exists(parameter.DownloadPath);
                    if (flag2)
                    {
                        Directory.CreateDirectory(parameter.DownloadPath);
                    }
                }
                else
                {
                    bool flag3 = !Directory.Exists(parameter.DownloadPath);
                    if (flag3)
                    {
                        Directory.CreateDirectory(parameter.DownloadPath);
                    }
                }
            }
            catch (Exception ex)
            {
                // The path is put before the message so the error dialog names the folder. The run
                // ends here, and no report is shown.
                throw new Exception(parameter.DownloadPath + "\n"
+ ex.Message);
            }
            // Single quotes are doubled for the DataTable filter syntax, so a keyword like "it's"
            // still matches. A keyword with no rows selects nothing and is passed over.
            foreach (DataRow item in this.ImagesDataTable.Select("SearchKeywords='" + keyword.Replace("'", "''") + "'"))
            {
                // Rows not marked for download are skipped without a Message or a progress step.
                bool flag4 =
Convert.ToBoolean(item["Download"]);
                if (flag4)
                {
                    AppConfig.SearchKeyword = keyword;
                    sourceUrl =
Convert.ToString(item["ImageSourceURL"]);
                    imageUrl =
Convert.ToString(item["DownloadPath"]);
                    bigImageName =
Convert.ToString(item["DownloadPathBigImage"]);
                    // Invoke waits for the UI thread, so the note shows imageUrl and
                    // downloadedCount as they are now. The count does not yet include this image.
                    this.Invoke((MethodInvoker)delegate
                    {
                        this._Note.Text =
Resources.frmReady_OnLoad_DOWNLOAD_LIST_COUNT + count.ToString() + Environment.NewLine + Resources.frmReady_OnLoad_DOWNLOADED_COUNT + downloadedCount + Environment.NewLine + Resources.frmReady_OnLoad_LAST_DOWNLOADED_IMAGE + imageUrl;
                    });
                    // Each row gets a new downloader. The property keeps it reachable by the close
                    // prompt, and the finally block below disposes it.
                    WebDownload webDownload = this._ImageDownloader = new WebDownload(1800000);
                    // alreadySent marks a file the duplicate check skipped. It suppresses both the
                    // success Message and the second progress step.
                    bool alreadySent = false;
                    // downloadedPath stays null until a name is built, so the outer catch's Delete
                    // only disposes the client if the failure came before that point.
                    string downloadedPath = null;
                    try
                    {
                        // A row with no download URL is recorded as an error and still steps the
                        // bar.
                        bool flag5 = String.IsNullOrEmpty(imageUrl);
                        if (flag5)
                        {
                            this.Delete(parameter.DownloadPath + @"\" +
Path.GetFileName(imageUrl), this._ImageDownloader);
                            Message item2 = new Message();
                            item2.Url = sourceUrl;
                            item2.IsError = true;
                            item2.OrjinalUrl = imageUrl;
                            item2.Description = "Resim İndirilemedi.";
                            itemList.Add(item2);
                        }
                        else
                        {
                            string folder = parameter.DownloadPath;
                            // The default name is the last segment of the URL.
                            string imageName =
Path.GetFileName(imageUrl);
                            // Naming rules apply in order, each later one overriding the earlier:
                            // the URL name, then ImageNamePrepare when CharacterReplace has a
                            // CharacterString, then the big-image name when one is given, or else
                            // IsMatic's AutoFileName plus the running number. For example, with
                            // IsMatic on, no big-image name, CharacterReplace off and AutoFileName
                            // "kedi", image 3 from ".../a.png" is saved as "kedi-3.png".
                            bool flag9 = parameter.CharacterReplace;
                            if (flag9)
                            {
                                bool flag10 =
!String.IsNullOrEmpty(parameter.CharacterString);
                                if (flag10)
                                {
                                    // The URL's extension is kept and appended to the prepared
                                    // base name.
                                    imageName = this.ImageNamePrepare(Path.GetFileNameWithoutExtension(imageUrl), parameter.CharacterString,
parameter.CharacterReplace, parameter.IsMatic, imageNumber,
Convert.ToString(item["AutoFileName"]), parameter.IsImageNameLetter) + Path.GetExtension(imageUrl);
                                }
                            }
                            bool flag14 = !String.IsNullOrEmpty(bigImageName);
                            if (flag14)
                            {
                                if (!parameter.IsMatic)
                                {
                                    imageName = bigImageName +
Path.GetExtension(imageUrl);
                                }
                                else
                                {
                                    // A big-image name combined with IsMatic gets the running
                                    // number. For example, "kedi" with imageNumber 3 and ".png" gives
                                    // "kedi-3.png".
                                    imageName = bigImageName + "-" + imageNumber +
Path.GetExtension(imageUrl);
                                }
                                bool flag15;
                                if (parameter.CharacterReplace)
                                {
                                    flag15 =
!String.IsNullOrEmpty(parameter.CharacterString);
                                }
                                else
                                {
                                    flag15 = false;
                                }
                                if (flag15)
                                {
                                    // When CharacterReplace applies, the big-image name goes
                                    // through ImageNamePrepare, which replaces the two assignments
                                    // above. With IsMatic that yields AutoFileName and the number
                                    // rather than the big-image name; without it, the filtered
                                    // big-image name in title case.
                                    imageName =
this.ImageNamePrepare(bigImageName, parameter.CharacterString, parameter.CharacterReplace,
parameter.IsMatic, imageNumber,
Convert.ToString(item["AutoFileName"]), parameter.IsImageNameLetter) + Path.GetExtension(imageUrl);
                                }
                            }
                            else
                            {
                                bool isMatic = parameter.IsMatic;
                                if (isMatic)
                                {
                                    bool flag17;
                                    if (parameter.CharacterReplace)
                                    {
                                        flag17 =
!String.IsNullOrEmpty(parameter.CharacterString);
                                    }
                                    else
                                    {
                                        flag17 = false;
                                    }
                                    bool flag19;
                                    if (flag17)
                                    {
                                        flag19 =
parameter.CharacterString.Contains(@"\");
                                    }
                                    else
                                    {
                                        flag19 = false;
                                    }
                                    // A backslash in CharacterString turns the number into a
                                    // subfolder, as in ImageNamePrepare.
                                    if (flag19)
                                    {
                                        imageName =
Convert.ToString(item["AutoFileName"]) + @"\" + imageNumber +
Path.GetExtension(imageUrl);
                                    }
                                    else
                                    {
                                        imageName =
Convert.ToString(item["AutoFileName"]) + "-" + imageNumber +
Path.GetExtension(imageUrl);
                                    }
                                }
                            }
                            bool flag21;
                            // With UniqueImageFolderName, a name already on disk gets a dash and
                            // the first five hex characters of a new GUID, so "kedi-3.png" becomes
                            // "kedi-3-" plus five characters plus ".png".
                            if (parameter.UniqueImageFolderName)
                            {
                                flag21 = File.Exists(folder + @"\" +
imageName);
                            }
                            else
                            {
                                flag21 = false;
                            }
                            if (flag21)
                            {
                                imageName = Path.ChangeExtension(imageName, null) + "-" + Guid.NewGuid().ToString().Substring(0, 5) +
Path.GetExtension(imageUrl);
                            }
                            // A name with no extension gets ".jpg".
                            bool flag23 =
String.IsNullOrEmpty(Path.GetExtension(imageName));
                            if (flag23)
                            {
                                imageName += ".jpg";
                            }
                            bool flag24 = imageName.Contains(@"\");
                            if (flag24)
                            {
                                // An automatic name with a backslash ("kedi\3.jpg") lies in a
                                // subfolder, which is made before the download.
                                Directory.CreateDirectory(folder + @"\" + imageName.Substring(0, imageName.LastIndexOf(@"\")));
                            }
                            downloadedPath = folder + @"\" + imageName;
                            // A failure in the download itself skips the inner try and goes to the
                            // outer catch, which deletes any partial file through downloadedPath.
                            this._ImageDownloader.DownloadFile(imageUrl,
folder + @"\" + imageName);
                            // Each running flag is raised just before its step and lowered after
                            // it, so the catch below can tell which step threw and pick the
                            // message.
                            bool watermarkRunning = false;
                            bool exifRunning = false;
                            bool wordPressRunning = false;
                            bool mirrorRunning = false;
                            bool qualityRunning = false;
                            bool advancedRunning = false;
                            try
                            {
                                // Decoding the file through Image.FromStream checks that the
                                // download is an image. A page or broken file throws here and is
                                // recorded with an empty description.
                                using (FileStream fileStream = new FileStream(folder + @"\" + imageName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                                {
                                    using (Image image = Image.FromStream(fileStream))
                                    {
                                    }
                                }
                                // The step order matters. Pixel edits, mirroring, the watermark,
                                // recompression and resizing each rewrite the file, so EXIF is
                                // written last to survive them, and upload happens only after all
                                // of them. The steps open the file through GDI+, which takes a
                                // path as written (Mono maps "\" only for managed file IO), so their
                                // paths are joined with the platform's separator.
                                bool isAdvancedImage = parameter.IsAdvancedImage;
                                if (isAdvancedImage)
                                {
                                    advancedRunning = true;
                                    this.AdvImage(Path.Combine(folder, imageName), parameter);
                                    advancedRunning = false;
                                }
                                bool isMirror = parameter.IsMirror;
                                if (isMirror)
                                {
                                    mirrorRunning = true;
                                    this.MirrorImage(Path.Combine(folder, imageName));
                                    mirrorRunning = false;
                                }
                                bool isWatermark = parameter.IsWatermark;
                                if (isWatermark)
                                {
                                    watermarkRunning = true;
                                    this.AddWatermark(Path.Combine(folder, imageName),
parameter);
                                    watermarkRunning = false;
                                }
                                bool flag32;
                                if (parameter.IsImageQuality)
                                {
                                    // A quality of 0 or less skips recompression even when
                                    // IsImageQuality is set.
                                    flag32 = parameter.ImageQuality > 0;
                                }
                                else
                                {
                                    flag32 = false;
                                }
                                if (flag32)
                                {
                                    qualityRunning = true;
                                    this.ImageQuality(Path.Combine(folder, imageName),
parameter.ImageQuality);
                                    qualityRunning = false;
                                }
                                bool flag34;
                                // Here resizing needs IsManuelResize and a positive width.
                                // resizeImageSave also requires a positive height, and without one
                                // it returns without changing the file. A resize failure has no
                                // running flag, so its description is empty.
                                if
(parameter.IsManuelResize && parameter.Resize != null &&
parameter.Resize.ResizeWidth > 0)
                                {
                                    flag34 = parameter.Resize.ResizeWidth >
0;
                                }
                                else
                                {
                                    flag34 = false;
                                }
                                if (flag34)
                                {
                                    this.resizeImageSave(Path.Combine(folder, imageName),
new Size(parameter.Resize.ResizeWidth, parameter.Resize.ResizeHeight),
parameter);
                                }
                                bool isExif = parameter.IsExif;
                                if (isExif)
                                {
                                    exifRunning = true;
                                    this.ModifyMetadata(Path.Combine(folder, imageName),
parameter);
                                    exifRunning = false;
                                }
                                // With IsWP off the image is only kept on disk.
                                bool flag36 = !parameter.IsWP;
                                if (flag36)
                                {
                                }
                                else
                                {
                                    bool flag37 = AppConfig.SiteParameter.WPIsImageNotReSending;
                                    if (flag37)
                                    {
                                        // With WPIsImageNotReSending, a file name already logged
                                        // for this site is reported as an error and not uploaded
                                        // again. It still counts toward progress but not toward
                                        // imageNumber.
                                        List<GISWPLogFileParameter> list =
new
GISWPLogFileHelper().LoadParameter();
                                        bool flag38;
                                        if (list != null)
                                        {
                                            // A null or empty log means nothing has been sent yet,
                                            // so the check is skipped.
                                            flag38 = list.Count <= 0;
                                        }
                                        else
                                        {
                                            flag38 = true;
                                        }
                                        if (!flag38)
                                        {
                                            string fileName = Path.GetFileName(folder +
@"\" + imageName);
                                            // A match needs both the same site and the same file
                                            // name.
                                            bool flag40 = list.Find((GISWPLogFileParameter x_) =>
x_.WPSite == AppConfig.SiteParameter.WPSite && x_.FileName == fileName) == null;
                                            if (!flag40)
                                            {
                                                Message item3 = new Message();
                                                item3.Url = sourceUrl;
                                                item3.IsError = true;
                                                item3.OrjinalUrl = imageUrl;
                                                item3.Description = fileName + " '" + AppConfig.SiteParameter.WPSite + "' sitesine daha önce gönderildiği için tekrar gönderim yapılmayacak.";
                                                itemList.Add(item3);
                                                downloadedCount++;
                                                this.Invoke((MethodInvoker)delegate
                                                {
                                                    this.progressBarControlMain.PerformStep();
                                                    this.progressBarControlMain.Update();
                                                });
                                                alreadySent = true;
                                            }
                                        }
                                    }
                                    if (!alreadySent)
                                    {
                                        wordPressRunning = true;
                                        // The first image to reach this point creates the post:
                                        // its thumbnail copy is uploaded first, then the post.
                                        // Images skipped as duplicates never create it.
                                        bool flag41 = postId == 0;
                                        if (flag41)
                                        {
                                            string mediaId =
this.WPMediaUploadFunction(folder + @"\" + imageName, parameter);
                                            string thumbnailId;
                                            if (string.IsNullOrEmpty(mediaId))
                                            {
                                                thumbnailId = "0";
                                            }
                                            else
                                            {
                                                thumbnailId = mediaId;
                                            }
                                            postId = this.WPWordpressNewPost(thumbnailId);
                                        }
                                        // The returned URL is collected so the post body can be
                                        // rebuilt after the loop.
                                        arrayList.Add((object)this.WPUploadFileFunction(folder + @"\" + imageName, parameter, postId));
                                        wordPressRunning = false;
                                    }
                                }
                                if (!alreadySent)
                                {
                                    Message item4 = new Message();
                                    item4.Url = sourceUrl;
                                    item4.IsError = false;
                                    item4.OrjinalUrl = imageUrl;
                                    item4.Description = "";
                                    itemList.Add(item4);
                                    downloadedCount++;
                                    imageNumber++;
                                }
                            }
                            catch (Exception)
                            {
                                // Any step failure deletes the processed file, so a failed image
                                // leaves nothing on disk.
                                this.Delete(folder + @"\" + imageName,
this._ImageDownloader);
                                string errorDescription = "";
                                // A step lowers its flag on success, and a throw stops the
                                // sequence, so at most one flag is set here. Failures in the
                                // advanced step, the resize or the image probe match none of these
                                // checks and leave the description empty.
                                bool flag43 = parameter.IsWatermark & watermarkRunning;
                                if (flag43)
                                {
                                    errorDescription = Resources.frmReady_OnLoad_TRY_CATCH_WATERMARK;
                                }
                                else
                                {
                                    bool flag45 = parameter.IsExif & exifRunning;
                                    if (flag45)
                                    {
                                        errorDescription = Resources.frmReady_OnLoad_TRY_CATCH_EXIFINFO;
                                    }
                                    else
                                    {
                                        bool flag47 = parameter.IsWP & wordPressRunning;
                                        if (flag47)
                                        {
                                            errorDescription = Resources.frmReady_OnLoad_TRY_CATCH_WP;
                                        }
                                    }
                                }
                                bool flag49 = parameter.IsMirror & mirrorRunning;
                                if (flag49)
                                {
                                    errorDescription = Resources.frmReady_OnLoad_TRY_CATCH_MIRROR;
                                }
                                bool flag51 = parameter.IsImageQuality & qualityRunning;
                                if (flag51)
                                {
                                    errorDescription = Resources.frmReady_OnLoad_TRY_CATCH_IMAGE_QUALITY;
                                }
                                Message item5 = new Message();
                                item5.Url = sourceUrl;
                                item5.IsError = true;
                                item5.OrjinalUrl = imageUrl;
                                item5.Description = errorDescription;
                                itemList.Add(item5);
                            }
                        }
                        // The bar steps here for successes, step failures and empty URLs.
                        // Duplicates already stepped it.
                        if (!alreadySent)
                        {
                            this.Invoke((MethodInvoker)delegate
                            {
                                this.progressBarControlMain.PerformStep();
                                this.progressBarControlMain.Update();
                            });
                        }
                    }
                    catch (Exception ex3)
                    {
                        // A failure in the download itself or in the naming code before it lands
                        // here with the exception's own message. The bar is not stepped for these
                        // rows.
                        this.Delete(downloadedPath, this._ImageDownloader);
                        Message item6 = new Message();
                        item6.Description = ex3.Message;
                        item6.IsError = true;
                        item6.Url = sourceUrl;
                        item6.OrjinalUrl = imageUrl;
                        itemList.Add(item6);
                    }
                    finally
                    {
                        // The downloader is disposed after every row, whatever the outcome.
                        if (webDownload != null)
                        {
                            webDownload.Dispose();
                        }
                    }
                }
            }
        }
        try
        {
            wordPressWrapper = null;
            bool flag52;
            // The body is rebuilt from the URLs only when not in gallery mode (IsGalleryMode false)
            // and an image template (ImageTemplate) exists.
            if (parameter.IsWP && !AppConfig.IsGalleryMode && !string.IsNullOrEmpty(AppConfig.ImageTemplate))
            {
                // With no uploaded image there is nothing to edit.
                flag52 = arrayList.Count > 0;
            }
            else
            {
                flag52 = false;
            }
            if (flag52)
            {
                wordPressWrapper = new WordPressWrapper(AppConfig.SiteParameter.WPSite + "/xmlrpc.php", AppConfig.SiteParameter.WPUsername, AppConfig.SiteParameter.WPPassword);
                string body = Tools.ReplaceString(AppConfig.PostBody);
                body = body.Replace("&lt;&lt;GIS_POST_TAG_START&gt;&gt;",
"").Replace("&lt;&lt;GIS_POST_TAG_END&gt;&gt;", "").Replace("&lt;&lt;GIS_POST_CATEGORY_START&gt;&gt;", "").Trim();
                body = body.Replace("&lt;&lt;GIS_POST_CATEGORY_END&gt;&gt;",
"").Replace("&lt;&lt;GIS_POST_CUSTOM_START&gt;&gt;", "").Replace("&lt;&lt;GIS_POST_CUSTOM_END&gt;&gt;", "").Trim();
                body = body.Replace("&lt;&lt;GIS_POST_POST_START&gt;&gt;", "").Trim();
                StringBuilder stringBuilder = new StringBuilder();
                JoeBlogs.Post post;
                bool result;
                // Every entry is a URL string; empty ones add no block.
                foreach (string uploadedUrl in arrayList)
                {
                    bool flag59 = !String.IsNullOrEmpty(uploadedUrl);
                    if (flag59)
                    {
                        string imageBlock = AppConfig.ImageTemplate;
                        // ImageTemplate is a per-image template. The URL fills the image placeholder,
                        // and the file name without its extension fills the media-ID placeholder.
                        // The site placeholder is blanked.
                        imageBlock = imageBlock.Replace("&lt;&lt;GIS_POST_IMAGE_INSERT&gt;&gt;",
uploadedUrl);
                        imageBlock = imageBlock.Replace("&lt;&lt;GIS_IMAGE_MEDIA_ID&gt;&gt;",
Path.GetFileNameWithoutExtension(uploadedUrl));
                        imageBlock = imageBlock.Replace("&lt;&lt;GIS_IMAGE_WP_SITE&gt;&gt;", "");
                        imageBlock = Tools.ReplaceString(imageBlock);
                        stringBuilder.AppendLine(imageBlock);
                    }
                }
                body = body.Replace("&lt;&lt;GIS_POST_IMAGE_INSERT&gt;&gt;",
stringBuilder.ToString());
                // The post created for the first image is fetched, given the rebuilt body, and
                // saved back with the same publish flag.
                post = ((MetaWeblogWrapper)wordPressWrapper).GetPost(postId);
                post.Body = body;
                result = wordPressWrapper.EditPost(postId, post, AppConfig.Publish);
            }
        }
        catch (Exception ex4)
        {
            // A failure in this final stage deletes the post created earlier, so a half-built post
            // does not stay on the site. The dialog goes through Invoke, which blocks the worker
            // until it is dismissed.
            bool flag61 = postId > 0;
            if (flag61)
            {
                bool flag62 = ((MetaWeblogWrapper)wordPressWrapper).DeletePost(postId);
            }
            this.Invoke((MethodInvoker)delegate
            {
                XtraMessageBox.Show(Resources.frmReady_OnLoad_POST_HATASI +
ex4.Message, Resources.frmReady_GIS_HATA, MessageBoxButtons.OK,
MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            });
        }

        // BeginInvoke queues the report on the UI thread and returns, so the worker thread ends
        // without waiting for the report to close.
        this.BeginInvoke(new Action<List<Message>>(this.ShowReport), itemList);
    }

    /// <summary>
    /// Closes this form and shows the report of the run. Runs on the UI thread, which owns both
    /// forms.
    /// </summary>
    private void ShowReport(List<Message> itemList)
    {
        this.progressBarControlMain.Dispose();
        // The report form takes the Message list as its grid data source, with counts of all,
        // successful and failed entries.
        frmReport frmReport = new frmReport();
        frmReport.gridSearch.DataSource = itemList;
        frmReport.txtTotalCount.EditValue = itemList.Count;
        // For example, 5 messages of which 2 have IsError give a total of 5, 3 successes and 2
        // errors.
        frmReport.txtSuccess.EditValue = itemList.Where((Message x_) => !x_.IsError).Count();
        frmReport.txtError.EditValue = itemList.Where((Message x_) => x_.IsError).Count();
        // The flag stops the close prompt for this programmatic close. The report then opens
        // modally.
        this._IgnoreFormClosed = true;
        base.Close();
        this._IgnoreFormClosed = false;
        frmReport.ShowDialog();
    }

    /// <summary>
    /// Parses a "family:size:style" string, such as "Arial:12:1" for 12-point Arial with style
    /// value 1 (Bold). The size is parsed with the current culture's decimal separator, and the
    /// style as a FontStyle flag sum. Any other number of parts throws ArgumentException.
    /// </summary>
    public static Font StringToFont(string font)
    {
        string[] parts = font.Split(new char[] { ':' });
        if (parts.Length != 3)
        {
            throw new ArgumentException(Resources.frmReady_Font_parsing_error, "font");
        }
        return new Font(parts[0], float.Parse(parts[1]),
(FontStyle)int.Parse(parts[2]));
    }

    /// <summary>
    /// Draws the configured watermark text onto the image and rewrites the file in the format GDI+
    /// loaded it in. As in ModifyMetadata, the settings come from the WordPress site's record or
    /// from record "001". A missing record leaves the file untouched.
    /// </summary>
    private void AddWatermark(string Path_, GISParameter Params_)
    {
        byte[] array = null;
        bool flag = Params_.IsWatermark;
        if (flag)
        {
            GISWaterMark gISWaterMark = null;
            bool flag2 = Params_.IsWP;
            if (flag2)
            {
                gISWaterMark =
new WatermarkHelper().GetWatermarkFromWPSiteID(AppConfig.SiteParameter.ID);
                bool flag3 = gISWaterMark == null;
                if (flag3)
                {
                    return;
                }
            }
            else
            {
                gISWaterMark =
new WatermarkHelper().GetWatermarkFromID("001");
                bool flag4 = gISWaterMark == null;
                if (flag4)
                {
                    return;
                }
            }
            try
            {
                PictureBox pictureBox = new PictureBox();
                try
                {
                    pictureBox.SizeMode = PictureBoxSizeMode.Normal;
                    // Image.FromFile keeps the file locked until it is disposed. So the result is
                    // saved to a byte array, and the file is deleted only after the finally blocks
                    // have released it.
                    Image image = pictureBox.Image = Image.FromFile(Path_);
                    try
                    {
                        int alpha = 0;
                        // The Opacity text picks the alpha: 255, 191, 127, 64 or 25, and any other
                        // value gets 127.
                        switch (gISWaterMark.Opacity)
                        {
                            case "Opak":
                                alpha = 255;
                                break;
                            case "Çok Yüksek":
                                alpha = 191;
                                break;
                            case "Yüksek":
                                alpha = 127;
                                break;
                            case "Orta":
                                alpha = 64;
                                break;
                            case "Düşük":
                                alpha = 25;
                                break;
                            default:
                                alpha = 127;
                                break;
                        }
                        // Graphics.FromImage throws for images with an indexed pixel format, such
                        // as many GIFs, and the worker then records a watermark failure.
                        Graphics graphics = Graphics.FromImage(pictureBox.Image);
                        try
                        {
                            // FromArgb keeps the named color's RGB with the chosen alpha. A name
                            // Color.FromName doesn't know gives zero RGB, so the text draws black.
                            Brush brush = new
SolidBrush(System.Drawing.Color.FromArgb(alpha,
System.Drawing.Color.FromName(gISWaterMark.Color)));
                            try
                            {
                                // The starting size comes from the stored font string. When
                                // FontAutoSize is off, it is used unchanged.
                                Font font = StringToFont(gISWaterMark.FontString);
                                SizeF sizeF = graphics.MeasureString(gISWaterMark.WaterMarkText,
font);
                                int x = 0;
                                int y = 0;
                                bool fontAutoSize = gISWaterMark.FontAutoSize;
                                if (fontAutoSize)
                                {
                                    // With auto size, the font moves one point at a time until the
                                    // text width crosses the image width. Too wide shrinks it
                                    // until it fits. Narrower grows it until it just exceeds the
                                    // width, then takes the size before, the largest that fits.
                                    // Both loops run at least once. Each replaced font is disposed.
                                    bool flag6 = sizeF.Width >
pictureBox.Image.Width;
                                    if (flag6)
                                    {
                                        // For example, text 900 px wide at 20 pt on an 800 px
                                        // image tries 19 pt, then 18 pt and so on until the width
                                        // falls below 800. If the size reaches 0 first, the Font
                                        // constructor throws and the worker records a watermark
                                        // failure.
                                        float size = font.Size;
                                        do
                                        {
                                            size -= 1f;
                                            Font font3 = font;
                                            font = new Font(font.FontFamily, size,
font.Style);
                                            font3.Dispose();
                                            sizeF =
graphics.MeasureString(gISWaterMark.WaterMarkText, font);
                                        }
                                        while (!(sizeF.Width < pictureBox.Image.Width));
                                    }
                                    else
                                    {
                                        bool flag7 = sizeF.Width <
pictureBox.Image.Width;
                                        if (flag7)
                                        {
                                            float size = font.Size;
                                            do
                                            {
                                                size += 1f;
                                                Font font3 = font;
                                                font = new Font(font.FontFamily, size,
font.Style);
                                                font3.Dispose();
                                                sizeF =
graphics.MeasureString(gISWaterMark.WaterMarkText, font);
                                            }
                                            while (!(sizeF.Width > pictureBox.Image.Width));
                                            // This steps back one point: if 31 pt is the first
                                            // size wider than the image, 30 pt is used and the
                                            // text is measured again.
                                            Font font4 = font;
                                            font = new Font(font.FontFamily, size - 1f, font.Style);
                                            font4.Dispose();
                                            sizeF = graphics.MeasureString(gISWaterMark.WaterMarkText, font);
                                        }
                                    }
                                }
                                // Position 1 centres the text horizontally near the top, 2 puts it
                                // at the bottom centre and 3 at the image centre. Any other value
                                // draws at (0,0). For an 800x600 image and 200x40 text, position 2
                                // gives (300, 560) and 3 gives (300, 280). For position 1, Top of
                                // a new PictureBox is 0, so y is a fifth of the text height, here
                                // 8. Text wider than the image gives a negative x.
                                bool flag8 = gISWaterMark.Position == 1;
                                if (flag8)
                                {
                                    x = (int)(pictureBox.Image.Width - sizeF.Width) / 2;
                                    y = (int)(pictureBox.Top + sizeF.Height) / 5;
                                }
                                else
                                {
                                    bool flag9 = gISWaterMark.Position == 2;
                                    if (flag9)
                                    {
                                        x = (int)(pictureBox.Image.Width - sizeF.Width) / 2;
                                        y = (int)(pictureBox.Image.Height - sizeF.Height);
                                    }
                                    else
                                    {
                                        bool flag10 = gISWaterMark.Position == 3;
                                        if (flag10)
                                        {
                                            x = (int)(pictureBox.Image.Width - sizeF.Width) / 2;
                                            y = (int)(pictureBox.Image.Height - sizeF.Height) / 2;
                                        }
                                    }
                                }
                                graphics.DrawString(gISWaterMark.WaterMarkText, font,
brush, new Point(x, y));
                                font.Dispose();
                                // The edited image is saved to memory in its loaded format while
                                // the file is still locked. The file itself is replaced once all
                                // handles are released.
                                MemoryStream memoryStream = new MemoryStream();
                                pictureBox.Image.Save(memoryStream,
pictureBox.Image.RawFormat);
                                array = memoryStream.ToArray();
                            }
                            finally
                            {
                                if (brush != null)
                                {
                                    ((IDisposable)brush).Dispose();
                                }
                            }
                        }
                        finally
                        {
                            if (graphics != null)
                            {
                                ((IDisposable)graphics).Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (image != null)
                        {
                            ((IDisposable)image).Dispose();
                        }
                    }
                }
                finally
                {
                    if (pictureBox != null)
                    {
                        ((IDisposable)pictureBox).Dispose();
                    }
                }
                bool flag11 = File.Exists(Path_);
                if (flag11)
                {
                    File.Delete(Path_);
                }
                // Image.Save(string) writes in the image's own raw format, here the one read back
                // from the memory copy.
                Image image3 = Image.FromStream(new MemoryStream(array));
                try
                {
                    image3.Save(Path_);
                }
                finally
                {
                    if (image3 != null)
                    {
                        ((IDisposable)image3).Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// Returns the axis-aligned bounding box of points. points[0] seeds all four values, so an
    /// empty array throws IndexOutOfRangeException. The loop starts at index 0, so the first point
    /// is also compared with itself.
    /// </summary>
    private void GetBounds(System.Drawing.PointF[] points, out float minX, out float
maxX, out float minY, out float maxY)
    {
        minX = points[0].X;
        maxX = minX;
        minY = points[0].Y;
        maxY = minY;
        for (int num = 0; num < points.Length; num++)
        {
            System.Drawing.PointF pointF = points[num];
            bool flag = minX > pointF.X;
            if (flag)
            {
                minX = pointF.X;
            }
            bool flag2 = maxX < pointF.X;
            if (flag2)
            {
                maxX = pointF.X;
            }
            bool flag3 = minY > pointF.Y;
            if (flag3)
            {
                minY = pointF.Y;
            }
            bool flag4 = maxY < pointF.Y;
            if (flag4)
            {
                maxY = pointF.Y;
            }
        }
    }

    /// <summary>
    /// Returns a new bitmap holding bmp rotated by angle degrees, on a canvas just large enough for
    /// the rotated corners. The corners are rotated about the origin to find the bounds. The canvas
    /// is filled with the color of bmp's top-left pixel, and bmp is drawn centred under a rotation
    /// about the canvas centre.
    /// </summary>
    private Bitmap RotateImage(Bitmap bmp, float angle)
    {
        System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();
        matrix.Rotate(angle);
        System.Drawing.PointF[] array = new System.Drawing.PointF[4]
        {
            new System.Drawing.PointF(0.0f, 0.0f),
                new System.Drawing.PointF((float)bmp.Width, 0.0f),
                new System.Drawing.PointF((float)bmp.Width, (float)bmp.Height),
                new System.Drawing.PointF(0.0f, (float)bmp.Height)
        };
        matrix.TransformPoints(array);
        float minX;
        float maxX;
        float minY;
        float maxY;
        GetBounds(array, out minX, out maxX, out minY, out maxY);
        // For a 100x50 bitmap and an angle of 90, the corners become (0,0), (0,100), (-50,100) and
        // (-50,0), so the canvas is 50x100.
        int width = (int)Math.Round((double)(maxX - minX));
        int height = (int)Math.Round((double)(maxY - minY));
        Bitmap bitmap = new Bitmap(width, height);
        System.Drawing.Drawing2D.Matrix matrix2 = new System.Drawing.Drawing2D.Matrix();
        matrix2.RotateAt(angle, new System.Drawing.PointF((float)width / 2f,
(float)height / 2f));
        Graphics graphics = Graphics.FromImage(bitmap);
        int num3;
        int num4;
        try
        {
            graphics.InterpolationMode =
System.Drawing.Drawing2D.InterpolationMode.High;
            // The top-left pixel's color fills the corner areas the rotated image leaves empty.
            // The caller owns both bitmaps and disposes them.
            graphics.Clear(bmp.GetPixel(0, 0));
            graphics.Transform = matrix2;
            // These offsets centre the unrotated image on the canvas before the transform turns
            // it. In the 100x50 case they are -25 and 25, and the rotation about (25, 50) maps the
            // image onto the whole 50x100 canvas.
            num3 = (width - bmp.Width) / 2;
            num4 = (height - bmp.Height) / 2;
            graphics.DrawImage(bmp, num3, num4);
        }
        finally
        {
            if (graphics != null)
            {
                ((IDisposable)graphics).Dispose();
            }
        }
        return bitmap;
    }

    /// <summary>
    /// Applies the configured ImageProcessor adjustments. The file is read into memory first, and
    /// is replaced only when at least one adjustment that marks the image changed was applied.
    /// </summary>
    public void AdvImage(string FilePath_, GISParameter Params_)
    {
        int width = 0;
        int height = 0;
        byte[] array = null;
        Image image = new Bitmap(FilePath_);
        Bitmap bitmap;
        MemoryStream memoryStream;
        try
        {
            width = image.Width;
            height = image.Height;
            bitmap = new Bitmap(image);
            try
            {
                memoryStream = new MemoryStream();
                memoryStream.Seek(0L, SeekOrigin.Begin);
                bitmap.Save(memoryStream, image.RawFormat);
                array = memoryStream.ToArray();
            }
            finally
            {
                if (bitmap != null)
                {
                    ((IDisposable)bitmap).Dispose();
                }
            }
        }
        finally
        {
            if (image != null)
            {
                ((IDisposable)image).Dispose();
            }
        }
        bool changed = false;
        // The true argument tells ImageProcessor to keep the loaded image's EXIF data.
        ImageFactory imageFactory = new ImageFactory(true);
        try
        {
            imageFactory.Load(new MemoryStream(array));
            // A value of zero means unchanged for each adjustment; other contrast and brightness
            // values are passed through as given.
            bool flag3 = Params_.AdvImage.Contrast != 0;
            if (flag3)
            {
                imageFactory.Contrast(Params_.AdvImage.Contrast);
                changed = true;
            }
            bool flag4 = Params_.AdvImage.Brightness != 0;
            if (flag4)
            {
                imageFactory.Brightness(Params_.AdvImage.Brightness);
                changed = true;
            }
            bool flag5 = Params_.AdvImage.Color != 0;
            if (flag5)
            {
                // Color and BackGroundColor are ARGB integers for Color.FromArgb, so 0, which is
                // fully transparent black, counts as unset.
                imageFactory.Tint(System.Drawing.Color.FromArgb(Params_.AdvImage.Color));
                changed = true;
            }
            // Constrain is applied every time and caps the image at 50 px more than its original
            // width and height. On its own it does not mark the image changed.
            imageFactory.Constrain(new Size(width + 50, height + 50));
            bool flag6;
            if (Params_.AdvImage.Height <= 0)
            {
                flag6 = Params_.AdvImage.Width > 0;
            }
            else
            {
                flag6 = true;
            }
            if (flag6)
            {
                // AdvImage.Width and Height are amounts trimmed off each side's length. An 800x600
                // image with Width 100 and Height 0 is cropped to 700x600, anchored at the top.
                imageFactory.Resize(new ImageProcessor.Imaging.ResizeLayer(new Size(width - Params_.AdvImage.Width, height - Params_.AdvImage.Height),
ImageProcessor.Imaging.ResizeMode.Crop, ImageProcessor.Imaging.AnchorPosition.Top, true, null, null, null));
                changed = true;
            }
            bool flag8 = Params_.AdvImage.BackGroundColor != 0;
            if (flag8)
            {
                imageFactory.BackgroundColor(System.Drawing.Color.FromArgb(Params_.AdvImage.BackGroundColor));
                changed = true;
            }
            bool flag9 = Params_.AdvImage.Rotate != 0;
            if (flag9)
            {
                imageFactory.Rotate((float)(Params_.AdvImage.Rotate));
                changed = true;
            }
            bool flag10 = !String.IsNullOrEmpty(Params_.AdvImage.Filter);
            if (flag10)
            {
                foreach (IMatrixFilter
item in new List<IMatrixFilter>
                {
                    MatrixFilters.BlackWhite,
                    MatrixFilters.Comic,
                    MatrixFilters.Gotham,
                    MatrixFilters.GreyScale,
                    MatrixFilters.HiSatch,
                    MatrixFilters.Invert,
                    MatrixFilters.Lomograph,
                    MatrixFilters.LoSatch,
                    MatrixFilters.Polaroid,
                    MatrixFilters.Sepia
                })
                {
                    // Filters are matched by type name. Filter "Sepia" matches when
                    // item.ToString() is "ImageProcessor.Imaging.Filters.Photo.SepiaMatrixFilter".
                    // A name that matches nothing still marks the image changed, so the file is
                    // re-saved without a filter.
                    bool flag11 = item.ToString() == "ImageProcessor.Imaging.Filters.Photo." +
Params_.AdvImage.Filter + "MatrixFilter";
                    if (flag11)
                    {
                        imageFactory.Filter(item);
                        break;
                    }
                }
                changed = true;
            }
            if (changed)
            {
                // The file is replaced only when a setting changed the image, so with none it keeps
                // the download. The image is saved at full quality here, so any recompression is
                // left to the separate quality step.
                bool flag = File.Exists(FilePath_);
                if (flag)
                {
                    File.Delete(FilePath_);
                }
                imageFactory.Quality(100);
                imageFactory.Save(FilePath_);
            }
        }
        finally
        {
            if (imageFactory != null)
            {
                ((IDisposable)imageFactory).Dispose();
            }
        }
    }

    /// <summary>
    /// Redraws the image through a color matrix whose alpha factor, Matrix33, is 25, and saves it
    /// under the same path in its loaded format. The other diagonal entries keep their identity
    /// value, so only alpha is scaled, and results above the maximum clamp to full opacity. The
    /// image is drawn over a copy of itself.
    /// </summary>
    public static void ChangeOpacity(string FilePath_)
    {
        byte[] array = null;
        Image image = new Bitmap(FilePath_);
        Bitmap bitmap;
        MemoryStream memoryStream;
        try
        {
            bitmap = new Bitmap(image);
            try
            {
                memoryStream = new MemoryStream();
                memoryStream.Seek(0L, SeekOrigin.Begin);
                bitmap.Save(memoryStream, image.RawFormat);
                array = memoryStream.ToArray();
            }
            finally
            {
                if (bitmap != null)
                {
                    ((IDisposable)bitmap).Dispose();
                }
            }
        }
        finally
        {
            if (image != null)
            {
                ((IDisposable)image).Dispose();
            }
        }
        bool flag = File.Exists(FilePath_);
        if (flag)
        {
            // The file is deleted before the memory copy is decoded, so a failure after this line
            // leaves no file at that path.
            File.Delete(FilePath_);
        }
        Image image2 = Image.FromStream(new MemoryStream(array));
        try
        {
            Bitmap bitmap2 = new Bitmap(image2);
            try
            {
                Graphics graphics = Graphics.FromImage(bitmap2);
                ColorMatrix colorMatrix = new ColorMatrix();
                colorMatrix.Matrix33 = 25f;
                ImageAttributes imageAttributes = new ImageAttributes();
                imageAttributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                graphics.DrawImage(image2, new Rectangle(0, 0, bitmap2.Width, bitmap2.Height), 0, 0, image2.Width, image2.Height, GraphicsUnit.Pixel, imageAttributes);
                bitmap2.Save(FilePath_, image2.RawFormat);
            }
            finally
            {
                if (bitmap2 != null)
                {
                    ((IDisposable)bitmap2).Dispose();
                }
            }
        }
        finally
        {
            if (image2 != null)
            {
                ((IDisposable)image2).Dispose();
            }
        }
    }

    public void MirrorImage(string FilePath_)
    {
        byte[] array = null;
        Image image = new Bitmap(FilePath_);
        Bitmap bitmap;
        MemoryStream memoryStream;
        try
        {
            bitmap = new Bitmap(image);
            try
            {
                memoryStream = new MemoryStream();
                memoryStream.Seek(0L, SeekOrigin.Begin);
                bitmap.Save(memoryStream, image.RawFormat);
                array = memoryStream.ToArray();
            }
            finally
            {
                if (bitmap != null)
                {
                    ((IDisposable)bitmap).Dispose();
                }
            }
        }
        finally
        {
            if (image != null)
            {
                ((IDisposable)image).Dispose();
            }
        }
        bool flag = File.Exists(FilePath_);
        if (flag)
        {
            File.Delete(FilePath_);
        }
        Image image2 = Image.FromStream(new MemoryStream(array));
        try
        {
            Bitmap bitmap2 = new Bitmap(image2);
            try
            {
                // RotateNoneFlipX mirrors the image left to right without rotating it.
                bitmap2.RotateFlip(RotateFlipType.RotateNoneFlipX);
                // image2.RawFormat is passed because bitmap2 was built in memory and has no file
                // format of its own. This keeps a JPEG a JPEG and a PNG a PNG.
                bitmap2.Save(FilePath_, image2.RawFormat);
            }
            finally
            {
                if (bitmap2 != null)
                {
                    ((IDisposable)bitmap2).Dispose();
                }
            }
        }
        finally
        {
            if (image2 != null)
            {
                ((IDisposable)image2).Dispose();
            }
        }
    }

    /// <summary>
    /// Finds the installed GDI+ encoder whose FormatID equals the format's GUID. It returns null
    /// when none matches, as for the in-memory format of a bitmap that was built in code.
    /// </summary>
    public static ImageCodecInfo GetImageEncoder(ImageFormat format)
    {
        return ImageCodecInfo.GetImageEncoders().ToList().Find((ImageCodecInfo codec) => codec.FormatID == format.Guid);
    }

    /// <summary>
    /// Resim kalitesi değiştirmek için kullanılır.
    /// </summary>
    public void ImageQuality(string FilePath_, int Quality_)
    {
        byte[] array = null;
        Image image = new Bitmap(FilePath_);
        Bitmap bitmap;
        MemoryStream memoryStream;
        try
        {
            bitmap = new Bitmap(image);
            try
            {
                memoryStream = new MemoryStream();
                memoryStream.Seek(0L, SeekOrigin.Begin);
                bitmap.Save(memoryStream, image.RawFormat);
                array = memoryStream.ToArray();
            }
            finally
            {
                if (bitmap != null)
                {
                    ((IDisposable)bitmap).Dispose();
                }
            }
        }
        finally
        {
            if (image != null)
            {
                ((IDisposable)image).Dispose();
            }
        }
        bool flag = File.Exists(FilePath_);
        if (flag)
        {
            File.Delete(FilePath_);
        }
        // Encoder.Quality takes a long from 0 to 100, which the JPEG encoder applies; for example,
        // 70 re-encodes a JPEG at quality 70. The worker calls this only with a positive value.
        EncoderParameter encoderParameter = new
EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Quality_);
        try
        {
            ImageCodecInfo imageEncoder = null;
            EncoderParameters encoderParameters = new EncoderParameters(1);
            try
            {
                encoderParameters.Param[0] = encoderParameter;
                Image image2 = Image.FromStream(new
MemoryStream(array));
                try
                {
                    // The encoder is looked up from the format read back from the memory copy, so
                    // the file keeps its format while it is re-encoded with the quality parameter.
                    imageEncoder = GetImageEncoder(image2.RawFormat);
                    image2.Save(FilePath_, imageEncoder,
encoderParameters);
                }
                finally
                {
                    if (image2 != null)
                    {
                        ((IDisposable)image2).Dispose();
                    }
                }
            }
            finally
            {
                if (encoderParameters != null)
                {
                    ((IDisposable)encoderParameters).Dispose();
                }
            }
        }
        finally
        {
            if (encoderParameter != null)
            {
                ((IDisposable)encoderParameter).Dispose();
            }
        }
    }

    /// <summary>
    /// Scales the image to fit inside size while keeping its aspect ratio. The result either
    /// replaces the original or is saved as a copy in a folder named after the target size.
    /// </summary>
    public void resizeImageSave(string Path_, Size size, GISParameter Params_)
    {
        try
        {
            byte[] array = null;
            bool flag;
            if (Params_.Resize != null && Params_.Resize.ResizeHeight
> 0)
            {
                flag = Params_.Resize.ResizeWidth > 0;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                // The copy folder is the image's folder plus "WxH": for C:\img\kedi.jpg and
                // 800x600 it is C:\img\800x600.
                string[] array2 = new string[5]
                {
                    Directory.GetParent(Path_).FullName, Path.DirectorySeparatorChar.ToString(), null, null, null
                };
                int width = size.Width;
                array2[2] = width.ToString();
                array2[3] = "x";
                width = size.Height;
                array2[4] = width.ToString();
                string text = string.Concat(array2);
                Image image = new Bitmap(Path_);
                Bitmap bitmap;
                MemoryStream memoryStream;
                try
                {
                    int width2 = image.Width;
                    int height = image.Height;
                    float num = 0.0f;
                    float num2 = 0.0f;
                    float num3 = 0.0f;
                    // The smaller of the two ratios is used so that both sides fit. A 1600x1200
                    // image going into 800x800 gives ratios 0.5 and 0.667, so 0.5 is used and the
                    // result is 800x600. Sizes are truncated toward zero, and an image smaller
                    // than the target is enlarged.
                    num2 = (float)size.Width / (float)width2;
                    num3 = (float)size.Height / (float)height;
                    float num4;
                    if (num3 < num2)
                    {
                        num4 = num3;
                    }
                    else
                    {
                        num4 = num2;
                    }
                    num = num4;
                    int num5 = (int)((float)width2 *
num);
                    int num6 = (int)((float)height *
num);
                    bitmap = new Bitmap(num5, num6);
                    try
                    {
                        Graphics graphics =
Graphics.FromImage(bitmap);
                        try
                        {
                            graphics.InterpolationMode =
InterpolationMode.HighQualityBicubic;
                            graphics.DrawImage(image,
0, 0, num5, num6);
                            graphics.Dispose();
                            memoryStream =
new MemoryStream();
                            bitmap.Save(memoryStream,
image.RawFormat);
                            array = memoryStream.ToArray();
                        }
                        finally
                        {
                            if (graphics != null)
                            {
                                ((IDisposable)graphics).Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (bitmap != null)
                        {
                            ((IDisposable)bitmap).Dispose();
                        }
                    }
                }
                finally
                {
                    if (image != null)
                    {
                        ((IDisposable)image).Dispose();
                    }
                }
                bool flag3;
                if (Params_.Resize != null)
                {
                    // When ManuelResizeDeleteImage is true, the original is deleted and the
                    // resized image is written to the original's own folder under the same name.
                    // Otherwise the original stays and the copy goes to the WxH folder.
                    flag3 = Params_.Resize.ManuelResizeDeleteImage;
                }
                else
                {
                    flag3 = false;
                }
                if (flag3)
                {
                    bool flag5 = this._ImageDownloader != null;
                    if (flag5)
                    {
                        this._ImageDownloader.Dispose();
                    }
                    File.Delete(Path_);
                    text = Directory.GetParent(Path_).FullName;
                }
                bool flag6 = !Directory.Exists(text);
                if (flag6)
                {
                    Directory.CreateDirectory(text);
                }
                Image image2 = Image.FromStream(new
MemoryStream(array));
                try
                {
                    image2.Save(Path.Combine(text, Path.GetFileName(Path_)));
                }
                finally
                {
                    if (image2 != null)
                    {
                        ((IDisposable)image2).Dispose();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Closes through the normal path, so during a run the FormClosing confirmation is shown.
    /// </summary>
    private void barButtonItemClose_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        base.Close();
    }

    private void frmWaitForm_Resize(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Releases the designer container, and with it the BarManager, before the base form disposes
    /// its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        bool flag;
        if (disposing)
        {
            flag = this.components != null;
        }
        else
        {
            flag = false;
        }
        if (flag)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: a standalone bar with the close item at the top, the progress bar below it,
    /// and the note panel in a group underneath. The window is a fixed-size 591x216, centred on
    /// screen. The close item's click goes to barButtonItemClose_Click.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWaitForm));
        this._LayoutControl = new DevExpress.XtraLayout.LayoutControl();
        this.barDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
        this._Note = new DevExpress.Utils.Frames.NotePanel();
        this.progressBarControlMain = new DevExpress.XtraEditors.ProgressBarControl();
        this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        this._BarManager = new DevExpress.XtraBars.BarManager(this.components);
        this.Bar2 = new DevExpress.XtraBars.Bar();
        this.barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
        this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
        this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
        this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
        this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
        this.barButtonItemLogin = new DevExpress.XtraBars.BarButtonItem();
        ((System.ComponentModel.ISupportInitialize)(this._LayoutControl)).BeginInit();
        this._LayoutControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarControlMain.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._BarManager)).BeginInit();
        this.SuspendLayout();
        this._LayoutControl.Controls.Add((System.Windows.Forms.Control)this.barDockControl1);
        this._LayoutControl.Controls.Add((System.Windows.Forms.Control)this._Note);
        this._LayoutControl.Controls.Add((System.Windows.Forms.Control)this.progressBarControlMain);
        this._LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this._LayoutControl.Location = new System.Drawing.Point(0, 0);
        this._LayoutControl.Name = "_LayoutControl";
        this._LayoutControl.Root = this.Root;
        this._LayoutControl.Size = new System.Drawing.Size(591, 216);
        this._LayoutControl.TabIndex = 0;
        this._LayoutControl.Text = "_LayoutControl";
        this.barDockControl1.CausesValidation = false;
        this.barDockControl1.Location = new System.Drawing.Point(12, 12);
        this.barDockControl1.Name = "barDockControl1";
        this.barDockControl1.Size = new System.Drawing.Size(567, 42);
        this.barDockControl1.Text = "barDockControl1";
        this._Note.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this._Note.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
        this._Note.ForeColor = System.Drawing.Color.Black;
        this._Note.Location = new System.Drawing.Point(24, 111);
        this._Note.MaxRows = 20;
        this._Note.Name = "_Note";
        this._Note.Size = new System.Drawing.Size(543, 50);
        this._Note.TabIndex = 5;
        this._Note.TabStop = false;
        this.progressBarControlMain.Location = new System.Drawing.Point(12, 58);
        this.progressBarControlMain.Name = "progressBarControlMain";
        this.progressBarControlMain.Size = new System.Drawing.Size(567, 18);
        this.progressBarControlMain.StyleController = this._LayoutControl;
        this.progressBarControlMain.TabIndex = 4;
        this.Root.CustomizationFormText = "Root";
        this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.Root.GroupBordersVisible = false;
        this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[3]
        {
        (DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem3,
        (DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup1,
        (DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem2
        });
        this.Root.Location = new System.Drawing.Point(0, 0);
        this.Root.Name = "Root";
        this.Root.Size = new System.Drawing.Size(591, 216);
        this.Root.Text = "Root";
        this.Root.TextVisible = false;
        this.layoutControlItem3.Control = (System.Windows.Forms.Control)this.progressBarControlMain;
        this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
        this.layoutControlItem3.Location = new System.Drawing.Point(0, 46);
        this.layoutControlItem3.Name = "layoutControlItem3";
        this.layoutControlItem3.Size = new System.Drawing.Size(571, 22);
        this.layoutControlItem3.Text = "layoutControlItem3";
        this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem3.TextToControlDistance = 0;
        this.layoutControlItem3.TextVisible = false;
        this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
        this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[1]
        {
        (DevExpress.XtraLayout.BaseLayoutItem)
        this.layoutControlItem1
        });
        this.layoutControlGroup1.Location = new System.Drawing.Point(0, 68);
        this.layoutControlGroup1.Name = "layoutControlGroup1";
        this.layoutControlGroup1.Size = new System.Drawing.Size(571, 128);
        this.layoutControlGroup1.Text = "layoutControlGroup1";
        this.layoutControlItem1.Control = (System.Windows.Forms.Control)this._Note;
        this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
        this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem1.Name = "layoutControlItem1";
        this.layoutControlItem1.Size = new System.Drawing.Size(547, 85);
        this.layoutControlItem1.Text = "layoutControlItem1";
        this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem1.TextToControlDistance = 0;
        this.layoutControlItem1.TextVisible = false;
        this.layoutControlItem2.Control = (System.Windows.Forms.Control)this.barDockControl1;
        this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
        this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem2.Name = "layoutControlItem2";
        this.layoutControlItem2.Size = new System.Drawing.Size(571, 46);
        this.layoutControlItem2.Text = "layoutControlItem2";
        this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem2.TextToControlDistance = 0;
        this.layoutControlItem2.TextVisible = false;
        this._BarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[1]
        {
        this.Bar2
        });
        this._BarManager.DockControls.Add(this.barDockControl2);
        this._BarManager.DockControls.Add(this.barDockControl3);
        this._BarManager.DockControls.Add(this.barDockControl4);
        this._BarManager.DockControls.Add(this.barDockControl5);
        this._BarManager.DockControls.Add(this.barDockControl1);
        this._BarManager.Form = (System.Windows.Forms.Control)this;
        this._BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[2]
        {
        this.barButtonItemClose,
        this.barButtonItemLogin
        });
        this._BarManager.MainMenu = this.Bar2;
        this._BarManager.MaxItemId = 3;
        this.Bar2.BarName = "Araçlar";
        this.Bar2.DockCol = 0;
        this.Bar2.DockRow = 0;
        this.Bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
        this.Bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[1]
        {
        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, (DevExpress.XtraBars.BarItem) this.barButtonItemClose, "", true, true, true, 0, (System.Drawing.Image) null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)
        });
        this.Bar2.OptionsBar.DrawBorder = false;
        this.Bar2.OptionsBar.MultiLine = true;
        this.Bar2.OptionsBar.UseWholeRow = true;
        this.Bar2.StandaloneBarDockControl = this.barDockControl1;
        this.Bar2.Text = "Araçlar";
        this.barButtonItemClose.Caption = "Çikiş";
        this.barButtonItemClose.Id = 0;
        this.barButtonItemClose.Name = "barButtonItemClose";
        this.barButtonItemClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClose_Click);
        this.barDockControl2.CausesValidation = false;
        this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControl2.Location = new System.Drawing.Point(0, 0);
        this.barDockControl2.Size = new System.Drawing.Size(591, 0);
        this.barDockControl3.CausesValidation = false;
        this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.barDockControl3.Location = new System.Drawing.Point(0, 216);
        this.barDockControl3.Size = new System.Drawing.Size(591, 0);
        this.barDockControl4.CausesValidation = false;
        this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Left;
        this.barDockControl4.Location = new System.Drawing.Point(0, 0);
        this.barDockControl4.Size = new System.Drawing.Size(0, 216);
        this.barDockControl5.CausesValidation = false;
        this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Right;
        this.barDockControl5.Location = new System.Drawing.Point(591, 0);
        this.barDockControl5.Size = new System.Drawing.Size(0, 216);
        this.barButtonItemLogin.Caption = "barButtonItemLogin";
        this.barButtonItemLogin.Id = 2;
        this.barButtonItemLogin.Name = "barButtonItemLogin";
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(591, 216);
        this.Controls.Add((System.Windows.Forms.Control)this._LayoutControl);
        this.Controls.Add((System.Windows.Forms.Control)this.barDockControl4);
        this.Controls.Add((System.Windows.Forms.Control)this.barDockControl5);
        this.Controls.Add((System.Windows.Forms.Control)this.barDockControl3);
        this.Controls.Add((System.Windows.Forms.Control)this.barDockControl2);
        this.Cursor = System.Windows.Forms.Cursors.Default;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.Name = "frmWaitForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Göndermek için bekleyin...";
        this.Resize += new System.EventHandler(this.frmWaitForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this._LayoutControl)).EndInit();
        this._LayoutControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.progressBarControlMain.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._BarManager)).EndInit();
        this.ResumeLayout(false);
    }
}
