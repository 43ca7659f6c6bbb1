using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Support")]
[assembly: AssemblyProduct("Support")]
[assembly: ComVisible(false)]
// Names the mutex of DRAREREX.Misc.SingleAppInstance, so a second copy of the program exits.
[assembly: Guid("2c9b7e51-8d44-4f0a-b3e6-71a5d0f4c823")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Suite.Tests")]
