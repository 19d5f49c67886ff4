using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using rentadex;

namespace weldaVia
{
    /// <summary>
    /// Per-site content tags (GISContentTagHelper): the title, tags and automatic description the
    /// post composer fills in for the WordPress site chosen here.
    /// </summary>
    public class frmWPContentTag : DevExpress.XtraEditors.XtraForm
    {
        private TableLayoutPanel table;
        private ComboBox cboSite;
        private TextBox txtTitle;
        private TextBox txtTag;
        private TextBox txtAutoDescription;
        private Button btnSave;
        private string recordID;

        public frmWPContentTag()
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
            GISContentTagParameter record = site == null ? null : new GISContentTagHelper().GetContentTagParameterWPSiteID(site.ID);
            recordID = record == null ? null : record.ID;
            txtTitle.Text = record == null ? "" : record.Title;
            txtTag.Text = record == null ? "" : record.Tag;
            txtAutoDescription.Text = record == null ? "" : record.AutoDescription;
        }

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
            txtTitle = new TextBox();
            txtTag = new TextBox();
            txtAutoDescription = new TextBox { Multiline = true, Height = 80 };
            btnSave = new Button { Text = "Kaydet" };

            cboSite.SelectedIndexChanged += new EventHandler(cboSite_SelectedIndexChanged);
            btnSave.Click += new EventHandler(btnSave_Click);

            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow("Site", cboSite);
            AddRow("Başlık", txtTitle);
            AddRow("Etiketler", txtTag);
            AddRow("Otomatik Açıklama", txtAutoDescription);
            AddRow("", btnSave);

            ClientSize = new Size(400, 220);
            Controls.Add(table);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            Text = "İçerik Etiketleri";
        }
    }
}
