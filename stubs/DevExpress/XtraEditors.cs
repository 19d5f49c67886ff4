// Stand-in for DevExpress.XtraEditors: XtraForm is a Form, XtraMessageBox shows a MessageBox, and
// each editor is a control that holds one Windows Forms control doing the work (SimpleButton a
// Button, TextEdit/MemoEdit a TextBox, CheckEdit/ToggleSwitch a CheckBox, ImageComboBoxEdit a
// ComboBox, RadioGroup RadioButtons, TrackBarControl a TrackBar, PictureEdit a PictureBox, ...).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        /// <summary>When set, the simple HTML tags in the text are taken out (br gives a new line).</summary>
        public static bool AllowHtmlText { get; set; }

        /// <summary>
        /// Tags are stripped here, unlike DevExpress, which draws their formatting.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) =>
            MessageBox.Show(AllowHtmlText ? Html.Strip(text) : text, caption, buttons, icon, defaultButton);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);

        public static DialogResult Show(string text) => Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
    }

    public enum ImageLocation { MiddleCenter = 1, MiddleLeft = 2 }
    public enum LabelAutoSizeMode { Vertical = 1 }
    public enum ImageAlignToText { LeftCenter = 1 }

    /// <summary>A control holding one Windows Forms control (Inner) that fills it and does the work;
    /// the inner control's clicks, keys and mouse events are raised as this control's.</summary>
    public class BaseControl : Control
    {
        protected readonly Control Inner;

        protected BaseControl(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.Click += (s, e) => OnClick(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.MouseClick += (s, e) => OnMouseClick(e);
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
        }

        protected override Size DefaultSize => new Size(100, 20);
        public object StyleController { get; set; }
        /// <summary>
        /// Kept but not shown in this stub; DevExpress shows it as the control's tooltip.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public override string Text { get => Inner == null ? base.Text : Inner.Text; set { if (Inner == null) base.Text = value; else Inner.Text = value; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }
    }

    public class BaseStyleControl : BaseControl
    {
        protected BaseStyleControl(Control inner) : base(inner) { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>An editor: a value (EditValue) that raises EditValueChanged when it changes.</summary>
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        private object editValue;

        protected BaseEdit(Control inner) : base(inner) { }

        public event EventHandler EditValueChanged;
        public object MenuManager { get; set; }

        /// <summary>The value; setting a value that differs from the last one raises EditValueChanged.</summary>
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class TextEdit : BaseEdit
    {
        private bool showing;

        public TextEdit() : this(new TextBox(), new RepositoryItemTextEdit()) { }

        protected TextEdit(TextBox box, RepositoryItemTextEdit properties) : base(box)
        {
            Properties = properties;
            properties.Changed += () =>
            {
                box.ReadOnly = properties.ReadOnly;
                box.PasswordChar = properties.PasswordChar;
            };
            box.TextChanged += (s, e) => { if (!showing) base.EditValue = ValueOf(box.Text); };
        }

        public RepositoryItemTextEdit Properties { get; }

        /// <summary>Setting the value shows it as text; typing sets the value to the text (a number,
        /// or null when empty or not a number, for a numeric mask).</summary>
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                showing = true;
                try { Inner.Text = Convert.ToString(value); }
                finally { showing = false; }
                base.EditValue = value;
            }
        }

        private object ValueOf(string text)
        {
            if (Properties.Mask.MaskType != Mask.MaskType.Numeric) return text;
            return decimal.TryParse(text, out var number) ? (object)number : null;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }, new RepositoryItemMemoEdit())
        {
            var box = (TextBox)Inner;
            Properties.Changed += () =>
            {
                box.AcceptsReturn = Properties.AcceptsReturn;
                box.ScrollBars = Properties.ScrollBars;
                box.WordWrap = Properties.WordWrap;
            };
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box;

        public CheckEdit() : base(new CheckBox())
        {
            box = (CheckBox)Inner;
            Properties.Changed += () => box.Text = Properties.Caption;
            box.CheckedChanged += (s, e) =>
            {
                CheckedChanged?.Invoke(this, e);
                base.EditValue = box.Checked;
            };
            base.EditValue = false;
        }

        protected override Size DefaultSize => new Size(75, 19);
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public event EventHandler CheckedChanged;
        public bool Checked { get => box.Checked; set => box.Checked = value; }
        public override object EditValue { get => base.EditValue; set => Checked = Convert.ToBoolean(value); }
        public override string Text { get => Properties?.Caption; set { if (Properties != null) Properties.Caption = value; } }
    }

    public class ToggleSwitch : BaseEdit
    {
        private readonly CheckBox box;

        public ToggleSwitch() : base(new CheckBox { Appearance = Appearance.Button, TextAlign = ContentAlignment.MiddleCenter })
        {
            box = (CheckBox)Inner;
            Properties.Changed += ShowState;
            box.CheckedChanged += (s, e) =>
            {
                ShowState();
                Toggled?.Invoke(this, e);
                base.EditValue = box.Checked;
            };
            base.EditValue = false;
            ShowState();
        }

        public RepositoryItemToggleSwitch Properties { get; } = new RepositoryItemToggleSwitch();
        public bool AutoSizeInLayoutControl { get; set; }
        public event EventHandler Toggled;
        public bool IsOn { get => box.Checked; set => box.Checked = value; }
        public override object EditValue { get => base.EditValue; set => IsOn = Convert.ToBoolean(value); }

        private void ShowState() => box.Text = Properties.ShowText ? (IsOn ? Properties.OnText : Properties.OffText) : "";
    }

    public class ImageComboBoxEdit : BaseEdit
    {
        private readonly ComboBox box;

        public ImageComboBoxEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            box = (ComboBox)Inner;
            Properties.Items.Changed += () =>
            {
                box.Items.Clear();
                box.Items.AddRange(Properties.Items.ToArray<object>());
                SelectValue(base.EditValue);
            };
            box.SelectedIndexChanged += (s, e) => { if (box.SelectedItem is ImageComboBoxItem item) base.EditValue = item.Value; };
        }

        public RepositoryItemImageComboBox Properties { get; } = new RepositoryItemImageComboBox();
        public int SelectedIndex { get => box.SelectedIndex; set => box.SelectedIndex = value < box.Items.Count ? value : -1; }

        /// <summary>The selected item's Value; setting it selects the item with an equal Value.</summary>
        public override object EditValue { get => base.EditValue; set { SelectValue(value); base.EditValue = value; } }

        private void SelectValue(object value) => box.SelectedIndex = Properties.Items.ToList().FindIndex(i => Equals(i.Value, value));
    }

    public class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel panel;

        public RadioGroup() : base(new FlowLayoutPanel())
        {
            panel = (FlowLayoutPanel)Inner;
            Properties.Items.Changed += () =>
            {
                panel.Controls.Clear();
                foreach (var item in Properties.Items)
                {
                    var button = new RadioButton { Text = item.Description, AutoSize = true, Tag = item };
                    button.CheckedChanged += (s, e) => { if (button.Checked) base.EditValue = item.Value; };
                    panel.Controls.Add(button);
                }
                SelectValue(base.EditValue);
            };
        }

        protected override Size DefaultSize => new Size(100, 96);
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();

        /// <summary>The checked item's Value; setting it checks the item with an equal Value.</summary>
        public override object EditValue { get => base.EditValue; set { SelectValue(value); base.EditValue = value; } }

        private void SelectValue(object value)
        {
            foreach (RadioButton button in panel.Controls)
                button.Checked = Equals(((RadioGroupItem)button.Tag).Value, value);
        }
    }

    public class TrackBarControl : BaseEdit
    {
        private readonly TrackBar bar;

        public TrackBarControl() : base(new TrackBar())
        {
            bar = (TrackBar)Inner;
            Properties.Changed += () =>
            {
                bar.SetRange(Properties.Minimum, Properties.Maximum);
                bar.TickStyle = Properties.TickStyle;
            };
            bar.ValueChanged += (s, e) => base.EditValue = bar.Value;
            base.EditValue = 0;
        }

        protected override Size DefaultSize => new Size(100, 45);
        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();
        public int Value { get => bar.Value; set => bar.Value = Math.Min(Math.Max(value, bar.Minimum), bar.Maximum); }

        /// <summary>The position; a value outside the range is set to the nearest end, and null or
        /// empty text gives 0.</summary>
        public override object EditValue
        {
            get => base.EditValue;
            set => Value = value == null || value is string s && s.Length == 0 ? 0 : Convert.ToInt32(value);
        }
    }

    /// <summary>A colour editor: a button showing the colour, which opens a ColorDialog.</summary>
    public class ColorEdit : BaseEdit
    {
        private Color color;

        public ColorEdit() : base(new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleRight })
        {
            Inner.Click += (s, e) =>
            {
                using (var dialog = new ColorDialog { Color = color })
                    if (dialog.ShowDialog(this) == DialogResult.OK) Color = dialog.Color;
            };
        }

        public RepositoryItemColorEdit Properties { get; } = new RepositoryItemColorEdit();

        public Color Color
        {
            get => color;
            set
            {
                color = value;
                Inner.BackColor = value.IsEmpty ? SystemColors.Window : Color.FromArgb(255, value);
                Inner.Text = value.IsEmpty ? "" : value.IsNamedColor ? value.Name : $"{value.R}, {value.G}, {value.B}";
                base.EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value;
            }
        }

        /// <summary>A Color, or with StoreColorAsInteger its ARGB number; 0 stands for no colour.</summary>
        public override object EditValue
        {
            get => base.EditValue;
            set => Color = value is Color c ? c : value == null || Convert.ToInt32(value) == 0 ? Color.Empty : Color.FromArgb(Convert.ToInt32(value));
        }
    }

    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox box;

        public PictureEdit() : base(new PictureBox())
        {
            box = (PictureBox)Inner;
            Properties.Changed += () =>
                box.SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage
                    : Properties.SizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
            box.LoadCompleted += (s, e) => base.EditValue = box.Image;
        }

        protected override Size DefaultSize => new Size(100, 96);
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public Image Image { get => box.Image; set => EditValue = value; }
        public override object EditValue { get => base.EditValue; set { box.Image = value as Image; base.EditValue = value; } }
        public void LoadAsync(string url) => box.LoadAsync(url);
    }

    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar;

        public ProgressBarControl() : base(new ProgressBar())
        {
            bar = (ProgressBar)Inner;
            Properties.Changed += () => OwnThread.Run(bar, () =>
            {
                bar.Minimum = Properties.Minimum;
                bar.Maximum = Properties.Maximum;
                bar.Step = Properties.Step;
            });
        }

        protected override Size DefaultSize => new Size(100, 18);
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public void PerformStep() => OwnThread.Run(bar, bar.PerformStep);
    }

    public class SimpleButton : BaseStyleControl
    {
        public SimpleButton() : base(new Button()) { }

        protected override Size DefaultSize => new Size(75, 23);
        public Image Image { get => ((Button)Inner).Image; set => ((Button)Inner).Image = value; }

        private ImageLocation imageLocation;

        /// <summary>MiddleLeft puts the image before the text, MiddleCenter over it.</summary>
        public ImageLocation ImageLocation
        {
            get => imageLocation;
            set
            {
                imageLocation = value;
                ((Button)Inner).ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
                ((Button)Inner).TextImageRelation = value == ImageLocation.MiddleLeft ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
            }
        }
    }

    public class LabelControl : BaseStyleControl
    {
        private readonly Label label;
        private string text = "";

        public LabelControl() : base(new Label()) { label = (Label)Inner; }

        /// <summary>With AllowHtmlString the simple HTML tags are taken out of the shown text.</summary>
        public bool AllowHtmlString { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public override string Text { get => text; set { text = value ?? ""; Fit(); } }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); Fit(); }

        /// <summary>Shows the text and the appearance image and, unless the size mode is Vertical,
        /// sizes the control to them.</summary>
        private void Fit()
        {
            label.Text = AllowHtmlString ? Html.Strip(text) : text;
            label.Image = Appearance.Image;
            label.ImageAlign = ContentAlignment.MiddleLeft;
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.Padding = new Padding(Appearance.Image?.Width ?? 0, 0, 0, 0);
            if (AutoSizeMode == LabelAutoSizeMode.Vertical) return;
            var size = label.PreferredSize;
            Size = new Size(MaximumSize.Width > 0 ? Math.Min(size.Width, MaximumSize.Width) : size.Width, Math.Max(size.Height, Appearance.Image?.Height ?? 0));
        }
    }

    /// <summary>A list of items with check boxes; Items.Add(value) adds a CheckedListBoxItem.</summary>
    public class CheckedListBoxControl : BaseStyleControl, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private readonly CheckedListBox list;

        public CheckedListBoxControl() : base(new CheckedListBox { CheckOnClick = true, IntegralHeight = false })
        {
            list = (CheckedListBox)Inner;
            Items.Changed += () =>
            {
                list.Items.Clear();
                foreach (var item in Items) list.Items.Add(item, item.CheckState);
            };
            list.ItemCheck += (s, e) => Items[e.Index].CheckState = e.NewValue;
        }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object GetItem(int index) => Items[index];
        public void SetItemChecked(int index, bool value)
        {
            Items[index].CheckState = value ? CheckState.Checked : CheckState.Unchecked;
            list.SetItemChecked(index, value);
        }
    }

    /// <summary>A group box whose caption can be hidden.</summary>
    public class GroupControl : GroupBox
    {
        private string caption = "";
        private bool showCaption = true;

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get => showCaption; set { showCaption = value; Text = caption; } }
        public override string Text { get => caption; set { caption = value ?? ""; base.Text = showCaption ? caption : ""; } }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        /// <summary>The splitter distance, kept within what the panels' minimum sizes allow.</summary>
        public int SplitterPosition
        {
            get => SplitterDistance;
            set { try { SplitterDistance = value; } catch (ArgumentException) { } catch (InvalidOperationException) { } }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, Simple }
    public enum ButtonPredefines { Combo, Ellipsis, Delete }
    public enum TextEditStyles { HideTextEditor = 1, DisableTextEditor = 2 }
    public enum PictureSizeMode { Stretch = 1, Squeeze = 2 }

    /// <summary>A button of an editor; kept, not shown.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
    }

    /// <summary>
    /// Carries no Button here, unlike DevExpress, which passes the pressed EditorButton.
    /// </summary>
    public class ButtonPressedEventArgs : EventArgs { }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ImageComboBoxItem
    {
        /// <summary>
        /// The image index is dropped, so no image shows, unlike DevExpress, which draws the image
        /// at that index from the editor's image list.
        /// </summary>
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; }
        /// <summary>
        /// Description and Value are internal in this stub; in DevExpress they are public.
        /// </summary>
        internal string Description { get; }
        internal object Value { get; }
        public override string ToString() => Description;
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        /// <summary>
        /// Internal in this stub; public in DevExpress.
        /// </summary>
        internal object Value { get; }
        internal string Description { get; }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value) { Value = value; }
        public object Value { get; }
        public CheckState CheckState { get; set; }
        public override string ToString() => Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : ItemCollection<CheckedListBoxItem>
    {
        public void Add(object value) => base.Add(new CheckedListBoxItem(value));
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { Numeric = 1 }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; setting one that the editor shows tells the editor (Changed).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event Action Changed;
        protected void OnChanged() => Changed?.Invoke();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool readOnly;
        private char passwordChar;
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        /// <summary>
        /// Not shown in this stub; DevExpress shows this text when the value is null.
        /// </summary>
        public string NullText { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private bool acceptsReturn = true, wordWrap = true;
        private ScrollBars scrollBars = ScrollBars.Vertical;
        public bool AcceptsReturn { get => acceptsReturn; set { acceptsReturn = value; OnChanged(); } }
        public bool WordWrap { get => wordWrap; set { wordWrap = value; OnChanged(); } }
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public ItemCollection<EditorButton> Buttons { get; } = new ItemCollection<EditorButton>();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs());
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ItemCollection<object> Items { get; } = new ItemCollection<object>();
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public ItemCollection<ImageComboBoxItem> Items { get; } = new ItemCollection<ImageComboBoxItem>();
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public bool StoreColorAsInteger { get; set; }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        public string NullText { get; set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        private string onText = "On", offText = "Off";
        private bool showText = true;
        public string OnText { get => onText; set { onText = value; OnChanged(); } }
        public string OffText { get => offText; set { offText = value; OnChanged(); } }
        public bool ShowText { get => showText; set { showText = value; OnChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public ItemCollection<RadioGroupItem> Items { get; } = new ItemCollection<RadioGroupItem>();
        /// <summary>
        /// Ignored here, where the items flow in a FlowLayoutPanel; DevExpress lays them out in
        /// this many columns.
        /// </summary>
        public int Columns { get; set; }
    }

    public class TrackBarLabel
    {
        public string Label { get; set; }
        public int Value { get; set; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int minimum, maximum = 10;
        private TickStyle tickStyle = TickStyle.BottomRight;
        public int Minimum { get => minimum; set { minimum = value; OnChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnChanged(); } }
        public TickStyle TickStyle { get => tickStyle; set { tickStyle = value; OnChanged(); } }
        public bool AutoSize { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public ItemCollection<TrackBarLabel> Labels { get; } = new ItemCollection<TrackBarLabel>();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public bool ShowMenu { get; set; }
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnChanged(); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100, step = 10;
        public int Minimum { get => minimum; set { minimum = value; OnChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnChanged(); } }
        public int Step { get => step; set { step = value; OnChanged(); } }
        public bool PercentView { get; set; }
    }
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A component holding repository items (editor settings) for its editors.</summary>
    public class ComponentEditorContainer : Component
    {
        public ItemCollection<Repository.RepositoryItem> RepositoryItems { get; } = new ItemCollection<Repository.RepositoryItem>();
    }
}
