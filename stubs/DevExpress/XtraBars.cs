// Stand-in for DevExpress.XtraBars: when the BarManager ends its initialisation, each Bar becomes a
// MenuStrip (the main menu) or a ToolStrip in its dock control (or the form); BarButtonItems and
// BarSubItems become menu items (sub items with their drop-down links), BarStaticItems labels,
// BarCheckItems check items and BarEditItems a combo box or a check item. A click on an item
// raises its ItemClick with the item (e.Item).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Top = 1, Standalone = 5 }
    public enum BarItemVisibility { Never = 1 }
    public enum BarLinkUserDefines { PaintStyle = 1 }
    public enum BarItemPaintStyle { CaptionGlyph = 1 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarManager : ComponentEditorContainer, ISupportInitialize
    {
        private bool built;

        public BarManager(IContainer container) { container?.Add(this); }

        public ItemCollection<Bar> Bars { get; } = new ItemCollection<Bar>();
        public ItemCollection<BarDockControl> DockControls { get; } = new ItemCollection<BarDockControl>();
        public ItemCollection<BarItem> Items { get; } = new ItemCollection<BarItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        void ISupportInitialize.BeginInit() { }

        /// <summary>Builds the strips of the bars and puts each where its bar is docked.</summary>
        void ISupportInitialize.EndInit()
        {
            if (built) return;
            built = true;
            foreach (var bar in Bars)
            {
                var strip = bar == MainMenu ? new MenuStrip() : new ToolStrip();
                strip.Text = bar.Text;
                strip.Items.AddRange(bar.LinksPersistInfo.Select(l => l.Item.CreateStripItem()).Where(i => i != null).ToArray());
                Control host = bar.StandaloneBarDockControl
                    ?? DockControls.FirstOrDefault(d => bar.DockStyle == BarDockStyle.Top && d.Dock == DockStyle.Top) ?? Form;
                strip.Dock = DockStyle.Top;
                host?.Controls.Add(strip);
                if (host is BarDockControl dock && !(host is StandaloneBarDockControl)) dock.Height = strip.PreferredSize.Height;
            }
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();
    }

    /// <summary>A link of a bar or sub menu to an item; the display settings are kept, not applied.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool a, bool b, bool c, int width, Image glyph, BarItemPaintStyle paintStyle) : this(item) { }
        public BarItem Item { get; }
    }

    /// <summary>A panel at a side of the form (or placed freely) holding the strips of its bars.</summary>
    public class BarDockControl : Control { }

    public class StandaloneBarDockControl : BarDockControl { }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public event ItemClickEventHandler ItemClick;

        /// <summary>A new strip item showing this item, or null when it is never shown.</summary>
        internal ToolStripItem CreateStripItem()
        {
            if (Visibility == BarItemVisibility.Never) return null;
            var stripItem = CreateStripItemCore();
            stripItem.Name = Name;
            stripItem.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            return stripItem;
        }

        internal virtual ToolStripItem CreateStripItemCore() => new ToolStripMenuItem(Caption, Glyph);
    }

    public class BarButtonItem : BarItem { }

    public class BarListItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        internal override ToolStripItem CreateStripItemCore() => new ToolStripLabel(Caption, Glyph);
    }

    public class BarSubItem : BarItem
    {
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();

        internal override ToolStripItem CreateStripItemCore() =>
            new ToolStripMenuItem(Caption, Glyph, LinksPersistInfo.Select(l => l.Item.CreateStripItem()).Where(i => i != null).ToArray());
    }

    public class BarCheckItem : BarItem
    {
        internal override ToolStripItem CreateStripItemCore() => new ToolStripMenuItem(Caption, Glyph) { CheckOnClick = true };
    }

    /// <summary>An editor in a bar: a combo box for a combo box edit, else a check item; EditValue
    /// is the chosen item (or the typed text) or the check state.</summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public object EditValue { get; private set; }

        internal override ToolStripItem CreateStripItemCore()
        {
            if (Edit is RepositoryItemComboBox items)
            {
                var combo = new ToolStripComboBox { ToolTipText = Caption };
                combo.Items.AddRange(items.Items.ToArray());
                combo.TextChanged += (s, e) => EditValue = combo.SelectedItem ?? combo.Text;
                return combo;
            }
            var check = new ToolStripMenuItem(Caption, Glyph) { CheckOnClick = true };
            check.CheckedChanged += (s, e) => EditValue = check.Checked;
            return check;
        }
    }
}
