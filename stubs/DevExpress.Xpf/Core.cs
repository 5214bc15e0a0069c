// Stand-in for DevExpress WPF (outside code, not served): XAML namespaces, Core tab controls and LayoutControl.GroupBox on plain WPF bases.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/docking", "DevExpress.Xpf.Docking")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/grid", "DevExpress.Xpf.Grid")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/editors", "DevExpress.Xpf.Editors")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/charts", "DevExpress.Xpf.Charts")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/layoutcontrol", "DevExpress.Xpf.LayoutControl")]

namespace DevExpress.Xpf.Core
{
    public class DXTabControl : System.Windows.Controls.TabControl { }
    public class DXTabItem : System.Windows.Controls.TabItem { }
}

namespace DevExpress.Xpf.LayoutControl
{
    public enum GroupBoxView { GroupBox }
    public class GroupBox : System.Windows.Controls.GroupBox
    {
        public GroupBoxView View { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum }
    public enum UnboundColumnType { Bound, String }
}
