// Example host standing in for the core's settings-panel ("MDL") host, which is not in the repo. It does the host's part
// and no more: loads a plug-in assembly, creates its MdlContracts.IMdlPlugin class, calls OnPanelLoad with a parameter string
// (from a file, or the argument itself), shows GetControl() in a window, and on closing prints what OnPanelSave returns.
// A plug-in of the later contract (AttachCallback/SetData, 008) gets a callback that prints each request it sends
// as "REQUEST <handle> <text>", and each line typed on the host's input as its answer (SetData); its OnPanelLoad shows
// its own dialog.
//
//   mono MdlHost.exe PLUGIN.dll [PARAMS-FILE | PARAMS]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MdlContracts;

namespace MdlHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: MdlHost.exe PLUGIN.dll [PARAMS-FILE | PARAMS]");
                return 2;
            }
            string parameters = args.Length > 1 ? (File.Exists(args[1]) ? File.ReadAllText(args[1]).Trim() : args[1]) : string.Empty;
            var plugin = Load(args[0]);
            Console.WriteLine("SAVED " + Run(plugin, parameters));
            return 0;
        }

        /// <summary>Loads the assembly and creates its plug-in class (the first that implements IMdlPlugin).</summary>
        public static IMdlPlugin Load(string path)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            // The plug-in's own references (and types named by text, as in its resources) are found next to it.
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                string file = Path.Combine(dir, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            var asm = Assembly.LoadFrom(Path.GetFullPath(path));
            var type = asm.GetTypes().First(t => typeof(IMdlPlugin).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface);
            return (IMdlPlugin)Activator.CreateInstance(type, true);
        }

        /// <summary>Shows the plug-in's panel with the parameters; returns what it saves when the window closes.</summary>
        public static string Run(IMdlPlugin plugin, string parameters)
        {
            return Run(plugin, parameters, null);
        }

        /// <summary>As Run; shown is called with the window once it is shown.</summary>
        public static string Run(IMdlPlugin plugin, string parameters, Action<Form> shown)
        {
            string saved = null;
            try
            {
                if (MdlHostProtocol.HasCallback(plugin))
                {
                    MdlHostProtocol.AttachCallback(plugin, (handle, data) => Console.WriteLine("REQUEST " + handle + " " + data));
                    // The host's answers: each line typed on the input.
                    new System.Threading.Thread(() =>
                    {
                        string line;
                        while ((line = Console.ReadLine()) != null)
                            MdlHostProtocol.SetData(plugin, line);
                    }) { IsBackground = true }.Start();
                }
                var control = plugin.GetControl();
                if (control == null)
                {
                    // The plug-in shows its own window inside OnPanelLoad.
                    plugin.OnPanelLoad(parameters);
                    return plugin.OnPanelSave();
                }
                using (var form = new Form())
                {
                    form.Text = plugin.GetType().Name;
                    form.ClientSize = new System.Drawing.Size(control.Right + 10, control.Bottom + 10);
                    form.Controls.Add(control);
                    plugin.OnPanelLoad(parameters);
                    form.FormClosing += (s, e) => saved = plugin.OnPanelSave();
                    if (shown != null)
                        form.Shown += (s, e) => shown(form);
                    Application.Run(form);
                }
                return saved;
            }
            finally
            {
                plugin.Dispose();
            }
        }
    }
}
