using DevExpress.XtraEditors;
using JoeBlogs;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace weldaVia
{
    public partial class ImageDownloadForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Match predicate: true when the entry's ID equals the combo's current value as text.
        /// </summary>
        private bool IsSelectedSite(GISWPSiteParameter e)
        {
            // Throws if the combo has no value selected, since EditValue would be null.
            return e.ID == this.categoryTypeCombo.EditValue.ToString();
        }
    }
}
