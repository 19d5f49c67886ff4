// Stand-in for Infragistics.Win: the project names its namespaces (Win, UltraWinTabControl) and
// takes the dock manager's BeforeDockChange event arguments in a handler; nothing raises it here.
using System;

namespace Infragistics.Win
{
    internal static class NamespaceMarker { }
}

namespace Infragistics.Win.UltraWinTabControl
{
    internal static class NamespaceMarker { }
}

namespace Infragistics.Win.UltraWinDock
{
    public class BeforeDockChangeEventArgs : EventArgs { }
}
