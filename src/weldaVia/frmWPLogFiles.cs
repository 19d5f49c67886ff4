using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace weldaVia
{
    /// <summary>
    /// The upload log (GISWPLogFileHelper): the files sent to the sites, listed with their site and
    /// date; the button in a row deletes that entry.
    /// </summary>
    public class frmWPLogFiles : XtraForm
    {
        private GridControl GridControl_;

        private GridView GridView_;

        private GridColumn GridColumn_Delete;

        private GridColumn GridColumn_FileName;

        private GridColumn GridColumn_WPSite;

        private GridColumn GridColumn_LogDate;

        private RepositoryItemButtonEdit RepositoryItemButtonEdit1;

        public frmWPLogFiles()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Rows are GISWPLogFileParameter objects: the columns bind to their FileName, WPSite
            // and LogDate, and the delete handler casts the focused row back to that type.
            this.GridControl_.DataSource = (new GISWPLogFileHelper()).LoadParameter();
        }

        /// <summary>
        /// Deletes the focused entry by its ID and lists the log again; nothing happens when no row
        /// is focused.
        /// </summary>
        private void RepositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var entry = this.GridView_.GetFocusedRow() as GISWPLogFileParameter;
            if (entry != null)
            {
                var logHelper = new GISWPLogFileHelper();
                logHelper.Delete(entry.ID);
                // The grid is given a fresh list from the helper, so it shows what is stored after
                // the delete.
                this.GridControl_.DataSource = logHelper.LoadParameter();
            }
        }

        /// <summary>
        /// The delete column has no FieldName, so it shows only its button, and DisableTextEditor
        /// keeps text from being typed there.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridControl_ = new GridControl();
            this.GridView_ = new GridView();
            this.GridColumn_Delete = new GridColumn();
            this.GridColumn_FileName = new GridColumn();
            this.GridColumn_WPSite = new GridColumn();
            this.GridColumn_LogDate = new GridColumn();
            this.RepositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            ((ISupportInitialize)this.GridControl_).BeginInit();
            ((ISupportInitialize)this.GridView_).BeginInit();
            this.RepositoryItemButtonEdit1.BeginInit();
            this.SuspendLayout();
            // GridControl_
            this.GridControl_.Dock = DockStyle.Fill;
            this.GridControl_.MainView = this.GridView_;
            this.GridControl_.Name = "GridControl_";
            this.GridControl_.RepositoryItems.AddRange(new RepositoryItem[] { this.RepositoryItemButtonEdit1 });
            this.GridControl_.ViewCollection.AddRange(new BaseView[] { this.GridView_ });
            // GridView_
            this.GridView_.Columns.AddRange(new GridColumn[] { this.GridColumn_Delete, this.GridColumn_FileName, this.GridColumn_WPSite, this.GridColumn_LogDate });
            this.GridView_.GridControl = this.GridControl_;
            this.GridView_.Name = "GridView_";
            this.GridView_.OptionsView.ShowGroupPanel = false;
            this.GridView_.OptionsView.ShowIndicator = false;
            // GridColumn_Delete
            this.GridColumn_Delete.ColumnEdit = this.RepositoryItemButtonEdit1;
            this.GridColumn_Delete.Name = "GridColumn_Delete";
            this.GridColumn_Delete.Visible = true;
            this.GridColumn_Delete.VisibleIndex = 0;
            this.GridColumn_Delete.Width = 30;
            // GridColumn_FileName
            this.GridColumn_FileName.Caption = "Dosya";
            this.GridColumn_FileName.FieldName = "FileName";
            this.GridColumn_FileName.Name = "GridColumn_FileName";
            this.GridColumn_FileName.OptionsColumn.AllowEdit = false;
            this.GridColumn_FileName.Visible = true;
            this.GridColumn_FileName.VisibleIndex = 1;
            // GridColumn_WPSite
            this.GridColumn_WPSite.Caption = "Site";
            this.GridColumn_WPSite.FieldName = "WPSite";
            this.GridColumn_WPSite.Name = "GridColumn_WPSite";
            this.GridColumn_WPSite.OptionsColumn.AllowEdit = false;
            this.GridColumn_WPSite.Visible = true;
            this.GridColumn_WPSite.VisibleIndex = 2;
            // GridColumn_LogDate
            this.GridColumn_LogDate.Caption = "Tarih";
            this.GridColumn_LogDate.FieldName = "LogDate";
            this.GridColumn_LogDate.Name = "GridColumn_LogDate";
            this.GridColumn_LogDate.OptionsColumn.AllowEdit = false;
            this.GridColumn_LogDate.Visible = true;
            this.GridColumn_LogDate.VisibleIndex = 3;
            // RepositoryItemButtonEdit1
            this.RepositoryItemButtonEdit1.AutoHeight = false;
            this.RepositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Delete) });
            this.RepositoryItemButtonEdit1.Name = "RepositoryItemButtonEdit1";
            this.RepositoryItemButtonEdit1.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.RepositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.RepositoryItemButtonEdit1_ButtonClick);
            // frmWPLogFiles
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.GridControl_);
            this.Name = "frmWPLogFiles";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Gönderilen Dosyalar";
            ((ISupportInitialize)this.GridControl_).EndInit();
            ((ISupportInitialize)this.GridView_).EndInit();
            this.RepositoryItemButtonEdit1.EndInit();
            this.ResumeLayout(false);
        }
    }
}
