using System;
using System.Drawing;
using System.Windows.Forms;

namespace weldaVia
{
    /// <summary>
    /// EXIF settings (GISExifHelper): one record per WordPress site when IsWP, otherwise the single
    /// record "001", as the run looks them up.
    /// </summary>
    public class frmExif : SiteRecordForm
    {
        private TextBox txtDocumentTitle;
        private TextBox txtAuthor;
        private TextBox txtComment;
        private NumericUpDown numRating;
        private TextBox txtKeywords;
        private TextBox txtCopyright;
        private TextBox txtSubject;

        /// <summary>Saved blog-publishing state: per-site records when true.</summary>
        public bool IsWP { get; set; }

        /// <summary>True once this dialog has saved a record.</summary>
        public bool IsSave { get; set; }

        public frmExif()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            cboSite.Enabled = IsWP;
            if (IsWP)
            {
                LoadSites();
            }
            else
            {
                ShowRecord(new GISExifHelper().GetExifParameterFromID("001"));
            }
        }

        private void cboSite_SelectedIndexChanged(object sender, EventArgs e)
        {
            GISWPSiteParameter site = cboSite.SelectedItem as GISWPSiteParameter;
            if (site != null)
            {
                ShowRecord(new GISExifHelper().GetExifParameterWPSiteID(site.ID));
            }
        }

        private void ShowRecord(GISExifParameter record)
        {
            recordID = record == null ? null : record.ID;
            txtDocumentTitle.Text = record == null ? "" : record.ExDocumentTitle;
            txtAuthor.Text = record == null ? "" : record.ExAuthor;
            txtComment.Text = record == null ? "" : record.ExComment;
            numRating.Value = record == null ? 0 : record.ExRating;
            txtKeywords.Text = record == null ? "" : record.ExKeywords;
            txtCopyright.Text = record == null ? "" : record.ExCopyright;
            txtSubject.Text = record == null ? "" : record.ExSubject;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            GISWPSiteParameter site = cboSite.SelectedItem as GISWPSiteParameter;
            if (IsWP && site == null)
            {
                return;
            }

            GISExifParameter record = new GISExifParameter();
            record.ID = IsWP ? (recordID ?? Guid.NewGuid().ToString()) : "001";
            record.ExDocumentTitle = txtDocumentTitle.Text;
            record.ExAuthor = txtAuthor.Text;
            record.ExComment = txtComment.Text;
            record.ExRating = (short)numRating.Value;
            record.ExKeywords = txtKeywords.Text;
            record.ExCopyright = txtCopyright.Text;
            record.ExSubject = txtSubject.Text;
            record.WPSiteID = IsWP ? site.ID : "";
            record.WPSite = IsWP ? site.WPSite : "";

            // Save updates the record when its ID is already stored.
            new GISExifHelper().Save(record);
            IsSave = true;
            Close();
        }

        private void InitializeComponent()
        {
            txtDocumentTitle = new TextBox();
            txtAuthor = new TextBox();
            txtComment = new TextBox();
            numRating = new NumericUpDown { Minimum = 0, Maximum = 5 };
            txtKeywords = new TextBox();
            txtCopyright = new TextBox();
            txtSubject = new TextBox();

            cboSite.SelectedIndexChanged += new EventHandler(cboSite_SelectedIndexChanged);
            btnSave.Click += new EventHandler(btnSave_Click);

            AddRow("Başlık", txtDocumentTitle);
            AddRow("Yazar", txtAuthor);
            AddRow("Açıklama", txtComment);
            AddRow("Derecelendirme", numRating);
            AddRow("Anahtar Kelimeler", txtKeywords);
            AddRow("Telif Hakkı", txtCopyright);
            AddRow("Konu", txtSubject);
            AddRow("", btnSave);

            ClientSize = new Size(400, 260);
            Text = "EXIF Ayarları";
        }
    }
}
