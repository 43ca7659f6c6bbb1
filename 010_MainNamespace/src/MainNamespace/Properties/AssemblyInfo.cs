using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("LDAPImport")]
[assembly: AssemblyProduct("LDAPImport")]
[assembly: ComVisible(false)]
// SingleAppInstance names its mutex after this guid.
[assembly: Guid("5b0c6f0e-3a4d-4c1e-9d8a-2f61c7a0b010")]
[assembly: AssemblyVersion("1.0.0.0")]
