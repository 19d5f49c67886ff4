using System;
using System.Windows.Forms;
using System.Collections.Generic;
using lansaRa;
using System.Drawing;

namespace weldaVia
{
    public partial class frmParameters : Form
    {
        /// <summary>
        /// Designer-built layout; several item names do not match the controls they hold.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParameters));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            MainLayout = new DevExpress.XtraLayout.LayoutControl();
            SettingsTabControl = new DevExpress.XtraTab.XtraTabControl();
            GeneralTabPage = new DevExpress.XtraTab.XtraTabPage();
            GeneralLayout = new DevExpress.XtraLayout.LayoutControl();
            SystemPathButton = new DevExpress.XtraEditors.SimpleButton();
            SystemPathLabel = new DevExpress.XtraEditors.LabelControl();
            ImageLabel = new DevExpress.XtraEditors.LabelControl();
            DownloadPathLabel = new DevExpress.XtraEditors.LabelControl();
            DownloadPathButton = new DevExpress.XtraEditors.SimpleButton();
            GeneralGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            UniqueFolderItem = new DevExpress.XtraLayout.LayoutControlItem();
            GeneralSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            ImageGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            DownloadPathItem = new DevExpress.XtraLayout.LayoutControlItem();
            DownloadPathButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            SystemPathItem = new DevExpress.XtraLayout.LayoutControlItem();
            SystemPathButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            ImageTabPage = new DevExpress.XtraTab.XtraTabPage();
            ImageLayout = new DevExpress.XtraLayout.LayoutControl();
            ImagePreviewRealSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            TranslatedSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            PornographicContentSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            CharacterReplaceSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            MaticSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            UniqueImageFolderNameSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            IncludeSearchSubFolderSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            NoPreviewDownloadSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            QualityLabel = new DevExpress.XtraEditors.LabelControl();
            CharacterStringEdit = new DevExpress.XtraEditors.TextEdit();
            ResetCharacterButton = new DevExpress.XtraEditors.SimpleButton();
            PreviewGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            QualityItem = new DevExpress.XtraLayout.LayoutControlItem();
            WatermarkGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            NoPreviewDownloadItem = new DevExpress.XtraLayout.LayoutControlItem();
            IncludeSearchSubFolderItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            UniqueImageFolderNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            MaticItem = new DevExpress.XtraLayout.LayoutControlItem();
            CharacterReplaceItem = new DevExpress.XtraLayout.LayoutControlItem();
            CharacterStringEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            ResetCharacterButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            PornographicContentItem = new DevExpress.XtraLayout.LayoutControlItem();
            TranslatedItem = new DevExpress.XtraLayout.LayoutControlItem();
            ImagePreviewRealItem = new DevExpress.XtraLayout.LayoutControlItem();
            WatermarkSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            WatermarkTabPage = new DevExpress.XtraTab.XtraTabPage();
            WatermarkLayout = new DevExpress.XtraLayout.LayoutControl();
            AdvancedImageButton = new DevExpress.XtraEditors.SimpleButton();
            AdvancedImageSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            ImageQualityComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ImageQualitySwitch = new DevExpress.XtraEditors.ToggleSwitch();
            MirrorSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            ExifSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            ManualResizeSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            WatermarkSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            WatermarkLabel = new DevExpress.XtraEditors.LabelControl();
            WatermarkButton = new DevExpress.XtraEditors.SimpleButton();
            ExifButton = new DevExpress.XtraEditors.SimpleButton();
            ResizeButton = new DevExpress.XtraEditors.SimpleButton();
            WatermarkOptionsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            WatermarkOptionsItem = new DevExpress.XtraLayout.LayoutControlItem();
            ManualResizeGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            WatermarkSwitchItem = new DevExpress.XtraLayout.LayoutControlItem();
            WatermarkButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            ManualResizeSwitchItem = new DevExpress.XtraLayout.LayoutControlItem();
            ResizeButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            ExifSwitchItem = new DevExpress.XtraLayout.LayoutControlItem();
            ExifButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            MirrorSwitchItem = new DevExpress.XtraLayout.LayoutControlItem();
            MirrorSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            ImageQualitySwitchItem = new DevExpress.XtraLayout.LayoutControlItem();
            ImageQualityComboItem = new DevExpress.XtraLayout.LayoutControlItem();
            AdvancedImageItem = new DevExpress.XtraLayout.LayoutControlItem();
            AdvancedImageButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            ManualResizeSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            WpTabPage = new DevExpress.XtraTab.XtraTabPage();
            WpLayout = new DevExpress.XtraLayout.LayoutControl();
            AutomaticTimeButton = new DevExpress.XtraEditors.SimpleButton();
            AutoTimeSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            ContentTagButton = new DevExpress.XtraEditors.SimpleButton();
            ContentTagSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            WpSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            WpLabel = new DevExpress.XtraEditors.LabelControl();
            WpButton = new DevExpress.XtraEditors.SimpleButton();
            WpGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            WpItem = new DevExpress.XtraLayout.LayoutControlItem();
            WpSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            MirrorGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            WpSwitchItem = new DevExpress.XtraLayout.LayoutControlItem();
            WpButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            ContentTagItem = new DevExpress.XtraLayout.LayoutControlItem();
            ContentTagButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            AutoTimeItem = new DevExpress.XtraLayout.LayoutControlItem();
            AutoTimeButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            SaveButton = new DevExpress.XtraEditors.SimpleButton();
            RootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            DownloadOptionItem = new DevExpress.XtraLayout.LayoutControlItem();
            MainLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ImageNameLetterSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            ImageNameLetterItem = new DevExpress.XtraLayout.LayoutControlItem();
            MainLayout.BeginInit();
            MainLayout.SuspendLayout();
            SettingsTabControl.BeginInit();
            SettingsTabControl.SuspendLayout();
            GeneralTabPage.SuspendLayout();
            GeneralLayout.BeginInit();
            GeneralLayout.SuspendLayout();
            GeneralGroup.BeginInit();
            UniqueFolderItem.BeginInit();
            GeneralSpacerItem.BeginInit();
            ImageGroup.BeginInit();
            DownloadPathItem.BeginInit();
            DownloadPathButtonItem.BeginInit();
            SystemPathItem.BeginInit();
            SystemPathButtonItem.BeginInit();
            ImageTabPage.SuspendLayout();
            ImageLayout.BeginInit();
            ImageLayout.SuspendLayout();
            ImagePreviewRealSwitch.Properties.BeginInit();
            TranslatedSwitch.Properties.BeginInit();
            PornographicContentSwitch.Properties.BeginInit();
            CharacterReplaceSwitch.Properties.BeginInit();
            MaticSwitch.Properties.BeginInit();
            UniqueImageFolderNameSwitch.Properties.BeginInit();
            IncludeSearchSubFolderSwitch.Properties.BeginInit();
            NoPreviewDownloadSwitch.Properties.BeginInit();
            CharacterStringEdit.Properties.BeginInit();
            PreviewGroup.BeginInit();
            QualityItem.BeginInit();
            WatermarkGroup.BeginInit();
            NoPreviewDownloadItem.BeginInit();
            IncludeSearchSubFolderItem2.BeginInit();
            UniqueImageFolderNameItem.BeginInit();
            MaticItem.BeginInit();
            CharacterReplaceItem.BeginInit();
            CharacterStringEditItem.BeginInit();
            ResetCharacterButtonItem.BeginInit();
            PornographicContentItem.BeginInit();
            TranslatedItem.BeginInit();
            ImagePreviewRealItem.BeginInit();
            WatermarkSpacerItem.BeginInit();
            WatermarkTabPage.SuspendLayout();
            WatermarkLayout.BeginInit();
            WatermarkLayout.SuspendLayout();
            AdvancedImageSwitch.Properties.BeginInit();
            ImageQualityComboBox.Properties.BeginInit();
            ImageQualitySwitch.Properties.BeginInit();
            MirrorSwitch.Properties.BeginInit();
            ExifSwitch.Properties.BeginInit();
            ManualResizeSwitch.Properties.BeginInit();
            WatermarkSwitch.Properties.BeginInit();
            WatermarkOptionsGroup.BeginInit();
            WatermarkOptionsItem.BeginInit();
            ManualResizeGroup.BeginInit();
            WatermarkSwitchItem.BeginInit();
            WatermarkButtonItem.BeginInit();
            ManualResizeSwitchItem.BeginInit();
            ResizeButtonItem.BeginInit();
            ExifSwitchItem.BeginInit();
            ExifButtonItem.BeginInit();
            MirrorSwitchItem.BeginInit();
            MirrorSpacerItem.BeginInit();
            ImageQualitySwitchItem.BeginInit();
            ImageQualityComboItem.BeginInit();
            AdvancedImageItem.BeginInit();
            AdvancedImageButtonItem.BeginInit();
            ManualResizeSpacerItem.BeginInit();
            WpTabPage.SuspendLayout();
            WpLayout.BeginInit();
            WpLayout.SuspendLayout();
            AutoTimeSwitch.Properties.BeginInit();
            ContentTagSwitch.Properties.BeginInit();
            WpSwitch.Properties.BeginInit();
            WpGroup.BeginInit();
            WpItem.BeginInit();
            WpSpacerItem.BeginInit();
            MirrorGroup.BeginInit();
            WpSwitchItem.BeginInit();
            WpButtonItem.BeginInit();
            ContentTagItem.BeginInit();
            ContentTagButtonItem.BeginInit();
            AutoTimeItem.BeginInit();
            AutoTimeButtonItem.BeginInit();
            RootGroup.BeginInit();
            DownloadOptionItem.BeginInit();
            MainLayoutItem.BeginInit();
            ImageNameLetterSwitch.Properties.BeginInit();
            ImageNameLetterItem.BeginInit();
            this.SuspendLayout();
            // 
            // MainLayout
            // 
            MainLayout.Controls.Add(SettingsTabControl);
            MainLayout.Controls.Add(SaveButton);
            MainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            MainLayout.Location = new System.Drawing.Point(0, 0);
            MainLayout.Name = ResourceStrings.StringTable.WB3QzrFWRy(22622);
            MainLayout.Root = RootGroup;
            MainLayout.Size = new System.Drawing.Size(630, 420);
            MainLayout.TabIndex = 0;
            MainLayout.Text = ResourceStrings.StringTable.WB3QzrFWRy(22622);
            // 
            // SettingsTabControl
            // 
            SettingsTabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            SettingsTabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            SettingsTabControl.Location = new System.Drawing.Point(7, 7);
            SettingsTabControl.Name = ResourceStrings.StringTable.WB3QzrFWRy(38792);
            SettingsTabControl.SelectedTabPage = GeneralTabPage;
            SettingsTabControl.Size = new System.Drawing.Size(616, 364);
            SettingsTabControl.TabIndex = 26;
            SettingsTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { GeneralTabPage, ImageTabPage, WatermarkTabPage, WpTabPage });
            // 
            // GeneralTabPage
            // 
            GeneralTabPage.Controls.Add(GeneralLayout);
            GeneralTabPage.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(38826));
            GeneralTabPage.Name = ResourceStrings.StringTable.WB3QzrFWRy(38866);
            GeneralTabPage.Size = new System.Drawing.Size(533, 358);
            GeneralTabPage.Text = ResourceStrings.StringTable.WB3QzrFWRy(38894);
            // 
            // GeneralLayout
            // 
            GeneralLayout.Controls.Add(SystemPathButton);
            GeneralLayout.Controls.Add(SystemPathLabel);
            GeneralLayout.Controls.Add(ImageLabel);
            GeneralLayout.Controls.Add(DownloadPathLabel);
            GeneralLayout.Controls.Add(DownloadPathButton);
            GeneralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            GeneralLayout.Location = new System.Drawing.Point(0, 0);
            GeneralLayout.Name = ResourceStrings.StringTable.WB3QzrFWRy(38910);
            GeneralLayout.Root = GeneralGroup;
            GeneralLayout.Size = new System.Drawing.Size(533, 358);
            GeneralLayout.TabIndex = 0;
            GeneralLayout.Text = ResourceStrings.StringTable.WB3QzrFWRy(38910);
            // 
            // SystemPathButton
            // 
            SystemPathButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(38942));
            SystemPathButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            SystemPathButton.Location = new System.Drawing.Point(452, 110);
            SystemPathButton.Name = ResourceStrings.StringTable.WB3QzrFWRy(38988);
            SystemPathButton.Size = new System.Drawing.Size(57, 38);
            SystemPathButton.StyleController = GeneralLayout;
            SystemPathButton.TabIndex = 11;
            SystemPathButton.Text = ResourceStrings.StringTable.WB3QzrFWRy(39022);
            SystemPathButton.Click += new System.EventHandler(BrowseSystemPath_Click);
            // 
            // SystemPathLabel
            // 
            SystemPathLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.WB3QzrFWRy(22708), 9f, System.Drawing.FontStyle.Bold);
            SystemPathLabel.Location = new System.Drawing.Point(212, 110);
            SystemPathLabel.Name = ResourceStrings.StringTable.WB3QzrFWRy(39052);
            SystemPathLabel.Size = new System.Drawing.Size(236, 38);
            SystemPathLabel.StyleController = GeneralLayout;
            SystemPathLabel.TabIndex = 10;
            SystemPathLabel.Text = ResourceStrings.StringTable.WB3QzrFWRy(30698);
            // 
            // ImageLabel
            // 
            ImageLabel.AllowHtmlString = true;
            ImageLabel.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            ImageLabel.Location = new System.Drawing.Point(12, 12);
            ImageLabel.Name = ResourceStrings.StringTable.WB3QzrFWRy(33742);
            ImageLabel.Size = new System.Drawing.Size(509, 40);
            ImageLabel.StyleController = GeneralLayout;
            ImageLabel.TabIndex = 9;
            ImageLabel.Text = ResourceStrings.StringTable.WB3QzrFWRy(39086);
            // 
            // DownloadPathLabel
            // 
            DownloadPathLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.WB3QzrFWRy(22708), 9f, System.Drawing.FontStyle.Bold);
            DownloadPathLabel.Location = new System.Drawing.Point(212, 68);
            DownloadPathLabel.Name = ResourceStrings.StringTable.WB3QzrFWRy(39228);
            DownloadPathLabel.Size = new System.Drawing.Size(236, 38);
            DownloadPathLabel.StyleController = GeneralLayout;
            toolTipTitleItem1.Text = ResourceStrings.StringTable.WB3QzrFWRy(39264);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = ResourceStrings.StringTable.WB3QzrFWRy(39296);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            DownloadPathLabel.SuperTip = superToolTip1;
            DownloadPathLabel.TabIndex = 7;
            DownloadPathLabel.Text = ResourceStrings.StringTable.WB3QzrFWRy(39412);
            // 
            // DownloadPathButton
            // 
            DownloadPathButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(39450));
            DownloadPathButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            DownloadPathButton.Location = new System.Drawing.Point(452, 68);
            DownloadPathButton.Name = ResourceStrings.StringTable.WB3QzrFWRy(39510);
            DownloadPathButton.Size = new System.Drawing.Size(57, 38);
            DownloadPathButton.StyleController = GeneralLayout;
            DownloadPathButton.TabIndex = 8;
            DownloadPathButton.Click += new System.EventHandler(BrowseDownloadPath_Click);
            // 
            // GeneralGroup
            // 
            GeneralGroup.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(33498);
            GeneralGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            GeneralGroup.GroupBordersVisible = false;
            GeneralGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { UniqueFolderItem, GeneralSpacerItem, ImageGroup });
            GeneralGroup.Location = new System.Drawing.Point(0, 0);
            GeneralGroup.Name = ResourceStrings.StringTable.WB3QzrFWRy(33498);
            GeneralGroup.Size = new System.Drawing.Size(533, 358);
            GeneralGroup.TextVisible = false;
            // 
            // UniqueFolderItem
            // 
            UniqueFolderItem.Control = ImageLabel;
            UniqueFolderItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(39558);
            UniqueFolderItem.Location = new System.Drawing.Point(0, 0);
            UniqueFolderItem.MinSize = new System.Drawing.Size(368, 17);
            UniqueFolderItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(39558);
            UniqueFolderItem.Size = new System.Drawing.Size(513, 44);
            UniqueFolderItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            UniqueFolderItem.TextSize = new System.Drawing.Size(0, 0);
            UniqueFolderItem.TextVisible = false;
            // 
            // GeneralSpacerItem
            // 
            GeneralSpacerItem.AllowHotTrack = false;
            GeneralSpacerItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(39600);
            GeneralSpacerItem.Location = new System.Drawing.Point(0, 152);
            GeneralSpacerItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(39600);
            GeneralSpacerItem.Size = new System.Drawing.Size(513, 186);
            GeneralSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ImageGroup
            // 
            ImageGroup.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(35336);
            ImageGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { DownloadPathItem, DownloadPathButtonItem, SystemPathItem, SystemPathButtonItem });
            ImageGroup.Location = new System.Drawing.Point(0, 44);
            ImageGroup.Name = ResourceStrings.StringTable.WB3QzrFWRy(35336);
            ImageGroup.Size = new System.Drawing.Size(513, 108);
            ImageGroup.TextVisible = false;
            // 
            // DownloadPathItem
            // 
            DownloadPathItem.Control = DownloadPathLabel;
            DownloadPathItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(35232);
            DownloadPathItem.Location = new System.Drawing.Point(0, 0);
            DownloadPathItem.MinSize = new System.Drawing.Size(51, 18);
            DownloadPathItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(35232);
            DownloadPathItem.Size = new System.Drawing.Size(428, 42);
            DownloadPathItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            DownloadPathItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(39634);
            DownloadPathItem.TextSize = new System.Drawing.Size(185, 13);
            // 
            // DownloadPathButtonItem
            // 
            DownloadPathButtonItem.Control = DownloadPathButton;
            DownloadPathButtonItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(22974);
            DownloadPathButtonItem.Location = new System.Drawing.Point(428, 0);
            DownloadPathButtonItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(22974);
            DownloadPathButtonItem.Size = new System.Drawing.Size(61, 42);
            DownloadPathButtonItem.TextSize = new System.Drawing.Size(0, 0);
            DownloadPathButtonItem.TextVisible = false;
            // 
            // SystemPathItem
            // 
            SystemPathItem.Control = SystemPathLabel;
            SystemPathItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(39688);
            SystemPathItem.Location = new System.Drawing.Point(0, 42);
            SystemPathItem.MinSize = new System.Drawing.Size(205, 17);
            SystemPathItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(39776);
            SystemPathItem.Size = new System.Drawing.Size(428, 42);
            SystemPathItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            SystemPathItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(39688);
            SystemPathItem.TextSize = new System.Drawing.Size(185, 13);
            // 
            // SystemPathButtonItem
            // 
            SystemPathButtonItem.Control = SystemPathButton;
            SystemPathButtonItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(39818);
            SystemPathButtonItem.Location = new System.Drawing.Point(428, 42);
            SystemPathButtonItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(39818);
            SystemPathButtonItem.Size = new System.Drawing.Size(61, 42);
            SystemPathButtonItem.TextSize = new System.Drawing.Size(0, 0);
            SystemPathButtonItem.TextVisible = false;
            // 
            // ImageTabPage
            // 
            ImageTabPage.Controls.Add(ImageLayout);
            ImageTabPage.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(39860));
            ImageTabPage.Name = ResourceStrings.StringTable.WB3QzrFWRy(39900);
            ImageTabPage.Size = new System.Drawing.Size(533, 358);
            ImageTabPage.Text = ResourceStrings.StringTable.WB3QzrFWRy(39928);
            // 
            // ImageLayout
            // 
            ImageLayout.Controls.Add(ImagePreviewRealSwitch);
            ImageLayout.Controls.Add(TranslatedSwitch);
            ImageLayout.Controls.Add(PornographicContentSwitch);
            ImageLayout.Controls.Add(CharacterReplaceSwitch);
            ImageLayout.Controls.Add(MaticSwitch);
            ImageLayout.Controls.Add(UniqueImageFolderNameSwitch);
            ImageLayout.Controls.Add(IncludeSearchSubFolderSwitch);
            ImageLayout.Controls.Add(NoPreviewDownloadSwitch);
            ImageLayout.Controls.Add(QualityLabel);
            ImageLayout.Controls.Add(CharacterStringEdit);
            ImageLayout.Controls.Add(ResetCharacterButton);
            ImageLayout.Controls.Add(ImageNameLetterSwitch);
            ImageLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            ImageLayout.Location = new System.Drawing.Point(0, 0);
            ImageLayout.Name = ResourceStrings.StringTable.WB3QzrFWRy(39946);
            ImageLayout.Root = PreviewGroup;
            ImageLayout.Size = new System.Drawing.Size(533, 358);
            ImageLayout.TabIndex = 0;
            ImageLayout.Text = ResourceStrings.StringTable.WB3QzrFWRy(39946);
            // 
            // ImagePreviewRealSwitch
            // 
            ImagePreviewRealSwitch.AutoSizeInLayoutControl = true;
            ImagePreviewRealSwitch.Location = new System.Drawing.Point(439, 78);
            ImagePreviewRealSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(39978);
            ImagePreviewRealSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            ImagePreviewRealSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            ImagePreviewRealSwitch.Properties.ShowText = false;
            ImagePreviewRealSwitch.Size = new System.Drawing.Size(70, 24);
            ImagePreviewRealSwitch.StyleController = ImageLayout;
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem2.Text = ResourceStrings.StringTable.WB3QzrFWRy(40042);
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = ResourceStrings.StringTable.WB3QzrFWRy(40188);
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            ImagePreviewRealSwitch.SuperTip = superToolTip2;
            ImagePreviewRealSwitch.TabIndex = 26;
            // 
            // TranslatedSwitch
            // 
            TranslatedSwitch.AutoSizeInLayoutControl = true;
            TranslatedSwitch.Location = new System.Drawing.Point(439, 300);
            TranslatedSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(40536);
            TranslatedSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            TranslatedSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            TranslatedSwitch.Properties.ShowText = false;
            TranslatedSwitch.Size = new System.Drawing.Size(70, 24);
            TranslatedSwitch.StyleController = ImageLayout;
            toolTipTitleItem3.Text = ResourceStrings.StringTable.WB3QzrFWRy(40564);
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = ResourceStrings.StringTable.WB3QzrFWRy(40644);
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            TranslatedSwitch.SuperTip = superToolTip3;
            TranslatedSwitch.TabIndex = 15;
            TranslatedSwitch.EditValueChanged += new System.EventHandler(OpenTranslateDialogIfNeeded);
            // 
            // PornographicContentSwitch
            // 
            PornographicContentSwitch.AutoSizeInLayoutControl = true;
            PornographicContentSwitch.Location = new System.Drawing.Point(439, 272);
            PornographicContentSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(40810);
            PornographicContentSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            PornographicContentSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            PornographicContentSwitch.Properties.ShowText = false;
            PornographicContentSwitch.Size = new System.Drawing.Size(70, 24);
            PornographicContentSwitch.StyleController = ImageLayout;
            toolTipTitleItem4.Text = ResourceStrings.StringTable.WB3QzrFWRy(40860);
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = ResourceStrings.StringTable.WB3QzrFWRy(40908);
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            PornographicContentSwitch.SuperTip = superToolTip4;
            PornographicContentSwitch.TabIndex = 14;
            // 
            // CharacterReplaceSwitch
            // 
            CharacterReplaceSwitch.AutoSizeInLayoutControl = true;
            CharacterReplaceSwitch.Location = new System.Drawing.Point(439, 218);
            CharacterReplaceSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(41020);
            CharacterReplaceSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            CharacterReplaceSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            CharacterReplaceSwitch.Properties.ShowText = false;
            CharacterReplaceSwitch.Size = new System.Drawing.Size(70, 24);
            CharacterReplaceSwitch.StyleController = ImageLayout;
            toolTipTitleItem5.Text = ResourceStrings.StringTable.WB3QzrFWRy(41062);
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = ResourceStrings.StringTable.WB3QzrFWRy(41138);
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            CharacterReplaceSwitch.SuperTip = superToolTip5;
            CharacterReplaceSwitch.TabIndex = 9;
            CharacterReplaceSwitch.EditValueChanged += new System.EventHandler(UpdateCharacterItemsVisibility);
            // 
            // MaticSwitch
            // 
            MaticSwitch.AutoSizeInLayoutControl = true;
            MaticSwitch.Location = new System.Drawing.Point(439, 190);
            MaticSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(41536);
            MaticSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            MaticSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            MaticSwitch.Properties.ShowText = false;
            MaticSwitch.Size = new System.Drawing.Size(70, 24);
            MaticSwitch.StyleController = ImageLayout;
            toolTipTitleItem6.Text = ResourceStrings.StringTable.WB3QzrFWRy(41556);
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = ResourceStrings.StringTable.WB3QzrFWRy(41620);
            toolTipTitleItem7.LeftIndent = 6;
            toolTipTitleItem7.Text = ResourceStrings.StringTable.WB3QzrFWRy(41770);
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipTitleItem7);
            MaticSwitch.SuperTip = superToolTip6;
            MaticSwitch.TabIndex = 8;
            MaticSwitch.EditValueChanged += new System.EventHandler(UpdateTranslatedItemVisibility);
            // 
            // UniqueImageFolderNameSwitch
            // 
            UniqueImageFolderNameSwitch.AutoSizeInLayoutControl = true;
            UniqueImageFolderNameSwitch.Location = new System.Drawing.Point(439, 134);
            UniqueImageFolderNameSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(41848);
            UniqueImageFolderNameSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            UniqueImageFolderNameSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            UniqueImageFolderNameSwitch.Properties.ShowText = false;
            UniqueImageFolderNameSwitch.Size = new System.Drawing.Size(70, 24);
            UniqueImageFolderNameSwitch.StyleController = ImageLayout;
            toolTipTitleItem8.Text = ResourceStrings.StringTable.WB3QzrFWRy(41900);
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = ResourceStrings.StringTable.WB3QzrFWRy(41986);
            superToolTip7.Items.Add(toolTipTitleItem8);
            superToolTip7.Items.Add(toolTipItem7);
            UniqueImageFolderNameSwitch.SuperTip = superToolTip7;
            UniqueImageFolderNameSwitch.TabIndex = 7;
            // 
            // IncludeSearchSubFolderSwitch
            // 
            IncludeSearchSubFolderSwitch.AutoSizeInLayoutControl = true;
            IncludeSearchSubFolderSwitch.EditValue = true;
            IncludeSearchSubFolderSwitch.Location = new System.Drawing.Point(439, 106);
            IncludeSearchSubFolderSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(42220);
            IncludeSearchSubFolderSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            IncludeSearchSubFolderSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            IncludeSearchSubFolderSwitch.Properties.ShowText = false;
            IncludeSearchSubFolderSwitch.Size = new System.Drawing.Size(70, 24);
            IncludeSearchSubFolderSwitch.StyleController = ImageLayout;
            toolTipTitleItem9.Text = ResourceStrings.StringTable.WB3QzrFWRy(42274);
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = ResourceStrings.StringTable.WB3QzrFWRy(42336);
            superToolTip8.Items.Add(toolTipTitleItem9);
            superToolTip8.Items.Add(toolTipItem8);
            IncludeSearchSubFolderSwitch.SuperTip = superToolTip8;
            IncludeSearchSubFolderSwitch.TabIndex = 6;
            // 
            // NoPreviewDownloadSwitch
            // 
            NoPreviewDownloadSwitch.AutoSizeInLayoutControl = true;
            NoPreviewDownloadSwitch.Location = new System.Drawing.Point(439, 50);
            NoPreviewDownloadSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(42536);
            NoPreviewDownloadSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            NoPreviewDownloadSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            NoPreviewDownloadSwitch.Properties.ShowText = false;
            NoPreviewDownloadSwitch.Size = new System.Drawing.Size(70, 24);
            NoPreviewDownloadSwitch.StyleController = ImageLayout;
            toolTipTitleItem10.Text = ResourceStrings.StringTable.WB3QzrFWRy(42580);
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = ResourceStrings.StringTable.WB3QzrFWRy(42634);
            superToolTip9.Items.Add(toolTipTitleItem10);
            superToolTip9.Items.Add(toolTipItem9);
            NoPreviewDownloadSwitch.SuperTip = superToolTip9;
            NoPreviewDownloadSwitch.TabIndex = 5;
            NoPreviewDownloadSwitch.Toggled += new System.EventHandler(HandleNoOp);
            NoPreviewDownloadSwitch.EditValueChanged += new System.EventHandler(UpdateImagePreviewItemVisibility);
            // 
            // QualityLabel
            // 
            QualityLabel.AllowHtmlString = true;
            QualityLabel.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            QualityLabel.Location = new System.Drawing.Point(12, 12);
            QualityLabel.Name = ResourceStrings.StringTable.WB3QzrFWRy(42772);
            QualityLabel.Size = new System.Drawing.Size(509, 22);
            QualityLabel.StyleController = ImageLayout;
            QualityLabel.TabIndex = 4;
            QualityLabel.Text = ResourceStrings.StringTable.WB3QzrFWRy(42802);
            // 
            // CharacterStringEdit
            // 
            CharacterStringEdit.EditValue = ResourceStrings.StringTable.WB3QzrFWRy(37758);
            CharacterStringEdit.Location = new System.Drawing.Point(24, 246);
            CharacterStringEdit.Name = ResourceStrings.StringTable.WB3QzrFWRy(42934);
            CharacterStringEdit.Size = new System.Drawing.Size(405, 20);
            CharacterStringEdit.StyleController = ImageLayout;
            CharacterStringEdit.TabIndex = 12;
            // 
            // ResetCharacterButton
            // 
            ResetCharacterButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(42962));
            ResetCharacterButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            ResetCharacterButton.Location = new System.Drawing.Point(433, 246);
            ResetCharacterButton.Name = ResourceStrings.StringTable.WB3QzrFWRy(42998);
            ResetCharacterButton.Size = new System.Drawing.Size(76, 22);
            ResetCharacterButton.StyleController = ImageLayout;
            toolTipTitleItem11.Text = ResourceStrings.StringTable.WB3QzrFWRy(43022);
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = ResourceStrings.StringTable.WB3QzrFWRy(43062);
            superToolTip10.Items.Add(toolTipTitleItem11);
            superToolTip10.Items.Add(toolTipItem10);
            ResetCharacterButton.SuperTip = superToolTip10;
            ResetCharacterButton.TabIndex = 13;
            ResetCharacterButton.Text = ResourceStrings.StringTable.WB3QzrFWRy(43158);
            ResetCharacterButton.Click += new System.EventHandler(ResetCharacterString);
            // 
            // PreviewGroup
            // 
            PreviewGroup.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(35470);
            PreviewGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            PreviewGroup.GroupBordersVisible = false;
            PreviewGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { QualityItem, WatermarkGroup, WatermarkSpacerItem });
            PreviewGroup.Location = new System.Drawing.Point(0, 0);
            PreviewGroup.Name = ResourceStrings.StringTable.WB3QzrFWRy(33402);
            PreviewGroup.Size = new System.Drawing.Size(533, 358);
            PreviewGroup.TextVisible = false;
            // 
            // QualityItem
            // 
            QualityItem.Control = QualityLabel;
            QualityItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(43172);
            QualityItem.Location = new System.Drawing.Point(0, 0);
            QualityItem.MinSize = new System.Drawing.Size(320, 17);
            QualityItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(43172);
            QualityItem.Size = new System.Drawing.Size(513, 26);
            QualityItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            QualityItem.TextSize = new System.Drawing.Size(0, 0);
            QualityItem.TextVisible = false;
            // 
            // WatermarkGroup
            // 
            WatermarkGroup.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(35718);
            WatermarkGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { NoPreviewDownloadItem, IncludeSearchSubFolderItem2, UniqueImageFolderNameItem, MaticItem, CharacterReplaceItem, CharacterStringEditItem, ResetCharacterButtonItem, PornographicContentItem, TranslatedItem, ImagePreviewRealItem, ImageNameLetterItem });
            WatermarkGroup.Location = new System.Drawing.Point(0, 26);
            WatermarkGroup.Name = ResourceStrings.StringTable.WB3QzrFWRy(35718);
            WatermarkGroup.Size = new System.Drawing.Size(513, 302);
            WatermarkGroup.TextVisible = false;
            // 
            // NoPreviewDownloadItem
            // 
            NoPreviewDownloadItem.Control = NoPreviewDownloadSwitch;
            NoPreviewDownloadItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            NoPreviewDownloadItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(42580);
            NoPreviewDownloadItem.Location = new System.Drawing.Point(0, 0);
            NoPreviewDownloadItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(43214);
            NoPreviewDownloadItem.Size = new System.Drawing.Size(489, 28);
            NoPreviewDownloadItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            NoPreviewDownloadItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(42580);
            NoPreviewDownloadItem.TextSize = new System.Drawing.Size(372, 13);
            // 
            // IncludeSearchSubFolderItem2
            // 
            IncludeSearchSubFolderItem2.Control = IncludeSearchSubFolderSwitch;
            IncludeSearchSubFolderItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            IncludeSearchSubFolderItem2.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(42274);
            IncludeSearchSubFolderItem2.Location = new System.Drawing.Point(0, 56);
            IncludeSearchSubFolderItem2.Name = ResourceStrings.StringTable.WB3QzrFWRy(22822);
            IncludeSearchSubFolderItem2.Size = new System.Drawing.Size(489, 28);
            IncludeSearchSubFolderItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            IncludeSearchSubFolderItem2.Text = ResourceStrings.StringTable.WB3QzrFWRy(42274);
            IncludeSearchSubFolderItem2.TextSize = new System.Drawing.Size(372, 13);
            // 
            // UniqueImageFolderNameItem
            // 
            UniqueImageFolderNameItem.Control = UniqueImageFolderNameSwitch;
            UniqueImageFolderNameItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            UniqueImageFolderNameItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(41900);
            UniqueImageFolderNameItem.Location = new System.Drawing.Point(0, 84);
            UniqueImageFolderNameItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(35378);
            UniqueImageFolderNameItem.Size = new System.Drawing.Size(489, 28);
            UniqueImageFolderNameItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            UniqueImageFolderNameItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(41900);
            UniqueImageFolderNameItem.TextSize = new System.Drawing.Size(372, 13);
            // 
            // MaticItem
            // 
            MaticItem.Control = MaticSwitch;
            MaticItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            MaticItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(41556);
            MaticItem.Location = new System.Drawing.Point(0, 140);
            MaticItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(35272);
            MaticItem.Size = new System.Drawing.Size(489, 28);
            MaticItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            MaticItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(41556);
            MaticItem.TextSize = new System.Drawing.Size(372, 13);
            // 
            // CharacterReplaceItem
            // 
            CharacterReplaceItem.Control = CharacterReplaceSwitch;
            CharacterReplaceItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            CharacterReplaceItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(41062);
            CharacterReplaceItem.Location = new System.Drawing.Point(0, 168);
            CharacterReplaceItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(43256);
            CharacterReplaceItem.Size = new System.Drawing.Size(489, 28);
            CharacterReplaceItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            CharacterReplaceItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(41062);
            CharacterReplaceItem.TextSize = new System.Drawing.Size(372, 13);
            // 
            // CharacterStringEditItem
            // 
            CharacterStringEditItem.Control = CharacterStringEdit;
            CharacterStringEditItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(35552);
            CharacterStringEditItem.Location = new System.Drawing.Point(0, 196);
            CharacterStringEditItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(35512);
            CharacterStringEditItem.Size = new System.Drawing.Size(409, 26);
            CharacterStringEditItem.TextSize = new System.Drawing.Size(0, 0);
            CharacterStringEditItem.TextVisible = false;
            CharacterStringEditItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ResetCharacterButtonItem
            // 
            ResetCharacterButtonItem.Control = ResetCharacterButton;
            ResetCharacterButtonItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(35418);
            ResetCharacterButtonItem.Location = new System.Drawing.Point(409, 196);
            ResetCharacterButtonItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(35418);
            ResetCharacterButtonItem.Size = new System.Drawing.Size(80, 26);
            ResetCharacterButtonItem.TextSize = new System.Drawing.Size(0, 0);
            ResetCharacterButtonItem.TextVisible = false;
            ResetCharacterButtonItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // PornographicContentItem
            // 
            PornographicContentItem.Control = PornographicContentSwitch;
            PornographicContentItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            PornographicContentItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(40860);
            PornographicContentItem.Location = new System.Drawing.Point(0, 222);
            PornographicContentItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(35552);
            PornographicContentItem.Size = new System.Drawing.Size(489, 28);
            PornographicContentItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            PornographicContentItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(40860);
            PornographicContentItem.TextSize = new System.Drawing.Size(372, 13);
            // 
            // TranslatedItem
            // 
            TranslatedItem.AppearanceItemCaption.Font = new System.Drawing.Font(ResourceStrings.StringTable.WB3QzrFWRy(22708), 8.25f, System.Drawing.FontStyle.Bold);
            TranslatedItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.OliveDrab;
            TranslatedItem.AppearanceItemCaption.Options.UseFont = true;
            TranslatedItem.AppearanceItemCaption.Options.UseForeColor = true;
            TranslatedItem.Control = TranslatedSwitch;
            TranslatedItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            TranslatedItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(40564);
            TranslatedItem.Location = new System.Drawing.Point(0, 250);
            TranslatedItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(43298);
            TranslatedItem.Size = new System.Drawing.Size(489, 28);
            TranslatedItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            TranslatedItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(40564);
            TranslatedItem.TextSize = new System.Drawing.Size(372, 13);
            TranslatedItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ImagePreviewRealItem
            // 
            ImagePreviewRealItem.AllowHtmlStringInCaption = true;
            ImagePreviewRealItem.Control = ImagePreviewRealSwitch;
            ImagePreviewRealItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ImagePreviewRealItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(43340);
            ImagePreviewRealItem.Location = new System.Drawing.Point(0, 28);
            ImagePreviewRealItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(43456);
            ImagePreviewRealItem.Size = new System.Drawing.Size(489, 28);
            ImagePreviewRealItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(43498);
            ImagePreviewRealItem.TextSize = new System.Drawing.Size(372, 13);
            // 
            // WatermarkSpacerItem
            // 
            WatermarkSpacerItem.AllowHotTrack = false;
            WatermarkSpacerItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(43618);
            WatermarkSpacerItem.Location = new System.Drawing.Point(0, 328);
            WatermarkSpacerItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(43618);
            WatermarkSpacerItem.Size = new System.Drawing.Size(513, 10);
            WatermarkSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // WatermarkTabPage
            // 
            WatermarkTabPage.Controls.Add(WatermarkLayout);
            WatermarkTabPage.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(43652));
            WatermarkTabPage.Name = ResourceStrings.StringTable.WB3QzrFWRy(43692);
            WatermarkTabPage.Size = new System.Drawing.Size(533, 358);
            WatermarkTabPage.Text = ResourceStrings.StringTable.WB3QzrFWRy(43720);
            // 
            // WatermarkLayout
            // 
            WatermarkLayout.Controls.Add(AdvancedImageButton);
            WatermarkLayout.Controls.Add(AdvancedImageSwitch);
            WatermarkLayout.Controls.Add(ImageQualityComboBox);
            WatermarkLayout.Controls.Add(ImageQualitySwitch);
            WatermarkLayout.Controls.Add(MirrorSwitch);
            WatermarkLayout.Controls.Add(ExifSwitch);
            WatermarkLayout.Controls.Add(ManualResizeSwitch);
            WatermarkLayout.Controls.Add(WatermarkSwitch);
            WatermarkLayout.Controls.Add(WatermarkLabel);
            WatermarkLayout.Controls.Add(WatermarkButton);
            WatermarkLayout.Controls.Add(ExifButton);
            WatermarkLayout.Controls.Add(ResizeButton);
            WatermarkLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            WatermarkLayout.Location = new System.Drawing.Point(0, 0);
            WatermarkLayout.Name = ResourceStrings.StringTable.WB3QzrFWRy(43734);
            WatermarkLayout.Root = WatermarkOptionsGroup;
            WatermarkLayout.Size = new System.Drawing.Size(533, 358);
            WatermarkLayout.TabIndex = 0;
            WatermarkLayout.Text = ResourceStrings.StringTable.WB3QzrFWRy(43734);
            // 
            // AdvancedImageButton
            // 
            AdvancedImageButton.Enabled = false;
            AdvancedImageButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(43766));
            AdvancedImageButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            AdvancedImageButton.Location = new System.Drawing.Point(456, 152);
            AdvancedImageButton.Name = ResourceStrings.StringTable.WB3QzrFWRy(43814);
            AdvancedImageButton.Size = new System.Drawing.Size(53, 22);
            AdvancedImageButton.StyleController = WatermarkLayout;
            AdvancedImageButton.TabIndex = 25;
            AdvancedImageButton.Text = ResourceStrings.StringTable.WB3QzrFWRy(39022);
            AdvancedImageButton.Click += new System.EventHandler(OpenAdvancedImageSettingDialog);
            // 
            // AdvancedImageSwitch
            // 
            AdvancedImageSwitch.AutoSizeInLayoutControl = true;
            AdvancedImageSwitch.Location = new System.Drawing.Point(319, 152);
            AdvancedImageSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(43850);
            AdvancedImageSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            AdvancedImageSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            AdvancedImageSwitch.Properties.ShowText = false;
            AdvancedImageSwitch.Size = new System.Drawing.Size(70, 24);
            AdvancedImageSwitch.StyleController = WatermarkLayout;
            AdvancedImageSwitch.TabIndex = 24;
            AdvancedImageSwitch.EditValueChanged += new System.EventHandler(UpdateAdvancedImageButtonState);
            // 
            // ImageQualityComboBox
            // 
            ImageQualityComboBox.Enabled = false;
            ImageQualityComboBox.Location = new System.Drawing.Point(456, 208);
            ImageQualityComboBox.Name = ResourceStrings.StringTable.WB3QzrFWRy(43886);
            ImageQualityComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ImageQualityComboBox.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.WB3QzrFWRy(34726), 10, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.WB3QzrFWRy(34806), 20, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.WB3QzrFWRy(34886), 30, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.WB3QzrFWRy(34966), 40, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.WB3QzrFWRy(35046), 50, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.WB3QzrFWRy(43922), 60, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.WB3QzrFWRy(43930), 70, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.WB3QzrFWRy(43938), 80, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.WB3QzrFWRy(43946), 90, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.WB3QzrFWRy(43954), 100, -1)});
            ImageQualityComboBox.Size = new System.Drawing.Size(53, 20);
            ImageQualityComboBox.StyleController = WatermarkLayout;
            toolTipTitleItem12.Text = ResourceStrings.StringTable.WB3QzrFWRy(43964);
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = ResourceStrings.StringTable.WB3QzrFWRy(44014);
            toolTipTitleItem13.LeftIndent = 6;
            toolTipTitleItem13.Text = ResourceStrings.StringTable.WB3QzrFWRy(44248);
            superToolTip11.Items.Add(toolTipTitleItem12);
            superToolTip11.Items.Add(toolTipItem11);
            superToolTip11.Items.Add(toolTipTitleItem13);
            ImageQualityComboBox.SuperTip = superToolTip11;
            ImageQualityComboBox.TabIndex = 23;
            // 
            // ImageQualitySwitch
            // 
            ImageQualitySwitch.AutoSizeInLayoutControl = true;
            ImageQualitySwitch.Location = new System.Drawing.Point(319, 208);
            ImageQualitySwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(44328);
            ImageQualitySwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            ImageQualitySwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            ImageQualitySwitch.Properties.ShowText = false;
            ImageQualitySwitch.Size = new System.Drawing.Size(70, 24);
            ImageQualitySwitch.StyleController = WatermarkLayout;
            toolTipTitleItem14.Text = ResourceStrings.StringTable.WB3QzrFWRy(44362);
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = ResourceStrings.StringTable.WB3QzrFWRy(44414);
            superToolTip12.Items.Add(toolTipTitleItem14);
            superToolTip12.Items.Add(toolTipItem12);
            ImageQualitySwitch.SuperTip = superToolTip12;
            ImageQualitySwitch.TabIndex = 22;
            ImageQualitySwitch.EditValueChanged += new System.EventHandler(UpdateImageQualityState);
            // 
            // MirrorSwitch
            // 
            MirrorSwitch.AutoSizeInLayoutControl = true;
            MirrorSwitch.Location = new System.Drawing.Point(319, 180);
            MirrorSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(44528);
            MirrorSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            MirrorSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            MirrorSwitch.Properties.ShowText = false;
            MirrorSwitch.Size = new System.Drawing.Size(70, 24);
            MirrorSwitch.StyleController = WatermarkLayout;
            toolTipTitleItem15.Text = ResourceStrings.StringTable.WB3QzrFWRy(44554);
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = ResourceStrings.StringTable.WB3QzrFWRy(44606);
            superToolTip13.Items.Add(toolTipTitleItem15);
            superToolTip13.Items.Add(toolTipItem13);
            MirrorSwitch.SuperTip = superToolTip13;
            MirrorSwitch.TabIndex = 21;
            // 
            // ExifSwitch
            // 
            ExifSwitch.AutoSizeInLayoutControl = true;
            ExifSwitch.Location = new System.Drawing.Point(319, 124);
            ExifSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(44794);
            ExifSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            ExifSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            ExifSwitch.Properties.ShowText = false;
            ExifSwitch.Size = new System.Drawing.Size(70, 24);
            ExifSwitch.StyleController = WatermarkLayout;
            toolTipTitleItem16.Text = ResourceStrings.StringTable.WB3QzrFWRy(44816);
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = ResourceStrings.StringTable.WB3QzrFWRy(44878);
            superToolTip14.Items.Add(toolTipTitleItem16);
            superToolTip14.Items.Add(toolTipItem14);
            ExifSwitch.SuperTip = superToolTip14;
            ExifSwitch.TabIndex = 19;
            ExifSwitch.EditValueChanged += new System.EventHandler(UpdateExifButtonState);
            // 
            // ManualResizeSwitch
            // 
            ManualResizeSwitch.AutoSizeInLayoutControl = true;
            ManualResizeSwitch.Location = new System.Drawing.Point(319, 96);
            ManualResizeSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(45322);
            ManualResizeSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            ManualResizeSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            ManualResizeSwitch.Properties.ShowText = false;
            ManualResizeSwitch.Size = new System.Drawing.Size(70, 24);
            ManualResizeSwitch.StyleController = WatermarkLayout;
            toolTipTitleItem17.Text = ResourceStrings.StringTable.WB3QzrFWRy(45370);
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = ResourceStrings.StringTable.WB3QzrFWRy(45412);
            superToolTip15.Items.Add(toolTipTitleItem17);
            superToolTip15.Items.Add(toolTipItem15);
            ManualResizeSwitch.SuperTip = superToolTip15;
            ManualResizeSwitch.TabIndex = 17;
            ManualResizeSwitch.EditValueChanged += new System.EventHandler(UpdateResizeButtonState);
            // 
            // WatermarkSwitch
            // 
            WatermarkSwitch.AutoSizeInLayoutControl = true;
            WatermarkSwitch.Location = new System.Drawing.Point(319, 68);
            WatermarkSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(45556);
            WatermarkSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            WatermarkSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            WatermarkSwitch.Properties.ShowText = false;
            WatermarkSwitch.Size = new System.Drawing.Size(70, 24);
            WatermarkSwitch.StyleController = WatermarkLayout;
            toolTipTitleItem18.Text = ResourceStrings.StringTable.WB3QzrFWRy(45588);
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = ResourceStrings.StringTable.WB3QzrFWRy(45634);
            superToolTip16.Items.Add(toolTipTitleItem18);
            superToolTip16.Items.Add(toolTipItem16);
            WatermarkSwitch.SuperTip = superToolTip16;
            WatermarkSwitch.TabIndex = 5;
            WatermarkSwitch.EditValueChanged += new System.EventHandler(UpdateWatermarkButtonState);
            // 
            // WatermarkLabel
            // 
            WatermarkLabel.AllowHtmlString = true;
            WatermarkLabel.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            WatermarkLabel.Location = new System.Drawing.Point(12, 12);
            WatermarkLabel.Name = ResourceStrings.StringTable.WB3QzrFWRy(45758);
            WatermarkLabel.Size = new System.Drawing.Size(509, 40);
            WatermarkLabel.StyleController = WatermarkLayout;
            WatermarkLabel.TabIndex = 4;
            WatermarkLabel.Text = ResourceStrings.StringTable.WB3QzrFWRy(45788);
            // 
            // WatermarkButton
            // 
            WatermarkButton.Enabled = false;
            WatermarkButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(45862));
            WatermarkButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            WatermarkButton.Location = new System.Drawing.Point(456, 68);
            WatermarkButton.Name = ResourceStrings.StringTable.WB3QzrFWRy(45902);
            WatermarkButton.Size = new System.Drawing.Size(53, 22);
            WatermarkButton.StyleController = WatermarkLayout;
            WatermarkButton.TabIndex = 16;
            WatermarkButton.Text = ResourceStrings.StringTable.WB3QzrFWRy(39022);
            WatermarkButton.Click += new System.EventHandler(OpenWatermarkDialog);
            // 
            // ExifButton
            // 
            ExifButton.Enabled = false;
            ExifButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(45930));
            ExifButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            ExifButton.Location = new System.Drawing.Point(456, 124);
            ExifButton.Name = ResourceStrings.StringTable.WB3QzrFWRy(45968);
            ExifButton.Size = new System.Drawing.Size(53, 22);
            ExifButton.StyleController = WatermarkLayout;
            ExifButton.TabIndex = 20;
            ExifButton.Text = ResourceStrings.StringTable.WB3QzrFWRy(39022);
            ExifButton.Click += new System.EventHandler(OpenExifDialog);
            // 
            // ResizeButton
            // 
            ResizeButton.Enabled = false;
            ResizeButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(45994));
            ResizeButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            ResizeButton.Location = new System.Drawing.Point(456, 96);
            ResizeButton.Name = ResourceStrings.StringTable.WB3QzrFWRy(46042);
            ResizeButton.Size = new System.Drawing.Size(53, 22);
            ResizeButton.StyleController = WatermarkLayout;
            ResizeButton.TabIndex = 18;
            ResizeButton.Text = ResourceStrings.StringTable.WB3QzrFWRy(39022);
            ResizeButton.Click += new System.EventHandler(OpenResizeDialog);
            // 
            // WatermarkOptionsGroup
            // 
            WatermarkOptionsGroup.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(35936);
            WatermarkOptionsGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            WatermarkOptionsGroup.GroupBordersVisible = false;
            WatermarkOptionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { WatermarkOptionsItem, ManualResizeGroup, ManualResizeSpacerItem });
            WatermarkOptionsGroup.Location = new System.Drawing.Point(0, 0);
            WatermarkOptionsGroup.Name = ResourceStrings.StringTable.WB3QzrFWRy(35936);
            WatermarkOptionsGroup.Size = new System.Drawing.Size(533, 358);
            WatermarkOptionsGroup.TextVisible = false;
            // 
            // WatermarkOptionsItem
            // 
            WatermarkOptionsItem.Control = WatermarkLabel;
            WatermarkOptionsItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(35170);
            WatermarkOptionsItem.Location = new System.Drawing.Point(0, 0);
            WatermarkOptionsItem.MinSize = new System.Drawing.Size(180, 17);
            WatermarkOptionsItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(35170);
            WatermarkOptionsItem.Size = new System.Drawing.Size(513, 44);
            WatermarkOptionsItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            WatermarkOptionsItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(46078);
            WatermarkOptionsItem.TextSize = new System.Drawing.Size(0, 0);
            WatermarkOptionsItem.TextVisible = false;
            // 
            // ManualResizeGroup
            // 
            ManualResizeGroup.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(36250);
            ManualResizeGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { WatermarkSwitchItem, WatermarkButtonItem, ManualResizeSwitchItem, ResizeButtonItem, ExifSwitchItem, ExifButtonItem, MirrorSwitchItem, MirrorSpacerItem, ImageQualitySwitchItem, ImageQualityComboItem, AdvancedImageItem, AdvancedImageButtonItem });
            ManualResizeGroup.Location = new System.Drawing.Point(0, 44);
            ManualResizeGroup.Name = ResourceStrings.StringTable.WB3QzrFWRy(36250);
            ManualResizeGroup.Size = new System.Drawing.Size(513, 192);
            ManualResizeGroup.TextVisible = false;
            // 
            // WatermarkSwitchItem
            // 
            WatermarkSwitchItem.Control = WatermarkSwitch;
            WatermarkSwitchItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            WatermarkSwitchItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(45588);
            WatermarkSwitchItem.Location = new System.Drawing.Point(0, 0);
            WatermarkSwitchItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(46154);
            WatermarkSwitchItem.Size = new System.Drawing.Size(432, 28);
            WatermarkSwitchItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            WatermarkSwitchItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(45588);
            WatermarkSwitchItem.TextSize = new System.Drawing.Size(230, 13);
            // 
            // WatermarkButtonItem
            // 
            WatermarkButtonItem.Control = WatermarkButton;
            WatermarkButtonItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(35818);
            WatermarkButtonItem.Location = new System.Drawing.Point(432, 0);
            WatermarkButtonItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(35818);
            WatermarkButtonItem.Size = new System.Drawing.Size(57, 28);
            WatermarkButtonItem.TextSize = new System.Drawing.Size(0, 0);
            WatermarkButtonItem.TextVisible = false;
            // 
            // ManualResizeSwitchItem
            // 
            ManualResizeSwitchItem.Control = ManualResizeSwitch;
            ManualResizeSwitchItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ManualResizeSwitchItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(45370);
            ManualResizeSwitchItem.Location = new System.Drawing.Point(0, 28);
            ManualResizeSwitchItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(35676);
            ManualResizeSwitchItem.Size = new System.Drawing.Size(432, 28);
            ManualResizeSwitchItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            ManualResizeSwitchItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(45370);
            ManualResizeSwitchItem.TextSize = new System.Drawing.Size(230, 13);
            // 
            // ResizeButtonItem
            // 
            ResizeButtonItem.Control = ResizeButton;
            ResizeButtonItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(36208);
            ResizeButtonItem.Location = new System.Drawing.Point(432, 28);
            ResizeButtonItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(36208);
            ResizeButtonItem.Size = new System.Drawing.Size(57, 28);
            ResizeButtonItem.TextSize = new System.Drawing.Size(0, 0);
            ResizeButtonItem.TextVisible = false;
            // 
            // ExifSwitchItem
            // 
            ExifSwitchItem.Control = ExifSwitch;
            ExifSwitchItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ExifSwitchItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(44816);
            ExifSwitchItem.Location = new System.Drawing.Point(0, 56);
            ExifSwitchItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(35894);
            ExifSwitchItem.Size = new System.Drawing.Size(432, 28);
            ExifSwitchItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            ExifSwitchItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(44816);
            ExifSwitchItem.TextSize = new System.Drawing.Size(230, 13);
            // 
            // ExifButtonItem
            // 
            ExifButtonItem.Control = ExifButton;
            ExifButtonItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(46196);
            ExifButtonItem.Location = new System.Drawing.Point(432, 56);
            ExifButtonItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(46196);
            ExifButtonItem.Size = new System.Drawing.Size(57, 28);
            ExifButtonItem.TextSize = new System.Drawing.Size(0, 0);
            ExifButtonItem.TextVisible = false;
            // 
            // MirrorSwitchItem
            // 
            MirrorSwitchItem.AllowHtmlStringInCaption = true;
            MirrorSwitchItem.Control = MirrorSwitch;
            MirrorSwitchItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            MirrorSwitchItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(46238);
            MirrorSwitchItem.Location = new System.Drawing.Point(0, 112);
            MirrorSwitchItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(46298);
            MirrorSwitchItem.Size = new System.Drawing.Size(432, 28);
            MirrorSwitchItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            MirrorSwitchItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(46238);
            MirrorSwitchItem.TextSize = new System.Drawing.Size(230, 13);
            // 
            // MirrorSpacerItem
            // 
            MirrorSpacerItem.AllowHotTrack = false;
            MirrorSpacerItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(46340);
            MirrorSpacerItem.Location = new System.Drawing.Point(432, 112);
            MirrorSpacerItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(46340);
            MirrorSpacerItem.Size = new System.Drawing.Size(57, 28);
            MirrorSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ImageQualitySwitchItem
            // 
            ImageQualitySwitchItem.Control = ImageQualitySwitch;
            ImageQualitySwitchItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ImageQualitySwitchItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(44362);
            ImageQualitySwitchItem.Location = new System.Drawing.Point(0, 140);
            ImageQualitySwitchItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(46374);
            ImageQualitySwitchItem.Size = new System.Drawing.Size(432, 28);
            ImageQualitySwitchItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            ImageQualitySwitchItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(44362);
            ImageQualitySwitchItem.TextSize = new System.Drawing.Size(230, 13);
            // 
            // ImageQualityComboItem
            // 
            ImageQualityComboItem.Control = ImageQualityComboBox;
            ImageQualityComboItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(46416);
            ImageQualityComboItem.Location = new System.Drawing.Point(432, 140);
            ImageQualityComboItem.MaxSize = new System.Drawing.Size(0, 24);
            ImageQualityComboItem.MinSize = new System.Drawing.Size(52, 24);
            ImageQualityComboItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(46416);
            ImageQualityComboItem.Size = new System.Drawing.Size(57, 28);
            ImageQualityComboItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ImageQualityComboItem.TextSize = new System.Drawing.Size(0, 0);
            ImageQualityComboItem.TextVisible = false;
            // 
            // AdvancedImageItem
            // 
            AdvancedImageItem.Control = AdvancedImageSwitch;
            AdvancedImageItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            AdvancedImageItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(46458);
            AdvancedImageItem.Location = new System.Drawing.Point(0, 84);
            AdvancedImageItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(46510);
            AdvancedImageItem.Size = new System.Drawing.Size(432, 28);
            AdvancedImageItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            AdvancedImageItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(46458);
            AdvancedImageItem.TextSize = new System.Drawing.Size(230, 13);
            // 
            // AdvancedImageButtonItem
            // 
            AdvancedImageButtonItem.Control = AdvancedImageButton;
            AdvancedImageButtonItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(46552);
            AdvancedImageButtonItem.Location = new System.Drawing.Point(432, 84);
            AdvancedImageButtonItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(46552);
            AdvancedImageButtonItem.Size = new System.Drawing.Size(57, 28);
            AdvancedImageButtonItem.TextSize = new System.Drawing.Size(0, 0);
            AdvancedImageButtonItem.TextVisible = false;
            // 
            // ManualResizeSpacerItem
            // 
            ManualResizeSpacerItem.AllowHotTrack = false;
            ManualResizeSpacerItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(46594);
            ManualResizeSpacerItem.Location = new System.Drawing.Point(0, 236);
            ManualResizeSpacerItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(46594);
            ManualResizeSpacerItem.Size = new System.Drawing.Size(513, 102);
            ManualResizeSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // WpTabPage
            // 
            WpTabPage.Controls.Add(WpLayout);
            WpTabPage.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(46628));
            WpTabPage.Name = ResourceStrings.StringTable.WB3QzrFWRy(46668);
            WpTabPage.Size = new System.Drawing.Size(533, 358);
            WpTabPage.Text = ResourceStrings.StringTable.WB3QzrFWRy(36940);
            // 
            // WpLayout
            // 
            WpLayout.Controls.Add(AutomaticTimeButton);
            WpLayout.Controls.Add(AutoTimeSwitch);
            WpLayout.Controls.Add(ContentTagButton);
            WpLayout.Controls.Add(ContentTagSwitch);
            WpLayout.Controls.Add(WpSwitch);
            WpLayout.Controls.Add(WpLabel);
            WpLayout.Controls.Add(WpButton);
            WpLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            WpLayout.Location = new System.Drawing.Point(0, 0);
            WpLayout.Name = ResourceStrings.StringTable.WB3QzrFWRy(46696);
            WpLayout.Root = WpGroup;
            WpLayout.Size = new System.Drawing.Size(533, 358);
            WpLayout.TabIndex = 0;
            WpLayout.Text = ResourceStrings.StringTable.WB3QzrFWRy(46696);
            // 
            // AutomaticTimeButton
            // 
            AutomaticTimeButton.Enabled = false;
            AutomaticTimeButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(46728));
            AutomaticTimeButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            AutomaticTimeButton.Location = new System.Drawing.Point(460, 124);
            AutomaticTimeButton.Name = ResourceStrings.StringTable.WB3QzrFWRy(46770);
            AutomaticTimeButton.Size = new System.Drawing.Size(49, 22);
            AutomaticTimeButton.StyleController = WpLayout;
            AutomaticTimeButton.TabIndex = 27;
            AutomaticTimeButton.Text = ResourceStrings.StringTable.WB3QzrFWRy(39022);
            AutomaticTimeButton.Click += new System.EventHandler(OpenAutomaticTimeDialog);
            // 
            // AutoTimeSwitch
            // 
            AutoTimeSwitch.AutoSizeInLayoutControl = true;
            AutoTimeSwitch.Location = new System.Drawing.Point(269, 124);
            AutoTimeSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(46800);
            AutoTimeSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            AutoTimeSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            AutoTimeSwitch.Properties.ShowText = false;
            AutoTimeSwitch.Size = new System.Drawing.Size(70, 24);
            AutoTimeSwitch.StyleController = WpLayout;
            AutoTimeSwitch.TabIndex = 26;
            AutoTimeSwitch.EditValueChanged += new System.EventHandler(UpdateAutomaticTimeButtonState);
            // 
            // ContentTagButton
            // 
            ContentTagButton.Enabled = false;
            ContentTagButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(46830));
            ContentTagButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            ContentTagButton.Location = new System.Drawing.Point(460, 96);
            ContentTagButton.Name = ResourceStrings.StringTable.WB3QzrFWRy(46872);
            ContentTagButton.Size = new System.Drawing.Size(49, 22);
            ContentTagButton.StyleController = WpLayout;
            ContentTagButton.TabIndex = 25;
            ContentTagButton.Text = ResourceStrings.StringTable.WB3QzrFWRy(39022);
            ContentTagButton.Click += new System.EventHandler(OpenContentTagDialog);
            // 
            // ContentTagSwitch
            // 
            ContentTagSwitch.AutoSizeInLayoutControl = true;
            ContentTagSwitch.Location = new System.Drawing.Point(269, 96);
            ContentTagSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(46902);
            ContentTagSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            ContentTagSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            ContentTagSwitch.Properties.ShowText = false;
            ContentTagSwitch.Size = new System.Drawing.Size(70, 24);
            ContentTagSwitch.StyleController = WpLayout;
            toolTipTitleItem19.Text = ResourceStrings.StringTable.WB3QzrFWRy(46936);
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = ResourceStrings.StringTable.WB3QzrFWRy(46990);
            superToolTip17.Items.Add(toolTipTitleItem19);
            superToolTip17.Items.Add(toolTipItem17);
            ContentTagSwitch.SuperTip = superToolTip17;
            ContentTagSwitch.TabIndex = 24;
            ContentTagSwitch.EditValueChanged += new System.EventHandler(UpdateContentTagButtonState);
            // 
            // WpSwitch
            // 
            WpSwitch.AutoSizeInLayoutControl = true;
            WpSwitch.Location = new System.Drawing.Point(269, 68);
            WpSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(47268);
            WpSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            WpSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            WpSwitch.Properties.ShowText = false;
            WpSwitch.Size = new System.Drawing.Size(70, 24);
            WpSwitch.StyleController = WpLayout;
            WpSwitch.TabIndex = 5;
            WpSwitch.EditValueChanged += new System.EventHandler(UpdateWpButtonState);
            // 
            // WpLabel
            // 
            WpLabel.AllowHtmlString = true;
            WpLabel.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            WpLabel.Location = new System.Drawing.Point(12, 12);
            WpLabel.Name = ResourceStrings.StringTable.WB3QzrFWRy(47286);
            WpLabel.Size = new System.Drawing.Size(509, 40);
            WpLabel.StyleController = WpLayout;
            WpLabel.TabIndex = 4;
            WpLabel.Text = ResourceStrings.StringTable.WB3QzrFWRy(47316);
            // 
            // WpButton
            // 
            WpButton.Enabled = false;
            WpButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(47426));
            WpButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            WpButton.Location = new System.Drawing.Point(460, 68);
            WpButton.Name = ResourceStrings.StringTable.WB3QzrFWRy(47460);
            WpButton.Size = new System.Drawing.Size(49, 22);
            WpButton.StyleController = WpLayout;
            WpButton.TabIndex = 23;
            WpButton.Text = ResourceStrings.StringTable.WB3QzrFWRy(39022);
            WpButton.Click += new System.EventHandler(OpenWpManagementDialog);
            // 
            // WpGroup
            // 
            WpGroup.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(47482);
            WpGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            WpGroup.GroupBordersVisible = false;
            WpGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { WpItem, WpSpacerItem, MirrorGroup });
            WpGroup.Location = new System.Drawing.Point(0, 0);
            WpGroup.Name = ResourceStrings.StringTable.WB3QzrFWRy(47482);
            WpGroup.Size = new System.Drawing.Size(533, 358);
            WpGroup.TextVisible = false;
            // 
            // WpItem
            // 
            WpItem.Control = WpLabel;
            WpItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(47524);
            WpItem.Location = new System.Drawing.Point(0, 0);
            WpItem.MinSize = new System.Drawing.Size(245, 17);
            WpItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(47524);
            WpItem.Size = new System.Drawing.Size(513, 44);
            WpItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            WpItem.TextSize = new System.Drawing.Size(0, 0);
            WpItem.TextVisible = false;
            // 
            // WpSpacerItem
            // 
            WpSpacerItem.AllowHotTrack = false;
            WpSpacerItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(47566);
            WpSpacerItem.Location = new System.Drawing.Point(0, 152);
            WpSpacerItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(47566);
            WpSpacerItem.Size = new System.Drawing.Size(513, 186);
            WpSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MirrorGroup
            // 
            MirrorGroup.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(47600);
            MirrorGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { WpSwitchItem, WpButtonItem, ContentTagItem, ContentTagButtonItem, AutoTimeItem, AutoTimeButtonItem });
            MirrorGroup.Location = new System.Drawing.Point(0, 44);
            MirrorGroup.Name = ResourceStrings.StringTable.WB3QzrFWRy(47600);
            MirrorGroup.Size = new System.Drawing.Size(513, 108);
            MirrorGroup.TextVisible = false;
            // 
            // WpSwitchItem
            // 
            WpSwitchItem.Control = WpSwitch;
            WpSwitchItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            WpSwitchItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(47644);
            WpSwitchItem.Location = new System.Drawing.Point(0, 0);
            WpSwitchItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(47694);
            WpSwitchItem.Size = new System.Drawing.Size(436, 28);
            WpSwitchItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            WpSwitchItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(47644);
            WpSwitchItem.TextSize = new System.Drawing.Size(126, 13);
            // 
            // WpButtonItem
            // 
            WpButtonItem.Control = WpButton;
            WpButtonItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(47736);
            WpButtonItem.Location = new System.Drawing.Point(436, 0);
            WpButtonItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(47736);
            WpButtonItem.Size = new System.Drawing.Size(53, 28);
            WpButtonItem.TextSize = new System.Drawing.Size(0, 0);
            WpButtonItem.TextVisible = false;
            // 
            // ContentTagItem
            // 
            ContentTagItem.Control = ContentTagSwitch;
            ContentTagItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ContentTagItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(47778);
            ContentTagItem.Location = new System.Drawing.Point(0, 28);
            ContentTagItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(47822);
            ContentTagItem.Size = new System.Drawing.Size(436, 28);
            ContentTagItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            ContentTagItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(46936);
            ContentTagItem.TextSize = new System.Drawing.Size(126, 13);
            // 
            // ContentTagButtonItem
            // 
            ContentTagButtonItem.Control = ContentTagButton;
            ContentTagButtonItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(47864);
            ContentTagButtonItem.Location = new System.Drawing.Point(436, 28);
            ContentTagButtonItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(47864);
            ContentTagButtonItem.Size = new System.Drawing.Size(53, 28);
            ContentTagButtonItem.TextSize = new System.Drawing.Size(0, 0);
            ContentTagButtonItem.TextVisible = false;
            // 
            // AutoTimeItem
            // 
            AutoTimeItem.Control = AutoTimeSwitch;
            AutoTimeItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            AutoTimeItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(47906);
            AutoTimeItem.Location = new System.Drawing.Point(0, 56);
            AutoTimeItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(47936);
            AutoTimeItem.Size = new System.Drawing.Size(436, 28);
            AutoTimeItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            AutoTimeItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(47906);
            AutoTimeItem.TextSize = new System.Drawing.Size(126, 13);
            // 
            // AutoTimeButtonItem
            // 
            AutoTimeButtonItem.Control = AutomaticTimeButton;
            AutoTimeButtonItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(47978);
            AutoTimeButtonItem.Location = new System.Drawing.Point(436, 56);
            AutoTimeButtonItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(47978);
            AutoTimeButtonItem.Size = new System.Drawing.Size(53, 28);
            AutoTimeButtonItem.TextSize = new System.Drawing.Size(0, 0);
            AutoTimeButtonItem.TextVisible = false;
            // 
            // SaveButton
            // 
            SaveButton.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.WB3QzrFWRy(22708), 8.25f, System.Drawing.FontStyle.Bold);
            SaveButton.Appearance.Options.UseFont = true;
            SaveButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(48020));
            SaveButton.Location = new System.Drawing.Point(7, 375);
            SaveButton.Name = ResourceStrings.StringTable.WB3QzrFWRy(35622);
            SaveButton.Size = new System.Drawing.Size(616, 38);
            SaveButton.StyleController = MainLayout;
            SaveButton.TabIndex = 5;
            SaveButton.Text = ResourceStrings.StringTable.WB3QzrFWRy(4382);
            SaveButton.Click += new System.EventHandler(SaveButton_Click);
            // 
            // RootGroup
            // 
            RootGroup.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(22780);
            RootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            RootGroup.GroupBordersVisible = false;
            RootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { DownloadOptionItem, MainLayoutItem });
            RootGroup.Location = new System.Drawing.Point(0, 0);
            RootGroup.Name = ResourceStrings.StringTable.WB3QzrFWRy(22780);
            RootGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            RootGroup.Size = new System.Drawing.Size(630, 420);
            RootGroup.TextVisible = false;
            // 
            // DownloadOptionItem
            // 
            DownloadOptionItem.Control = SettingsTabControl;
            DownloadOptionItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(48050);
            DownloadOptionItem.Location = new System.Drawing.Point(0, 0);
            DownloadOptionItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(48050);
            DownloadOptionItem.Size = new System.Drawing.Size(620, 368);
            DownloadOptionItem.TextSize = new System.Drawing.Size(0, 0);
            DownloadOptionItem.TextVisible = false;
            // 
            // MainLayoutItem
            // 
            MainLayoutItem.Control = SaveButton;
            MainLayoutItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(22934);
            MainLayoutItem.Location = new System.Drawing.Point(0, 368);
            MainLayoutItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(22934);
            MainLayoutItem.Size = new System.Drawing.Size(620, 42);
            MainLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            MainLayoutItem.TextVisible = false;
            // 
            // ImageNameLetterSwitch
            // 
            ImageNameLetterSwitch.AutoSizeInLayoutControl = true;
            ImageNameLetterSwitch.Location = new System.Drawing.Point(439, 162);
            ImageNameLetterSwitch.Name = ResourceStrings.StringTable.WB3QzrFWRy(48092);
            ImageNameLetterSwitch.Properties.OffText = ResourceStrings.StringTable.WB3QzrFWRy(40024);
            ImageNameLetterSwitch.Properties.OnText = ResourceStrings.StringTable.WB3QzrFWRy(40034);
            ImageNameLetterSwitch.Properties.ShowText = false;
            ImageNameLetterSwitch.Size = new System.Drawing.Size(70, 24);
            ImageNameLetterSwitch.StyleController = ImageLayout;
            toolTipTitleItem20.Text = ResourceStrings.StringTable.WB3QzrFWRy(48132);
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = ResourceStrings.StringTable.WB3QzrFWRy(48212);
            superToolTip18.Items.Add(toolTipTitleItem20);
            superToolTip18.Items.Add(toolTipItem18);
            ImageNameLetterSwitch.SuperTip = superToolTip18;
            ImageNameLetterSwitch.TabIndex = 7;
            // 
            // ImageNameLetterItem
            // 
            ImageNameLetterItem.Control = ImageNameLetterSwitch;
            ImageNameLetterItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ImageNameLetterItem.CustomizationFormText = ResourceStrings.StringTable.WB3QzrFWRy(41900);
            ImageNameLetterItem.Location = new System.Drawing.Point(0, 112);
            ImageNameLetterItem.Name = ResourceStrings.StringTable.WB3QzrFWRy(48434);
            ImageNameLetterItem.Size = new System.Drawing.Size(489, 28);
            ImageNameLetterItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            ImageNameLetterItem.Text = ResourceStrings.StringTable.WB3QzrFWRy(48132);
            ImageNameLetterItem.TextSize = new System.Drawing.Size(372, 13);
            // 
            // frmParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 420);
            this.Controls.Add(MainLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.StringTable.WB3QzrFWRy(5876));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceStrings.StringTable.WB3QzrFWRy(48476);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.StringTable.WB3QzrFWRy(48506);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_FormClosing);
            MainLayout.EndInit();
            MainLayout.ResumeLayout(false);
            SettingsTabControl.EndInit();
            SettingsTabControl.ResumeLayout(false);
            GeneralTabPage.ResumeLayout(false);
            GeneralLayout.EndInit();
            GeneralLayout.ResumeLayout(false);
            GeneralGroup.EndInit();
            UniqueFolderItem.EndInit();
            GeneralSpacerItem.EndInit();
            ImageGroup.EndInit();
            DownloadPathItem.EndInit();
            DownloadPathButtonItem.EndInit();
            SystemPathItem.EndInit();
            SystemPathButtonItem.EndInit();
            ImageTabPage.ResumeLayout(false);
            ImageLayout.EndInit();
            ImageLayout.ResumeLayout(false);
            ImagePreviewRealSwitch.Properties.EndInit();
            TranslatedSwitch.Properties.EndInit();
            PornographicContentSwitch.Properties.EndInit();
            CharacterReplaceSwitch.Properties.EndInit();
            MaticSwitch.Properties.EndInit();
            UniqueImageFolderNameSwitch.Properties.EndInit();
            IncludeSearchSubFolderSwitch.Properties.EndInit();
            NoPreviewDownloadSwitch.Properties.EndInit();
            CharacterStringEdit.Properties.EndInit();
            PreviewGroup.EndInit();
            QualityItem.EndInit();
            WatermarkGroup.EndInit();
            NoPreviewDownloadItem.EndInit();
            IncludeSearchSubFolderItem2.EndInit();
            UniqueImageFolderNameItem.EndInit();
            MaticItem.EndInit();
            CharacterReplaceItem.EndInit();
            CharacterStringEditItem.EndInit();
            ResetCharacterButtonItem.EndInit();
            PornographicContentItem.EndInit();
            TranslatedItem.EndInit();
            ImagePreviewRealItem.EndInit();
            WatermarkSpacerItem.EndInit();
            WatermarkTabPage.ResumeLayout(false);
            WatermarkLayout.EndInit();
            WatermarkLayout.ResumeLayout(false);
            AdvancedImageSwitch.Properties.EndInit();
            ImageQualityComboBox.Properties.EndInit();
            ImageQualitySwitch.Properties.EndInit();
            MirrorSwitch.Properties.EndInit();
            ExifSwitch.Properties.EndInit();
            ManualResizeSwitch.Properties.EndInit();
            WatermarkSwitch.Properties.EndInit();
            WatermarkOptionsGroup.EndInit();
            WatermarkOptionsItem.EndInit();
            ManualResizeGroup.EndInit();
            WatermarkSwitchItem.EndInit();
            WatermarkButtonItem.EndInit();
            ManualResizeSwitchItem.EndInit();
            ResizeButtonItem.EndInit();
            ExifSwitchItem.EndInit();
            ExifButtonItem.EndInit();
            MirrorSwitchItem.EndInit();
            MirrorSpacerItem.EndInit();
            ImageQualitySwitchItem.EndInit();
            ImageQualityComboItem.EndInit();
            AdvancedImageItem.EndInit();
            AdvancedImageButtonItem.EndInit();
            ManualResizeSpacerItem.EndInit();
            WpTabPage.ResumeLayout(false);
            WpLayout.EndInit();
            WpLayout.ResumeLayout(false);
            AutoTimeSwitch.Properties.EndInit();
            ContentTagSwitch.Properties.EndInit();
            WpSwitch.Properties.EndInit();
            WpGroup.EndInit();
            WpItem.EndInit();
            WpSpacerItem.EndInit();
            MirrorGroup.EndInit();
            WpSwitchItem.EndInit();
            WpButtonItem.EndInit();
            ContentTagItem.EndInit();
            ContentTagButtonItem.EndInit();
            AutoTimeItem.EndInit();
            AutoTimeButtonItem.EndInit();
            RootGroup.EndInit();
            DownloadOptionItem.EndInit();
            MainLayoutItem.EndInit();
            ImageNameLetterSwitch.Properties.EndInit();
            ImageNameLetterItem.EndInit();
            this.ResumeLayout(false);
        }
    }
}
