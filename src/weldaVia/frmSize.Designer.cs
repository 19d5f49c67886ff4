using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace weldaVia
{
	public partial class frmSize : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraLayout.LayoutControl LayoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
		private DevExpress.XtraEditors.TextEdit TextEdit1;
		private DevExpress.XtraEditors.TextEdit TextEdit2;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup2;
		private DevExpress.XtraEditors.SimpleButton SimpleButton1;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3;
		private DevExpress.XtraEditors.LabelControl LabelControl2;
		private DevExpress.XtraEditors.LabelControl LabelControl1;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _SizeWidth;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _SizeHeight;

		private System.ComponentModel.IContainer components = null;

		public frmSize()
		{
			this.InitializeComponent();
		}

		public int SizeWidth
		{
			get
			{
				return this._SizeWidth;
			}
			set
			{
				this._SizeWidth = value;
			}
		}

		public int SizeHeight
		{
			get
			{
				return this._SizeHeight;
			}
			set
			{
				this._SizeHeight = value;
			}
		}

		private void SimpleButton1_Click(object sender, EventArgs e)
		{
			checked
			{
				this.SizeWidth = Convert.ToInt32(this.TextEdit2.EditValue);
				this.SizeHeight = Convert.ToInt32(this.TextEdit1.EditValue);
				if (this.SizeWidth > 0 && this.SizeHeight <= 0)
				{
					this.SizeHeight = this.SizeWidth;
				}
				if (this.SizeHeight > 0 && this.SizeWidth <= 0)
				{
					this.SizeWidth = this.SizeHeight;
				}
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.TextEdit1.EditValue = this.SizeHeight;
			this.TextEdit2.EditValue = this.SizeWidth;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSize));
			this.LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.TextEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.TextEdit2 = new DevExpress.XtraEditors.TextEdit();
			this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControl1.BeginInit();
			this.LayoutControl1.SuspendLayout();
			this.TextEdit1.Properties.BeginInit();
			this.TextEdit2.Properties.BeginInit();
			this.LayoutControlGroup1.BeginInit();
			this.LayoutControlGroup2.BeginInit();
			this.LayoutControlItem1.BeginInit();
			this.LayoutControlItem2.BeginInit();
			this.LayoutControlItem3.BeginInit();
			this.LayoutControlItem4.BeginInit();
			this.LayoutControlItem5.BeginInit();
			base.SuspendLayout();
			// 
			// LayoutControl1
			// 
			this.LayoutControl1.Controls.Add(this.LabelControl2);
			this.LayoutControl1.Controls.Add(this.LabelControl1);
			this.LayoutControl1.Controls.Add(this.SimpleButton1);
			this.LayoutControl1.Controls.Add(this.TextEdit1);
			this.LayoutControl1.Controls.Add(this.TextEdit2);
			this.LayoutControl1.Dock = DockStyle.Fill;
			this.LayoutControl1.Location = new System.Drawing.Point(0, 0);
			this.LayoutControl1.Name = ResourceStrings.StringTable.GetString(22622);
			this.LayoutControl1.Root = this.LayoutControlGroup1;
			this.LayoutControl1.Size = new System.Drawing.Size(263, 134);
			this.LayoutControl1.TabIndex = 0;
			this.LayoutControl1.Text = ResourceStrings.StringTable.GetString(22622);
			// 
			// TextEdit1
			// 
			this.TextEdit1.Location = new System.Drawing.Point(69, 48);
			this.TextEdit1.Name = ResourceStrings.StringTable.GetString(35074);
			this.TextEdit1.Properties.Mask.EditMask = ResourceStrings.StringTable.GetString(2466);
			this.TextEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.TextEdit1.Size = new System.Drawing.Size(155, 20);
			this.TextEdit1.StyleController = this.LayoutControl1;
			this.TextEdit1.TabIndex = 5;
			// 
			// TextEdit2
			// 
			this.TextEdit2.Location = new System.Drawing.Point(69, 24);
			this.TextEdit2.Name = ResourceStrings.StringTable.GetString(35054);
			this.TextEdit2.Properties.Mask.EditMask = ResourceStrings.StringTable.GetString(2466);
			this.TextEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.TextEdit2.Size = new System.Drawing.Size(155, 20);
			this.TextEdit2.StyleController = this.LayoutControl1;
			this.TextEdit2.TabIndex = 4;
			// 
			// LayoutControlGroup1
			// 
			this.LayoutControlGroup1.CustomizationFormText = ResourceStrings.StringTable.GetString(22780);
			this.LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.LayoutControlGroup1.GroupBordersVisible = false;
			this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.LayoutControlGroup2,
				this.LayoutControlItem3
			});
			this.LayoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroup1.Name = ResourceStrings.StringTable.GetString(22780);
			this.LayoutControlGroup1.Size = new System.Drawing.Size(263, 134);
			this.LayoutControlGroup1.TextVisible = false;
			// 
			// LayoutControlGroup2
			// 
			this.LayoutControlGroup2.CustomizationFormText = ResourceStrings.StringTable.GetString(22892);
			this.LayoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				this.LayoutControlItem1,
				this.LayoutControlItem2,
				this.LayoutControlItem4,
				this.LayoutControlItem5
			});
			this.LayoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroup2.Name = ResourceStrings.StringTable.GetString(22892);
			this.LayoutControlGroup2.Size = new System.Drawing.Size(243, 72);
			this.LayoutControlGroup2.TextVisible = false;
			// 
			// LayoutControlItem1
			// 
			this.LayoutControlItem1.Control = this.TextEdit2;
			this.LayoutControlItem1.CustomizationFormText = ResourceStrings.StringTable.GetString(35156);
			this.LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItem1.Name = ResourceStrings.StringTable.GetString(22822);
			this.LayoutControlItem1.Size = new System.Drawing.Size(204, 24);
			this.LayoutControlItem1.Text = ResourceStrings.StringTable.GetString(35156);
			this.LayoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
			// 
			// LayoutControlItem2
			// 
			this.LayoutControlItem2.Control = this.TextEdit1;
			this.LayoutControlItem2.CustomizationFormText = ResourceStrings.StringTable.GetString(35140);
			this.LayoutControlItem2.Location = new System.Drawing.Point(0, 24);
			this.LayoutControlItem2.Name = ResourceStrings.StringTable.GetString(22934);
			this.LayoutControlItem2.Size = new System.Drawing.Size(204, 24);
			this.LayoutControlItem2.Text = ResourceStrings.StringTable.GetString(35140);
			this.LayoutControlItem2.TextSize = new System.Drawing.Size(42, 13);
			// 
			// SimpleButton1
			// 
			this.SimpleButton1.Appearance.Font = new System.Drawing.Font(ResourceStrings.StringTable.GetString(22708), 8.25f, System.Drawing.FontStyle.Bold);
			this.SimpleButton1.Appearance.Options.UseFont = true;
			this.SimpleButton1.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.StringTable.GetString(49406));
			this.SimpleButton1.Location = new System.Drawing.Point(12, 84);
			this.SimpleButton1.Name = ResourceStrings.StringTable.GetString(49448);
			this.SimpleButton1.Size = new System.Drawing.Size(239, 38);
			this.SimpleButton1.StyleController = this.LayoutControl1;
			this.SimpleButton1.TabIndex = 7;
			this.SimpleButton1.Text = ResourceStrings.StringTable.GetString(4382);
			this.SimpleButton1.Click += new EventHandler(this.SimpleButton1_Click);
			// 
			// LayoutControlItem3
			// 
			this.LayoutControlItem3.Control = this.SimpleButton1;
			this.LayoutControlItem3.CustomizationFormText = ResourceStrings.StringTable.GetString(35378);
			this.LayoutControlItem3.Location = new System.Drawing.Point(0, 72);
			this.LayoutControlItem3.Name = ResourceStrings.StringTable.GetString(35378);
			this.LayoutControlItem3.Size = new System.Drawing.Size(243, 42);
			this.LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItem3.TextVisible = false;
			// 
			// LabelControl1
			// 
			this.LabelControl1.Location = new System.Drawing.Point(228, 24);
			this.LabelControl1.Name = ResourceStrings.StringTable.GetString(33742);
			this.LabelControl1.Size = new System.Drawing.Size(11, 13);
			this.LabelControl1.StyleController = this.LayoutControl1;
			this.LabelControl1.TabIndex = 8;
			this.LabelControl1.Text = ResourceStrings.StringTable.GetString(49594);
			// 
			// LayoutControlItem4
			// 
			this.LayoutControlItem4.Control = this.LabelControl1;
			this.LayoutControlItem4.Location = new System.Drawing.Point(204, 0);
			this.LayoutControlItem4.Name = ResourceStrings.StringTable.GetString(22974);
			this.LayoutControlItem4.Size = new System.Drawing.Size(15, 24);
			this.LayoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItem4.TextVisible = false;
			// 
			// LabelControl2
			// 
			this.LabelControl2.Location = new System.Drawing.Point(228, 48);
			this.LabelControl2.Name = ResourceStrings.StringTable.GetString(49602);
			this.LabelControl2.Size = new System.Drawing.Size(11, 13);
			this.LabelControl2.StyleController = this.LayoutControl1;
			this.LabelControl2.TabIndex = 9;
			this.LabelControl2.Text = ResourceStrings.StringTable.GetString(49594);
			// 
			// LayoutControlItem5
			// 
			this.LayoutControlItem5.Control = this.LabelControl2;
			this.LayoutControlItem5.Location = new System.Drawing.Point(204, 24);
			this.LayoutControlItem5.Name = ResourceStrings.StringTable.GetString(35232);
			this.LayoutControlItem5.Size = new System.Drawing.Size(15, 24);
			this.LayoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItem5.TextVisible = false;
			// 
			// frmSize
			// 
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(263, 134);
			base.Controls.Add(this.LayoutControl1);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.StringTable.GetString(5876));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = ResourceStrings.StringTable.GetString(49632);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = ResourceStrings.StringTable.GetString(49650);
			this.LayoutControl1.EndInit();
			this.LayoutControl1.ResumeLayout(false);
			this.TextEdit1.Properties.EndInit();
			this.TextEdit2.Properties.EndInit();
			this.LayoutControlGroup1.EndInit();
			this.LayoutControlGroup2.EndInit();
			this.LayoutControlItem1.EndInit();
			this.LayoutControlItem2.EndInit();
			this.LayoutControlItem3.EndInit();
			this.LayoutControlItem4.EndInit();
			this.LayoutControlItem5.EndInit();
			base.ResumeLayout(false);
		}
	}
}
