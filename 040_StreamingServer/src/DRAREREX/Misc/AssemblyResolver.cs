/*
 * Lets the process load managed assemblies from extra directories. Adding the first path hooks the
 * current AppDomain's AssemblyResolve event. After that, each failed bind is retried by looking
 * for the simple name plus ".dll" in each registered directory, in the order the directories were
 * added. The first file that exists and loads is returned; failures are traced, and the handler
 * returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Diagnostics;

namespace DRAREREX.Misc
{
    static class AssemblyResolver
    {
        public static void AddAssemblyPath(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException();
            }

            // Reading pathes is what subscribes the handler, so no resolve hook exists until the
            // first directory is added.
            pathes.Add(path);
        }

        private static List<string> _pathes;
        private static List<string> pathes
        {
            get
            {
                if (_pathes == null)
                {
                    _pathes = new List<string>();
                    AppDomain.CurrentDomain.AssemblyResolve += onAssemblyResolve;
                }
                return _pathes;
            }
        }

        static Assembly onAssemblyResolve(object sender, ResolveEventArgs e)
        {
            AssemblyName an = new AssemblyName(e.Name);
            string fileName = an.Name + ".dll";

            foreach (string path in pathes)
            {
                // Only the simple name decides the file; version, culture and key in e.Name do not
                // affect which file is tried.
                an.CodeBase = Path.Combine(path, fileName);
                var asm = tryResolve(an);
                if (asm != null) return asm;
            }
            return null;
        }

        private static Assembly tryResolve(AssemblyName name)
        {
            Assembly asm = null;

            try
            {
                if (File.Exists(name.CodeBase))
                {
                    asm = Assembly.LoadFrom(name.CodeBase);
                }
            }
            catch (Exception ex)
            {
                // Load exceptions are traced and swallowed so the search moves on to the next
                // directory.
                Trace.TraceError(ex.Message);
            }

            if (asm == null)
            {
                Trace.TraceError("Failed to load assembly " + name.FullName);
            }

            return asm;
        }
    }
}
