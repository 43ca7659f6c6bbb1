using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("TelemetryPanel")]
[assembly: AssemblyProduct("TelemetryPanel")]
[assembly: ComVisible(false)]
// SingleAppInstance names its per-machine lock after this Guid.
[assembly: Guid("3f6c2a8e-71d4-4b0a-9e25-c8d1a4f7b913")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Suite.Tests")]
