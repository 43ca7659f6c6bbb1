using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("IntegrationHTTPClient")]
[assembly: AssemblyProduct("IntegrationHTTPClient")]
[assembly: ComVisible(false)]
// SingleAppInstance names its mutex after this Guid
[assembly: Guid("3b7e2d41-9c65-4f0a-8e13-6a2f0d9c5b72")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Suite.Tests")]
