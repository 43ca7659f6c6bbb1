using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Cam_title")]
[assembly: AssemblyProduct("Cam_title")]
[assembly: ComVisible(false)]
// SingleAppInstance names its mutex after this guid.
[assembly: Guid("6f0c2b1e-4d1a-4c55-9a53-3b8e2f7a1c18")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Suite.Tests")]
