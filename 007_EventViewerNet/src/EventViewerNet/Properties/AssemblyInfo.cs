using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("EventViewerNet")]
[assembly: AssemblyProduct("Event Viewer")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: ComVisible(false)]
[assembly: Guid("5d3f0c8e-7b1a-4e52-9a0d-2f6c1e8b7a41")]
