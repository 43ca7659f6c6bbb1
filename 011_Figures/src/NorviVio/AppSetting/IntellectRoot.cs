/*
 * Finds the product root as the nearest directory above the executing assembly's location that
 * holds product.config, and builds the config and module paths from it. Root calls InitRoot
 * lazily. Once a root is found, the module directory is registered with AssemblyResolver and
 * appended to PATH so managed and native modules there can load.
 */
using System;
using System.IO;
using System.Reflection;

using DRAREREX.Misc;


namespace NorviVio.AppSetting
{
  public static class IntellectRoot
  {
    const string CONFIG_FILE_NAME = "product.config";


    static string _root = string.Empty;


    public static string Root
    {
      get
      {
        if (String.IsNullOrEmpty(_root))
          InitRoot();
        return _root;
      }
    }


    public static string ConfigFile
    {
      get { return Path.Combine(Root, CONFIG_FILE_NAME); }
    }

    public static string Modules
    {
      get
      {
        // A process with 8-byte pointers (64-bit) uses Modules64, otherwise Modules.
        return IntPtr.Size == 8 ? Path.Combine(Root, "Modules64") : Path.Combine(Root, "Modules");
      }
    }

    public static string Modules32
    {
      get
      {
        return Path.Combine(Root, "Modules");
      }
    }

    // Инициализация настроек.
    public static void InitRoot()
    {
      if (String.IsNullOrEmpty(_root))
      {
        // If no ancestor holds the config, _root stays empty and every later read of Root searches
        // again.
        _root = findConfigDir(Assembly.GetExecutingAssembly().Location);
        if (!string.IsNullOrEmpty(_root))
        {
          AssemblyResolver.AddAssemblyPath(Modules);
          addUnmanagedPath(Modules);
        }
      }
    }
    // Поиск каталога с конфигом.
    private static string findConfigDir(string startPath)
    {
      if (string.IsNullOrEmpty(startPath))
        return string.Empty;
      // The first call passes the assembly file path itself, and each recursion climbs one
      // directory until GetDirectoryName returns null at the root.
      if (File.Exists(Path.Combine(startPath, CONFIG_FILE_NAME)))
        return startPath;
      return findConfigDir(Path.GetDirectoryName(startPath));
    }
    
    private static void addUnmanagedPath(string path)
    {
      string oldPath = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
      oldPath += ";" + path;
      Environment.SetEnvironmentVariable("PATH", oldPath);
    }
  }
}
