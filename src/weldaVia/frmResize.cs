/*
 * Shows a small fixed-size dialog for stored resize settings: a width, a height and a flag to
 * delete saved images. OnLoad fills the editors from GISResizeHelper.LoadParameter, and
 * btnSave_Click checks the input, writes a new GISResizeParameter back through
 * GISResizeHelper.Save, sets IsSave and closes. Message strings go to XtraMessageBox exactly as
 * written. A caller opens the dialog, then reads IsSave to learn whether new settings were stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace weldaVia
{
    /// <summary>
    /// Dialog for the target resize width and height and whether saved images are deleted
    /// afterwards.
    /// </summary>
    public class frmResize : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraEditors.TextEdit txtHeight;
        private DevExpress.XtraEditors.TextEdit txtWidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHeight;
        private DevExpress.XtraEditors.CheckEdit checkDeleteSaveImages;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSize;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose passes
        /// straight to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set to true only after a successful save, so the caller can tell a saved dialog from one
        /// closed without saving.
        /// </summary>
        public bool IsSave { get; set; }

        public frmResize()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // If no stored parameters exist, the editors keep their designer defaults: empty sizes
            // and an unchecked delete box.
            GISResizeParameter parameter = new GISResizeHelper().LoadParameter();
            if (parameter == null)
                return;

            // EditValue gets the stored integers, which the numeric masks show as digit text.
            txtHeight.EditValue = parameter.ResizeHeight;
            txtWidth.EditValue = parameter.ResizeWidth;

            checkDeleteSaveImages.Checked = parameter.ManuelResizeDeleteImage;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks the displayed text, not EditValue, so a cleared field counts as missing even
            // if EditValue still holds an old number.
            if (!string.IsNullOrEmpty(txtHeight.Text) && !string.IsNullOrEmpty(txtWidth.Text))
            {
                // Both sizes must be strictly positive; the numeric "d" mask keeps the text
                // integer-only, so Convert.ToInt32 reads what the user typed. A zero or negative
                // value shows an error and returns before anything is stored.
                if (Convert.ToInt32(txtHeight.EditValue) <= 0 || Convert.ToInt32(txtWidth.EditValue) <= 0)
                {
                    // This is the same message as the empty-field branch, so a missing size and a
                    // non-positive size look the same to the user.
                    XtraMessageBox.Show("lorsaRix_GIS_Resimleri_Küçültme_Alanlar_Eksik", "lorsaRix_GIS_INFO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                GISResizeHelper helper = new GISResizeHelper();
                // A fresh instance is built rather than reusing the one loaded in OnLoad.
                GISResizeParameter parameter = new GISResizeParameter();

                // EditValue is converted again, so text "800" becomes 800 here.
                parameter.ResizeHeight = Convert.ToInt32(txtHeight.EditValue);
                parameter.ResizeWidth = Convert.ToInt32(txtWidth.EditValue);

                parameter.ManuelResizeDeleteImage = checkDeleteSaveImages.Checked;

                // If Save throws, IsSave stays false and the dialog stays open.
                helper.Save(parameter);

                // Set before Close so the flag is already true when the caller's ShowDialog
                // returns.
                IsSave = true;

                XtraMessageBox.Show("lorsaRix_GIS_Resimleri_Küçültme_Tamamlandı", "lorsaRix_GIS_INFO_DEFAULT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The information box is modal, so the form closes only after the user dismisses
                // it.
                Close();
            }
            else
                XtraMessageBox.Show("lorsaRix_GIS_Resimleri_Küçültme_Alanlar_Eksik", "lorsaRix_GIS_INFO", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places width, height and the checkbox in one borderless-titled group with Save below it.
        /// The form is a 263x157 fixed tool window without maximize or minimize buttons, centred on
        /// its parent.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResize));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.checkDeleteSaveImages = new DevExpress.XtraEditors.CheckEdit();
            this.txtHeight = new DevExpress.XtraEditors.TextEdit();
            this.txtWidth = new DevExpress.XtraEditors.TextEdit();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupSize = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl.BeginInit();
            this.layoutControl.SuspendLayout();
            this.checkDeleteSaveImages.Properties.BeginInit();
            this.txtHeight.Properties.BeginInit();
            this.txtWidth.Properties.BeginInit();
            this.layoutRoot.BeginInit();
            this.layoutGroupSize.BeginInit();
            this.layoutItemWidth.BeginInit();
            this.layoutItemHeight.BeginInit();
            this.layoutItemDelete.BeginInit();
            this.layoutItemSave.BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.btnSave);
            this.layoutControl.Controls.Add(this.checkDeleteSaveImages);
            this.layoutControl.Controls.Add(this.txtHeight);
            this.layoutControl.Controls.Add(this.txtWidth);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new System.Drawing.Size(263, 157);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(12, 107);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(239, 38);
            this.btnSave.StyleController = this.layoutControl;
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // checkDeleteSaveImages
            // 
            this.checkDeleteSaveImages.Location = new System.Drawing.Point(24, 72);
            this.checkDeleteSaveImages.Name = "checkDeleteSaveImages";
            this.checkDeleteSaveImages.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.checkDeleteSaveImages.Properties.Appearance.Options.UseFont = true;
            this.checkDeleteSaveImages.Properties.Caption = "Delete saved images";
            this.checkDeleteSaveImages.Size = new System.Drawing.Size(215, 19);
            this.checkDeleteSaveImages.StyleController = this.layoutControl;
            this.checkDeleteSaveImages.TabIndex = 6;
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(64, 48);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Properties.Mask.EditMask = "d";
            this.txtHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtHeight.Size = new System.Drawing.Size(175, 20);
            this.txtHeight.StyleController = this.layoutControl;
            this.txtHeight.TabIndex = 5;
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(64, 24);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Properties.Mask.EditMask = "d";
            this.txtWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWidth.Size = new System.Drawing.Size(175, 20);
            this.txtWidth.StyleController = this.layoutControl;
            this.txtWidth.TabIndex = 4;
            // 
            // layoutRoot
            // 
            this.layoutRoot.CustomizationFormText = "Root";
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupSize,
            this.layoutItemSave});
            this.layoutRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutRoot.Name = "Root";
            this.layoutRoot.Size = new System.Drawing.Size(263, 157);
            this.layoutRoot.Text = "Root";
            this.layoutRoot.TextVisible = false;
            // 
            // layoutGroupSize
            // 
            this.layoutGroupSize.CustomizationFormText = "layoutGroupSize";
            this.layoutGroupSize.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemWidth,
            this.layoutItemHeight,
            this.layoutItemDelete});
            this.layoutGroupSize.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupSize.Name = "layoutGroupSize";
            this.layoutGroupSize.Size = new System.Drawing.Size(243, 95);
            this.layoutGroupSize.Text = "layoutGroupSize";
            this.layoutGroupSize.TextVisible = false;
            // 
            // layoutItemWidth
            // 
            this.layoutItemWidth.Control = this.txtWidth;
            this.layoutItemWidth.CustomizationFormText = "Width";
            this.layoutItemWidth.Location = new System.Drawing.Point(0, 0);
            this.layoutItemWidth.Name = "layoutItemWidth";
            this.layoutItemWidth.Size = new System.Drawing.Size(219, 24);
            this.layoutItemWidth.Text = "Width";
            this.layoutItemWidth.TextSize = new System.Drawing.Size(37, 13);
            // 
            // layoutItemHeight
            // 
            this.layoutItemHeight.Control = this.txtHeight;
            this.layoutItemHeight.CustomizationFormText = "Height";
            this.layoutItemHeight.Location = new System.Drawing.Point(0, 24);
            this.layoutItemHeight.Name = "layoutItemHeight";
            this.layoutItemHeight.Size = new System.Drawing.Size(219, 24);
            this.layoutItemHeight.Text = "Height";
            this.layoutItemHeight.TextSize = new System.Drawing.Size(37, 13);
            // 
            // layoutItemDelete
            // 
            this.layoutItemDelete.Control = this.checkDeleteSaveImages;
            this.layoutItemDelete.CustomizationFormText = "Delete saved images";
            this.layoutItemDelete.Location = new System.Drawing.Point(0, 48);
            this.layoutItemDelete.Name = "layoutItemDelete";
            this.layoutItemDelete.Size = new System.Drawing.Size(219, 23);
            this.layoutItemDelete.Text = "Delete saved images";
            this.layoutItemDelete.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemDelete.TextToControlDistance = 0;
            this.layoutItemDelete.TextVisible = false;
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.CustomizationFormText = "layoutItemSave";
            this.layoutItemSave.Location = new System.Drawing.Point(0, 95);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(243, 42);
            this.layoutItemSave.Text = "layoutItemSave";
            this.layoutItemSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSave.TextToControlDistance = 0;
            this.layoutItemSave.TextVisible = false;
            // 
            // frmResize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(263, 157);
            this.Controls.Add(this.layoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmResize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Resize";
            this.layoutControl.EndInit();
            this.layoutControl.ResumeLayout(false);
            this.checkDeleteSaveImages.Properties.EndInit();
            this.txtHeight.Properties.EndInit();
            this.txtWidth.Properties.EndInit();
            this.layoutRoot.EndInit();
            this.layoutGroupSize.EndInit();
            this.layoutItemWidth.EndInit();
            this.layoutItemHeight.EndInit();
            this.layoutItemDelete.EndInit();
            this.layoutItemSave.EndInit();
            this.ResumeLayout(false);
        }
    }
}
