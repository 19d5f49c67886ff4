using System;
using System.Drawing;
using System.Windows.Forms;

namespace weldaVia
{
    /// <summary>
    /// Per-site automatic post time (GISWPAutomaticTimeHelper): the minutes the composer adds to
    /// the site's last post date for the next post. Zero turns it off for the site.
    /// </summary>
    public class frmWPAutomaticTime : SiteRecordForm
    {
        private NumericUpDown numTime;

        public frmWPAutomaticTime()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadSites();
        }

        /// <summary>
        /// Shows the chosen site's stored time and keeps its ID in recordID. With no site or no
        /// stored record, the ID is null and the time 0, so saving makes a new record.
        /// </summary>
        private void cboSite_SelectedIndexChanged(object sender, EventArgs e)
        {
            GISWPSiteParameter site = cboSite.SelectedItem as GISWPSiteParameter;
            GISWPAutomaticTimeParameter record = site == null ? null : new GISWPAutomaticTimeHelper().GetAutomaticTimeParameterWPSiteID(site.ID);
            recordID = record == null ? null : record.ID;
            // NumericUpDown throws when a stored time lies outside 0 to 100000.
            numTime.Value = record == null ? 0 : record.Time;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            GISWPSiteParameter site = cboSite.SelectedItem as GISWPSiteParameter;
            if (site == null)
            {
                return;
            }

            GISWPAutomaticTimeParameter record = new GISWPAutomaticTimeParameter();
            record.ID = recordID ?? Guid.NewGuid().ToString();
            // The range 0 to 100000 fits an int; the cast drops any fraction.
            record.Time = (int)numTime.Value;
            record.WPSiteID = site.ID;
            record.WPSite = site.WPSite;

            // The helper's Save always appends, so a stored record is updated instead.
            if (recordID != null)
            {
                new GISWPAutomaticTimeHelper().Update(record);
            }
            else
            {
                new GISWPAutomaticTimeHelper().Save(record);
            }
            Close();
        }

        private void InitializeComponent()
        {
            numTime = new NumericUpDown { Minimum = 0, Maximum = 100000 };

            cboSite.SelectedIndexChanged += new EventHandler(cboSite_SelectedIndexChanged);
            btnSave.Click += new EventHandler(btnSave_Click);

            AddRow("Süre (dakika)", numTime);
            AddRow("", btnSave);

            ClientSize = new Size(360, 110);
            Text = "Otomatik Yayın Zamanı";
        }
    }
}
