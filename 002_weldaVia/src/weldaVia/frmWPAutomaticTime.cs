using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace weldaVia
{
    /// <summary>
    /// Per-site automatic post time (GISWPAutomaticTimeHelper): the minutes the composer adds to
    /// the site's last post date for the next post. Zero turns it off for the site.
    /// </summary>
    public class frmWPAutomaticTime : DevExpress.XtraEditors.XtraForm
    {
        private TableLayoutPanel table;
        private ComboBox cboSite;
        private NumericUpDown numTime;
        private Button btnSave;
        private string recordID;

        public frmWPAutomaticTime()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            List<GISWPSiteParameter> sites = new GISWPSiteteHelper().LoadParameter();
            if (sites != null && sites.Count > 0)
            {
                cboSite.Items.AddRange(sites.ToArray());
                cboSite.SelectedIndex = 0;
            }
        }

        private void cboSite_SelectedIndexChanged(object sender, EventArgs e)
        {
            GISWPSiteParameter site = cboSite.SelectedItem as GISWPSiteParameter;
            GISWPAutomaticTimeParameter record = site == null ? null : new GISWPAutomaticTimeHelper().GetAutomaticTimeParameterWPSiteID(site.ID);
            recordID = record == null ? null : record.ID;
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

        private void AddRow(string caption, Control control)
        {
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            control.Dock = DockStyle.Fill;
            table.Controls.Add(control);
        }

        private void InitializeComponent()
        {
            table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            cboSite = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "WPSite" };
            numTime = new NumericUpDown { Minimum = 0, Maximum = 100000 };
            btnSave = new Button { Text = "Kaydet" };

            cboSite.SelectedIndexChanged += new EventHandler(cboSite_SelectedIndexChanged);
            btnSave.Click += new EventHandler(btnSave_Click);

            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow("Site", cboSite);
            AddRow("Süre (dakika)", numTime);
            AddRow("", btnSave);

            ClientSize = new Size(360, 110);
            Controls.Add(table);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Otomatik Yayın Zamanı";
        }
    }
}
