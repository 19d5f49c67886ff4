/*
 * Shows the stored download and image-processing settings for editing and saves them in two
 * places. Folder paths go to the registry, and switch states go through GISParameterHelper as a
 * GISParameter. OnLoad fills the controls from the loaded parameters, the Update handlers keep
 * dependent buttons, editors and layout items in step with their switches, and the Open handlers
 * show modal sub-dialogs. Those sub-dialogs report through IsSave into four flags, which
 * Form_FormClosing compares with the stored settings before it lets the form close.
 * SaveButton_Click writes everything, clears those flags and then closes the form.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;

namespace weldaVia
{
    public partial class frmParameters : Form
    {
        /// <summary>
        /// The control fields are created and laid out by InitializeComponent. Each option is a
        /// ToggleSwitch placed in a LayoutControlItem, and the code hides an option by changing the
        /// item's Visibility rather than the control's.
        /// </summary>
        private LayoutControl MainLayout;
        private LayoutControlGroup RootGroup;
        private SimpleButton SaveButton;
        private LayoutControlItem MainLayoutItem;
        private SimpleButton DownloadPathButton;
        private LabelControl DownloadPathLabel;
        private TextEdit CharacterStringEdit;
        private SimpleButton ResetCharacterButton;
        private SimpleButton WatermarkButton;
        private SimpleButton ResizeButton;
        private SimpleButton ExifButton;
        private SimpleButton WpButton;
        private XtraTabControl SettingsTabControl;
        private XtraTabPage GeneralTabPage;
        private LayoutControl GeneralLayout;
        private LayoutControlGroup GeneralGroup;
        private XtraTabPage ImageTabPage;
        private LayoutControlItem DownloadOptionItem;
        private LabelControl ImageLabel;
        private LayoutControlItem DownloadPathItem;
        private LayoutControlItem DownloadPathButtonItem;
        private LayoutControlItem UniqueFolderItem;
        private EmptySpaceItem GeneralSpacerItem;
        private SimpleButton SystemPathButton;
        private LabelControl SystemPathLabel;
        private LayoutControlItem SystemPathItem;
        private LayoutControlItem SystemPathButtonItem;
        private LayoutControlGroup ImageGroup;
        private LayoutControl ImageLayout;
        private LabelControl QualityLabel;
        private LayoutControlGroup PreviewGroup;
        private LayoutControlItem QualityItem;
        private LayoutControlGroup WatermarkGroup;
        private ToggleSwitch NoPreviewDownloadSwitch;
        private LayoutControlItem NoPreviewDownloadItem;
        private EmptySpaceItem WatermarkSpacerItem;
        private ToggleSwitch IncludeSearchSubFolderSwitch;
        private LayoutControlItem IncludeSearchSubFolderItem2;
        private ToggleSwitch UniqueImageFolderNameSwitch;
        private LayoutControlItem UniqueImageFolderNameItem;
        private ToggleSwitch MaticSwitch;
        private LayoutControlItem MaticItem;
        private ToggleSwitch CharacterReplaceSwitch;
        private LayoutControlItem CharacterReplaceItem;
        private LayoutControlItem CharacterStringEditItem;
        private LayoutControlItem ResetCharacterButtonItem;
        private ToggleSwitch PornographicContentSwitch;
        private LayoutControlItem PornographicContentItem;
        private XtraTabPage WatermarkTabPage;
        private LayoutControl WatermarkLayout;
        private LabelControl WatermarkLabel;
        private LayoutControlGroup WatermarkOptionsGroup;
        private LayoutControlItem WatermarkOptionsItem;
        private ToggleSwitch WatermarkSwitch;
        private LayoutControlGroup ManualResizeGroup;
        private LayoutControlItem WatermarkSwitchItem;
        private LayoutControlItem WatermarkButtonItem;
        private ToggleSwitch ManualResizeSwitch;
        private LayoutControlItem ManualResizeSwitchItem;
        private LayoutControlItem ResizeButtonItem;
        private EmptySpaceItem ManualResizeSpacerItem;
        private ToggleSwitch ExifSwitch;
        private LayoutControlItem ExifSwitchItem;
        private LayoutControlItem ExifButtonItem;
        private ToggleSwitch TranslatedSwitch;
        private LayoutControlItem TranslatedItem;
        private XtraTabPage WpTabPage;
        private LayoutControl WpLayout;
        private LabelControl WpLabel;
        private LayoutControlGroup WpGroup;
        private LayoutControlItem WpItem;
        private EmptySpaceItem WpSpacerItem;
        private ToggleSwitch WpSwitch;
        private LayoutControlGroup MirrorGroup;
        private LayoutControlItem WpSwitchItem;
        private LayoutControlItem WpButtonItem;
        private ToggleSwitch MirrorSwitch;
        private LayoutControlItem MirrorSwitchItem;
        private EmptySpaceItem MirrorSpacerItem;
        private ImageComboBoxEdit ImageQualityComboBox;
        private ToggleSwitch ImageQualitySwitch;
        private LayoutControlItem ImageQualitySwitchItem;
        private LayoutControlItem ImageQualityComboItem;
        private ToggleSwitch ImagePreviewRealSwitch;
        private LayoutControlItem ImagePreviewRealItem;
        private ToggleSwitch ContentTagSwitch;
        private LayoutControlItem ContentTagItem;
        private SimpleButton ContentTagButton;
        private LayoutControlItem ContentTagButtonItem;
        private SimpleButton AdvancedImageButton;
        private ToggleSwitch AdvancedImageSwitch;
        private LayoutControlItem AdvancedImageItem;
        private LayoutControlItem AdvancedImageButtonItem;
        private SimpleButton AutomaticTimeButton;
        private ToggleSwitch AutoTimeSwitch;
        private LayoutControlItem AutoTimeItem;
        private LayoutControlItem AutoTimeButtonItem;
        private ToggleSwitch ImageNameLetterSwitch;
        private LayoutControlItem ImageNameLetterItem;

        /// <summary>
        /// Each of these four flags holds the IsSave result from the most recent time its
        /// sub-dialog was opened, so reopening it and leaving without saving sets the flag back to
        /// false. The flags stay true until SaveButton_Click clears them, and Form_FormClosing
        /// reads them.
        /// </summary>
        private bool watermarkSaved = false;
        private bool resizeSaved = false;
        private bool exifSaved = false;
        private bool wpSaved = false;
        /// <summary>
        /// True only while OnLoad assigns TranslatedSwitch. OpenTranslateDialogIfNeeded checks it,
        /// so a value restored from storage does not open the translate dialog.
        /// </summary>
        private bool isLoadingTranslated = false;
        /// <summary>
        /// Holds the stored IsWP value read in OnLoad, not the live WpSwitch state. The watermark
        /// and EXIF dialogs receive this value, so changing WpSwitch reaches them only after saving
        /// and reopening this form.
        /// </summary>
        private bool wpEnabledSnapshot = false;

        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmParameters()
        {
            // Must run before OnLoad, because OnLoad writes into the controls it creates.
            InitializeComponent();
        }

        /// <summary>
        /// Parametre değişkenlerini kaydeder.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // When WP is on and character replacement is off, the user is asked once. OK turns
            // replacement on and resets the string to "-" before any value is read below, so both
            // are saved. Cancel saves with replacement left off.
            if (WpSwitch.IsOn && !CharacterReplaceSwitch.IsOn)
            {
                if (XtraMessageBox.Show("WP yayını için karakter değiştirme açılsın mı?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    CharacterReplaceSwitch.IsOn = true;
                    ResetCharacterString(null, null);
                }
            }

            // The key under LocalMachine is tried first and used whenever OpenSubKey returns it.
            // Only when it returns null is the key created under CurrentUser and then reopened
            // writable, because the handle from CreateSubKey is closed straight away. Both Browse
            // handlers repeat the same fallback.
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\lorsaRix\\", true);
            if (regKey == null)
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\lorsaRix\\").Close();
                regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\lorsaRix\\", true);
            }
            // The paths come from the label text, so they hold whatever OnLoad or a Browse handler
            // last put there.
            regKey.SetValue("Path", DownloadPathLabel.Text); // VARSAYILAN KAYIT YOLU
            regKey.SetValue("sPath", SystemPathLabel.Text); // Sistem Dizini
            regKey.Close();

            GISParameterHelper helper = new GISParameterHelper();
            GISParameter gisParameter = new GISParameter();

            gisParameter.NoPreviewDownload = NoPreviewDownloadSwitch.IsOn;
            gisParameter.IncludeSearchSubFolder = IncludeSearchSubFolderSwitch.IsOn;
            gisParameter.DownloadPath = DownloadPathLabel.Text;
            gisParameter.UniqueImageFolderName = UniqueImageFolderNameSwitch.IsOn;
            gisParameter.CharacterReplace = CharacterReplaceSwitch.IsOn;
            // The replacement string is kept only while replacement is on. With replacement off,
            // an empty string is saved, whatever the hidden box still holds.
            gisParameter.CharacterString = (CharacterReplaceSwitch.IsOn ? CharacterStringEdit.Text : "");
            gisParameter.IsPornografikContent = PornographicContentSwitch.IsOn;
            gisParameter.IsWatermark = WatermarkSwitch.IsOn;
            gisParameter.IsManuelResize = ManualResizeSwitch.IsOn;
            gisParameter.IsExif = ExifSwitch.IsOn;
            gisParameter.IsMatic = MaticSwitch.IsOn;
            gisParameter.IsWP = WpSwitch.IsOn;
            // Translation depends on the Matic switch: with MaticSwitch off, false is saved even
            // if TranslatedSwitch is on, which matches its item being hidden in that case.
            gisParameter.IsTranslated = (MaticSwitch.IsOn ? TranslatedSwitch.IsOn : false);
            gisParameter.IsMirror = MirrorSwitch.IsOn;
            gisParameter.IsImageQuality = ImageQualitySwitch.IsOn;
            // The quality is read even when ImageQualitySwitch is off, because disabling the combo
            // keeps its value. Convert.ToInt32 turns a null EditValue into 0 and throws on text it
            // cannot parse.
            gisParameter.ImageQuality = Convert.ToInt32(ImageQualityComboBox.EditValue);
            gisParameter.IsImagePreviewReal = ImagePreviewRealSwitch.IsOn;
            gisParameter.IsContentTag = ContentTagSwitch.IsOn;
            gisParameter.IsAdvancedImage = AdvancedImageSwitch.IsOn;
            gisParameter.IsAutoTime = AutoTimeSwitch.IsOn;
            gisParameter.IsImageNameLetter = ImageNameLetterSwitch.IsOn;

            helper.Save(gisParameter);

            // These flags must be cleared before Close, because Close raises Form_FormClosing. If
            // they were not, a sub-dialog saved earlier whose switch was just saved as off would
            // bring up a cancel prompt right after saving.
            watermarkSaved = false;
            resizeSaved = false;
            exifSaved = false;
            wpSaved = false;
            XtraMessageBox.Show("Ayarlar kaydedildi.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            Close();
        }

        /// <summary>
        ///  Veri klasör yolunu kullanıcı seçerek Registry'e kaydeder.
        /// </summary>
        private void BrowseDownloadPath_Click(object sender, EventArgs e)
        {
            // The chosen folder is written to the label and at once to the registry value "Path".
            // It therefore stays even if the form is then closed without Save. Cancelling the
            // dialog changes nothing, and the dialog is disposed on both paths.
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                DownloadPathLabel.Text = folderDialog.SelectedPath;
                Microsoft.Win32.RegistryKey regKeyform_loding = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\lorsaRix\\", true);
                if (regKeyform_loding == null)
                {
                    Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\lorsaRix\\").Close();
                    regKeyform_loding = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\lorsaRix\\", true);
                }
                regKeyform_loding.SetValue("Path", DownloadPathLabel.Text);
                regKeyform_loding.Close();
            }
            folderDialog.Dispose();
        }

        /// <summary>
        /// Karakter değiştirme açıksa ilgili alanları gösterir.
        /// </summary>
        private void UpdateCharacterItemsVisibility(object sender, EventArgs e)
        {
            // The edit box and its reset button are only hidden. The text stays, but it is not saved
            // while replacement is off.
            ResetCharacterButtonItem.Visibility = CharacterReplaceSwitch.IsOn ? LayoutVisibility.Always : LayoutVisibility.Never;
            CharacterStringEditItem.Visibility = CharacterReplaceSwitch.IsOn ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Değiştirme karakterini varsayılana döndürür.
        /// </summary>
        private void ResetCharacterString(object sender, EventArgs e)
        {
            // "-" is also the value SaveButton_Click applies when it turns replacement on for WP.
            CharacterStringEdit.Text = "-";
        }

        private void UpdateWatermarkButtonState(object sender, EventArgs e)
        {
            // The watermark button works only while its switch is on. The button state itself is
            // never saved; only the switch is.
            WatermarkButton.Enabled = WatermarkSwitch.IsOn;
        }

        /// <summary>
        /// Watermark secenek ekranını açar.
        /// </summary>
        private void OpenWatermarkDialog(object sender, EventArgs e)
        {
            // The dialog receives the IsWP value stored at load time. Its IsSave is read after
            // ShowDialog returns and before the using block disposes it.
            using (frmWatermark formWatermark = new frmWatermark())
            {
                formWatermark.IsWP = wpEnabledSnapshot;
                formWatermark.ShowDialog(this);
                watermarkSaved = formWatermark.IsSave;
            }
        }

        /// <summary>
        /// Ayar penceresini kapatma olayı.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The stored settings are reloaded, so each check compares a sub-dialog's save with
            // what was last saved, not with the switches on screen. For example, saving in the
            // resize dialog sets resizeSaved to true. If stored IsManuelResize is still false, the
            // user is asked, and any answer but OK keeps the form open.
            GISParameterHelper helper = new GISParameterHelper();
            GISParameter pars = helper.LoadParameter();

            if (watermarkSaved && !pars.IsWatermark)
            {
                // The default is Button2, the Cancel button, so pressing Enter keeps the form
                // open. The four checks run one after another: refusing any one sets e.Cancel, the
                // later prompts are still shown, and a later OK does not reset the cancel.
                if (XtraMessageBox.Show("WaterMark işlemi İptal edilsin mi?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }

            if (resizeSaved && !pars.IsManuelResize)
            {
                if (XtraMessageBox.Show("Boyutlandırma ayarları İptal edilsin mi?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }

            if (exifSaved && !pars.IsExif)
            {
                if (XtraMessageBox.Show("EXIF ayarları İptal edilsin mi?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }

            if (wpSaved && !pars.IsWP)
            {
                // This prompt is tied to wpSaved, which only the WP management dialog sets.
                if (XtraMessageBox.Show("WaterMark ReklamDestek ayarları İptal edilsin mi?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }
        }

        private void UpdateResizeButtonState(object sender, EventArgs e)
        {
            // The resize button follows its switch in the same way as the watermark button; only
            // the switch state is saved.
            ResizeButton.Enabled = ManualResizeSwitch.IsOn;
        }

        /// <summary>
        /// Boyutlandırma Secenek Penceresi
        /// </summary>
        private void OpenResizeDialog(object sender, EventArgs e)
        {
            using (frmResize formResize = new frmResize())
            {
                formResize.ShowDialog(this);
                // The resize dialog gets no WP value, unlike the watermark and EXIF dialogs.
                resizeSaved = formResize.IsSave;
            }
        }

        /// <summary>
        /// Exif bilgileri ayar penceresini açar.
        /// </summary>
        private void OpenExifDialog(object sender, EventArgs e)
        {
            using (frmExif formExif = new frmExif())
            {
                // Like the watermark dialog, this dialog gets the IsWP value stored at load time,
                // not the current switch.
                formExif.IsWP = wpEnabledSnapshot;
                formExif.ShowDialog(this);
                exifSaved = formExif.IsSave;
            }
        }

        private void UpdateExifButtonState(object sender, EventArgs e)
        {
            ExifButton.Enabled = ExifSwitch.IsOn;
        }

        private void OpenWpManagementDialog(object sender, EventArgs e)
        {
            using (frmWPManagement ft = new frmWPManagement())
            {
                ft.ShowDialog(this);
                // The result goes to wpSaved, so Form_FormClosing can ask about these settings
                // when stored IsWP is off.
                wpSaved = ft.IsSave;
            }
        }

        private void UpdateWpButtonState(object sender, EventArgs e)
        {
            WpButton.Enabled = WpSwitch.IsOn;
        }

        /// <summary>
        /// ExifTranslate sayfasını açar.
        /// </summary>
        private void OpenTranslateDialogIfNeeded(object sender, EventArgs e)
        {
            // The dialog opens only when the switch is now on and the change did not come from
            // OnLoad; turning the switch off opens nothing.
            if (TranslatedSwitch.IsOn && !isLoadingTranslated)
            {
                using (frmTranslate formExifTranslate = new frmTranslate())
                {
                    formExifTranslate.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Çeviri penceresini açar.
        /// </summary>
        private void OpenTranslateDialog(object sender, EventArgs e)
        {
            // Unlike OpenTranslateDialogIfNeeded, this opens the translate dialog with no check on
            // any switch or flag.
            using (frmTranslate formExifTranslate = new frmTranslate())
            {
                formExifTranslate.ShowDialog(this);
            }
        }

        private void UpdateTranslatedItemVisibility(object sender, EventArgs e)
        {
            // The translate option is shown only while Matic is on, which matches the save rule
            // that forces IsTranslated to false otherwise.
            TranslatedItem.Visibility = MaticSwitch.IsOn ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Kayıtlı parametreleri forma yükler.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Calling base.OnLoad first lets Load event handlers run before the stored values are
            // applied. If LoadParameter returns null, every control keeps the value
            // InitializeComponent gave it.
            base.OnLoad(e);
            GISParameter gisParam = new GISParameterHelper().LoadParameter();

            if (gisParam != null)
            {
                this.NoPreviewDownloadSwitch.IsOn = gisParam.NoPreviewDownload;
                this.IncludeSearchSubFolderSwitch.IsOn = gisParam.IncludeSearchSubFolder;
                this.DownloadPathLabel.Text = gisParam.DownloadPath;                      // Varsayılan indirme dizini
                this.SystemPathLabel.Text = gisParam.SystemPath;                          // Sistem Dizini
                this.UniqueImageFolderNameSwitch.IsOn = gisParam.UniqueImageFolderName;
                this.CharacterReplaceSwitch.IsOn = gisParam.CharacterReplace;
                this.CharacterStringEdit.Text = gisParam.CharacterString;
                this.PornographicContentSwitch.IsOn = gisParam.IsPornografikContent;
                this.WatermarkSwitch.IsOn = gisParam.IsWatermark;
                this.ManualResizeSwitch.IsOn = gisParam.IsManuelResize;
                this.ExifSwitch.IsOn = gisParam.IsExif;
                this.MaticSwitch.IsOn = gisParam.IsMatic;
                this.WpSwitch.IsOn = gisParam.IsWP;
                // The flag is raised just around this one assignment, so only a translate-dialog
                // request caused by restoring this value is suppressed.
                isLoadingTranslated = true;
                this.TranslatedSwitch.IsOn = gisParam.IsTranslated;
                isLoadingTranslated = false;
                this.MirrorSwitch.IsOn = gisParam.IsMirror;
                this.ImageQualitySwitch.IsOn = gisParam.IsImageQuality;
                // The combo receives the stored number as EditValue, the same value
                // SaveButton_Click converts back with Convert.ToInt32.
                this.ImageQualityComboBox.EditValue = gisParam.ImageQuality;
                this.ImagePreviewRealSwitch.IsOn = gisParam.IsImagePreviewReal;
                // This is taken from storage rather than from WpSwitch, so it stays fixed until
                // the form is opened again.
                this.wpEnabledSnapshot = gisParam.IsWP;
                this.ContentTagSwitch.IsOn = gisParam.IsContentTag;
                this.AdvancedImageSwitch.IsOn = gisParam.IsAdvancedImage;
                this.AutoTimeSwitch.IsOn = gisParam.IsAutoTime;
                this.ImageNameLetterSwitch.IsOn = gisParam.IsImageNameLetter;
            }
        }

        /// <summary>
        ///  Veri klasör yolunu kullanıcı seçerek Registry'e kaydeder.
        /// </summary>
        private void BrowseSystemPath_Click(object sender, EventArgs e)
        {
            // Works like BrowseDownloadPath_Click but writes the registry value "sPath". The
            // choice is stored at once, without waiting for Save.
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                SystemPathLabel.Text = folderDialog.SelectedPath;
                Microsoft.Win32.RegistryKey regKeyform_loding = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\lorsaRix\\", true);
                if (regKeyform_loding == null)
                {
                    Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\lorsaRix\\").Close();
                    regKeyform_loding = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\lorsaRix\\", true);
                }
                regKeyform_loding.SetValue("sPath", SystemPathLabel.Text);
                regKeyform_loding.Close();
            }
            folderDialog.Dispose();
        }

        private void UpdateImageQualityState(object sender, EventArgs e)
        {
            // Only the combo is disabled, and its value stays, so the quality is still saved while
            // the switch is off.
            ImageQualityComboBox.Enabled = ImageQualitySwitch.IsOn;
        }

        private void UpdateImagePreviewItemVisibility(object sender, EventArgs e)
        {
            // Uses the opposite logic: the real-preview option is visible only while no-preview
            // download is off. Its switch value is still saved when hidden.
            ImagePreviewRealItem.Visibility = !NoPreviewDownloadSwitch.IsOn ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void HandleNoOp(object sender, EventArgs e)
        {
        }

        private void UpdateContentTagButtonState(object sender, EventArgs e)
        {
            // The content tag button works only while its switch is on; only the switch state is
            // saved.
            ContentTagButton.Enabled = ContentTagSwitch.IsOn ? true : false;
        }

        /// <summary>
        /// İçerik tag penceresini açar.
        /// </summary>
        private void OpenContentTagDialog(object sender, EventArgs e)
        {
            using (frmWPContentTag ft = new frmWPContentTag())
            {
                // This dialog's result is not read, so no flag records it and Form_FormClosing
                // never asks about it.
                ft.ShowDialog(this);
            }
        }

        private void UpdateAdvancedImageButtonState(object sender, EventArgs e)
        {
            // The advanced image button follows its switch; the switch is what SaveButton_Click
            // stores as IsAdvancedImage.
            AdvancedImageButton.Enabled = AdvancedImageSwitch.IsOn ? true : false;
        }

        /// <summary>
        /// Gelismis görsel ayar penceresini açar.
        /// </summary>
        private void OpenAdvancedImageSettingDialog(object sender, EventArgs e)
        {
            using (frmAdvancedImageSetting ft = new frmAdvancedImageSetting())
            {
                // Like the content tag dialog, this is shown without reading any save result back.
                ft.ShowDialog(this);
            }
        }

        private void UpdateAutomaticTimeButtonState(object sender, EventArgs e)
        {
            // The automatic time button follows AutoTimeSwitch, whose state is saved as
            // IsAutoTime.
            AutomaticTimeButton.Enabled = AutoTimeSwitch.IsOn ? true : false;
        }

        /// <summary>
        /// Otomatik tarih penceresini açar.
        /// </summary>
        private void OpenAutomaticTimeDialog(object sender, EventArgs e)
        {
            using (frmWPAutomaticTime ft = new frmWPAutomaticTime())
            {
                // Only the dialog is shown; its result is not tracked.
                ft.ShowDialog(this);
            }
        }

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the non-control components set up with the form. It is disposed
            // only when disposing is true, and base.Dispose then releases the form and its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
