// Stand-in for DevExpress.XtraTab: XtraTabControl is a TabControl and XtraTabPage a TabPage; the
// header place and orientation are kept, not applied (the tabs stay on top).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Left = 1 }
    public enum TabOrientation { Horizontal = 1 }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public TabHeaderLocation HeaderLocation { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public XtraTabPage SelectedTabPage { get => (XtraTabPage)SelectedTab; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        public System.Drawing.Image Image { get; set; }
    }
}
