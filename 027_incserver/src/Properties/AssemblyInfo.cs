using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("inc_server")]
[assembly: AssemblyProduct("inc_server")]
[assembly: ComVisible(false)]
// SingleAppInstance names its mutex after this Guid
[assembly: Guid("5d0f6b8e-2c47-4f1a-9a36-0b7e1c2d4f27")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
