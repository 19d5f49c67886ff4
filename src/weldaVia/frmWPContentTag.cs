using System;
using System.Drawing;
using System.Windows.Forms;
using rentadex;

namespace weldaVia
{
    /// <summary>
    /// Per-site content tags (GISContentTagHelper): the title, tags and automatic description the
    /// post composer fills in for the WordPress site chosen here.
    /// </summary>
    public class frmWPContentTag : SiteRecordForm
    {
        private TextBox txtTitle;
        private TextBox txtTag;
        private TextBox txtAutoDescription;

        public frmWPContentTag()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadSites();
        }

        /// <summary>
        /// Fills the boxes from the chosen site's stored record and keeps its ID in recordID. With
        /// no site or no record, the boxes are cleared and the ID is null, so saving makes a new
        /// record.
        /// </summary>
        private void cboSite_SelectedIndexChanged(object sender, EventArgs e)
        {
            GISWPSiteParameter site = cboSite.SelectedItem as GISWPSiteParameter;
            GISContentTagParameter record = site == null ? null : new GISContentTagHelper().GetContentTagParameterWPSiteID(site.ID);
            recordID = record == null ? null : record.ID;
            txtTitle.Text = record == null ? "" : record.Title;
            txtTag.Text = record == null ? "" : record.Tag;
            txtAutoDescription.Text = record == null ? "" : record.AutoDescription;
        }

        /// <summary>
        /// Without a chosen site nothing is saved and the form stays open. Otherwise the record is
        /// written under its stored ID, or a new GUID when none was stored.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            GISWPSiteParameter site = cboSite.SelectedItem as GISWPSiteParameter;
            if (site == null)
            {
                return;
            }

            GISContentTagParameter record = new GISContentTagParameter();
            record.ID = recordID ?? Guid.NewGuid().ToString();
            record.Title = txtTitle.Text;
            record.Tag = txtTag.Text;
            record.AutoDescription = txtAutoDescription.Text;
            record.WPSiteID = site.ID;
            record.WPSite = site.WPSite;

            // Save updates the record when its ID is already stored.
            new GISContentTagHelper().Save(record);
            Close();
        }

        private void InitializeComponent()
        {
            txtTitle = new TextBox();
            txtTag = new TextBox();
            txtAutoDescription = new TextBox { Multiline = true, Height = 80 };

            cboSite.SelectedIndexChanged += new EventHandler(cboSite_SelectedIndexChanged);
            btnSave.Click += new EventHandler(btnSave_Click);

            AddRow("Başlık", txtTitle);
            AddRow("Etiketler", txtTag);
            AddRow("Otomatik Açıklama", txtAutoDescription);
            AddRow("", btnSave);

            ClientSize = new Size(400, 220);
            Text = "İçerik Etiketleri";
        }
    }
}
