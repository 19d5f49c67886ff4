/*
 * Collects image settings (size, contrast, brightness, tint, background colour, rotation and a
 * photo filter), previews them on a built-in sample picture and stores them through
 * GISAdvImageSettingHelper. Contrast, brightness and rotation each pair a slider with a text box,
 * and two change handlers keep them equal, with the text-box side clamping to the slider range.
 * OnLoad copies any saved parameter into the editors and then runs btnUygula_Click, which rebuilds
 * the preview with ImageProcessor from the sample. Size is saved but never previewed. Saving turns
 * empty or neutral entries into 0 or an empty filter name, sets IsSave and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using ImageProcessor;
using ImageProcessor.Imaging;
using weldaVia.Properties;

namespace weldaVia
{
    /// <summary>
    /// Gelişmiş Resim Ayarları
    /// </summary>
    public class frmAdvancedImageSetting : XtraForm
    {
        #region Ctor

        public frmAdvancedImageSetting()
        {
            // InitializeComponent must run first, because it creates the editors and attaches the
            // change handlers that the two assignments below rely on.
            InitializeComponent();
            // The designer starts the sliders at their minimum. Zeroing the text boxes here makes
            // their change handlers move the sliders to 0, so an unsaved dialog opens with no
            // adjustment.
            trbContrast.EditValue = 0;
            txtBrightness.EditValue = 0;
        }

        #endregion

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            // The base call raises the Load event before the saved settings are copied in, so Load
            // subscribers still see the constructor defaults.
            base.OnLoad(e);

            // LoadParameter returns null when nothing has been saved yet. The controls then keep
            // the values from the constructor and no preview is applied.
            var tmpParameter = new GISAdvImageSettingHelper().LoadParameter();
            if (tmpParameter == null)
                return;

            // Height and width only fill their text boxes. They have no change handlers and take
            // no part in the preview.
            txtHeight.EditValue = tmpParameter.Height;
            txtWidth.EditValue = tmpParameter.Width;
            // These assignments fire the clamping handlers, so the matching sliders follow. A
            // stored brightness of 70 would move the slider to 50, and the box would then show 50.
            txtBrightness.EditValue = tmpParameter.Brightness;
            txtContrast.EditValue = tmpParameter.Contrast;
            // A stored 0 is an editor that was saved empty, so it opens empty (Color.Empty, as in
            // the designer) rather than as transparent black, which the preview would apply.
            txtColor.EditValue = tmpParameter.Color == 0 ? (object)Color.Empty : tmpParameter.Color;
            txtBackgroundColor.EditValue = tmpParameter.BackGroundColor == 0 ? (object)Color.Empty : tmpParameter.BackGroundColor;
            txtRotate.EditValue = tmpParameter.Rotate;
            // Each combo item's value equals its caption, so a saved name selects the matching
            // item, and an empty name selects the blank first entry.
            cboFilter.EditValue = tmpParameter.Filter;

            // Re-runs the preview so the sample picture reflects the loaded settings. The null
            // sender and args are fine because the handler never reads them.
            btnUygula_Click(null, null);
        }

        /// <summary>
        /// Değişiklikleri kaydediyoruz.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every field starts at 0, which is the value kept when its box fails the test below
            // and means no change.
            var tmpHeight = 0;
            var tmpWidth = 0;
            var tmpBrightness = 0;
            var tmpContrast = 0;
            var tmpColor = 0;
            var tmpBackground = 0;
            var tmpRotate = 0;

            // Height and width are saved only when positive. Zero, negative or empty input is
            // stored as 0, which the info label describes as leaving the image size unchanged.
            if (!string.IsNullOrEmpty(txtHeight.Text) && Convert.ToInt32(txtHeight.EditValue) > 0)
            {
                tmpHeight = Convert.ToInt32(txtHeight.EditValue);
            }

            if (!string.IsNullOrEmpty(txtWidth.Text) && Convert.ToInt32(txtWidth.EditValue) > 0)
            {
                // For example, a width box showing 800 stores 800, while -10 or 0 stores 0.
                tmpWidth = Convert.ToInt32(txtWidth.EditValue);
            }

            // Brightness, contrast and rotation store 0 for an empty box, and 0 means the
            // adjustment is skipped when the preview is built.
            if (!string.IsNullOrEmpty(txtBrightness.Text) && Convert.ToInt32(txtBrightness.EditValue) != 0)
            {
                // Unlike size, negative values pass here, so a brightness of -20 is stored as -20.
                tmpBrightness = Convert.ToInt32(txtBrightness.EditValue);
            }

            if (!string.IsNullOrEmpty(txtContrast.Text) && Convert.ToInt32(txtContrast.EditValue) != 0)
            {
                tmpContrast = Convert.ToInt32(txtContrast.EditValue);
            }

            // Because StoreColorAsInteger is set, EditValue holds the colour as an int and
            // converts directly. An empty editor is saved as 0.
            if (txtColor.EditValue != null && !string.IsNullOrEmpty(txtColor.Text))
            {
                // OnLoad later assigns this same int back to EditValue and turns a stored 0 into
                // Color.Empty instead.
                tmpColor = Convert.ToInt32(txtColor.EditValue);
            }

            if (txtBackgroundColor.EditValue != null && !string.IsNullOrEmpty(txtBackgroundColor.Text))
            {
                tmpBackground = Convert.ToInt32(txtBackgroundColor.EditValue);
            }

            if (!string.IsNullOrEmpty(txtRotate.Text) && Convert.ToInt32(txtRotate.EditValue) != 0)
            {
                // Negative angles are kept, so -90 is stored as -90. The text box has already been
                // clamped to -180 to 180 by its change handler.
                tmpRotate = Convert.ToInt32(txtRotate.EditValue);
            }


            // An empty string here means no filter, matching the blank first combo item.
            var tmpFilter = Convert.ToString(cboFilter.EditValue);

            var tmpHelper = new GISAdvImageSettingHelper();
            // The braces below only group the property assignments. The parameter is fully filled
            // before it reaches Save.
            var tmpParameter = new GISAdvImageSettingParameter();
            {
                tmpParameter.Brightness = tmpBrightness;
                tmpParameter.Color = tmpColor;
                tmpParameter.Contrast = tmpContrast;
                tmpParameter.Height = tmpHeight;
                tmpParameter.Width = tmpWidth;
                tmpParameter.Rotate = tmpRotate;
                tmpParameter.BackGroundColor = tmpBackground;
                tmpParameter.Filter = tmpFilter;
            }

            // Save runs before IsSave is set and before the message box. If it throws, the handler
            // stops there, the form stays open and IsSave is not set.
            tmpHelper.Save(tmpParameter);
            
            // IsSave is set before Close, so the caller can read it after the dialog returns to
            // tell a save from a cancel.
            IsSave = true;

            // The message box is modal, so Close runs only after the user dismisses it.
            XtraMessageBox.Show(Resources.frmAdvancedImageSetting_btnKaydet_ItemClick_Ayarlar_Kaydedildi,
                AppConfig.DefaultMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        /// <summary>
        /// Ayarlar uygulanıyor.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void btnUygula_Click(object s, EventArgs e)
        {
            // The whole preview, including opening the wait form, sits inside the try. Any failure
            // ends in the catch below with an error message and does not leave the click handler.
            try
            {
                // Desc is read through the type name, so it is shared state. Both exit paths below
                // clear it again.
                wfWait.Desc = Resources.frmAdvancedImageSetting_btnUygula_Click_Lütfen_Bekleyienız___;

                SplashScreenManager.ShowForm(this, typeof (wfWait), true, true, false);

                // Each preview starts again from the untouched sample picture. Without this,
                // repeated clicks would stack the adjustments on the previous result.
                picResim.Image = Resources.Kolles_Audi_R10;

                // This single flag decides both whether the factory writes a result and whether
                // the picture is replaced afterwards.
                var tmpHaveChanges = false;

                using (var tmpOriginalImg = new MemoryStream())
                {
                    // The sample is re-encoded as PNG into a stream because ImageFactory loads
                    // from a stream, not from an Image.
                    picResim.Image.Save(tmpOriginalImg, ImageFormat.Png);

                    using (var tmpResimStream = new MemoryStream())
                    {
                        // preserveExifData asks ImageFactory to carry metadata from the loaded
                        // image into the saved result.
                        using (var tmpFactory = new ImageFactory(preserveExifData: true))
                        {
                            tmpFactory.Load(tmpOriginalImg);

                            //Ayarlar yapılıyor.

                            if (txtContrast.EditValue != null && !string.IsNullOrEmpty(Convert.ToString(txtContrast.EditValue)) && Convert.ToInt32(txtContrast.EditValue) != 0)
                            {
                                // The adjustments are applied one after another in this order:
                                // contrast, brightness, tint, background colour, rotation, then
                                // filter. Reordering them changes the result, for example tinting
                                // before or after a filter.
                                tmpFactory.Contrast(Convert.ToInt32(txtContrast.EditValue));
                                tmpHaveChanges = true;
                            }

                            // The tests read the text boxes, not the sliders. A value typed past
                            // the range has already been clamped in the box, so the clamped value
                            // is applied.
                            if (txtBrightness.EditValue != null && !string.IsNullOrEmpty(Convert.ToString(txtBrightness.EditValue)) && Convert.ToInt32(txtBrightness.EditValue) != 0)
                            {
                                tmpFactory.Brightness(Convert.ToInt32(txtBrightness.EditValue));
                                tmpHaveChanges = true;
                            }

                            // The colour editors store colours as integers, so an empty editor is
                            // detected by its text rather than by a zero value.
                            if (txtColor.EditValue != null && !string.IsNullOrEmpty(txtColor.Text))
                            {
                                // The Color property gives the editor's value as a Color, although
                                // EditValue holds an int.
                                tmpFactory.Tint(txtColor.Color);
                                tmpHaveChanges = true;
                            }

                            if (txtBackgroundColor.EditValue != null && !string.IsNullOrEmpty(txtBackgroundColor.Text))
                            {
                                tmpFactory.BackgroundColor(txtBackgroundColor.Color);
                                tmpHaveChanges = true;
                            }

                            if (txtRotate.EditValue != null && !string.IsNullOrEmpty(Convert.ToString(txtRotate.EditValue)) && Convert.ToInt32(txtRotate.EditValue) != 0)
                            {
                                // The angle is read from the text box, which its change handler
                                // keeps within -180 to 180.
                                tmpFactory.Rotate(Convert.ToInt32(txtRotate.EditValue));
                                tmpHaveChanges = true;
                            }

                            if (!string.IsNullOrEmpty(Convert.ToString(cboFilter.EditValue)))
                            {
                                // This list mirrors the combo box items, except the empty first
                                // entry, which means no filter.
                                var tmpList = new List<ImageProcessor.Imaging.Filters.Photo.IMatrixFilter>();
                                // These entries follow the combo order. Lookup is by name, so the
                                // order only matters if two names could match.
                                tmpList.Add(ImageProcessor.Imaging.Filters.Photo.MatrixFilters.BlackWhite);
                                tmpList.Add(ImageProcessor.Imaging.Filters.Photo.MatrixFilters.Comic);
                                tmpList.Add(ImageProcessor.Imaging.Filters.Photo.MatrixFilters.Gotham);
                                tmpList.Add(ImageProcessor.Imaging.Filters.Photo.MatrixFilters.GreyScale);
                                tmpList.Add(ImageProcessor.Imaging.Filters.Photo.MatrixFilters.HiSatch);
                                tmpList.Add(ImageProcessor.Imaging.Filters.Photo.MatrixFilters.Invert);
                                tmpList.Add(ImageProcessor.Imaging.Filters.Photo.MatrixFilters.Lomograph);
                                tmpList.Add(ImageProcessor.Imaging.Filters.Photo.MatrixFilters.LoSatch);
                                tmpList.Add(ImageProcessor.Imaging.Filters.Photo.MatrixFilters.Polaroid);
                                tmpList.Add(ImageProcessor.Imaging.Filters.Photo.MatrixFilters.Sepia);

                                foreach (var tmpFilter in tmpList)
                                {
                                    // The combo text is matched against the filter's type name,
                                    // relying on the default ToString returning it. For example,
                                    // "Sepia" becomes
                                    // "ImageProcessor.Imaging.Filters.Photo.SepiaMatrixFilter". A
                                    // combo item whose text does not follow this pattern matches
                                    // nothing, and no filter is applied.
                                    if (tmpFilter.ToString() == "ImageProcessor.Imaging.Filters.Photo." + cboFilter.Text + "MatrixFilter")
                                    {
                                        tmpFactory.Filter(tmpFilter);
                                        break;
                                    }
                                }
                                

                                // This flag is set whenever a filter name is chosen, even if no
                                // list entry matched.
                                tmpHaveChanges = true;
                            }

                            // The factory writes the result only when at least one setting was
                            // applied. Otherwise the stream stays empty and the sample is shown as
                            // is.
                            if (tmpHaveChanges)
                            {
                                // The result goes into the second stream, and the source stream
                                // with the PNG of the sample is not changed.
                                tmpFactory.Save(tmpResimStream);
                            }

                        }

                        //Test amaçlı, sonuçları ekranda gösteriyoruz.

                        if (tmpHaveChanges)
                        {
                            // A copy of the result, so the shown image does not rest on the
                            // stream, which is disposed below.
                            using (var tmpResult = Image.FromStream(tmpResimStream))
                            {
                                // This is the only place the preview changes after the reset at
                                // the top. When no step ran, the plain sample set there stays on
                                // screen.
                                picResim.Image = new Bitmap(tmpResult);
                            }
                        }
                    }
                }

                // Reached only when every step succeeded. The catch repeats these two calls so the
                // wait form closes on either path.
                wfWait.Desc = string.Empty;
                SplashScreenManager.CloseForm(false);
            }
            catch (Exception exc)
            {
                // The wait form is closed here too, so an exception from ImageProcessor does not
                // leave it open over the dialog.
                wfWait.Desc = string.Empty;
                SplashScreenManager.CloseForm(false);

                // Only the exception text is shown. The picture keeps whatever was last assigned,
                // which may be the unmodified sample from the reset at the top.
                XtraMessageBox.Show(exc.Message, AppConfig.DefaultMessageTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void trbBrightness_ValueChanged(object s, EventArgs e)
        {
            // The slider and text box update each other through these two handlers, so a change in
            // either keeps both showing the same value.
            txtBrightness.EditValue = trbBrightness.EditValue;
        }

        /// <summary>
        /// Parlaklık yapılırken istenmeyen değerler alınmasın diye kontrol edilir.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void txtBrightness_ValueChanged(object s, EventArgs e)
        {
            // The slider is clamped to its range of -50 to 50. Its change handler then writes the
            // clamped value back into the text box. For example, typing 70 moves the slider to 50,
            // and the box then shows 50.
            if (!string.IsNullOrEmpty(Convert.ToString(txtBrightness.EditValue)) &&
                Convert.ToInt32(txtBrightness.EditValue) > 50)
                trbBrightness.EditValue = 50;
            else if (!string.IsNullOrEmpty(Convert.ToString(txtBrightness.EditValue)) &&
                     Convert.ToInt32(txtBrightness.EditValue) < -50)
                trbBrightness.EditValue = -50;
            else
                trbBrightness.EditValue = txtBrightness.EditValue;
        }

        /// <summary>
        /// Kontrast a düzenleme yapılırkan yapılıyor.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void txtContrast_ValueChanged(object s, EventArgs e)
        {
            // Contrast uses the same -50 to 50 clamp and write-back as brightness, so an
            // out-of-range entry is corrected in the text box as well.
            if (!string.IsNullOrEmpty(Convert.ToString(txtContrast.EditValue)) &&
                Convert.ToInt32(txtContrast.EditValue) > 50)
                trbContrast.EditValue = 50;
            else if (!string.IsNullOrEmpty(Convert.ToString(txtContrast.EditValue)) &&
                     Convert.ToInt32(txtContrast.EditValue) < -50)
                trbContrast.EditValue = -50;
            else
                trbContrast.EditValue = txtContrast.EditValue;
        }

        /// <summary>
        /// This is the counterpart of txtContrast_ValueChanged. The constructor's trbContrast
        /// assignment enters here and sets txtContrast to 0.
        /// </summary>
        private void trbContrast_ValueChanged(object s, EventArgs e)
        {
            txtContrast.EditValue = trbContrast.EditValue;
        }

        private void txtRotate_ValueChanged(object s, EventArgs e)
        {
            // Rotation is clamped to -180 to 180 degrees the same way. For example, typing 200
            // moves the slider to 180, and the box then shows 180.
            if (!string.IsNullOrEmpty(Convert.ToString(txtRotate.EditValue)) &&
                Convert.ToInt32(txtRotate.EditValue) > 180)
                trbRotate.EditValue = 180;
            else if (!string.IsNullOrEmpty(Convert.ToString(txtRotate.EditValue)) &&
                     Convert.ToInt32(txtRotate.EditValue) < -180)
                trbRotate.EditValue = -180;
            else
                trbRotate.EditValue = txtRotate.EditValue;
        }

        /// <summary>
        /// Copies the slider position into txtRotate, which is the control that the preview and
        /// Save read.
        /// </summary>
        private void trbRotate_ValueChanged(object sender, EventArgs e)
        {
            txtRotate.EditValue = trbRotate.EditValue;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Değişiklikler kaydedildi mi ?
        /// </summary>
        public bool IsSave { get; set; }

        #endregion

        #region Designer

        /// <summary>
        /// barManager is created with this container, so disposing the container in Dispose also
        /// releases it.
        /// </summary>
        private IContainer components = null;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// The preview surface. Each Uygula run replaces its Image, starting from the resource
        /// sample.
        /// </summary>
        private PictureEdit picResim;
        private LayoutControlItem lciResim;
        private TextEdit txtWidth;
        private TextEdit txtHeight;
        private LayoutControlGroup grpSize;
        private LayoutControlItem lciHeight;
        private LayoutControlItem lciWidth;
        /// <summary>
        /// The contrast slider runs from -50 to 50 and gets one label for each of the 101 whole
        /// values produced by Enumerable.Range(-50, 101).
        /// </summary>
        private TrackBarControl trbContrast;
        private LayoutControlGroup grpContrast;
        private LayoutControlItem lciTrbContrast;
        /// <summary>
        /// The brightness slider has the same -50 to 50 range as contrast but no labels.
        /// </summary>
        private TrackBarControl trbBrightness;
        private LayoutControlGroup grpBrightness;
        private LayoutControlItem lciTrbBrightness;
        private TextEdit txtContrast;
        private LayoutControlItem lciTxtContrast;
        private SimpleButton btnUygula;
        private LayoutControlItem lciUygula;
        private TextEdit txtBrightness;
        private LayoutControlItem lciTxtBrightness;
        /// <summary>
        /// This ColorEdit keeps its value as an int because StoreColorAsInteger is set, which is
        /// why saving converts EditValue with Convert.ToInt32.
        /// </summary>
        private ColorEdit txtColor;
        private LayoutControlGroup grpColor;
        private LayoutControlItem lciColor;
        private BarManager barManager;
        private Bar barTools;
        private BarButtonItem btnKaydet;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LabelControl lblInfo;
        private LayoutControlItem lciInfo;
        private ColorEdit txtBackgroundColor;
        private TextEdit txtRotate;
        /// <summary>
        /// The rotation slider runs from -180 to 180 degrees, the same range txtRotate_ValueChanged
        /// clamps to.
        /// </summary>
        private TrackBarControl trbRotate;
        private LayoutControlGroup grpRotate;
        private LayoutControlItem lciTrbRotate;
        private LayoutControlItem lciTxtRotate;
        private LayoutControlGroup grpBackgroundColor;
        private LayoutControlItem lciBackgroundColor;
        /// <summary>
        /// The item values are filter names. They are saved as the Filter setting and are matched
        /// against ImageProcessor filter type names in the preview.
        /// </summary>
        private ImageComboBoxEdit cboFilter;
        private LayoutControlGroup grpFilter;
        private LayoutControlItem lciFilter;

        /// <summary>
        /// Only the component container is disposed here. The controls on the form are released by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, sets the slider ranges and attaches the change and
        /// click handlers. Each slider's starting EditValue is assigned before its handler is
        /// attached, so these designer values do not update the text boxes; the constructor's
        /// assignments are the first to go through the handlers. The BeginInit and EndInit pairs
        /// bracket the property setup so the controls apply it as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(frmAdvancedImageSetting));
            layoutControl = new LayoutControl();
            lblInfo = new LabelControl();
            txtColor = new ColorEdit();
            txtBrightness = new TextEdit();
            btnUygula = new SimpleButton();
            txtContrast = new TextEdit();
            trbBrightness = new TrackBarControl();
            trbContrast = new TrackBarControl();
            txtWidth = new TextEdit();
            txtHeight = new TextEdit();
            picResim = new PictureEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            lciResim = new LayoutControlItem();
            grpSize = new LayoutControlGroup();
            lciHeight = new LayoutControlItem();
            lciWidth = new LayoutControlItem();
            lciInfo = new LayoutControlItem();
            grpContrast = new LayoutControlGroup();
            lciTrbContrast = new LayoutControlItem();
            lciTxtContrast = new LayoutControlItem();
            grpBrightness = new LayoutControlGroup();
            lciTrbBrightness = new LayoutControlItem();
            lciTxtBrightness = new LayoutControlItem();
            grpColor = new LayoutControlGroup();
            lciColor = new LayoutControlItem();
            lciUygula = new LayoutControlItem();
            barManager = new BarManager(components);
            barTools = new Bar();
            btnKaydet = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            trbRotate = new TrackBarControl();
            lciTrbRotate = new LayoutControlItem();
            grpRotate = new LayoutControlGroup();
            txtRotate = new TextEdit();
            lciTxtRotate = new LayoutControlItem();
            txtBackgroundColor = new ColorEdit();
            lciBackgroundColor = new LayoutControlItem();
            grpBackgroundColor = new LayoutControlGroup();
            cboFilter = new ImageComboBoxEdit();
            lciFilter = new LayoutControlItem();
            grpFilter = new LayoutControlGroup();
            ((ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            txtColor.Properties.BeginInit();
            txtBrightness.Properties.BeginInit();
            txtContrast.Properties.BeginInit();
            ((ISupportInitialize)trbBrightness).BeginInit();
            trbBrightness.Properties.BeginInit();
            ((ISupportInitialize)trbContrast).BeginInit();
            trbContrast.Properties.BeginInit();
            txtWidth.Properties.BeginInit();
            txtHeight.Properties.BeginInit();
            picResim.Properties.BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)lciResim).BeginInit();
            ((ISupportInitialize)grpSize).BeginInit();
            ((ISupportInitialize)lciHeight).BeginInit();
            ((ISupportInitialize)lciWidth).BeginInit();
            ((ISupportInitialize)lciInfo).BeginInit();
            ((ISupportInitialize)grpContrast).BeginInit();
            ((ISupportInitialize)lciTrbContrast).BeginInit();
            ((ISupportInitialize)lciTxtContrast).BeginInit();
            ((ISupportInitialize)grpBrightness).BeginInit();
            ((ISupportInitialize)lciTrbBrightness).BeginInit();
            ((ISupportInitialize)lciTxtBrightness).BeginInit();
            ((ISupportInitialize)grpColor).BeginInit();
            ((ISupportInitialize)lciColor).BeginInit();
            ((ISupportInitialize)lciUygula).BeginInit();
            ((ISupportInitialize)barManager).BeginInit();
            ((ISupportInitialize)trbRotate).BeginInit();
            trbRotate.Properties.BeginInit();
            ((ISupportInitialize)lciTrbRotate).BeginInit();
            ((ISupportInitialize)grpRotate).BeginInit();
            txtRotate.Properties.BeginInit();
            ((ISupportInitialize)lciTxtRotate).BeginInit();
            txtBackgroundColor.Properties.BeginInit();
            ((ISupportInitialize)lciBackgroundColor).BeginInit();
            ((ISupportInitialize)grpBackgroundColor).BeginInit();
            cboFilter.Properties.BeginInit();
            ((ISupportInitialize)lciFilter).BeginInit();
            ((ISupportInitialize)grpFilter).BeginInit();
            SuspendLayout();

            // layoutControl
            layoutControl.Controls.Add(cboFilter);
            layoutControl.Controls.Add(txtBackgroundColor);
            layoutControl.Controls.Add(txtRotate);
            layoutControl.Controls.Add(trbRotate);
            layoutControl.Controls.Add(lblInfo);
            layoutControl.Controls.Add(txtColor);
            layoutControl.Controls.Add(txtBrightness);
            layoutControl.Controls.Add(btnUygula);
            layoutControl.Controls.Add(txtContrast);
            layoutControl.Controls.Add(trbBrightness);
            layoutControl.Controls.Add(trbContrast);
            layoutControl.Controls.Add(txtWidth);
            layoutControl.Controls.Add(txtHeight);
            layoutControl.Controls.Add(picResim);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(0, 40);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = layoutControlGroup1;
            layoutControl.Size = new Size(819, 566);
            layoutControl.TabIndex = 0;
            layoutControl.Text = "layoutControl";

            // lblInfo
            lblInfo.AllowHtmlString = true;
            lblInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblInfo.Location = new Point(594, 128);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(205, 39);
            lblInfo.StyleController = layoutControl;
            lblInfo.TabIndex = 13;
            lblInfo.Text = "<b>Not:</b> Yükseklik ve genişlik 0 ise resim boyutu değişmez.";

            // txtColor
            txtColor.EditValue = Color.Empty;
            txtColor.Location = new Point(594, 321);
            txtColor.Name = "txtColor";
            txtColor.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            txtColor.Properties.StoreColorAsInteger = true;
            txtColor.Size = new Size(205, 20);
            txtColor.StyleController = layoutControl;
            txtColor.TabIndex = 12;

            // txtBrightness
            txtBrightness.Location = new Point(746, 263);
            txtBrightness.Name = "txtBrightness";
            txtBrightness.Properties.Mask.EditMask = "d";
            txtBrightness.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtBrightness.Size = new Size(53, 20);
            txtBrightness.StyleController = layoutControl;
            txtBrightness.TabIndex = 11;
            txtBrightness.EditValueChanged += txtBrightness_ValueChanged;

            // btnUygula
            btnUygula.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            btnUygula.Appearance.Options.UseFont = true;
            btnUygula.Image = (Image)resources.GetObject("btnUygula.Image");
            btnUygula.Location = new Point(586, 12);
            btnUygula.Name = "btnUygula";
            btnUygula.Size = new Size(221, 38);
            btnUygula.StyleController = layoutControl;
            btnUygula.TabIndex = 10;
            btnUygula.Text = "Uygula";
            btnUygula.Click += btnUygula_Click;

            // txtContrast
            txtContrast.Location = new Point(746, 205);
            txtContrast.Name = "txtContrast";
            txtContrast.Properties.Mask.EditMask = "d";
            txtContrast.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtContrast.Size = new Size(53, 20);
            txtContrast.StyleController = layoutControl;
            txtContrast.TabIndex = 9;
            txtContrast.EditValueChanged += txtContrast_ValueChanged;

            // trbBrightness
            trbBrightness.EditValue = -50;
            trbBrightness.Location = new Point(594, 263);
            trbBrightness.Name = "trbBrightness";
            trbBrightness.Properties.AutoSize = false;
            trbBrightness.Properties.LabelAppearance.Options.UseTextOptions = true;
            trbBrightness.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trbBrightness.Properties.Maximum = 50;
            trbBrightness.Properties.Minimum = -50;
            trbBrightness.Properties.TickStyle = TickStyle.None;
            trbBrightness.Size = new Size(148, 20);
            trbBrightness.StyleController = layoutControl;
            trbBrightness.TabIndex = 8;
            trbBrightness.Value = -50;
            trbBrightness.EditValueChanged += trbBrightness_ValueChanged;

            // trbContrast
            trbContrast.EditValue = -50;
            trbContrast.Location = new Point(594, 205);
            trbContrast.Name = "trbContrast";
            trbContrast.Properties.AutoSize = false;
            trbContrast.Properties.LabelAppearance.Options.UseTextOptions = true;
            trbContrast.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trbContrast.Properties.Labels.AddRange(Enumerable.Range(-50, 101)
                .Select(i => new TrackBarLabel { Label = i.ToString(), Value = i })
                .ToArray());
            trbContrast.Properties.Maximum = 50;
            trbContrast.Properties.Minimum = -50;
            trbContrast.Properties.TickStyle = TickStyle.None;
            trbContrast.Size = new Size(148, 20);
            trbContrast.StyleController = layoutControl;
            trbContrast.TabIndex = 7;
            trbContrast.Value = -50;
            trbContrast.EditValueChanged += trbContrast_ValueChanged;

            // txtWidth
            txtWidth.Location = new Point(639, 104);
            txtWidth.Name = "txtWidth";
            txtWidth.Properties.Mask.EditMask = "d";
            txtWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtWidth.Size = new Size(160, 20);
            txtWidth.StyleController = layoutControl;
            txtWidth.TabIndex = 6;

            // txtHeight
            txtHeight.Location = new Point(639, 80);
            txtHeight.Name = "txtHeight";
            txtHeight.Properties.Mask.EditMask = "d";
            txtHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtHeight.Size = new Size(160, 20);
            txtHeight.StyleController = layoutControl;
            txtHeight.TabIndex = 5;

            // picResim
            picResim.EditValue = Resources.Kolles_Audi_R10;
            picResim.Location = new Point(12, 12);
            picResim.Name = "picResim";
            picResim.Properties.ShowMenu = false;
            picResim.Properties.SizeMode = PictureSizeMode.Stretch;
            picResim.Size = new Size(570, 542);
            picResim.StyleController = layoutControl;
            picResim.TabIndex = 4;

            // layoutControlGroup1
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { lciResim, grpSize, grpContrast, grpBrightness, grpColor, lciUygula, grpRotate, grpBackgroundColor, grpFilter });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(819, 566);
            layoutControlGroup1.TextVisible = false;

            // lciResim
            lciResim.Control = picResim;
            lciResim.CustomizationFormText = "lciResim";
            lciResim.Location = new Point(0, 0);
            lciResim.Name = "lciResim";
            lciResim.Size = new Size(574, 546);
            lciResim.TextSize = new Size(0, 0);
            lciResim.TextVisible = false;

            // grpSize
            grpSize.AppearanceGroup.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            grpSize.AppearanceGroup.Options.UseFont = true;
            grpSize.CustomizationFormText = "Boyut";
            grpSize.Items.AddRange(new BaseLayoutItem[] { lciHeight, lciWidth, lciInfo });
            grpSize.Location = new Point(574, 42);
            grpSize.Name = "grpSize";
            grpSize.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            grpSize.Size = new Size(225, 125);
            grpSize.Text = "Boyut";

            // lciHeight
            lciHeight.Control = txtHeight;
            lciHeight.CustomizationFormText = "Yükseklik";
            lciHeight.Location = new Point(0, 0);
            lciHeight.Name = "lciHeight";
            lciHeight.Size = new Size(209, 24);
            lciHeight.Text = "Yükseklik";
            lciHeight.TextSize = new Size(42, 13);

            // lciWidth
            lciWidth.Control = txtWidth;
            lciWidth.CustomizationFormText = "Genişlik";
            lciWidth.Location = new Point(0, 24);
            lciWidth.Name = "lciWidth";
            lciWidth.Size = new Size(209, 24);
            lciWidth.Text = "Genişlik";
            lciWidth.TextSize = new Size(42, 13);

            // lciInfo
            lciInfo.Control = lblInfo;
            lciInfo.CustomizationFormText = "lciInfo";
            lciInfo.Location = new Point(0, 48);
            lciInfo.Name = "lciInfo";
            lciInfo.Size = new Size(209, 43);
            lciInfo.SizeConstraintsType = SizeConstraintsType.SupportHorzAlignment;
            lciInfo.TextSize = new Size(0, 0);
            lciInfo.TextVisible = false;

            // grpContrast
            grpContrast.AppearanceGroup.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            grpContrast.AppearanceGroup.Options.UseFont = true;
            grpContrast.CustomizationFormText = "Kontrast";
            grpContrast.Items.AddRange(new BaseLayoutItem[] { lciTrbContrast, lciTxtContrast });
            grpContrast.Location = new Point(574, 167);
            grpContrast.Name = "grpContrast";
            grpContrast.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            grpContrast.Size = new Size(225, 58);
            grpContrast.Text = "Kontrast";

            // lciTrbContrast
            lciTrbContrast.Control = trbContrast;
            lciTrbContrast.CustomizationFormText = "lciTrbContrast";
            lciTrbContrast.Location = new Point(0, 0);
            lciTrbContrast.MaxSize = new Size(0, 24);
            lciTrbContrast.MinSize = new Size(49, 24);
            lciTrbContrast.Name = "lciTrbContrast";
            lciTrbContrast.Size = new Size(152, 24);
            lciTrbContrast.SizeConstraintsType = SizeConstraintsType.Custom;
            lciTrbContrast.TextSize = new Size(0, 0);
            lciTrbContrast.TextVisible = false;

            // lciTxtContrast
            lciTxtContrast.Control = txtContrast;
            lciTxtContrast.CustomizationFormText = "lciTxtContrast";
            lciTxtContrast.Location = new Point(152, 0);
            lciTxtContrast.Name = "lciTxtContrast";
            lciTxtContrast.Size = new Size(57, 24);
            lciTxtContrast.TextSize = new Size(0, 0);
            lciTxtContrast.TextVisible = false;

            // grpBrightness
            grpBrightness.AppearanceGroup.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            grpBrightness.AppearanceGroup.Options.UseFont = true;
            grpBrightness.CustomizationFormText = "Parlaklık";
            grpBrightness.Items.AddRange(new BaseLayoutItem[] { lciTrbBrightness, lciTxtBrightness });
            grpBrightness.Location = new Point(574, 225);
            grpBrightness.Name = "grpBrightness";
            grpBrightness.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            grpBrightness.Size = new Size(225, 58);
            grpBrightness.Text = "Parlaklık";

            // lciTrbBrightness
            lciTrbBrightness.Control = trbBrightness;
            lciTrbBrightness.CustomizationFormText = "lciTrbBrightness";
            lciTrbBrightness.Location = new Point(0, 0);
            lciTrbBrightness.MaxSize = new Size(0, 24);
            lciTrbBrightness.MinSize = new Size(49, 24);
            lciTrbBrightness.Name = "lciTrbBrightness";
            lciTrbBrightness.Size = new Size(152, 24);
            lciTrbBrightness.SizeConstraintsType = SizeConstraintsType.Custom;
            lciTrbBrightness.TextSize = new Size(0, 0);
            lciTrbBrightness.TextVisible = false;

            // lciTxtBrightness
            lciTxtBrightness.Control = txtBrightness;
            lciTxtBrightness.CustomizationFormText = "lciTxtBrightness";
            lciTxtBrightness.Location = new Point(152, 0);
            lciTxtBrightness.Name = "lciTxtBrightness";
            lciTxtBrightness.Size = new Size(57, 24);
            lciTxtBrightness.TextSize = new Size(0, 0);
            lciTxtBrightness.TextVisible = false;

            // grpColor
            grpColor.AppearanceGroup.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            grpColor.AppearanceGroup.Options.UseFont = true;
            grpColor.CustomizationFormText = "Renk";
            grpColor.Items.AddRange(new BaseLayoutItem[] { lciColor });
            grpColor.Location = new Point(574, 283);
            grpColor.Name = "grpColor";
            grpColor.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            grpColor.Size = new Size(225, 58);
            grpColor.Text = "Renk";

            // lciColor
            lciColor.Control = txtColor;
            lciColor.CustomizationFormText = "lciColor";
            lciColor.Location = new Point(0, 0);
            lciColor.Name = "lciColor";
            lciColor.Size = new Size(209, 24);
            lciColor.TextSize = new Size(0, 0);
            lciColor.TextVisible = false;

            // lciUygula
            lciUygula.Control = btnUygula;
            lciUygula.CustomizationFormText = "lciUygula";
            lciUygula.Location = new Point(574, 0);
            lciUygula.Name = "lciUygula";
            lciUygula.Size = new Size(225, 42);
            lciUygula.TextSize = new Size(0, 0);
            lciUygula.TextVisible = false;

            // barManager
            barManager.Bars.AddRange(new[] { barTools });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new BarItem[] { btnKaydet });
            barManager.MainMenu = barTools;
            barManager.MaxItemId = 1;

            // barTools
            barTools.BarName = "Tools";
            barTools.DockCol = 0;
            barTools.DockRow = 0;
            barTools.DockStyle = BarDockStyle.Top;
            barTools.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnKaydet, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph) });
            barTools.OptionsBar.DrawDragBorder = false;
            barTools.OptionsBar.MultiLine = true;
            barTools.OptionsBar.UseWholeRow = true;
            barTools.Text = "Tools";

            // btnKaydet
            btnKaydet.Caption = "Kaydet";
            btnKaydet.Glyph = (Image)resources.GetObject("btnKaydet.Glyph");
            btnKaydet.Id = 0;
            btnKaydet.Name = "btnKaydet";
            btnKaydet.ItemClick += btnKaydet_ItemClick;

            // barDockControlTop
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(819, 40);

            // barDockControlBottom
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 606);
            barDockControlBottom.Size = new Size(819, 0);

            // barDockControlLeft
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 40);
            barDockControlLeft.Size = new Size(0, 566);

            // barDockControlRight
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(819, 40);
            barDockControlRight.Size = new Size(0, 566);

            // trbRotate
            trbRotate.EditValue = -180;
            trbRotate.Location = new Point(594, 379);
            trbRotate.MenuManager = barManager;
            trbRotate.Name = "trbRotate";
            trbRotate.Properties.AutoSize = false;
            trbRotate.Properties.LabelAppearance.Options.UseTextOptions = true;
            trbRotate.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trbRotate.Properties.Maximum = 180;
            trbRotate.Properties.Minimum = -180;
            trbRotate.Properties.TickStyle = TickStyle.None;
            trbRotate.Size = new Size(148, 20);
            trbRotate.StyleController = layoutControl;
            trbRotate.TabIndex = 14;
            trbRotate.Value = -180;
            trbRotate.EditValueChanged += trbRotate_ValueChanged;

            // lciTrbRotate
            lciTrbRotate.Control = trbRotate;
            lciTrbRotate.Location = new Point(0, 0);
            lciTrbRotate.MaxSize = new Size(0, 24);
            lciTrbRotate.MinSize = new Size(49, 24);
            lciTrbRotate.Name = "lciTrbRotate";
            lciTrbRotate.Size = new Size(152, 24);
            lciTrbRotate.SizeConstraintsType = SizeConstraintsType.Custom;
            lciTrbRotate.TextSize = new Size(0, 0);
            lciTrbRotate.TextVisible = false;

            // grpRotate
            grpRotate.AppearanceGroup.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            grpRotate.AppearanceGroup.Options.UseFont = true;
            grpRotate.Items.AddRange(new BaseLayoutItem[] { lciTrbRotate, lciTxtRotate });
            grpRotate.Location = new Point(574, 341);
            grpRotate.Name = "grpRotate";
            grpRotate.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            grpRotate.Size = new Size(225, 58);
            grpRotate.Text = "Döndürme (Derece)";

            // txtRotate
            txtRotate.Location = new Point(746, 379);
            txtRotate.Name = "txtRotate";
            txtRotate.Properties.Mask.EditMask = "d";
            txtRotate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtRotate.Size = new Size(53, 20);
            txtRotate.StyleController = layoutControl;
            txtRotate.TabIndex = 15;
            txtRotate.EditValueChanged += txtRotate_ValueChanged;

            // lciTxtRotate
            lciTxtRotate.Control = txtRotate;
            lciTxtRotate.Location = new Point(152, 0);
            lciTxtRotate.Name = "lciTxtRotate";
            lciTxtRotate.Size = new Size(57, 24);
            lciTxtRotate.TextSize = new Size(0, 0);
            lciTxtRotate.TextVisible = false;

            // txtBackgroundColor
            txtBackgroundColor.EditValue = Color.Empty;
            txtBackgroundColor.Location = new Point(594, 437);
            txtBackgroundColor.Name = "txtBackgroundColor";
            txtBackgroundColor.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            txtBackgroundColor.Properties.StoreColorAsInteger = true;
            txtBackgroundColor.Size = new Size(205, 20);
            txtBackgroundColor.StyleController = layoutControl;
            txtBackgroundColor.TabIndex = 16;

            // lciBackgroundColor
            lciBackgroundColor.Control = txtBackgroundColor;
            lciBackgroundColor.Location = new Point(0, 0);
            lciBackgroundColor.Name = "lciBackgroundColor";
            lciBackgroundColor.Size = new Size(209, 24);
            lciBackgroundColor.TextSize = new Size(0, 0);
            lciBackgroundColor.TextVisible = false;

            // grpBackgroundColor
            grpBackgroundColor.AppearanceGroup.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            grpBackgroundColor.AppearanceGroup.Options.UseFont = true;
            grpBackgroundColor.Items.AddRange(new BaseLayoutItem[] { lciBackgroundColor });
            grpBackgroundColor.Location = new Point(574, 399);
            grpBackgroundColor.Name = "grpBackgroundColor";
            grpBackgroundColor.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            grpBackgroundColor.Size = new Size(225, 58);
            grpBackgroundColor.Text = "Arka Plan Rengi";

            // cboFilter
            cboFilter.Location = new Point(594, 495);
            cboFilter.MenuManager = barManager;
            cboFilter.Name = "cboFilter";
            cboFilter.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cboFilter.Properties.Items.AddRange(new[]
            {
                new ImageComboBoxItem("", "", -1),
                new ImageComboBoxItem("BlackWhite", "BlackWhite", -1),
                new ImageComboBoxItem("Comic", "Comic", -1),
                new ImageComboBoxItem("Gotham", "Gotham", -1),
                new ImageComboBoxItem("GreyScale", "GreyScale", -1),
                new ImageComboBoxItem("HiSatch", "HiSatch", -1),
                new ImageComboBoxItem("Invert", "Invert", -1),
                new ImageComboBoxItem("Lomograph", "Lomograph", -1),
                new ImageComboBoxItem("LoSatch", "LoSatch", -1),
                new ImageComboBoxItem("Polaroid", "Polaroid", -1),
                new ImageComboBoxItem("Sepia", "Sepia", -1)
            });
            cboFilter.Size = new Size(205, 20);
            cboFilter.StyleController = layoutControl;
            cboFilter.TabIndex = 17;

            // lciFilter
            lciFilter.Control = cboFilter;
            lciFilter.Location = new Point(0, 0);
            lciFilter.Name = "lciFilter";
            lciFilter.Size = new Size(209, 55);
            lciFilter.TextSize = new Size(0, 0);
            lciFilter.TextVisible = false;

            // grpFilter
            grpFilter.AppearanceGroup.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            grpFilter.AppearanceGroup.Options.UseFont = true;
            grpFilter.Items.AddRange(new BaseLayoutItem[] { lciFilter });
            grpFilter.Location = new Point(574, 457);
            grpFilter.Name = "grpFilter";
            grpFilter.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            grpFilter.Size = new Size(225, 89);
            grpFilter.Text = "Filtre";

            // frmAdvancedImageSetting
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(819, 606);
            Controls.Add(layoutControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmAdvancedImageSetting";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Gelişmiş Resim Ayarları";

            ((ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            txtColor.Properties.EndInit();
            txtBrightness.Properties.EndInit();
            txtContrast.Properties.EndInit();
            trbBrightness.Properties.EndInit();
            ((ISupportInitialize)trbBrightness).EndInit();
            trbContrast.Properties.EndInit();
            ((ISupportInitialize)trbContrast).EndInit();
            txtWidth.Properties.EndInit();
            txtHeight.Properties.EndInit();
            picResim.Properties.EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)lciResim).EndInit();
            ((ISupportInitialize)grpSize).EndInit();
            ((ISupportInitialize)lciHeight).EndInit();
            ((ISupportInitialize)lciWidth).EndInit();
            ((ISupportInitialize)lciInfo).EndInit();
            ((ISupportInitialize)grpContrast).EndInit();
            ((ISupportInitialize)lciTrbContrast).EndInit();
            ((ISupportInitialize)lciTxtContrast).EndInit();
            ((ISupportInitialize)grpBrightness).EndInit();
            ((ISupportInitialize)lciTrbBrightness).EndInit();
            ((ISupportInitialize)lciTxtBrightness).EndInit();
            ((ISupportInitialize)grpColor).EndInit();
            ((ISupportInitialize)lciColor).EndInit();
            ((ISupportInitialize)lciUygula).EndInit();
            ((ISupportInitialize)barManager).EndInit();
            trbRotate.Properties.EndInit();
            ((ISupportInitialize)trbRotate).EndInit();
            ((ISupportInitialize)lciTrbRotate).EndInit();
            ((ISupportInitialize)grpRotate).EndInit();
            txtRotate.Properties.EndInit();
            ((ISupportInitialize)lciTxtRotate).EndInit();
            txtBackgroundColor.Properties.EndInit();
            ((ISupportInitialize)lciBackgroundColor).EndInit();
            ((ISupportInitialize)grpBackgroundColor).EndInit();
            cboFilter.Properties.EndInit();
            ((ISupportInitialize)lciFilter).EndInit();
            ((ISupportInitialize)grpFilter).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
