using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;

[assembly: AssemblyTitle("Inc_Manager")]
[assembly: AssemblyProduct("Inc_Manager")]
[assembly: ComVisible(false)]
// SingleAppInstance names its per-machine lock after this Guid.
[assembly: Guid("2889e13d-b975-47ab-bee0-f41bb668a067")]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
