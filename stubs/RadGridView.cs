// Stand-in for the commercial control library's RadGridView, which no registry here serves.
// It hands all of its work on to WPF's DataGrid: ItemsSource, a column made for each public
// property of the rows (a combo box for an enum), and cell edits written back to the row.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// The grid that Window1.xaml places; WPF's DataGrid does the work.
    /// </summary>
    public class RadGridView : DataGrid
    {
    }
}
