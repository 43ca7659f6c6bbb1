using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("replication")]
[assembly: AssemblyProduct("replication")]
[assembly: ComVisible(false)]
// Names the mutex of DRAREREX.Misc.SingleAppInstance, so a second copy of the program exits.
[assembly: Guid("6f1e2b84-3c0d-4a57-9e21-5d7a0c9b3f12")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Suite.Tests")]
