using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("ArchPanel")]
[assembly: AssemblyProduct("ArchPanel")]
[assembly: ComVisible(false)]
// SingleAppInstance names its mutex after this guid.
[assembly: Guid("9d3e2a41-6c0b-4f7e-8a25-1b7c0e4d0029")]
[assembly: AssemblyVersion("1.0.0.0")]
