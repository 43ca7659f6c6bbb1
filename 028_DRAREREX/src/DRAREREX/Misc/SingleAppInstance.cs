using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace DRAREREX.Misc
{
  /// <summary>
  /// A class which allows detection of another instance of this application.
  /// </summary>
  /// <remarks> 
  /// &lt;example> 
  /// <code> 
  ///   if(SingleAppInstance.AlreadyExists) 
  ///      Environment.Exit(0); 
  /// &lt;/example>
  /// </code>
  /// </remarks>
  public static class SingleAppInstance {
    private const string
      NO_GUID = "Assembly has no guid",
      FROM_UNMANAGED = "Assembly has been loaded from an unmanaged application";

    /// <summary>
    /// Built once when the class is first used; if it returns null, _error is set first, so
    /// AlreadyExists throws before the mutex is touched.
    /// </summary>
    private static readonly Mutex _instance = createMutex();

    private static string _error;

    /// <summary>
    /// Provides the status of this application.
    /// </summary>
    /// <returns>True if another instance exists; False otherwise</returns>
    public static bool AlreadyExists {
      get {
        if(_error != null)
          throw new NotSupportedException(_error);

        // Waits zero milliseconds; a false result means another process already owns the mutex
        // named by the assembly guid. A successful wait keeps ownership for this process and is
        // never released.
        return !_instance.WaitOne(0, false);
      }
    }

    private static Mutex createMutex() {
      // Null when the code is hosted by an unmanaged application, which has no entry assembly.
      var assembly = Assembly.GetEntryAssembly();
      if(assembly == null) {
        _error = FROM_UNMANAGED;
        return null;
      }

      var attribute = Attribute.GetCustomAttribute(
        assembly, typeof(GuidAttribute)) as GuidAttribute;

      if(attribute == null) {
        _error = NO_GUID;
        return null;
      }

      // create system scope mutex named after the assembly guid.
      return new Mutex(false, attribute.Value);
    }
  }
}
