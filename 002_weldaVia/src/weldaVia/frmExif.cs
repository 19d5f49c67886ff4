using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace weldaVia
{
    /// <summary>
    /// EXIF settings (GISExifHelper): one record per WordPress site when IsWP, otherwise the single
    /// record "001", as the run looks them up.
    /// </summary>
    public class frmExif : DevExpress.XtraEditors.XtraForm
    {
        private TableLayoutPanel table;
        private ComboBox cboSite;
        private TextBox txtDocumentTitle;
        private TextBox txtAuthor;
        private TextBox txtComment;
        private NumericUpDown numRating;
        private TextBox txtKeywords;
        private TextBox txtCopyright;
        private TextBox txtSubject;
        private Button btnSave;
        private string recordID;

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
                List<GISWPSiteParameter> sites = new GISWPSiteteHelper().LoadParameter();
                if (sites != null && sites.Count > 0)
                {
                    cboSite.Items.AddRange(sites.ToArray());
                    cboSite.SelectedIndex = 0;
                }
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
            txtDocumentTitle = new TextBox();
            txtAuthor = new TextBox();
            txtComment = new TextBox();
            numRating = new NumericUpDown { Minimum = 0, Maximum = 5 };
            txtKeywords = new TextBox();
            txtCopyright = new TextBox();
            txtSubject = new TextBox();
            btnSave = new Button { Text = "Kaydet" };

            cboSite.SelectedIndexChanged += new EventHandler(cboSite_SelectedIndexChanged);
            btnSave.Click += new EventHandler(btnSave_Click);

            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow("Site", cboSite);
            AddRow("Başlık", txtDocumentTitle);
            AddRow("Yazar", txtAuthor);
            AddRow("Açıklama", txtComment);
            AddRow("Derecelendirme", numRating);
            AddRow("Anahtar Kelimeler", txtKeywords);
            AddRow("Telif Hakkı", txtCopyright);
            AddRow("Konu", txtSubject);
            AddRow("", btnSave);

            ClientSize = new Size(400, 260);
            Controls.Add(table);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            Text = "EXIF Ayarları";
        }
    }
}
