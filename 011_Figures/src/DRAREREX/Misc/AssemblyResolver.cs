/*
 * Lets the process load assemblies from extra directories. The first AddAssemblyPath call creates
 * the path list through the pathes getter and, at that moment, subscribes onAssemblyResolve to the
 * current AppDomain's AssemblyResolve event, so no handler exists until a path has been added.
 * When the runtime cannot find an assembly, the handler tries "<simple name>.dll" in each
 * registered directory in the order they were added and returns the first one that loads.
 */
using System;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Collections.Generic;

namespace DRAREREX.Misc
{
  // Разрешение сборок.
  internal static class AssemblyResolver
  {
    private static List<string> _pathes;


    public static void AddAssemblyPath(string path)
    {
      if (path == null)
        throw new ArgumentNullException();
      pathes.Add(path);
    }

    // Получить список путей поиска сборок.
    static List<string> pathes
    {
      get
      {
        // Creating the list here also attaches the resolve handler, so it is attached only once.
        if (_pathes == null)
        {
          _pathes = new List<string>();
          AppDomain.CurrentDomain.AssemblyResolve += onAssemblyResolve;
        }
        return _pathes;
      }
    }

    // Поиск сборки по списку путей.
    private static Assembly onAssemblyResolve(object sender, ResolveEventArgs e)
    {
      AssemblyName name = new AssemblyName(e.Name);
      string dllName = name.Name + ".dll";

      foreach (string path in pathes)
      {
        name.CodeBase = Path.Combine(path, dllName);
        Assembly assembly = tryResolve(name);
        if (assembly != null)
          return assembly;
      }
      // Returning null lets the runtime report the load failure as usual.
      return null;
    }

    // Получение сборки.
    private static Assembly tryResolve(AssemblyName name)
    {
      Assembly assembly = null;

      try
      {
        if (File.Exists(name.CodeBase))
          assembly = Assembly.LoadFrom(name.CodeBase);
      }
      catch (Exception ex)
      {
        Trace.TraceError(ex.Message);
      }

      if (assembly == null)
        Trace.TraceError("Failed to load assembly " + name.FullName);

      return assembly;
    }
  }
}
