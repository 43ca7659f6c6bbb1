using System;
using System.Reflection;
using System.Threading;
using System.Runtime.InteropServices;


namespace DRAREREX.Misc
{
    /// <summary>
    /// Этот класс можно использовать для определения того что приложение, сборка которого причастна к объекту, уже запущено в данный момент.
    /// Если соответствующее приложение уже запущено AlreadyExists вернет true, в противном случае - false.
    /// </summary>
    public static class SingleAppInstance
    {
        private const string NO_GUID = "Assembly has no guid";
        private const string FROM_UNMANAGED = "Assembly has been loaded from an unmanaged application";

        private static string _error;
        /// <summary>
        /// Created once, when the class is first touched; a null mutex leaves _error set and every
        /// later query throws instead.
        /// </summary>
        private static readonly Mutex _instance = createMutex();

        public static bool AlreadyExists
        {
            get
            {
                // Throws rather than guessing when there is no mutex to test.
                if (_error != null)
                    throw new NotSupportedException(_error);
                // A zero timeout only probes the mutex; a successful wait keeps ownership in this
                // process for its lifetime, so a second instance sees it held.
                return !_instance.WaitOne(0, false);
            }
        }

        private static Mutex createMutex()
        {
            // Null when the process was not started from a managed executable.
            var project = Assembly.GetEntryAssembly();
            if (project == null)
            {
                _error = FROM_UNMANAGED;
                return null;
            }
            var attribute = (GuidAttribute)Attribute.GetCustomAttribute
                             (project, typeof(GuidAttribute));
            if (attribute == null)
            {
                _error = NO_GUID;
                return null;
            }
            // The assembly GUID names the mutex, so every copy of the same program shares one
            // system-wide object.
            return new Mutex(false, attribute.Value);
        }
    } // end of class SingleAppInstance
} // end of namespace DRAREREX.Misc
