using DevExpress.XtraEditors;
using JoeBlogs;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace weldaVia
{
    public partial class ImageDownloadForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The image marker the post body must hold, as the HTML editor gives it back; the run
        /// (frmWaitForm) replaces it with the uploaded images.
        /// </summary>
        const string m_image_exist_check_value = "&lt;&lt;GIS_POST_IMAGE_INSERT&gt;&gt;";

        public ImageDownloadForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Match predicate: true when the entry's ID equals the combo's current value as text.
        /// </summary>
        private bool IsSelectedSite(GISWPSiteParameter site)
        {
            // Throws if the combo has no value selected, since EditValue would be null.
            return site.ID == this.siteCombo.EditValue.ToString();
        }
    }
}
