using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
namespace ComboBoxSample42
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
