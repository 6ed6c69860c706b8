using System.Windows;

namespace EvriTo
{
    public partial class App : Application
    {
    }
}
