using System.Collections.Generic;
using System.Windows.Forms;

namespace weldaVia
{
    /// <summary>
    /// The plainest settings dialog that keeps a record per WordPress site: captions and editors in
    /// two columns under the site list, closed by the save button. Each dialog adds its editors
    /// with AddRow, shows the chosen site's record and saves it from btnSave.
    /// </summary>
    public class SiteRecordForm : DevExpress.XtraEditors.XtraForm
    {
        protected TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
        protected ComboBox cboSite = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "WPSite" };
        protected Button btnSave = new Button { Text = "Kaydet" };
        protected string recordID;

        public SiteRecordForm()
        {
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow("Site", cboSite);
            Controls.Add(table);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Fills the site list from GISWPSiteteHelper and chooses the first site.</summary>
        protected void LoadSites()
        {
            List<GISWPSiteParameter> sites = new GISWPSiteteHelper().LoadParameter();
            if (sites != null && sites.Count > 0)
            {
                cboSite.Items.AddRange(sites.ToArray());
                cboSite.SelectedIndex = 0;
            }
        }

        protected void AddRow(string caption, Control control)
        {
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            control.Dock = DockStyle.Fill;
            table.Controls.Add(control);
        }
    }
}
