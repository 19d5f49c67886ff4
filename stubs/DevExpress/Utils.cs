// Stand-in for DevExpress.Utils (appearances, super tooltips, NotePanel) and the shared item
// collection the editors, bars and layout use. Appearance settings are kept and change nothing.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 1 }
    public enum HorzAlignment { Center = 2 }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class SuperToolTip
    {
        public DefaultBoolean AllowHtmlText { get; set; }
        public Collection<ToolTipItem> Items { get; } = new Collection<ToolTipItem>();

        internal string Text => string.Join(Environment.NewLine, System.Linq.Enumerable.Select(Items, i => i.Text));
    }

    /// <summary>A collection whose owner is told of every change (Add, AddRange, Clear, ...).</summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal event Action Changed;
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    internal static class Html
    {
        /// <summary>Text with the simple HTML tags (b, i, color, br) taken out; br becomes a new line.</summary>
        internal static string Strip(string text) =>
            text == null ? null : Regex.Replace(Regex.Replace(text, @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase), "<[^>]*>", "");
    }

    internal static class OwnThread
    {
        /// <summary>The run's worker sets its note and progress bar from its own thread; Mono's controls
        /// aren't safe for that (their paint buffers are shared with the UI thread), so such a change is
        /// posted to the control's own thread.</summary>
        internal static void Run(Control control, MethodInvoker change)
        {
            if (control.InvokeRequired && control.IsHandleCreated) control.BeginInvoke(change); else change();
        }
    }
}

namespace DevExpress.Utils.Frames
{
    /// <summary>A framed panel that shows its text.</summary>
    public class FrameControl : Label
    {
        public FrameControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }

    /// <summary>A note panel: a framed label of at most MaxRows lines.</summary>
    public class NotePanel : FrameControl
    {
        public int MaxRows { get; set; }
        public override string Text { get => base.Text; set => OwnThread.Run(this, () => base.Text = value); }
    }
}

namespace DevExpress.Utils.Serializing
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Data.Filtering
{
    internal static class NamespaceMarker { }
}
