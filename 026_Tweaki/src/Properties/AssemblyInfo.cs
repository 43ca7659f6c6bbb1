using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Tweaki")]
[assembly: AssemblyProduct("Tweaki")]
[assembly: ComVisible(false)]
// SingleAppInstance names its mutex after this Guid.
[assembly: Guid("4db14aba-d46b-40a2-b416-973df49228a4")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
