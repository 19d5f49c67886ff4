using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace weldaVia
{
	public partial class ImageDownloadForm: DevExpress.XtraEditors.XtraForm
	{
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageDownloadForm));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.chkUsePostDateTime = new DevExpress.XtraEditors.CheckEdit();
            this.usePostDateTimeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.editorContent = new HTMLEditUserControl();
            this.versionLabel = new DevExpress.XtraEditors.LabelControl();
            this.counterLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblDescriptionCount = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomField3Count = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.headerEdit = new DevExpress.XtraEditors.TextEdit();
            this.chkAddImageLink = new DevExpress.XtraEditors.CheckEdit();
            this.layoutCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbCategory = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.modeLabel = new DevExpress.XtraEditors.LabelControl();
            this.rgTimeMode = new DevExpress.XtraEditors.RadioGroup();
            this.resultsGrid = new DevExpress.XtraGrid.GridControl();
            this.resultsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.actionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.titleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.urlColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.addCustomFieldButton = new DevExpress.XtraEditors.SimpleButton();
            this.customFieldKeyEdit = new DevExpress.XtraEditors.TextEdit();
            this.modeRadio = new DevExpress.XtraEditors.RadioGroup();
            this.folderEdit = new DevExpress.XtraEditors.TextEdit();
            this.prefixEdit = new DevExpress.XtraEditors.TextEdit();
            this.outputEdit = new DevExpress.XtraEditors.TextEdit();
            this.optionOneCheck = new DevExpress.XtraEditors.CheckEdit();
            this.optionTwoCheck = new DevExpress.XtraEditors.CheckEdit();
            this.optionThreeCheck = new DevExpress.XtraEditors.CheckEdit();
            this.tagsHintLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.addTagButton = new DevExpress.XtraEditors.SimpleButton();
            this.tagsEdit = new DevExpress.XtraEditors.TextEdit();
            this.addCategoryButton = new DevExpress.XtraEditors.SimpleButton();
            this.newCategoryEdit = new DevExpress.XtraEditors.TextEdit();
            this.parentCategoryCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.filterLink = new System.Windows.Forms.LinkLabel();
            this.siteCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.categoryList = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.publishButton = new DevExpress.XtraEditors.SimpleButton();
            this.toggleTagsLink = new System.Windows.Forms.LinkLabel();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.noteLabel = new DevExpress.XtraEditors.LabelControl();
            this.headingLabel = new DevExpress.XtraEditors.LabelControl();
            this.minuteEdit = new DevExpress.XtraEditors.TextEdit();
            this.txtHour = new DevExpress.XtraEditors.TextEdit();
            this.monthCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.yearEdit = new DevExpress.XtraEditors.TextEdit();
            this.dayEdit = new DevExpress.XtraEditors.TextEdit();
            this.toggleDetailsLink = new System.Windows.Forms.LinkLabel();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.draftButton = new DevExpress.XtraEditors.SimpleButton();
            this.postTitleEdit = new DevExpress.XtraEditors.TextEdit();
            this.customFieldValueMemo = new DevExpress.XtraEditors.MemoEdit();
            this.footerMemo = new DevExpress.XtraEditors.MemoEdit();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.detailsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.sourceUrlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.htmlEditorItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.resultGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.fetchItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.statusItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.summaryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.detailsPanelGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.nameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.titleItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.sourceTypeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.headingItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emailItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.websiteItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.noteItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.clearItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.addTagsItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.actionItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.counterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.categoryGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.categoryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.filterLinkItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.formatGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.formatItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.formatComboItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.browseItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.filterGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.filterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.tagsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tagsInputItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.addTagItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.tagsPanelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.tagsHintItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.optionsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.optionOneItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.optionTwoItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.optionThreeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.modeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.outputGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.outputItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.prefixEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.prefixItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.modeLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.prefixGroupItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.footerLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.previewItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.progressItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.limitGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.limitItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.exportItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.notesItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.modeGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.modeRadioItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAutomaticTime = new DevExpress.XtraLayout.LayoutControlGroup();
            this.schemeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.overwriteItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.footerGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.footerItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.versionItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.headerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.chkAddImageLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.rgTimeMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.resultsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.resultsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.deleteButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.customFieldKeyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.modeRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.folderEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.prefixEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.outputEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionOneCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionTwoCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionThreeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tagsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.newCategoryEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.parentCategoryCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.siteCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.categoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.minuteEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.monthCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.yearEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dayEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.postTitleEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.customFieldValueMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.footerMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.detailsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sourceUrlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.htmlEditorItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.resultGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.fetchItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.statusItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.summaryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.detailsPanelGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.titleItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.sourceTypeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.headingItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.emailItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.websiteItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.noteItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.clearItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.addTagsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.actionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.spacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.counterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.saveItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.categoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.categoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.filterLinkItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.formatGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.formatItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.formatComboItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.browseItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.filterGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.filterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tagsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tagsInputItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.addTagItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tagsPanelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tagsHintItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionOneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionTwoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionThreeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.modeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.outputGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.outputItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.prefixEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.prefixItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.modeLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.prefixGroupItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.footerLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.previewItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.progressItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.limitGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.limitItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.exportItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.notesItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.modeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.modeRadioItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.groupAutomaticTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.schemeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.overwriteItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.footerGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.footerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.versionItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.saveButton);
            this.layoutControl.Controls.Add(this.chkUsePostDateTime);
            this.layoutControl.Controls.Add(this.editorContent);
            this.layoutControl.Controls.Add(this.versionLabel);
            this.layoutControl.Controls.Add(this.counterLabel);
            this.layoutControl.Controls.Add(this.lblDescriptionCount);
            this.layoutControl.Controls.Add(this.lblCustomField3Count);
            this.layoutControl.Controls.Add(this.footerLabel);
            this.layoutControl.Controls.Add(this.headerEdit);
            this.layoutControl.Controls.Add(this.chkAddImageLink);
            this.layoutControl.Controls.Add(this.layoutCombo);
            this.layoutControl.Controls.Add(this.cmbCategory);
            this.layoutControl.Controls.Add(this.modeLabel);
            this.layoutControl.Controls.Add(this.rgTimeMode);
            this.layoutControl.Controls.Add(this.resultsGrid);
            this.layoutControl.Controls.Add(this.addCustomFieldButton);
            this.layoutControl.Controls.Add(this.customFieldKeyEdit);
            this.layoutControl.Controls.Add(this.modeRadio);
            this.layoutControl.Controls.Add(this.folderEdit);
            this.layoutControl.Controls.Add(this.prefixEdit);
            this.layoutControl.Controls.Add(this.outputEdit);
            this.layoutControl.Controls.Add(this.optionOneCheck);
            this.layoutControl.Controls.Add(this.optionTwoCheck);
            this.layoutControl.Controls.Add(this.optionThreeCheck);
            this.layoutControl.Controls.Add(this.tagsHintLabel);
            this.layoutControl.Controls.Add(this.labelPanel);
            this.layoutControl.Controls.Add(this.addTagButton);
            this.layoutControl.Controls.Add(this.tagsEdit);
            this.layoutControl.Controls.Add(this.addCategoryButton);
            this.layoutControl.Controls.Add(this.newCategoryEdit);
            this.layoutControl.Controls.Add(this.parentCategoryCombo);
            this.layoutControl.Controls.Add(this.filterLink);
            this.layoutControl.Controls.Add(this.siteCombo);
            this.layoutControl.Controls.Add(this.categoryList);
            this.layoutControl.Controls.Add(this.publishButton);
            this.layoutControl.Controls.Add(this.toggleTagsLink);
            this.layoutControl.Controls.Add(this.clearButton);
            this.layoutControl.Controls.Add(this.noteLabel);
            this.layoutControl.Controls.Add(this.headingLabel);
            this.layoutControl.Controls.Add(this.minuteEdit);
            this.layoutControl.Controls.Add(this.txtHour);
            this.layoutControl.Controls.Add(this.monthCombo);
            this.layoutControl.Controls.Add(this.yearEdit);
            this.layoutControl.Controls.Add(this.dayEdit);
            this.layoutControl.Controls.Add(this.toggleDetailsLink);
            this.layoutControl.Controls.Add(this.statusLabel);
            this.layoutControl.Controls.Add(this.draftButton);
            this.layoutControl.Controls.Add(this.postTitleEdit);
            this.layoutControl.Controls.Add(this.customFieldValueMemo);
            this.layoutControl.Controls.Add(this.footerMemo);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = ResourceStrings.StringTable.GetString(22622);
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(260, 152, 250, 350);
            this.layoutControl.Root = this.rootGroup;
            this.layoutControl.Size = new System.Drawing.Size(932, 814);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = ResourceStrings.StringTable.GetString(22622);
            // 
            // saveButton
            // 
            this.saveButton.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.saveButton.Appearance.Options.UseFont = true;
            this.saveButton.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.StringTable.GetString(52682))));
            this.saveButton.Location = new System.Drawing.Point(597, 321);
            this.saveButton.Name = ResourceStrings.StringTable.GetString(52738);
            this.saveButton.Size = new System.Drawing.Size(135, 22);
            this.saveButton.StyleController = this.layoutControl;
            this.saveButton.TabIndex = 57;
            this.saveButton.Text = ResourceStrings.StringTable.GetString(47906);
            this.saveButton.Click += new System.EventHandler(this.OnScheduleClick);
            // 
            // editorContent
            // 
            this.editorContent.Location = new System.Drawing.Point(24, 139);
            this.editorContent.Name = ResourceStrings.StringTable.GetString(32748);
            this.editorContent.Size = new System.Drawing.Size(545, 79);
            this.editorContent.TabIndex = 56;
            // 
            // versionLabel
            // 
            this.versionLabel.AllowHtmlString = true;
            this.versionLabel.Location = new System.Drawing.Point(36, 414);
            this.versionLabel.Name = ResourceStrings.StringTable.GetString(47286);
            this.versionLabel.Size = new System.Drawing.Size(521, 13);
            this.versionLabel.StyleController = this.layoutControl;
            this.versionLabel.TabIndex = 55;
            this.versionLabel.Text = ResourceStrings.StringTable.GetString(52782);
            // 
            // counterLabel
            // 
            this.counterLabel.AllowHtmlString = true;
            this.counterLabel.Location = new System.Drawing.Point(597, 182);
            this.counterLabel.Name = ResourceStrings.StringTable.GetString(53040);
            this.counterLabel.Size = new System.Drawing.Size(311, 13);
            this.counterLabel.StyleController = this.layoutControl;
            this.counterLabel.TabIndex = 54;
            this.counterLabel.Text = ResourceStrings.StringTable.GetString(53070);
            // 
            // lblDescriptionCount
            // 
            this.lblDescriptionCount.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDescriptionCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (192)))), ((int) (((byte) (0)))));
            this.lblDescriptionCount.Location = new System.Drawing.Point(538, 565);
            this.lblDescriptionCount.Name = ResourceStrings.StringTable.GetString(53148);
            this.lblDescriptionCount.Size = new System.Drawing.Size(31, 35);
            this.lblDescriptionCount.StyleController = this.layoutControl;
            this.lblDescriptionCount.TabIndex = 53;
            this.lblDescriptionCount.Text = ResourceStrings.StringTable.GetString(3114);
            // 
            // lblCustomField3Count
            // 
            this.lblCustomField3Count.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCustomField3Count.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (192)))), ((int) (((byte) (0)))));
            this.lblCustomField3Count.Location = new System.Drawing.Point(538, 541);
            this.lblCustomField3Count.Name = ResourceStrings.StringTable.GetString(53198);
            this.lblCustomField3Count.Size = new System.Drawing.Size(31, 20);
            this.lblCustomField3Count.StyleController = this.layoutControl;
            this.lblCustomField3Count.TabIndex = 52;
            this.lblCustomField3Count.Text = ResourceStrings.StringTable.GetString(3114);
            // 
            // footerLabel
            // 
            this.footerLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.footerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (192)))), ((int) (((byte) (0)))));
            this.footerLabel.Location = new System.Drawing.Point(287, 541);
            this.footerLabel.Name = ResourceStrings.StringTable.GetString(53242);
            this.footerLabel.Size = new System.Drawing.Size(16, 20);
            this.footerLabel.StyleController = this.layoutControl;
            this.footerLabel.TabIndex = 50;
            this.footerLabel.Text = ResourceStrings.StringTable.GetString(3114);
            // 
            // headerEdit
            // 
            this.headerEdit.EditValue = ResourceStrings.StringTable.GetString(53280);
            this.headerEdit.Location = new System.Drawing.Point(91, 392);
            this.headerEdit.Name = ResourceStrings.StringTable.GetString(53458);
            this.headerEdit.Properties.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 7F);
            this.headerEdit.Properties.Appearance.Options.UseFont = true;
            this.headerEdit.Size = new System.Drawing.Size(466, 18);
            this.headerEdit.StyleController = this.layoutControl;
            this.headerEdit.TabIndex = 48;
            // 
            // chkAddImageLink
            // 
            this.chkAddImageLink.Location = new System.Drawing.Point(280, 325);
            this.chkAddImageLink.Name = ResourceStrings.StringTable.GetString(53484);
            this.chkAddImageLink.Properties.Caption = ResourceStrings.StringTable.GetString(53522);
            this.chkAddImageLink.Size = new System.Drawing.Size(277, 19);
            this.chkAddImageLink.StyleController = this.layoutControl;
            this.chkAddImageLink.TabIndex = 47;
            // 
            // layoutCombo
            // 
            this.layoutCombo.Location = new System.Drawing.Point(203, 325);
            this.layoutCombo.Name = ResourceStrings.StringTable.GetString(53540);
            this.layoutCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.layoutCombo.Size = new System.Drawing.Size(73, 20);
            this.layoutCombo.StyleController = this.layoutControl;
            this.layoutCombo.TabIndex = 46;
            // 
            // cmbCategory
            // 
            this.cmbCategory.Location = new System.Drawing.Point(79, 325);
            this.cmbCategory.Name = ResourceStrings.StringTable.GetString(53576);
            this.cmbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategory.Size = new System.Drawing.Size(75, 20);
            this.cmbCategory.StyleController = this.layoutControl;
            this.cmbCategory.TabIndex = 45;
            // 
            // modeLabel
            // 
            this.modeLabel.AllowHtmlString = true;
            this.modeLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 7F);
            this.modeLabel.Location = new System.Drawing.Point(24, 486);
            this.modeLabel.Name = ResourceStrings.StringTable.GetString(45758);
            this.modeLabel.Size = new System.Drawing.Size(545, 27);
            this.modeLabel.StyleController = this.layoutControl;
            this.modeLabel.TabIndex = 44;
            this.modeLabel.Text = ResourceStrings.StringTable.GetString(53608);
            // 
            // rgTimeMode
            // 
            this.rgTimeMode.Location = new System.Drawing.Point(24, 265);
            this.rgTimeMode.Name = ResourceStrings.StringTable.GetString(53874);
            this.rgTimeMode.Properties.Columns = 2;
            this.rgTimeMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short) (1)), ResourceStrings.StringTable.GetString(53900)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short) (2)), ResourceStrings.StringTable.GetString(53916))});
            this.rgTimeMode.Size = new System.Drawing.Size(545, 25);
            this.rgTimeMode.StyleController = this.layoutControl;
            this.rgTimeMode.TabIndex = 43;
            this.rgTimeMode.EditValueChanged += new System.EventHandler(this.OnTimeModeChanged);
            // 
            // resultsGrid
            // 
            this.resultsGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.resultsGrid.Location = new System.Drawing.Point(24, 735);
            this.resultsGrid.MainView = this.resultsView;
            this.resultsGrid.Name = ResourceStrings.StringTable.GetString(53932);
            this.resultsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.deleteButtonEdit});
            this.resultsGrid.Size = new System.Drawing.Size(545, 55);
            this.resultsGrid.TabIndex = 42;
            this.resultsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.resultsView});
            // 
            // resultsView
            // 
            this.resultsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.actionColumn,
            this.titleColumn,
            this.urlColumn});
            this.resultsView.GridControl = this.resultsGrid;
            this.resultsView.Name = ResourceStrings.StringTable.GetString(53964);
            this.resultsView.OptionsView.ShowGroupPanel = false;
            this.resultsView.OptionsView.ShowIndicator = false;
            // 
            // actionColumn
            // 
            this.actionColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.actionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.actionColumn.Caption = ResourceStrings.StringTable.GetString(25994);
            this.actionColumn.ColumnEdit = this.deleteButtonEdit;
            this.actionColumn.Name = ResourceStrings.StringTable.GetString(36892);
            this.actionColumn.Visible = true;
            this.actionColumn.VisibleIndex = 0;
            this.actionColumn.Width = 35;
            // 
            // deleteButtonEdit
            // 
            this.deleteButtonEdit.AutoHeight = false;
            this.deleteButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.deleteButtonEdit.Name = ResourceStrings.StringTable.GetString(53994);
            this.deleteButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.deleteButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RemoveSelectedCustomField);
            // 
            // titleColumn
            // 
            this.titleColumn.Caption = ResourceStrings.StringTable.GetString(32502);
            this.titleColumn.FieldName = ResourceStrings.StringTable.GetString(51798);
            this.titleColumn.Name = ResourceStrings.StringTable.GetString(36952);
            this.titleColumn.Visible = true;
            this.titleColumn.VisibleIndex = 1;
            this.titleColumn.Width = 231;
            // 
            // urlColumn
            // 
            this.urlColumn.Caption = ResourceStrings.StringTable.GetString(31210);
            this.urlColumn.FieldName = ResourceStrings.StringTable.GetString(51810);
            this.urlColumn.Name = ResourceStrings.StringTable.GetString(37026);
            this.urlColumn.Visible = true;
            this.urlColumn.VisibleIndex = 2;
            this.urlColumn.Width = 233;
            // 
            // addCustomFieldButton
            // 
            this.addCustomFieldButton.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.StringTable.GetString(54038))));
            this.addCustomFieldButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.addCustomFieldButton.Location = new System.Drawing.Point(317, 709);
            this.addCustomFieldButton.Name = ResourceStrings.StringTable.GetString(54088);
            this.addCustomFieldButton.Size = new System.Drawing.Size(252, 22);
            this.addCustomFieldButton.StyleController = this.layoutControl;
            this.addCustomFieldButton.TabIndex = 41;
            this.addCustomFieldButton.Text = ResourceStrings.StringTable.GetString(20710);
            this.addCustomFieldButton.Click += new System.EventHandler(this.AddCustomField);
            // 
            // customFieldKeyEdit
            // 
            this.customFieldKeyEdit.Location = new System.Drawing.Point(138, 647);
            this.customFieldKeyEdit.Name = ResourceStrings.StringTable.GetString(54126);
            this.customFieldKeyEdit.Size = new System.Drawing.Size(431, 20);
            this.customFieldKeyEdit.StyleController = this.layoutControl;
            this.customFieldKeyEdit.TabIndex = 39;
            // 
            // modeRadio
            // 
            this.modeRadio.Location = new System.Drawing.Point(404, 43);
            this.modeRadio.Name = ResourceStrings.StringTable.GetString(54166);
            this.modeRadio.Properties.Columns = 3;
            this.modeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short) (1)), ResourceStrings.StringTable.GetString(51600)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short) (2)), ResourceStrings.StringTable.GetString(51756)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short) (99)), ResourceStrings.StringTable.GetString(52024))});
            this.modeRadio.Size = new System.Drawing.Size(504, 25);
            this.modeRadio.StyleController = this.layoutControl;
            this.modeRadio.TabIndex = 38;
            this.modeRadio.EditValueChanged += new System.EventHandler(this.gonderimZamani_EditValueChanged);
            // 
            // folderEdit
            // 
            this.folderEdit.Location = new System.Drawing.Point(421, 541);
            this.folderEdit.Name = ResourceStrings.StringTable.GetString(54194);
            this.folderEdit.Size = new System.Drawing.Size(113, 20);
            this.folderEdit.StyleController = this.layoutControl;
            this.folderEdit.TabIndex = 37;
            this.folderEdit.EditValueChanged += new System.EventHandler(this.OnCustomField3TextChanged);
            // 
            // prefixEdit
            // 
            this.prefixEdit.Location = new System.Drawing.Point(138, 541);
            this.prefixEdit.Name = ResourceStrings.StringTable.GetString(54216);
            this.prefixEdit.Size = new System.Drawing.Size(145, 20);
            this.prefixEdit.StyleController = this.layoutControl;
            this.prefixEdit.TabIndex = 35;
            this.prefixEdit.EditValueChanged += new System.EventHandler(this.OnPrefixTextChanged);
            // 
            // outputEdit
            // 
            this.outputEdit.Location = new System.Drawing.Point(138, 517);
            this.outputEdit.Name = ResourceStrings.StringTable.GetString(54238);
            this.outputEdit.Size = new System.Drawing.Size(431, 20);
            this.outputEdit.StyleController = this.layoutControl;
            this.outputEdit.TabIndex = 34;
            // 
            // optionOneCheck
            // 
            this.optionOneCheck.Location = new System.Drawing.Point(276, 43);
            this.optionOneCheck.Name = ResourceStrings.StringTable.GetString(54260);
            this.optionOneCheck.Properties.Caption = ResourceStrings.StringTable.GetString(54310);
            this.optionOneCheck.Size = new System.Drawing.Size(124, 19);
            this.optionOneCheck.StyleController = this.layoutControl;
            this.optionOneCheck.TabIndex = 31;
            this.optionOneCheck.CheckedChanged += new System.EventHandler(this.ShowTertiaryPanelOnCheck);
            // 
            // optionTwoCheck
            // 
            this.optionTwoCheck.EditValue = true;
            this.optionTwoCheck.Location = new System.Drawing.Point(153, 43);
            this.optionTwoCheck.Name = ResourceStrings.StringTable.GetString(54340);
            this.optionTwoCheck.Properties.Caption = ResourceStrings.StringTable.GetString(54374);
            this.optionTwoCheck.Size = new System.Drawing.Size(119, 19);
            this.optionTwoCheck.StyleController = this.layoutControl;
            this.optionTwoCheck.TabIndex = 30;
            this.optionTwoCheck.CheckedChanged += new System.EventHandler(this.ShowSecondaryPanelOnCheck);
            // 
            // optionThreeCheck
            // 
            this.optionThreeCheck.EditValue = true;
            this.optionThreeCheck.Location = new System.Drawing.Point(24, 43);
            this.optionThreeCheck.Name = ResourceStrings.StringTable.GetString(54390);
            this.optionThreeCheck.Properties.Caption = ResourceStrings.StringTable.GetString(54434);
            this.optionThreeCheck.Size = new System.Drawing.Size(125, 19);
            this.optionThreeCheck.StyleController = this.layoutControl;
            this.optionThreeCheck.TabIndex = 29;
            this.optionThreeCheck.CheckedChanged += new System.EventHandler(this.ShowPanelOnCheck);
            // 
            // tagsHintLabel
            // 
            this.tagsHintLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Italic);
            this.tagsHintLabel.Location = new System.Drawing.Point(597, 655);
            this.tagsHintLabel.Name = ResourceStrings.StringTable.GetString(33742);
            this.tagsHintLabel.Size = new System.Drawing.Size(311, 48);
            this.tagsHintLabel.StyleController = this.layoutControl;
            this.tagsHintLabel.TabIndex = 28;
            this.tagsHintLabel.Text = ResourceStrings.StringTable.GetString(54458);
            // 
            // labelPanel
            // 
            this.labelPanel.AutoScroll = true;
            this.labelPanel.Location = new System.Drawing.Point(597, 707);
            this.labelPanel.Name = ResourceStrings.StringTable.GetString(54512);
            this.labelPanel.Size = new System.Drawing.Size(311, 83);
            this.labelPanel.TabIndex = 27;
            // 
            // addTagButton
            // 
            this.addTagButton.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.StringTable.GetString(54534))));
            this.addTagButton.Location = new System.Drawing.Point(859, 629);
            this.addTagButton.Name = ResourceStrings.StringTable.GetString(54568);
            this.addTagButton.Size = new System.Drawing.Size(49, 22);
            this.addTagButton.StyleController = this.layoutControl;
            this.addTagButton.TabIndex = 26;
            this.addTagButton.Text = ResourceStrings.StringTable.GetString(20710);
            this.addTagButton.Click += new System.EventHandler(this.AddTagsFromInput);
            // 
            // tagsEdit
            // 
            this.tagsEdit.Location = new System.Drawing.Point(597, 629);
            this.tagsEdit.Name = ResourceStrings.StringTable.GetString(54590);
            this.tagsEdit.Size = new System.Drawing.Size(258, 20);
            this.tagsEdit.StyleController = this.layoutControl;
            this.tagsEdit.TabIndex = 25;
            this.tagsEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTextEditKeyDown);
            // 
            // addCategoryButton
            // 
            this.addCategoryButton.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.StringTable.GetString(54618))));
            this.addCategoryButton.Location = new System.Drawing.Point(609, 548);
            this.addCategoryButton.Name = ResourceStrings.StringTable.GetString(54662);
            this.addCategoryButton.Size = new System.Drawing.Size(287, 22);
            this.addCategoryButton.StyleController = this.layoutControl;
            this.addCategoryButton.TabIndex = 24;
            this.addCategoryButton.Text = ResourceStrings.StringTable.GetString(54694);
            this.addCategoryButton.Click += new System.EventHandler(this.CreateCategory);
            // 
            // newCategoryEdit
            // 
            this.newCategoryEdit.Location = new System.Drawing.Point(609, 500);
            this.newCategoryEdit.Name = ResourceStrings.StringTable.GetString(54730);
            this.newCategoryEdit.Size = new System.Drawing.Size(287, 20);
            this.newCategoryEdit.StyleController = this.layoutControl;
            this.newCategoryEdit.TabIndex = 23;
            // 
            // parentCategoryCombo
            // 
            this.parentCategoryCombo.Location = new System.Drawing.Point(609, 524);
            this.parentCategoryCombo.Name = ResourceStrings.StringTable.GetString(54756);
            this.parentCategoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.parentCategoryCombo.Size = new System.Drawing.Size(287, 20);
            this.parentCategoryCombo.StyleController = this.layoutControl;
            this.parentCategoryCombo.TabIndex = 22;
            // 
            // filterLink
            // 
            this.filterLink.Location = new System.Drawing.Point(597, 464);
            this.filterLink.Name = ResourceStrings.StringTable.GetString(54796);
            this.filterLink.Size = new System.Drawing.Size(311, 20);
            this.filterLink.TabIndex = 21;
            this.filterLink.TabStop = true;
            this.filterLink.Text = ResourceStrings.StringTable.GetString(54828);
            this.filterLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ToggleLinkPanel);
            // 
            // siteCombo
            // 
            this.siteCombo.Location = new System.Drawing.Point(597, 115);
            this.siteCombo.Name = ResourceStrings.StringTable.GetString(54868);
            this.siteCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.siteCombo.Size = new System.Drawing.Size(311, 20);
            this.siteCombo.StyleController = this.layoutControl;
            this.siteCombo.TabIndex = 20;
            this.siteCombo.EditValueChanged += new System.EventHandler(this.InitializeSiteData);
            // 
            // categoryList
            // 
            this.categoryList.Location = new System.Drawing.Point(597, 390);
            this.categoryList.Name = ResourceStrings.StringTable.GetString(54890);
            this.categoryList.Size = new System.Drawing.Size(311, 70);
            this.categoryList.StyleController = this.layoutControl;
            this.categoryList.TabIndex = 19;
            // 
            // publishButton
            // 
            this.publishButton.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.publishButton.Appearance.Options.UseFont = true;
            this.publishButton.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.StringTable.GetString(54916))));
            this.publishButton.Location = new System.Drawing.Point(837, 321);
            this.publishButton.Name = ResourceStrings.StringTable.GetString(54952);
            this.publishButton.Size = new System.Drawing.Size(71, 22);
            this.publishButton.StyleController = this.layoutControl;
            this.publishButton.TabIndex = 18;
            this.publishButton.Text = ResourceStrings.StringTable.GetString(51016);
            this.publishButton.Click += new System.EventHandler(this.OnPublishClick);
            // 
            // toggleTagsLink
            // 
            this.toggleTagsLink.Location = new System.Drawing.Point(841, 283);
            this.toggleTagsLink.Name = ResourceStrings.StringTable.GetString(54976);
            this.toggleTagsLink.Size = new System.Drawing.Size(55, 20);
            this.toggleTagsLink.TabIndex = 17;
            this.toggleTagsLink.TabStop = true;
            this.toggleTagsLink.Text = ResourceStrings.StringTable.GetString(23036);
            this.toggleTagsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ResetForm);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(609, 283);
            this.clearButton.Name = ResourceStrings.StringTable.GetString(54998);
            this.clearButton.Size = new System.Drawing.Size(228, 22);
            this.clearButton.StyleController = this.layoutControl;
            this.clearButton.TabIndex = 16;
            this.clearButton.Text = ResourceStrings.StringTable.GetString(55028);
            this.clearButton.Click += new System.EventHandler(this.BuildSummary);
            // 
            // chkUsePostDateTime
            // 
            this.chkUsePostDateTime.Name = "chkUsePostDateTime";
            this.chkUsePostDateTime.Properties.Caption = "Yayın Tarihini Kullan";
            // 
            // noteLabel
            // 
            this.noteLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.noteLabel.Location = new System.Drawing.Point(839, 261);
            this.noteLabel.Name = ResourceStrings.StringTable.GetString(42772);
            this.noteLabel.Size = new System.Drawing.Size(3, 13);
            this.noteLabel.StyleController = this.layoutControl;
            this.noteLabel.TabIndex = 15;
            this.noteLabel.Text = ResourceStrings.StringTable.GetString(184);
            // 
            // headingLabel
            // 
            this.headingLabel.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.headingLabel.Location = new System.Drawing.Point(771, 261);
            this.headingLabel.Name = ResourceStrings.StringTable.GetString(49602);
            this.headingLabel.Size = new System.Drawing.Size(10, 13);
            this.headingLabel.StyleController = this.layoutControl;
            this.headingLabel.TabIndex = 14;
            this.headingLabel.Text = ResourceStrings.StringTable.GetString(250);
            // 
            // minuteEdit
            // 
            this.minuteEdit.Location = new System.Drawing.Point(846, 261);
            this.minuteEdit.Name = ResourceStrings.StringTable.GetString(55036);
            this.minuteEdit.Properties.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 7F);
            this.minuteEdit.Properties.Appearance.Options.UseFont = true;
            this.minuteEdit.Size = new System.Drawing.Size(50, 18);
            this.minuteEdit.StyleController = this.layoutControl;
            this.minuteEdit.TabIndex = 13;
            // 
            // txtHour
            // 
            this.txtHour.Location = new System.Drawing.Point(785, 261);
            this.txtHour.Name = ResourceStrings.StringTable.GetString(55058);
            this.txtHour.Properties.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 7F);
            this.txtHour.Properties.Appearance.Options.UseFont = true;
            this.txtHour.Size = new System.Drawing.Size(50, 18);
            this.txtHour.StyleController = this.layoutControl;
            this.txtHour.TabIndex = 12;
            // 
            // monthCombo
            // 
            this.monthCombo.Location = new System.Drawing.Point(663, 261);
            this.monthCombo.Name = ResourceStrings.StringTable.GetString(55076);
            this.monthCombo.Properties.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 7F);
            this.monthCombo.Properties.Appearance.Options.UseFont = true;
            this.monthCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.monthCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.GetString(55096), ((short) (1)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.GetString(55112), ((short) (2)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.GetString(55128), ((short) (3)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.GetString(55144), ((short) (4)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.GetString(55160), ((short) (5)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.GetString(55176), ((short) (6)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.GetString(55192), ((short) (7)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.GetString(55208), ((short) (8)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.GetString(55224), ((short) (9)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.GetString(55240), ((short) (10)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.GetString(55256), ((short) (11)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceStrings.StringTable.GetString(55272), ((short) (12)), -1)});
            this.monthCombo.Size = new System.Drawing.Size(50, 18);
            this.monthCombo.StyleController = this.layoutControl;
            this.monthCombo.TabIndex = 11;
            // 
            // yearEdit
            // 
            this.yearEdit.Location = new System.Drawing.Point(717, 261);
            this.yearEdit.Name = ResourceStrings.StringTable.GetString(55288);
            this.yearEdit.Properties.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 7F);
            this.yearEdit.Properties.Appearance.Options.UseFont = true;
            this.yearEdit.Size = new System.Drawing.Size(50, 18);
            this.yearEdit.StyleController = this.layoutControl;
            this.yearEdit.TabIndex = 10;
            // 
            // dayEdit
            // 
            this.dayEdit.Location = new System.Drawing.Point(609, 261);
            this.dayEdit.Name = ResourceStrings.StringTable.GetString(55306);
            this.dayEdit.Properties.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 7F);
            this.dayEdit.Properties.Appearance.Options.UseFont = true;
            this.dayEdit.Size = new System.Drawing.Size(50, 18);
            this.dayEdit.StyleController = this.layoutControl;
            this.dayEdit.TabIndex = 9;
            // 
            // toggleDetailsLink
            // 
            this.toggleDetailsLink.Location = new System.Drawing.Point(680, 225);
            this.toggleDetailsLink.Name = ResourceStrings.StringTable.GetString(55322);
            this.toggleDetailsLink.Size = new System.Drawing.Size(228, 20);
            this.toggleDetailsLink.TabIndex = 8;
            this.toggleDetailsLink.TabStop = true;
            this.toggleDetailsLink.Text = ResourceStrings.StringTable.GetString(50940);
            this.toggleDetailsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ToggleDetails);
            // 
            // statusLabel
            // 
            this.statusLabel.AllowHtmlString = true;
            this.statusLabel.Location = new System.Drawing.Point(597, 225);
            this.statusLabel.Name = ResourceStrings.StringTable.GetString(55340);
            this.statusLabel.Size = new System.Drawing.Size(79, 13);
            this.statusLabel.StyleController = this.layoutControl;
            this.statusLabel.TabIndex = 7;
            this.statusLabel.Text = ResourceStrings.StringTable.GetString(50952);
            // 
            // draftButton
            // 
            this.draftButton.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.StringTable.GetString(55370))));
            this.draftButton.Location = new System.Drawing.Point(597, 199);
            this.draftButton.Name = ResourceStrings.StringTable.GetString(55402);
            this.draftButton.Size = new System.Drawing.Size(311, 22);
            this.draftButton.StyleController = this.layoutControl;
            this.draftButton.TabIndex = 6;
            this.draftButton.Text = ResourceStrings.StringTable.GetString(55422);
            this.draftButton.Click += new System.EventHandler(this.OnDraftClick);
            // 
            // postTitleEdit
            // 
            this.postTitleEdit.Location = new System.Drawing.Point(24, 115);
            this.postTitleEdit.Name = ResourceStrings.StringTable.GetString(55452);
            this.postTitleEdit.Properties.NullText = ResourceStrings.StringTable.GetString(52356);
            this.postTitleEdit.Size = new System.Drawing.Size(545, 20);
            this.postTitleEdit.StyleController = this.layoutControl;
            this.postTitleEdit.TabIndex = 4;
            // 
            // customFieldValueMemo
            // 
            this.customFieldValueMemo.Location = new System.Drawing.Point(138, 671);
            this.customFieldValueMemo.Name = ResourceStrings.StringTable.GetString(55472);
            this.customFieldValueMemo.Size = new System.Drawing.Size(431, 34);
            this.customFieldValueMemo.StyleController = this.layoutControl;
            this.customFieldValueMemo.TabIndex = 40;
            // 
            // footerMemo
            // 
            this.footerMemo.Location = new System.Drawing.Point(138, 565);
            this.footerMemo.Name = ResourceStrings.StringTable.GetString(55514);
            this.footerMemo.Size = new System.Drawing.Size(396, 35);
            this.footerMemo.StyleController = this.layoutControl;
            this.footerMemo.TabIndex = 36;
            this.footerMemo.EditValueChanged += new System.EventHandler(this.OnDescriptionTextChanged);
            // 
            // rootGroup
            // 
            this.rootGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(22780);
            this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.detailsGroup,
            this.resultGroup,
            this.categoryGroup,
            this.filterGroup,
            this.tagsGroup,
            this.optionsGroup,
            this.outputGroup,
            this.limitGroup,
            this.modeGroup});
            this.rootGroup.Location = new System.Drawing.Point(0, 0);
            this.rootGroup.Name = ResourceStrings.StringTable.GetString(33402);
            this.rootGroup.Size = new System.Drawing.Size(932, 814);
            this.rootGroup.Text = ResourceStrings.StringTable.GetString(33402);
            this.rootGroup.TextVisible = false;
            // 
            // detailsGroup
            // 
            this.detailsGroup.AppearanceGroup.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.detailsGroup.AppearanceGroup.Options.UseFont = true;
            this.detailsGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(55536);
            this.detailsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.sourceUrlItem,
            this.htmlEditorItem});
            this.detailsGroup.Location = new System.Drawing.Point(0, 72);
            this.detailsGroup.Name = ResourceStrings.StringTable.GetString(22892);
            this.detailsGroup.Size = new System.Drawing.Size(573, 150);
            this.detailsGroup.Text = ResourceStrings.StringTable.GetString(55536);
            // 
            // sourceUrlItem
            // 
            this.sourceUrlItem.Control = this.postTitleEdit;
            this.sourceUrlItem.CustomizationFormText = ResourceStrings.StringTable.GetString(22822);
            this.sourceUrlItem.Location = new System.Drawing.Point(0, 0);
            this.sourceUrlItem.Name = ResourceStrings.StringTable.GetString(22822);
            this.sourceUrlItem.Size = new System.Drawing.Size(549, 24);
            this.sourceUrlItem.Text = ResourceStrings.StringTable.GetString(22822);
            this.sourceUrlItem.TextSize = new System.Drawing.Size(0, 0);
            this.sourceUrlItem.TextToControlDistance = 0;
            this.sourceUrlItem.TextVisible = false;
            // 
            // htmlEditorItem
            // 
            this.htmlEditorItem.Control = this.editorContent;
            this.htmlEditorItem.CustomizationFormText = ResourceStrings.StringTable.GetString(55564);
            this.htmlEditorItem.Location = new System.Drawing.Point(0, 24);
            this.htmlEditorItem.Name = ResourceStrings.StringTable.GetString(55564);
            this.htmlEditorItem.Size = new System.Drawing.Size(549, 83);
            this.htmlEditorItem.Text = ResourceStrings.StringTable.GetString(55564);
            this.htmlEditorItem.TextSize = new System.Drawing.Size(0, 0);
            this.htmlEditorItem.TextToControlDistance = 0;
            this.htmlEditorItem.TextVisible = false;
            // 
            // resultGroup
            // 
            this.resultGroup.AppearanceGroup.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.resultGroup.AppearanceGroup.Options.UseFont = true;
            this.resultGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(51016);
            this.resultGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.fetchItem,
            this.statusItem,
            this.summaryItem,
            this.detailsPanelGroup,
            this.actionItem,
            this.spacerItem,
            this.counterItem,
            this.saveItem});
            this.resultGroup.Location = new System.Drawing.Point(573, 139);
            this.resultGroup.Name = ResourceStrings.StringTable.GetString(33498);
            this.resultGroup.Size = new System.Drawing.Size(339, 208);
            this.resultGroup.Text = ResourceStrings.StringTable.GetString(51016);
            // 
            // fetchItem
            // 
            this.fetchItem.Control = this.draftButton;
            this.fetchItem.CustomizationFormText = ResourceStrings.StringTable.GetString(22974);
            this.fetchItem.Location = new System.Drawing.Point(0, 17);
            this.fetchItem.Name = ResourceStrings.StringTable.GetString(22974);
            this.fetchItem.Size = new System.Drawing.Size(315, 26);
            this.fetchItem.Text = ResourceStrings.StringTable.GetString(22974);
            this.fetchItem.TextSize = new System.Drawing.Size(0, 0);
            this.fetchItem.TextToControlDistance = 0;
            this.fetchItem.TextVisible = false;
            // 
            // statusItem
            // 
            this.statusItem.Control = this.statusLabel;
            this.statusItem.CustomizationFormText = ResourceStrings.StringTable.GetString(35232);
            this.statusItem.Location = new System.Drawing.Point(0, 43);
            this.statusItem.Name = ResourceStrings.StringTable.GetString(35232);
            this.statusItem.Size = new System.Drawing.Size(83, 24);
            this.statusItem.Text = ResourceStrings.StringTable.GetString(35232);
            this.statusItem.TextSize = new System.Drawing.Size(0, 0);
            this.statusItem.TextToControlDistance = 0;
            this.statusItem.TextVisible = false;
            // 
            // summaryItem
            // 
            this.summaryItem.Control = this.toggleDetailsLink;
            this.summaryItem.CustomizationFormText = ResourceStrings.StringTable.GetString(35378);
            this.summaryItem.Location = new System.Drawing.Point(83, 43);
            this.summaryItem.Name = ResourceStrings.StringTable.GetString(35378);
            this.summaryItem.Size = new System.Drawing.Size(232, 24);
            this.summaryItem.Text = ResourceStrings.StringTable.GetString(35378);
            this.summaryItem.TextSize = new System.Drawing.Size(0, 0);
            this.summaryItem.TextToControlDistance = 0;
            this.summaryItem.TextVisible = false;
            // 
            // detailsPanelGroup
            // 
            this.detailsPanelGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(35336);
            this.detailsPanelGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.nameItem,
            this.titleItem,
            this.sourceTypeItem,
            this.headingItem,
            this.emailItem,
            this.websiteItem,
            this.noteItem,
            this.clearItem,
            this.addTagsItem,
            this.usePostDateTimeItem});
            this.detailsPanelGroup.Location = new System.Drawing.Point(0, 67);
            this.detailsPanelGroup.Name = ResourceStrings.StringTable.GetString(35336);
            this.detailsPanelGroup.Size = new System.Drawing.Size(315, 72);
            this.detailsPanelGroup.Text = ResourceStrings.StringTable.GetString(35336);
            this.detailsPanelGroup.TextVisible = false;
            this.detailsPanelGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // nameItem
            // 
            this.nameItem.Control = this.dayEdit;
            this.nameItem.CustomizationFormText = ResourceStrings.StringTable.GetString(35272);
            this.nameItem.Location = new System.Drawing.Point(0, 0);
            this.nameItem.Name = ResourceStrings.StringTable.GetString(35272);
            this.nameItem.Size = new System.Drawing.Size(54, 22);
            this.nameItem.Text = ResourceStrings.StringTable.GetString(35272);
            this.nameItem.TextSize = new System.Drawing.Size(0, 0);
            this.nameItem.TextToControlDistance = 0;
            this.nameItem.TextVisible = false;
            // 
            // titleItem
            // 
            this.titleItem.Control = this.yearEdit;
            this.titleItem.CustomizationFormText = ResourceStrings.StringTable.GetString(35552);
            this.titleItem.Location = new System.Drawing.Point(108, 0);
            this.titleItem.Name = ResourceStrings.StringTable.GetString(35552);
            this.titleItem.Size = new System.Drawing.Size(54, 22);
            this.titleItem.Text = ResourceStrings.StringTable.GetString(35552);
            this.titleItem.TextSize = new System.Drawing.Size(0, 0);
            this.titleItem.TextToControlDistance = 0;
            this.titleItem.TextVisible = false;
            // 
            // sourceTypeItem
            // 
            this.sourceTypeItem.Control = this.monthCombo;
            this.sourceTypeItem.CustomizationFormText = ResourceStrings.StringTable.GetString(35418);
            this.sourceTypeItem.Location = new System.Drawing.Point(54, 0);
            this.sourceTypeItem.Name = ResourceStrings.StringTable.GetString(35418);
            this.sourceTypeItem.Size = new System.Drawing.Size(54, 22);
            this.sourceTypeItem.Text = ResourceStrings.StringTable.GetString(35418);
            this.sourceTypeItem.TextSize = new System.Drawing.Size(0, 0);
            this.sourceTypeItem.TextToControlDistance = 0;
            this.sourceTypeItem.TextVisible = false;
            // 
            // headingItem
            // 
            this.headingItem.Control = this.txtHour;
            this.headingItem.CustomizationFormText = ResourceStrings.StringTable.GetString(35512);
            this.headingItem.Location = new System.Drawing.Point(176, 0);
            this.headingItem.Name = ResourceStrings.StringTable.GetString(35512);
            this.headingItem.Size = new System.Drawing.Size(54, 22);
            this.headingItem.Text = ResourceStrings.StringTable.GetString(35512);
            this.headingItem.TextSize = new System.Drawing.Size(0, 0);
            this.headingItem.TextToControlDistance = 0;
            this.headingItem.TextVisible = false;
            // 
            // emailItem
            // 
            this.emailItem.Control = this.minuteEdit;
            this.emailItem.CustomizationFormText = ResourceStrings.StringTable.GetString(35170);
            this.emailItem.Location = new System.Drawing.Point(237, 0);
            this.emailItem.Name = ResourceStrings.StringTable.GetString(35170);
            this.emailItem.Size = new System.Drawing.Size(54, 22);
            this.emailItem.Text = ResourceStrings.StringTable.GetString(35170);
            this.emailItem.TextSize = new System.Drawing.Size(0, 0);
            this.emailItem.TextToControlDistance = 0;
            this.emailItem.TextVisible = false;
            // 
            // websiteItem
            // 
            this.websiteItem.Control = this.headingLabel;
            this.websiteItem.CustomizationFormText = ResourceStrings.StringTable.GetString(35676);
            this.websiteItem.Location = new System.Drawing.Point(162, 0);
            this.websiteItem.Name = ResourceStrings.StringTable.GetString(35676);
            this.websiteItem.Size = new System.Drawing.Size(14, 22);
            this.websiteItem.Text = ResourceStrings.StringTable.GetString(35676);
            this.websiteItem.TextSize = new System.Drawing.Size(0, 0);
            this.websiteItem.TextToControlDistance = 0;
            this.websiteItem.TextVisible = false;
            // 
            // noteItem
            // 
            this.noteItem.Control = this.noteLabel;
            this.noteItem.CustomizationFormText = ResourceStrings.StringTable.GetString(35818);
            this.noteItem.Location = new System.Drawing.Point(230, 0);
            this.noteItem.Name = ResourceStrings.StringTable.GetString(35818);
            this.noteItem.Size = new System.Drawing.Size(7, 22);
            this.noteItem.Text = ResourceStrings.StringTable.GetString(35818);
            this.noteItem.TextSize = new System.Drawing.Size(0, 0);
            this.noteItem.TextToControlDistance = 0;
            this.noteItem.TextVisible = false;
            // 
            // clearItem
            // 
            this.clearItem.Control = this.clearButton;
            this.clearItem.CustomizationFormText = ResourceStrings.StringTable.GetString(35894);
            this.clearItem.Location = new System.Drawing.Point(0, 22);
            this.clearItem.Name = ResourceStrings.StringTable.GetString(35894);
            this.clearItem.Size = new System.Drawing.Size(232, 26);
            this.clearItem.Text = ResourceStrings.StringTable.GetString(35894);
            this.clearItem.TextSize = new System.Drawing.Size(0, 0);
            this.clearItem.TextToControlDistance = 0;
            this.clearItem.TextVisible = false;
            // 
            // addTagsItem
            // 
            this.addTagsItem.Control = this.toggleTagsLink;
            this.addTagsItem.CustomizationFormText = ResourceStrings.StringTable.GetString(36208);
            this.addTagsItem.Location = new System.Drawing.Point(232, 22);
            this.addTagsItem.Name = ResourceStrings.StringTable.GetString(36208);
            this.addTagsItem.Size = new System.Drawing.Size(59, 26);
            this.addTagsItem.Text = ResourceStrings.StringTable.GetString(36208);
            this.addTagsItem.TextSize = new System.Drawing.Size(0, 0);
            this.addTagsItem.TextToControlDistance = 0;
            this.addTagsItem.TextVisible = false;
            // 
            // usePostDateTimeItem
            // 
            this.usePostDateTimeItem.Control = this.chkUsePostDateTime;
            this.usePostDateTimeItem.Location = new System.Drawing.Point(0, 48);
            this.usePostDateTimeItem.TextVisible = false;
            // 
            // actionItem
            // 
            this.actionItem.Control = this.publishButton;
            this.actionItem.CustomizationFormText = ResourceStrings.StringTable.GetString(47524);
            this.actionItem.Location = new System.Drawing.Point(240, 139);
            this.actionItem.Name = ResourceStrings.StringTable.GetString(47524);
            this.actionItem.Size = new System.Drawing.Size(75, 26);
            this.actionItem.Text = ResourceStrings.StringTable.GetString(47524);
            this.actionItem.TextSize = new System.Drawing.Size(0, 0);
            this.actionItem.TextToControlDistance = 0;
            this.actionItem.TextVisible = false;
            // 
            // spacerItem
            // 
            this.spacerItem.AllowHotTrack = false;
            this.spacerItem.CustomizationFormText = ResourceStrings.StringTable.GetString(39600);
            this.spacerItem.Location = new System.Drawing.Point(139, 139);
            this.spacerItem.Name = ResourceStrings.StringTable.GetString(39600);
            this.spacerItem.Size = new System.Drawing.Size(101, 26);
            this.spacerItem.Text = ResourceStrings.StringTable.GetString(39600);
            this.spacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // counterItem
            // 
            this.counterItem.Control = this.counterLabel;
            this.counterItem.CustomizationFormText = ResourceStrings.StringTable.GetString(55606);
            this.counterItem.Location = new System.Drawing.Point(0, 0);
            this.counterItem.MaxSize = new System.Drawing.Size(0, 17);
            this.counterItem.MinSize = new System.Drawing.Size(167, 17);
            this.counterItem.Name = ResourceStrings.StringTable.GetString(55606);
            this.counterItem.Size = new System.Drawing.Size(315, 17);
            this.counterItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.counterItem.Text = ResourceStrings.StringTable.GetString(55606);
            this.counterItem.TextSize = new System.Drawing.Size(0, 0);
            this.counterItem.TextToControlDistance = 0;
            this.counterItem.TextVisible = false;
            this.counterItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // saveItem
            // 
            this.saveItem.Control = this.saveButton;
            this.saveItem.CustomizationFormText = ResourceStrings.StringTable.GetString(22934);
            this.saveItem.Location = new System.Drawing.Point(0, 139);
            this.saveItem.Name = ResourceStrings.StringTable.GetString(22934);
            this.saveItem.Size = new System.Drawing.Size(139, 26);
            this.saveItem.Text = ResourceStrings.StringTable.GetString(22934);
            this.saveItem.TextSize = new System.Drawing.Size(0, 0);
            this.saveItem.TextToControlDistance = 0;
            this.saveItem.TextVisible = false;
            this.saveItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // categoryGroup
            // 
            this.categoryGroup.AppearanceGroup.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.categoryGroup.AppearanceGroup.Options.UseFont = true;
            this.categoryGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(55648);
            this.categoryGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.categoryItem,
            this.filterLinkItem,
            this.formatGroup});
            this.categoryGroup.Location = new System.Drawing.Point(573, 347);
            this.categoryGroup.Name = ResourceStrings.StringTable.GetString(35470);
            this.categoryGroup.Size = new System.Drawing.Size(339, 239);
            this.categoryGroup.Text = ResourceStrings.StringTable.GetString(55648);
            // 
            // categoryItem
            // 
            this.categoryItem.Control = this.categoryList;
            this.categoryItem.CustomizationFormText = ResourceStrings.StringTable.GetString(46196);
            this.categoryItem.Location = new System.Drawing.Point(0, 0);
            this.categoryItem.Name = ResourceStrings.StringTable.GetString(46196);
            this.categoryItem.Size = new System.Drawing.Size(315, 74);
            this.categoryItem.Text = ResourceStrings.StringTable.GetString(46196);
            this.categoryItem.TextSize = new System.Drawing.Size(0, 0);
            this.categoryItem.TextToControlDistance = 0;
            this.categoryItem.TextVisible = false;
            // 
            // filterLinkItem
            // 
            this.filterLinkItem.Control = this.filterLink;
            this.filterLinkItem.CustomizationFormText = ResourceStrings.StringTable.GetString(46298);
            this.filterLinkItem.Location = new System.Drawing.Point(0, 74);
            this.filterLinkItem.Name = ResourceStrings.StringTable.GetString(46298);
            this.filterLinkItem.Size = new System.Drawing.Size(315, 24);
            this.filterLinkItem.Text = ResourceStrings.StringTable.GetString(46298);
            this.filterLinkItem.TextSize = new System.Drawing.Size(0, 0);
            this.filterLinkItem.TextToControlDistance = 0;
            this.filterLinkItem.TextVisible = false;
            // 
            // formatGroup
            // 
            this.formatGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(35936);
            this.formatGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.formatItem,
            this.formatComboItem,
            this.browseItem});
            this.formatGroup.Location = new System.Drawing.Point(0, 98);
            this.formatGroup.Name = ResourceStrings.StringTable.GetString(35936);
            this.formatGroup.Size = new System.Drawing.Size(315, 98);
            this.formatGroup.Text = ResourceStrings.StringTable.GetString(35936);
            this.formatGroup.TextVisible = false;
            this.formatGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // formatItem
            // 
            this.formatItem.Control = this.newCategoryEdit;
            this.formatItem.CustomizationFormText = ResourceStrings.StringTable.GetString(43298);
            this.formatItem.Location = new System.Drawing.Point(0, 0);
            this.formatItem.Name = ResourceStrings.StringTable.GetString(43298);
            this.formatItem.Size = new System.Drawing.Size(291, 24);
            this.formatItem.Text = ResourceStrings.StringTable.GetString(43298);
            this.formatItem.TextSize = new System.Drawing.Size(0, 0);
            this.formatItem.TextToControlDistance = 0;
            this.formatItem.TextVisible = false;
            // 
            // formatComboItem
            // 
            this.formatComboItem.Control = this.parentCategoryCombo;
            this.formatComboItem.CustomizationFormText = ResourceStrings.StringTable.GetString(47736);
            this.formatComboItem.Location = new System.Drawing.Point(0, 24);
            this.formatComboItem.Name = ResourceStrings.StringTable.GetString(47736);
            this.formatComboItem.Size = new System.Drawing.Size(291, 24);
            this.formatComboItem.Text = ResourceStrings.StringTable.GetString(47736);
            this.formatComboItem.TextSize = new System.Drawing.Size(0, 0);
            this.formatComboItem.TextToControlDistance = 0;
            this.formatComboItem.TextVisible = false;
            // 
            // browseItem
            // 
            this.browseItem.Control = this.addCategoryButton;
            this.browseItem.CustomizationFormText = ResourceStrings.StringTable.GetString(47822);
            this.browseItem.Location = new System.Drawing.Point(0, 48);
            this.browseItem.Name = ResourceStrings.StringTable.GetString(47822);
            this.browseItem.Size = new System.Drawing.Size(291, 26);
            this.browseItem.Text = ResourceStrings.StringTable.GetString(47822);
            this.browseItem.TextSize = new System.Drawing.Size(0, 0);
            this.browseItem.TextToControlDistance = 0;
            this.browseItem.TextVisible = false;
            // 
            // filterGroup
            // 
            this.filterGroup.AppearanceGroup.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.filterGroup.AppearanceGroup.ForeColor = System.Drawing.Color.Red;
            this.filterGroup.AppearanceGroup.Options.UseFont = true;
            this.filterGroup.AppearanceGroup.Options.UseForeColor = true;
            this.filterGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(36940);
            this.filterGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.filterItem});
            this.filterGroup.Location = new System.Drawing.Point(573, 72);
            this.filterGroup.Name = ResourceStrings.StringTable.GetString(35718);
            this.filterGroup.Size = new System.Drawing.Size(339, 67);
            this.filterGroup.Text = ResourceStrings.StringTable.GetString(36940);
            // 
            // filterItem
            // 
            this.filterItem.Control = this.siteCombo;
            this.filterItem.CustomizationFormText = ResourceStrings.StringTable.GetString(43256);
            this.filterItem.Location = new System.Drawing.Point(0, 0);
            this.filterItem.Name = ResourceStrings.StringTable.GetString(43256);
            this.filterItem.Size = new System.Drawing.Size(315, 24);
            this.filterItem.Text = ResourceStrings.StringTable.GetString(43256);
            this.filterItem.TextSize = new System.Drawing.Size(0, 0);
            this.filterItem.TextToControlDistance = 0;
            this.filterItem.TextVisible = false;
            // 
            // tagsGroup
            // 
            this.tagsGroup.AppearanceGroup.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.tagsGroup.AppearanceGroup.Options.UseFont = true;
            this.tagsGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(54374);
            this.tagsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tagsInputItem,
            this.addTagItem,
            this.tagsPanelItem,
            this.tagsHintItem});
            this.tagsGroup.Location = new System.Drawing.Point(573, 586);
            this.tagsGroup.Name = ResourceStrings.StringTable.GetString(36250);
            this.tagsGroup.Size = new System.Drawing.Size(339, 208);
            this.tagsGroup.Text = ResourceStrings.StringTable.GetString(54374);
            // 
            // tagsInputItem
            // 
            this.tagsInputItem.Control = this.tagsEdit;
            this.tagsInputItem.CustomizationFormText = ResourceStrings.StringTable.GetString(48050);
            this.tagsInputItem.Location = new System.Drawing.Point(0, 0);
            this.tagsInputItem.Name = ResourceStrings.StringTable.GetString(48050);
            this.tagsInputItem.Size = new System.Drawing.Size(262, 26);
            this.tagsInputItem.Text = ResourceStrings.StringTable.GetString(48050);
            this.tagsInputItem.TextSize = new System.Drawing.Size(0, 0);
            this.tagsInputItem.TextToControlDistance = 0;
            this.tagsInputItem.TextVisible = false;
            // 
            // addTagItem
            // 
            this.addTagItem.Control = this.addTagButton;
            this.addTagItem.CustomizationFormText = ResourceStrings.StringTable.GetString(39558);
            this.addTagItem.Location = new System.Drawing.Point(262, 0);
            this.addTagItem.Name = ResourceStrings.StringTable.GetString(39558);
            this.addTagItem.Size = new System.Drawing.Size(53, 26);
            this.addTagItem.Text = ResourceStrings.StringTable.GetString(39558);
            this.addTagItem.TextSize = new System.Drawing.Size(0, 0);
            this.addTagItem.TextToControlDistance = 0;
            this.addTagItem.TextVisible = false;
            // 
            // tagsPanelItem
            // 
            this.tagsPanelItem.Control = this.labelPanel;
            this.tagsPanelItem.CustomizationFormText = ResourceStrings.StringTable.GetString(39776);
            this.tagsPanelItem.Location = new System.Drawing.Point(0, 78);
            this.tagsPanelItem.Name = ResourceStrings.StringTable.GetString(39776);
            this.tagsPanelItem.Size = new System.Drawing.Size(315, 87);
            this.tagsPanelItem.Text = ResourceStrings.StringTable.GetString(39776);
            this.tagsPanelItem.TextSize = new System.Drawing.Size(0, 0);
            this.tagsPanelItem.TextToControlDistance = 0;
            this.tagsPanelItem.TextVisible = false;
            // 
            // tagsHintItem
            // 
            this.tagsHintItem.Control = this.tagsHintLabel;
            this.tagsHintItem.CustomizationFormText = ResourceStrings.StringTable.GetString(39818);
            this.tagsHintItem.Location = new System.Drawing.Point(0, 26);
            this.tagsHintItem.MinSize = new System.Drawing.Size(117, 17);
            this.tagsHintItem.Name = ResourceStrings.StringTable.GetString(39818);
            this.tagsHintItem.Size = new System.Drawing.Size(315, 52);
            this.tagsHintItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.tagsHintItem.Text = ResourceStrings.StringTable.GetString(39818);
            this.tagsHintItem.TextSize = new System.Drawing.Size(0, 0);
            this.tagsHintItem.TextToControlDistance = 0;
            this.tagsHintItem.TextVisible = false;
            // 
            // optionsGroup
            // 
            this.optionsGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(55668);
            this.optionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.optionOneItem,
            this.optionTwoItem,
            this.optionThreeItem,
            this.modeItem});
            this.optionsGroup.Location = new System.Drawing.Point(0, 0);
            this.optionsGroup.Name = ResourceStrings.StringTable.GetString(47482);
            this.optionsGroup.Size = new System.Drawing.Size(912, 72);
            this.optionsGroup.Text = ResourceStrings.StringTable.GetString(55668);
            // 
            // optionOneItem
            // 
            this.optionOneItem.Control = this.optionThreeCheck;
            this.optionOneItem.CustomizationFormText = ResourceStrings.StringTable.GetString(43172);
            this.optionOneItem.Location = new System.Drawing.Point(0, 0);
            this.optionOneItem.Name = ResourceStrings.StringTable.GetString(43172);
            this.optionOneItem.Size = new System.Drawing.Size(129, 29);
            this.optionOneItem.Text = ResourceStrings.StringTable.GetString(43172);
            this.optionOneItem.TextSize = new System.Drawing.Size(0, 0);
            this.optionOneItem.TextToControlDistance = 0;
            this.optionOneItem.TextVisible = false;
            // 
            // optionTwoItem
            // 
            this.optionTwoItem.Control = this.optionTwoCheck;
            this.optionTwoItem.CustomizationFormText = ResourceStrings.StringTable.GetString(43214);
            this.optionTwoItem.Location = new System.Drawing.Point(129, 0);
            this.optionTwoItem.Name = ResourceStrings.StringTable.GetString(43214);
            this.optionTwoItem.Size = new System.Drawing.Size(123, 29);
            this.optionTwoItem.Text = ResourceStrings.StringTable.GetString(43214);
            this.optionTwoItem.TextSize = new System.Drawing.Size(0, 0);
            this.optionTwoItem.TextToControlDistance = 0;
            this.optionTwoItem.TextVisible = false;
            // 
            // optionThreeItem
            // 
            this.optionThreeItem.Control = this.optionOneCheck;
            this.optionThreeItem.CustomizationFormText = ResourceStrings.StringTable.GetString(46154);
            this.optionThreeItem.Location = new System.Drawing.Point(252, 0);
            this.optionThreeItem.Name = ResourceStrings.StringTable.GetString(46154);
            this.optionThreeItem.Size = new System.Drawing.Size(128, 29);
            this.optionThreeItem.Text = ResourceStrings.StringTable.GetString(46154);
            this.optionThreeItem.TextSize = new System.Drawing.Size(0, 0);
            this.optionThreeItem.TextToControlDistance = 0;
            this.optionThreeItem.TextVisible = false;
            // 
            // modeItem
            // 
            this.modeItem.Control = this.modeRadio;
            this.modeItem.CustomizationFormText = ResourceStrings.StringTable.GetString(47694);
            this.modeItem.Location = new System.Drawing.Point(380, 0);
            this.modeItem.Name = ResourceStrings.StringTable.GetString(47694);
            this.modeItem.Size = new System.Drawing.Size(508, 29);
            this.modeItem.Text = ResourceStrings.StringTable.GetString(47694);
            this.modeItem.TextSize = new System.Drawing.Size(0, 0);
            this.modeItem.TextToControlDistance = 0;
            this.modeItem.TextVisible = false;
            // 
            // outputGroup
            // 
            this.outputGroup.AppearanceGroup.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.outputGroup.AppearanceGroup.Options.UseFont = true;
            this.outputGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(51600);
            this.outputGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.outputItem,
            this.prefixEditItem,
            this.prefixItem,
            this.modeLabelItem,
            this.prefixGroupItem,
            this.footerLabelItem,
            this.previewItem,
            this.progressItem});
            this.outputGroup.Location = new System.Drawing.Point(0, 443);
            this.outputGroup.Name = ResourceStrings.StringTable.GetString(47600);
            this.outputGroup.Size = new System.Drawing.Size(573, 161);
            this.outputGroup.Text = ResourceStrings.StringTable.GetString(51600);
            this.outputGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // outputItem
            // 
            this.outputItem.Control = this.outputEdit;
            this.outputItem.CustomizationFormText = ResourceStrings.StringTable.GetString(51642);
            this.outputItem.Location = new System.Drawing.Point(0, 31);
            this.outputItem.Name = ResourceStrings.StringTable.GetString(46416);
            this.outputItem.Size = new System.Drawing.Size(549, 24);
            this.outputItem.Text = ResourceStrings.StringTable.GetString(51642);
            this.outputItem.TextSize = new System.Drawing.Size(111, 13);
            this.outputItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // prefixEditItem
            // 
            this.prefixEditItem.Control = this.prefixEdit;
            this.prefixEditItem.CustomizationFormText = ResourceStrings.StringTable.GetString(51670);
            this.prefixEditItem.Location = new System.Drawing.Point(0, 55);
            this.prefixEditItem.Name = ResourceStrings.StringTable.GetString(43456);
            this.prefixEditItem.Size = new System.Drawing.Size(263, 24);
            this.prefixEditItem.Text = ResourceStrings.StringTable.GetString(51670);
            this.prefixEditItem.TextSize = new System.Drawing.Size(111, 13);
            // 
            // prefixItem
            // 
            this.prefixItem.Control = this.footerMemo;
            this.prefixItem.CustomizationFormText = ResourceStrings.StringTable.GetString(51692);
            this.prefixItem.Location = new System.Drawing.Point(0, 79);
            this.prefixItem.MaxSize = new System.Drawing.Size(0, 39);
            this.prefixItem.MinSize = new System.Drawing.Size(128, 39);
            this.prefixItem.Name = ResourceStrings.StringTable.GetString(47864);
            this.prefixItem.Size = new System.Drawing.Size(514, 39);
            this.prefixItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.prefixItem.Text = ResourceStrings.StringTable.GetString(51692);
            this.prefixItem.TextSize = new System.Drawing.Size(111, 13);
            // 
            // modeLabelItem
            // 
            this.modeLabelItem.Control = this.modeLabel;
            this.modeLabelItem.CustomizationFormText = ResourceStrings.StringTable.GetString(55700);
            this.modeLabelItem.Location = new System.Drawing.Point(0, 0);
            this.modeLabelItem.MaxSize = new System.Drawing.Size(0, 31);
            this.modeLabelItem.MinSize = new System.Drawing.Size(67, 31);
            this.modeLabelItem.Name = ResourceStrings.StringTable.GetString(55700);
            this.modeLabelItem.Size = new System.Drawing.Size(549, 31);
            this.modeLabelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.modeLabelItem.Text = ResourceStrings.StringTable.GetString(55700);
            this.modeLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this.modeLabelItem.TextToControlDistance = 0;
            this.modeLabelItem.TextVisible = false;
            this.modeLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // prefixGroupItem
            // 
            this.prefixGroupItem.Control = this.folderEdit;
            this.prefixGroupItem.CustomizationFormText = ResourceStrings.StringTable.GetString(51728);
            this.prefixGroupItem.Location = new System.Drawing.Point(283, 55);
            this.prefixGroupItem.Name = ResourceStrings.StringTable.GetString(46510);
            this.prefixGroupItem.Size = new System.Drawing.Size(231, 24);
            this.prefixGroupItem.Text = ResourceStrings.StringTable.GetString(51728);
            this.prefixGroupItem.TextSize = new System.Drawing.Size(111, 13);
            // 
            // footerLabelItem
            // 
            this.footerLabelItem.Control = this.footerLabel;
            this.footerLabelItem.CustomizationFormText = ResourceStrings.StringTable.GetString(55742);
            this.footerLabelItem.Location = new System.Drawing.Point(263, 55);
            this.footerLabelItem.MinSize = new System.Drawing.Size(11, 17);
            this.footerLabelItem.Name = ResourceStrings.StringTable.GetString(55742);
            this.footerLabelItem.Size = new System.Drawing.Size(20, 24);
            this.footerLabelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.footerLabelItem.Text = ResourceStrings.StringTable.GetString(55742);
            this.footerLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this.footerLabelItem.TextToControlDistance = 0;
            this.footerLabelItem.TextVisible = false;
            // 
            // previewItem
            // 
            this.previewItem.Control = this.lblCustomField3Count;
            this.previewItem.CustomizationFormText = ResourceStrings.StringTable.GetString(55784);
            this.previewItem.Location = new System.Drawing.Point(514, 55);
            this.previewItem.MinSize = new System.Drawing.Size(11, 17);
            this.previewItem.Name = ResourceStrings.StringTable.GetString(55784);
            this.previewItem.Size = new System.Drawing.Size(35, 24);
            this.previewItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.previewItem.Text = ResourceStrings.StringTable.GetString(55784);
            this.previewItem.TextSize = new System.Drawing.Size(0, 0);
            this.previewItem.TextToControlDistance = 0;
            this.previewItem.TextVisible = false;
            // 
            // progressItem
            // 
            this.progressItem.Control = this.lblDescriptionCount;
            this.progressItem.CustomizationFormText = ResourceStrings.StringTable.GetString(55826);
            this.progressItem.Location = new System.Drawing.Point(514, 79);
            this.progressItem.MinSize = new System.Drawing.Size(11, 17);
            this.progressItem.Name = ResourceStrings.StringTable.GetString(55826);
            this.progressItem.Size = new System.Drawing.Size(35, 39);
            this.progressItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.progressItem.Text = ResourceStrings.StringTable.GetString(55826);
            this.progressItem.TextSize = new System.Drawing.Size(0, 0);
            this.progressItem.TextToControlDistance = 0;
            this.progressItem.TextVisible = false;
            // 
            // limitGroup
            // 
            this.limitGroup.AppearanceGroup.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.limitGroup.AppearanceGroup.Options.UseFont = true;
            this.limitGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(54310);
            this.limitGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.limitItem,
            this.exportItem,
            this.gridItem,
            this.notesItem,
            this.gridSpacerItem});
            this.limitGroup.Location = new System.Drawing.Point(0, 604);
            this.limitGroup.Name = ResourceStrings.StringTable.GetString(55868);
            this.limitGroup.Size = new System.Drawing.Size(573, 190);
            this.limitGroup.Text = ResourceStrings.StringTable.GetString(54310);
            this.limitGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // limitItem
            // 
            this.limitItem.Control = this.customFieldKeyEdit;
            this.limitItem.CustomizationFormText = ResourceStrings.StringTable.GetString(32502);
            this.limitItem.Location = new System.Drawing.Point(0, 0);
            this.limitItem.Name = ResourceStrings.StringTable.GetString(46374);
            this.limitItem.Size = new System.Drawing.Size(549, 24);
            this.limitItem.Text = ResourceStrings.StringTable.GetString(32502);
            this.limitItem.TextSize = new System.Drawing.Size(111, 13);
            // 
            // exportItem
            // 
            this.exportItem.Control = this.customFieldValueMemo;
            this.exportItem.CustomizationFormText = ResourceStrings.StringTable.GetString(31210);
            this.exportItem.Location = new System.Drawing.Point(0, 24);
            this.exportItem.MaxSize = new System.Drawing.Size(0, 38);
            this.exportItem.MinSize = new System.Drawing.Size(128, 38);
            this.exportItem.Name = ResourceStrings.StringTable.GetString(46552);
            this.exportItem.Size = new System.Drawing.Size(549, 38);
            this.exportItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.exportItem.Text = ResourceStrings.StringTable.GetString(31210);
            this.exportItem.TextSize = new System.Drawing.Size(111, 13);
            // 
            // gridItem
            // 
            this.gridItem.Control = this.resultsGrid;
            this.gridItem.CustomizationFormText = ResourceStrings.StringTable.GetString(47978);
            this.gridItem.Location = new System.Drawing.Point(0, 88);
            this.gridItem.MaxSize = new System.Drawing.Size(0, 59);
            this.gridItem.MinSize = new System.Drawing.Size(104, 59);
            this.gridItem.Name = ResourceStrings.StringTable.GetString(47978);
            this.gridItem.Size = new System.Drawing.Size(549, 59);
            this.gridItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.gridItem.Text = ResourceStrings.StringTable.GetString(47978);
            this.gridItem.TextSize = new System.Drawing.Size(0, 0);
            this.gridItem.TextToControlDistance = 0;
            this.gridItem.TextVisible = false;
            // 
            // notesItem
            // 
            this.notesItem.Control = this.addCustomFieldButton;
            this.notesItem.CustomizationFormText = ResourceStrings.StringTable.GetString(47936);
            this.notesItem.Location = new System.Drawing.Point(293, 62);
            this.notesItem.Name = ResourceStrings.StringTable.GetString(47936);
            this.notesItem.Size = new System.Drawing.Size(256, 26);
            this.notesItem.Text = ResourceStrings.StringTable.GetString(47936);
            this.notesItem.TextSize = new System.Drawing.Size(0, 0);
            this.notesItem.TextToControlDistance = 0;
            this.notesItem.TextVisible = false;
            // 
            // gridSpacerItem
            // 
            this.gridSpacerItem.AllowHotTrack = false;
            this.gridSpacerItem.CustomizationFormText = ResourceStrings.StringTable.GetString(43618);
            this.gridSpacerItem.Location = new System.Drawing.Point(0, 62);
            this.gridSpacerItem.Name = ResourceStrings.StringTable.GetString(43618);
            this.gridSpacerItem.Size = new System.Drawing.Size(293, 26);
            this.gridSpacerItem.Text = ResourceStrings.StringTable.GetString(43618);
            this.gridSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // modeGroup
            // 
            this.modeGroup.AppearanceGroup.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25F, System.Drawing.FontStyle.Bold);
            this.modeGroup.AppearanceGroup.Options.UseFont = true;
            this.modeGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(55912);
            this.modeGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.modeRadioItem,
            this.groupAutomaticTime,
            this.footerGroup});
            this.modeGroup.Location = new System.Drawing.Point(0, 222);
            this.modeGroup.Name = ResourceStrings.StringTable.GetString(55942);
            this.modeGroup.Size = new System.Drawing.Size(573, 221);
            this.modeGroup.Text = ResourceStrings.StringTable.GetString(55912);
            // 
            // modeRadioItem
            // 
            this.modeRadioItem.Control = this.rgTimeMode;
            this.modeRadioItem.CustomizationFormText = ResourceStrings.StringTable.GetString(48434);
            this.modeRadioItem.Location = new System.Drawing.Point(0, 0);
            this.modeRadioItem.MaxSize = new System.Drawing.Size(0, 29);
            this.modeRadioItem.MinSize = new System.Drawing.Size(168, 29);
            this.modeRadioItem.Name = ResourceStrings.StringTable.GetString(48434);
            this.modeRadioItem.Size = new System.Drawing.Size(549, 29);
            this.modeRadioItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.modeRadioItem.Text = ResourceStrings.StringTable.GetString(55986);
            this.modeRadioItem.TextSize = new System.Drawing.Size(0, 0);
            this.modeRadioItem.TextToControlDistance = 0;
            this.modeRadioItem.TextVisible = false;
            // 
            // groupAutomaticTime
            // 
            this.groupAutomaticTime.CustomizationFormText = ResourceStrings.StringTable.GetString(56010);
            this.groupAutomaticTime.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.schemeItem,
            this.layoutItem,
            this.overwriteItem});
            this.groupAutomaticTime.Location = new System.Drawing.Point(0, 29);
            this.groupAutomaticTime.Name = ResourceStrings.StringTable.GetString(56046);
            this.groupAutomaticTime.Size = new System.Drawing.Size(549, 67);
            this.groupAutomaticTime.Text = ResourceStrings.StringTable.GetString(56010);
            this.groupAutomaticTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // schemeItem
            // 
            this.schemeItem.Control = this.cmbCategory;
            this.schemeItem.CustomizationFormText = ResourceStrings.StringTable.GetString(56090);
            this.schemeItem.Location = new System.Drawing.Point(0, 0);
            this.schemeItem.Name = ResourceStrings.StringTable.GetString(56114);
            this.schemeItem.Size = new System.Drawing.Size(122, 24);
            this.schemeItem.Text = ResourceStrings.StringTable.GetString(56090);
            this.schemeItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.schemeItem.TextSize = new System.Drawing.Size(38, 13);
            this.schemeItem.TextToControlDistance = 5;
            // 
            // layoutItem
            // 
            this.layoutItem.Control = this.layoutCombo;
            this.layoutItem.CustomizationFormText = ResourceStrings.StringTable.GetString(56156);
            this.layoutItem.Location = new System.Drawing.Point(122, 0);
            this.layoutItem.Name = ResourceStrings.StringTable.GetString(56172);
            this.layoutItem.Size = new System.Drawing.Size(122, 24);
            this.layoutItem.Text = ResourceStrings.StringTable.GetString(56156);
            this.layoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItem.TextSize = new System.Drawing.Size(40, 13);
            this.layoutItem.TextToControlDistance = 5;
            // 
            // overwriteItem
            // 
            this.overwriteItem.Control = this.chkAddImageLink;
            this.overwriteItem.CustomizationFormText = ResourceStrings.StringTable.GetString(56214);
            this.overwriteItem.Location = new System.Drawing.Point(244, 0);
            this.overwriteItem.Name = ResourceStrings.StringTable.GetString(56214);
            this.overwriteItem.Size = new System.Drawing.Size(281, 24);
            this.overwriteItem.Text = ResourceStrings.StringTable.GetString(56214);
            this.overwriteItem.TextSize = new System.Drawing.Size(0, 0);
            this.overwriteItem.TextToControlDistance = 0;
            this.overwriteItem.TextVisible = false;
            // 
            // footerGroup
            // 
            this.footerGroup.CustomizationFormText = ResourceStrings.StringTable.GetString(56256);
            this.footerGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.footerItem,
            this.versionItem});
            this.footerGroup.Location = new System.Drawing.Point(0, 96);
            this.footerGroup.Name = ResourceStrings.StringTable.GetString(56290);
            this.footerGroup.Size = new System.Drawing.Size(549, 82);
            this.footerGroup.Text = ResourceStrings.StringTable.GetString(56256);
            this.footerGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // footerItem
            // 
            this.footerItem.Control = this.headerEdit;
            this.footerItem.CustomizationFormText = ResourceStrings.StringTable.GetString(56334);
            this.footerItem.Location = new System.Drawing.Point(0, 0);
            this.footerItem.Name = ResourceStrings.StringTable.GetString(56356);
            this.footerItem.Size = new System.Drawing.Size(525, 22);
            this.footerItem.Text = ResourceStrings.StringTable.GetString(56334);
            this.footerItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.footerItem.TextSize = new System.Drawing.Size(50, 13);
            this.footerItem.TextToControlDistance = 5;
            // 
            // versionItem
            // 
            this.versionItem.Control = this.versionLabel;
            this.versionItem.CustomizationFormText = ResourceStrings.StringTable.GetString(56398);
            this.versionItem.Location = new System.Drawing.Point(0, 22);
            this.versionItem.MaxSize = new System.Drawing.Size(0, 17);
            this.versionItem.MinSize = new System.Drawing.Size(67, 17);
            this.versionItem.Name = ResourceStrings.StringTable.GetString(56398);
            this.versionItem.Size = new System.Drawing.Size(525, 17);
            this.versionItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.versionItem.Text = ResourceStrings.StringTable.GetString(56398);
            this.versionItem.TextSize = new System.Drawing.Size(0, 0);
            this.versionItem.TextToControlDistance = 0;
            this.versionItem.TextVisible = false;
            // 
            // ImageDownloadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 814);
            this.Controls.Add(this.layoutControl);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject(ResourceStrings.StringTable.GetString(5876))));
            this.Name = ResourceStrings.StringTable.GetString(56440);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ResourceStrings.StringTable.GetString(56454);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            ((System.ComponentModel.ISupportInitialize) (this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.headerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.chkAddImageLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.rgTimeMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.resultsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.resultsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.deleteButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.customFieldKeyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.modeRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.folderEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.prefixEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.outputEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionOneCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionTwoCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionThreeCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tagsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.newCategoryEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.parentCategoryCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.siteCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.categoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.minuteEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.monthCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.yearEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dayEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.postTitleEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.customFieldValueMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.footerMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.detailsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.sourceUrlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.htmlEditorItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.resultGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.fetchItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.statusItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.summaryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.detailsPanelGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.titleItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.sourceTypeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.headingItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.emailItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.websiteItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.noteItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.clearItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.addTagsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.actionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.spacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.counterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.saveItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.categoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.categoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.filterLinkItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.formatGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.formatItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.formatComboItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.browseItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.filterGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.filterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tagsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tagsInputItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.addTagItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tagsPanelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tagsHintItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionOneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionTwoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optionThreeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.modeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.outputGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.outputItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.prefixEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.prefixItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.modeLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.prefixGroupItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.footerLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.previewItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.progressItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.limitGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.limitItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.exportItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.notesItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.modeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.modeRadioItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.groupAutomaticTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.schemeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.overwriteItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.footerGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.footerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.versionItem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
