// Stand-in for DevExpress.XtraLayout: a LayoutControl (a scrolling Panel) shows the control of each
// LayoutControlItem of its Root group tree at the place the form gives it (a control without a
// place is put below the others), hides the items and groups whose Visibility is Never, and draws
// the item captions left of their controls and a frame with caption around each titled group.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Custom = 1, SupportHorzAlignment = 2 }
    public enum TextAlignModeItem { AutoSize = 1 }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup root;

        public LayoutControl() { AutoScroll = true; }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public LayoutControlGroup Root { get => root; set { root = value; value.Owner = this; Arrange(); } }
        /// <summary>
        /// Empty in this stub, so nothing is held back between BeginInit and EndInit; the
        /// DevExpress control suspends layout updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => Arrange();

        /// <summary>Adds, places and shows or hides the items' controls, then repaints the captions.</summary>
        internal void Arrange()
        {
            if (root == null) return;
            Place(root, true);
            Invalidate();
        }

        private void Place(LayoutControlGroup group, bool shown)
        {
            foreach (var item in group.Items)
            {
                bool visible = shown && item.Visibility != LayoutVisibility.Never;
                if (item is LayoutControlGroup inner) Place(inner, visible);
                var control = item.Control;
                if (control == null) continue;
                if (control.Parent != this) Controls.Add(control);
                if (control.Location.IsEmpty)
                {
                    int x = 12 + CaptionWidth(item), top = Controls.Cast<Control>().Where(c => c != control).Select(c => c.Bottom).DefaultIfEmpty(0).Max();
                    control.SetBounds(x, top + 8, Math.Max(ClientSize.Width - x - 12, 20), control.Height);
                }
                control.Visible = visible;
            }
        }

        private int CaptionWidth(BaseLayoutItem item) =>
            !item.TextVisible || string.IsNullOrEmpty(item.Text) ? 0 : (item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width) + 5;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root != null) PaintGroup(e.Graphics, root);
        }

        /// <summary>Draws the captions of the shown items of a group; returns the area they take.</summary>
        private Rectangle PaintGroup(Graphics g, LayoutControlGroup group)
        {
            var area = Rectangle.Empty;
            foreach (var item in group.Items.Where(i => i.Visibility != LayoutVisibility.Never))
            {
                var bounds = item is LayoutControlGroup inner ? PaintGroup(g, inner) : Rectangle.Empty;
                var control = item.Control;
                if (control != null && control.Visible)
                {
                    int width = CaptionWidth(item);
                    if (width > 0)
                        TextRenderer.DrawText(g, item.Text, Font, new Rectangle(control.Left - width, control.Top, width, Math.Min(control.Height, Font.Height + 8)), ForeColor, TextFormatFlags.VerticalCenter);
                    bounds = Rectangle.FromLTRB(control.Left - width, control.Top, control.Right, control.Bottom);
                }
                area = area.IsEmpty ? bounds : bounds.IsEmpty ? area : Rectangle.Union(area, bounds);
            }
            if (!area.IsEmpty && group != root && group.GroupBordersVisible && group.TextVisible)
            {
                var frame = Rectangle.Inflate(area, 6, 6);
                frame = Rectangle.FromLTRB(frame.Left, frame.Top - Font.Height, frame.Right, frame.Bottom);
                g.DrawRectangle(SystemPens.ControlDark, frame);
                TextRenderer.DrawText(g, group.Text, group.AppearanceGroup.Font ?? Font, new Point(frame.Left + 4, frame.Top + 2), ForeColor);
                area = frame;
            }
            return area;
        }
    }

    /// <summary>An item of a layout: its caption, its control and whether it is shown.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility;
        private string text;

        internal LayoutControlGroup Parent { get; set; }
        internal virtual LayoutControl Layout => Parent?.Layout;

        public Control Control { get; set; }
        public string Text { get => text; set { text = value; Layout?.Invalidate(); } }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public string CustomizationFormText { get; set; }
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Layout?.Arrange(); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        /// <summary>
        /// SizeConstraintsType, MaxSize and MinSize are only stored in this stub; DevExpress
        /// applies them to the item's size when the type is Custom.
        /// </summary>
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public ContentAlignment ControlAlignment { get; set; }
        public bool AllowHtmlStringInCaption { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items.Changed += () =>
            {
                foreach (var item in Items) item.Parent = this;
                Layout?.Arrange();
            };
        }

        internal LayoutControl Owner { get; set; }
        internal override LayoutControl Layout => Owner ?? base.Layout;

        public ItemCollection<BaseLayoutItem> Items { get; } = new ItemCollection<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never }

    /// <summary>Space inside a group; kept, not applied.</summary>
    public struct Padding
    {
        /// <summary>
        /// The arguments are dropped in this stub, unlike DevExpress, whose Padding keeps the value
        /// of each side.
        /// </summary>
        public Padding(int left, int right, int top, int bottom) { }
    }
}
