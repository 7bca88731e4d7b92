// Stand-in for the vendor's RadTreeView, whose library can't be had: it hands all its work to
// WPF's own TreeView, and maps the vendor's XAML namespace to this one.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadTreeView : System.Windows.Controls.TreeView
    {
    }
}
