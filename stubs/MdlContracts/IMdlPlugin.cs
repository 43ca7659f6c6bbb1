// Stand-in for the core's settings-panel ("MDL") host contract, which is not in the repo. Written from the plug-ins' use of it
// (040_StreamingServer, 008_IMSettings; 011_Figures through its BasePlugin).
//
// The plug-ins were written against two versions of the contract:
// - the first (040): the host takes GetControl(), calls OnPanelLoad(parameters) and later OnPanelSave(); Dispose at the end.
//   These members are IMdlPlugin.
// - the later one (008) adds AttachCallback(CallbackForHost), SetData(string) and GetHandle(). A plug-in of this version shows
//   its own window and talks to the host through the callback. These members are not in IMdlPlugin (040 would not build);
//   a plug-in that has them declares them as public methods, and the host calls them when the plug-in's class has them
//   (see MdlHostProtocol).
using System;
using System.Reflection;
using System.Windows.Forms;

namespace MdlContracts
{
    /// <summary>
    /// The plug-in sends a request to the host: the plug-in's window handle and the request text (JSON in 008).
    /// The host answers through the plug-in's SetData(string).
    /// </summary>
    public delegate void CallbackForHost(IntPtr handle, string data);

    /// <summary>A settings panel that the host loads.</summary>
    public interface IMdlPlugin : IDisposable
    {
        /// <summary>The panel the host shows (null when the plug-in shows its own window).</summary>
        Control GetControl();

        /// <summary>Fills the panel from the host's parameter string.</summary>
        void OnPanelLoad(string parameters);

        /// <summary>Returns the parameter string the host stores.</summary>
        string OnPanelSave();
    }

    /// <summary>
    /// The later version's members that the host calls (AttachCallback, SetData), on a plug-in that has them.
    /// </summary>
    public static class MdlHostProtocol
    {
        static MethodInfo find(IMdlPlugin plugin, string name, params Type[] args)
        {
            return plugin.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance, null, args, null);
        }

        /// <summary>True when the plug-in has the later version's members.</summary>
        public static bool HasCallback(IMdlPlugin plugin)
        {
            return find(plugin, "AttachCallback", typeof(CallbackForHost)) != null;
        }

        public static void AttachCallback(IMdlPlugin plugin, CallbackForHost callback)
        {
            invoke(find(plugin, "AttachCallback", typeof(CallbackForHost)), plugin, callback);
        }

        public static void SetData(IMdlPlugin plugin, string value)
        {
            invoke(find(plugin, "SetData", typeof(string)), plugin, value);
        }

        static object invoke(MethodInfo m, IMdlPlugin plugin, params object[] args)
        {
            if (m == null)
                throw new NotSupportedException(plugin.GetType().FullName + " has no member of the later contract");
            try
            {
                return m.Invoke(plugin, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }
}
