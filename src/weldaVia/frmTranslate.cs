/*
 * Runs a dialog for managing text pairs, where the first box's text is saved as Text1 and the
 * second box's as Text2 through GISTranslateHelper and listed in a grid. The grid's data source is
 * replaced with a fresh LoadParameter() result on load and after every save or delete, so it shows
 * what the helper returns rather than local edits. Adding rejects empty input and any Text1
 * already in the current grid list. Deleting uses the ID of the focused row. Pressing Enter in the
 * second box runs the same add path as the button.
 */
using System;
using System.Collections.Generic;
namespace weldaVia
{
    public class frmTranslate : System.Windows.Forms.Form
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraEditors.TextEdit targetTextEdit;
        private DevExpress.XtraEditors.TextEdit sourceTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem sourceTextItem;
        private DevExpress.XtraLayout.LayoutControlItem targetTextItem;
        private DevExpress.XtraGrid.GridControl translationGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView translationGridView;
        private DevExpress.XtraLayout.LayoutControlGroup listGroup;
        private DevExpress.XtraLayout.LayoutControlItem gridItem;
        private DevExpress.XtraLayout.LayoutControlGroup inputGroup;
        private DevExpress.XtraGrid.Columns.GridColumn deleteColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn sourceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn targetColumn;
        private DevExpress.XtraEditors.SimpleButton addButton;
        private DevExpress.XtraLayout.LayoutControlItem addButtonItem;
        private System.ComponentModel.IContainer components = null;
        public frmTranslate() { InitializeComponent(); }
        private void AddButton_Click(object sender, System.EventArgs e)
        {
            // Both boxes must be non-empty, but whitespace-only text still passes.
            bool hasInput = !string.IsNullOrEmpty(sourceTextEdit.Text) && !string.IsNullOrEmpty(targetTextEdit.Text);
            if (hasInput)
            {
                // The as cast gives null when the data source is not a List of
                // GISTranslateParameter, and in that case the duplicate check is skipped.
                System.Collections.Generic.List<GISTranslateParameter> rows = translationGrid.DataSource as System.Collections.Generic.List<GISTranslateParameter>;
                if (rows != null && rows.Count > 0)
                {
                    foreach (GISTranslateParameter row in rows)
                    {
                        // The == comparison is exact and case-sensitive, so "Abc" is refused after
                        // "Abc" but accepted after "abc". Only Text1 is compared.
                        if (row.Text1 == sourceTextEdit.Text)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("" + sourceTextEdit.Text + " satırı eklenmiştir. Yeniden ekleyemezsiniz!", "İmageDownloader", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }
                GISTranslateHelper helper = new GISTranslateHelper();
                GISTranslateParameter parameter = new GISTranslateParameter();
                parameter.Text1 = sourceTextEdit.Text;
                parameter.Text2 = targetTextEdit.Text;
                helper.Save(parameter);
                // Rebinding to a newly loaded list makes the grid match the saved data, including
                // whatever the helper stored.
                translationGrid.DataSource = new GISTranslateHelper().LoadParameter();
                // Clearing the boxes and refocusing the first one readies the form for the next
                // pair.
                sourceTextEdit.Text = string.Empty;
                targetTextEdit.Text = string.Empty;
                sourceTextEdit.Focus();
            }
            else { DevExpress.XtraEditors.XtraMessageBox.Show("Eklenecek satır boş bırakılamaz!", "İmageDownloader", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1); }
        }
        protected override void OnLoad(System.EventArgs e) { base.OnLoad(e); translationGrid.DataSource = new GISTranslateHelper().LoadParameter(); }
        /// <summary>
        /// Reads the grid's focused row instead of the sender or event args, and does nothing when
        /// no ID comes back.
        /// </summary>
        private void DeleteButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string id = GetGridViewSelectedRow(translationGrid);
            if (!string.IsNullOrEmpty(id))
            {
                GISTranslateHelper helper = new GISTranslateHelper();
                helper.Delete(id);
                translationGrid.DataSource = helper.LoadParameter();
            }
        }
        /// <summary>
        /// Returns the ID of the focused row, or null when the grid has no data source or no
        /// focused row.
        /// </summary>
        public static string GetGridViewSelectedRow(DevExpress.XtraGrid.GridControl Grid_)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)Grid_.MainView;
            if (Grid_.DataSource != null && view.GetFocusedRow() != null)
            {
                return (view.GetFocusedRow() as GISTranslateParameter).ID;
            }
            return null;
        }
        private void TargetTextEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Passing null sender and args works because AddButton_Click reads neither.
            if (e.KeyCode == System.Windows.Forms.Keys.Return) { AddButton_Click(null, null); }
        }
        protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }
        /// <summary>
        /// Columns bind by FieldName to Text1 and Text2 with editing turned off, so the only
        /// interactive cell is the delete button column.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTranslate));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.translationGrid = new DevExpress.XtraGrid.GridControl();
            this.translationGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deleteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.sourceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sourceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.listGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.addButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.inputGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.sourceTextItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.targetTextItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.BeginInit(); this.layoutControl.SuspendLayout();
            this.translationGrid.BeginInit(); this.translationGridView.BeginInit(); this.deleteButtonEdit.BeginInit(); this.targetTextEdit.Properties.BeginInit(); this.sourceTextEdit.Properties.BeginInit();
            this.rootGroup.BeginInit(); this.listGroup.BeginInit(); this.gridItem.BeginInit(); this.addButtonItem.BeginInit(); this.inputGroup.BeginInit(); this.sourceTextItem.BeginInit(); this.targetTextItem.BeginInit();
            this.SuspendLayout();
            this.layoutControl.Controls.Add(this.addButton); this.layoutControl.Controls.Add(this.translationGrid); this.layoutControl.Controls.Add(this.targetTextEdit); this.layoutControl.Controls.Add(this.sourceTextEdit);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill; this.layoutControl.Location = new System.Drawing.Point(0, 0); this.layoutControl.Name = "layoutControl"; this.layoutControl.Root = this.rootGroup; this.layoutControl.Size = new System.Drawing.Size(546, 317); this.layoutControl.TabIndex = 0; this.layoutControl.Text = "layoutControl";
            this.addButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold); this.addButton.Appearance.Options.UseFont = true; this.addButton.Image = ((System.Drawing.Image)(resources.GetObject("bfebeV2pq4")));
            this.addButton.Location = new System.Drawing.Point(24, 255); this.addButton.Name = "addButton"; this.addButton.Size = new System.Drawing.Size(498, 38); this.addButton.StyleController = this.layoutControl; this.addButton.TabIndex = 7; this.addButton.Text = "Ekle"; this.addButton.Click += new System.EventHandler(this.AddButton_Click);
            this.translationGrid.Cursor = System.Windows.Forms.Cursors.Default; this.translationGrid.Location = new System.Drawing.Point(24, 72); this.translationGrid.MainView = this.translationGridView;
            this.translationGrid.Name = "translationGrid"; this.translationGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.deleteButtonEdit }); this.translationGrid.Size = new System.Drawing.Size(498, 179); this.translationGrid.TabIndex = 6; this.translationGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.translationGridView });
            this.translationGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.deleteColumn, this.sourceColumn, this.targetColumn }); this.translationGridView.GridControl = this.translationGrid; this.translationGridView.Name = "translationGridView"; this.translationGridView.OptionsView.ShowGroupPanel = false; this.translationGridView.OptionsView.ShowIndicator = false;
            this.deleteColumn.AppearanceHeader.Options.UseTextOptions = true; this.deleteColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; this.deleteColumn.Caption = "Sil"; this.deleteColumn.ColumnEdit = this.deleteButtonEdit; this.deleteColumn.Name = "deleteColumn"; this.deleteColumn.Visible = true; this.deleteColumn.VisibleIndex = 0; this.deleteColumn.Width = 25;
            this.deleteButtonEdit.AutoHeight = false; this.deleteButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { ((DevExpress.XtraEditors.Controls.EditorButton)(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)))}); this.deleteButtonEdit.Name = "deleteButtonEdit"; this.deleteButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor; this.deleteButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DeleteButtonEdit_ButtonClick);
            this.sourceColumn.Caption = "Fındığı"; this.sourceColumn.FieldName = "Text1"; this.sourceColumn.Name = "sourceColumn"; this.sourceColumn.OptionsColumn.AllowEdit = false; this.sourceColumn.Visible = true; this.sourceColumn.VisibleIndex = 1; this.sourceColumn.Width = 175;
            this.targetColumn.Caption = "Şunun"; this.targetColumn.FieldName = "Text2"; this.targetColumn.Name = "targetColumn"; this.targetColumn.OptionsColumn.AllowEdit = false; this.targetColumn.Visible = true; this.targetColumn.VisibleIndex = 2; this.targetColumn.Width = 180;
            this.targetTextEdit.Location = new System.Drawing.Point(313, 24); this.targetTextEdit.Name = "targetTextEdit"; this.targetTextEdit.Size = new System.Drawing.Size(209, 20); this.targetTextEdit.StyleController = this.layoutControl; this.targetTextEdit.TabIndex = 5; this.targetTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TargetTextEdit_KeyDown);
            this.sourceTextEdit.Location = new System.Drawing.Point(62, 24); this.sourceTextEdit.Name = "sourceTextEdit"; this.sourceTextEdit.Size = new System.Drawing.Size(209, 20); this.sourceTextEdit.StyleController = this.layoutControl; this.sourceTextEdit.TabIndex = 4;
            this.rootGroup.CustomizationFormText = "rootGroup"; this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True; this.rootGroup.GroupBordersVisible = false; this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.listGroup, this.inputGroup }); this.rootGroup.Location = new System.Drawing.Point(0, 0); this.rootGroup.Name = "rootGroup"; this.rootGroup.Size = new System.Drawing.Size(546, 317); this.rootGroup.Text = "rootGroup"; this.rootGroup.TextVisible = false;
            this.listGroup.CustomizationFormText = "listGroup"; this.listGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.gridItem, this.addButtonItem }); this.listGroup.Location = new System.Drawing.Point(0, 48); this.listGroup.Name = "listGroup"; this.listGroup.Size = new System.Drawing.Size(526, 249); this.listGroup.Text = "listGroup"; this.listGroup.TextVisible = false;
            this.gridItem.Control = this.translationGrid; this.gridItem.CustomizationFormText = "gridItem"; this.gridItem.Location = new System.Drawing.Point(0, 0); this.gridItem.Name = "gridItem"; this.gridItem.Size = new System.Drawing.Size(502, 183); this.gridItem.Text = "gridItem"; this.gridItem.TextSize = new System.Drawing.Size(0, 0); this.gridItem.TextToControlDistance = 0; this.gridItem.TextVisible = false;
            this.addButtonItem.Control = this.addButton; this.addButtonItem.CustomizationFormText = "Ekle"; this.addButtonItem.Location = new System.Drawing.Point(0, 183); this.addButtonItem.Name = "addButtonItem"; this.addButtonItem.Size = new System.Drawing.Size(502, 42); this.addButtonItem.Text = "Ekle"; this.addButtonItem.TextSize = new System.Drawing.Size(0, 0); this.addButtonItem.TextToControlDistance = 0; this.addButtonItem.TextVisible = false;
            this.inputGroup.CustomizationFormText = "Giriş için LayoutControlGroup"; this.inputGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.sourceTextItem, this.targetTextItem }); this.inputGroup.Location = new System.Drawing.Point(0, 0); this.inputGroup.Name = "inputGroup"; this.inputGroup.Size = new System.Drawing.Size(526, 48); this.inputGroup.Text = "Giriş için LayoutControlGroup"; this.inputGroup.TextVisible = false;
            this.sourceTextItem.Control = this.sourceTextEdit; this.sourceTextItem.CustomizationFormText = "Fındığı"; this.sourceTextItem.Location = new System.Drawing.Point(0, 0); this.sourceTextItem.Name = "sourceTextItem"; this.sourceTextItem.Size = new System.Drawing.Size(251, 24); this.sourceTextItem.Text = "Fındığı"; this.sourceTextItem.TextSize = new System.Drawing.Size(35, 13);
            this.targetTextItem.Control = this.targetTextEdit; this.targetTextItem.CustomizationFormText = "Şunun"; this.targetTextItem.Location = new System.Drawing.Point(251, 0); this.targetTextItem.Name = "targetTextItem"; this.targetTextItem.Size = new System.Drawing.Size(251, 24); this.targetTextItem.Text = "Şunun"; this.targetTextItem.TextSize = new System.Drawing.Size(35, 13);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 317);
            this.Controls.Add(this.layoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTranslate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gösterilecek Dile Çevirme Ayarları";
            this.layoutControl.EndInit(); this.layoutControl.ResumeLayout(false);
            this.translationGrid.EndInit(); this.translationGridView.EndInit(); this.deleteButtonEdit.EndInit(); this.targetTextEdit.Properties.EndInit(); this.sourceTextEdit.Properties.EndInit();
            this.rootGroup.EndInit(); this.listGroup.EndInit(); this.gridItem.EndInit(); this.addButtonItem.EndInit(); this.inputGroup.EndInit(); this.sourceTextItem.EndInit(); this.targetTextItem.EndInit();
            this.ResumeLayout(false);
        }
    }
}
