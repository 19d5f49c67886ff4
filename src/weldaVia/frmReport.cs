namespace weldaVia
{
    /// <summary>
    /// Report of a download run: one grid row per image attempted (gridSearch, over the run's list
    /// of Message) and the total, success and error counts.
    /// </summary>
    public class frmReport : DevExpress.XtraEditors.XtraForm
    {
        public DevExpress.XtraGrid.GridControl gridSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSearch;
        private System.Windows.Forms.Panel panelCounts;
        private DevExpress.XtraEditors.LabelControl lblTotalCount;
        public DevExpress.XtraEditors.TextEdit txtTotalCount;
        private DevExpress.XtraEditors.LabelControl lblSuccess;
        public DevExpress.XtraEditors.TextEdit txtSuccess;
        private DevExpress.XtraEditors.LabelControl lblError;
        public DevExpress.XtraEditors.TextEdit txtError;

        public frmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is added before the bottom panel, so the panel docks first and the grid fills
        /// only the space above it. Swapping the two Adds lets the grid run under the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridSearch = new DevExpress.XtraGrid.GridControl();
            this.gridViewSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCounts = new System.Windows.Forms.Panel();
            this.lblTotalCount = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalCount = new DevExpress.XtraEditors.TextEdit();
            this.lblSuccess = new DevExpress.XtraEditors.LabelControl();
            this.txtSuccess = new DevExpress.XtraEditors.TextEdit();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.txtError = new DevExpress.XtraEditors.TextEdit();
            this.panelCounts.SuspendLayout();
            this.SuspendLayout();
            this.gridSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSearch.MainView = this.gridViewSearch;
            this.gridSearch.Name = "gridSearch";
            this.gridViewSearch.GridControl = this.gridSearch;
            this.gridViewSearch.Name = "gridViewSearch";
            this.gridViewSearch.OptionsView.ShowGroupPanel = false;
            this.panelCounts.Controls.Add(this.lblTotalCount);
            this.panelCounts.Controls.Add(this.txtTotalCount);
            this.panelCounts.Controls.Add(this.lblSuccess);
            this.panelCounts.Controls.Add(this.txtSuccess);
            this.panelCounts.Controls.Add(this.lblError);
            this.panelCounts.Controls.Add(this.txtError);
            this.panelCounts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCounts.Name = "panelCounts";
            this.panelCounts.Size = new System.Drawing.Size(600, 34);
            this.lblTotalCount.Location = new System.Drawing.Point(12, 10);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Text = "Toplam";
            this.txtTotalCount.Location = new System.Drawing.Point(70, 7);
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.Properties.ReadOnly = true;
            this.txtTotalCount.Size = new System.Drawing.Size(100, 20);
            this.lblSuccess.Location = new System.Drawing.Point(200, 10);
            this.lblSuccess.Name = "lblSuccess";
            this.lblSuccess.Text = "Başarılı";
            this.txtSuccess.Location = new System.Drawing.Point(258, 7);
            this.txtSuccess.Name = "txtSuccess";
            this.txtSuccess.Properties.ReadOnly = true;
            this.txtSuccess.Size = new System.Drawing.Size(100, 20);
            this.lblError.Location = new System.Drawing.Point(388, 10);
            this.lblError.Name = "lblError";
            this.lblError.Text = "Hatalı";
            this.txtError.Location = new System.Drawing.Point(446, 7);
            this.txtError.Name = "txtError";
            this.txtError.Properties.ReadOnly = true;
            this.txtError.Size = new System.Drawing.Size(100, 20);
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.gridSearch);
            this.Controls.Add(this.panelCounts);
            this.Name = "frmReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rapor";
            this.panelCounts.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
