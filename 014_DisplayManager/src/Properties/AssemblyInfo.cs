using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("DisplayManager")]
[assembly: AssemblyProduct("DisplayManager")]
[assembly: ComVisible(false)]
// SingleAppInstance names its per-machine lock after this Guid.
[assembly: Guid("5b0d6a2e-8f43-4c1e-9a7d-2e6f0c9b41d3")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
