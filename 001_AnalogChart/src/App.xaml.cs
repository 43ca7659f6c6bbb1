using System.Windows;

namespace AnalogChart
{
    /// <summary>
    /// The program is started by the core with the slave id as its first argument; MainWindow
    /// (StartupUri) connects to the core and is closed by it through WM_EXIT.
    /// </summary>
    public partial class App : Application
    {
    }
}
