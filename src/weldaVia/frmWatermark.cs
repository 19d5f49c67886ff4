/*
 * Edits one watermark record and saves it through WatermarkHelper. On load, either the fixed
 * record fills the controls or, in per-site mode, the site list drives them and each site
 * selection refills them through ShowRecord. ShowRecord keeps the record's ID in recordID so that
 * saving a site that already has a record reuses its ID. Saving builds a new record from the
 * controls, stores it, sets IsSave and closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace weldaVia
{
    /// <summary>
    /// Watermark settings (WatermarkHelper): one record per WordPress site when IsWP, otherwise the
    /// single record "001". The run reads Opacity by level name, Color by colour name, FontString
    /// as "family:size:style" and Position as 1 top, 2 bottom, 3 centre, else top left.
    /// </summary>
    public class frmWatermark : SiteRecordForm
    {
        private TextBox txtText;
        private ComboBox cboOpacity;
        private TextBox txtFont;
        private Button btnFont;
        private ComboBox cboColor;
        private ComboBox cboPosition;
        private CheckBox chkFontAutoSize;

        /// <summary>Saved blog-publishing state: per-site records when true.</summary>
        public bool IsWP { get; set; }

        /// <summary>True once this dialog has saved a record.</summary>
        public bool IsSave { get; set; }

        public frmWatermark()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // IsWP is read only here, so the caller must set it before showing the form.
            cboSite.Enabled = IsWP;
            if (IsWP)
            {
                // Selecting a site shows its record; no stored site leaves nothing to edit.
                LoadSites();
            }
            else
            {
                ShowRecord(new WatermarkHelper().GetWatermarkFromID("001"));
            }
        }

        private void cboSite_SelectedIndexChanged(object sender, EventArgs e)
        {
            GISWPSiteParameter site = cboSite.SelectedItem as GISWPSiteParameter;
            if (site != null)
            {
                ShowRecord(new WatermarkHelper().GetWatermarkFromWPSiteID(site.ID));
            }
        }

        private void ShowRecord(GISWaterMark record)
        {
            // A missing record clears recordID, so the next save gets a new GUID instead of taking
            // the previously shown site's ID.
            recordID = record == null ? null : record.ID;
            txtText.Text = record == null ? "" : record.WaterMarkText;
            // With no record the defaults are level "Yüksek", the dialog's own font, Black and
            // index 0 (top left).
            cboOpacity.SelectedItem = record == null ? "Yüksek" : record.Opacity;
            txtFont.Text = record == null ? FontToString(Font) : record.FontString;
            cboColor.SelectedItem = record == null ? "Black" : record.Color;
            cboPosition.SelectedIndex = record == null ? 0 : record.Position;
            chkFontAutoSize.Checked = record != null && record.FontAutoSize;
        }

        private static string FontToString(Font font)
        {
            // For example, Arial 12pt bold gives "Arial:12:1", since Bold is style value 1.
            return font.Name + ":" + font.Size + ":" + (int)font.Style;
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtFont.Text = FontToString(dialog.Font);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            GISWPSiteParameter site = cboSite.SelectedItem as GISWPSiteParameter;
            // In per-site mode with no site chosen, nothing is saved and the dialog stays open.
            if (IsWP && site == null)
            {
                return;
            }

            GISWaterMark record = new GISWaterMark();
            record.ID = IsWP ? (recordID ?? Guid.NewGuid().ToString()) : "001";
            record.WaterMarkText = txtText.Text;
            // A null selection becomes an empty string here.
            record.Opacity = Convert.ToString(cboOpacity.SelectedItem);
            record.FontString = txtFont.Text;
            record.Color = Convert.ToString(cboColor.SelectedItem);
            // The combo index 0 to 3 is stored directly as the Position.
            record.Position = (short)cboPosition.SelectedIndex;
            record.FontAutoSize = chkFontAutoSize.Checked;
            // Single-record saves carry empty site fields.
            record.WPSiteID = IsWP ? site.ID : "";
            record.WPSite = IsWP ? site.WPSite : "";

            // Save updates the record when its ID is already stored.
            new WatermarkHelper().Save(record);
            IsSave = true;
            Close();
        }

        private void InitializeComponent()
        {
            txtText = new TextBox();
            cboOpacity = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            txtFont = new TextBox { ReadOnly = true };
            btnFont = new Button { Text = "Yazı Tipi Seç" };
            cboColor = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cboPosition = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            chkFontAutoSize = new CheckBox { Text = "Yazı boyutu resme göre" };

            // The level names are the ones the run maps to an alpha value.
            cboOpacity.Items.AddRange(new object[] { "Opak", "Çok Yüksek", "Yüksek", "Orta", "Düşük" });
            cboColor.Items.AddRange(Enum.GetNames(typeof(KnownColor)));
            // The item index is the stored Position.
            cboPosition.Items.AddRange(new object[] { "Sol Üst", "Üst", "Alt", "Orta" });

            cboSite.SelectedIndexChanged += new EventHandler(cboSite_SelectedIndexChanged);
            btnFont.Click += new EventHandler(btnFont_Click);
            btnSave.Click += new EventHandler(btnSave_Click);

            AddRow("Yazı", txtText);
            AddRow("Opaklık", cboOpacity);
            AddRow("Yazı Tipi", txtFont);
            AddRow("", btnFont);
            AddRow("Renk", cboColor);
            AddRow("Konum", cboPosition);
            AddRow("", chkFontAutoSize);
            AddRow("", btnSave);

            ClientSize = new Size(400, 260);
            Text = "Watermark Ayarları";
        }
    }
}
