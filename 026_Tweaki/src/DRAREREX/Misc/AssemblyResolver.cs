/*
 * Lets assemblies the runtime cannot bind be loaded from extra folders. The first AddAssemblyPath
 * call creates the folder list and hooks the AppDomain resolve event. Each failed bind then probes
 * those folders, in the order they were added, for a matching .dll file.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;

namespace DRAREREX.Misc
{
    internal static class AssemblyResolver
    {
        private static List<String> _pathes;
        public static void AddAssemblyPath(String path)
        {
            if (path == null)
            {
                throw new ArgumentNullException();
            }
            pathes.Add(path);
        }

        /// <summary>
        /// Created on first access, so the resolve handler is attached once and only after a folder
        /// has been registered.
        /// </summary>
        private static List<String> pathes
        {
            get
            {
                if (_pathes == null)
                {
                    _pathes = new List<String>();
                    AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(onAssemblyResolve);
                }
                return _pathes;
            }
        }

        private static Assembly onAssemblyResolve(Object sender, ResolveEventArgs e)
        {
            AssemblyName name = new AssemblyName(e.Name);
            String filename = name.Name + ".dll";
            
            foreach (String path in pathes)
            {
                name.CodeBase = Path.Combine(path, filename);
                Assembly result = tryResolve(name);
                if (result != null)
                {
                    return result;
                }
            }
            // Returning null leaves the runtime to report the bind failure as usual.
            return null;
        }

        private static Assembly tryResolve(AssemblyName name)
        {
            Assembly result = null;
            try
            {
                if (File.Exists(name.CodeBase))
                {
                    result = Assembly.LoadFrom(name.CodeBase);
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.Message);
            }
            // This is logged for every folder that lacks the file or cannot load it, not only when
            // an exception occurred.
            if (result == null)
            {
                Trace.TraceError("Failed to load assembly " + name.FullName);
            }
            return result;
        }
    }
}
