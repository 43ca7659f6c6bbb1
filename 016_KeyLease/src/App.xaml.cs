using KeyLease;

namespace KeyLease
{
    public partial class App : System.Windows.Application
    {
    }
}
