using System.Windows.Forms;
using DRAREREX.Misc;
using MdlContracts;
using NorviVio.AppSetting;
using NorviVio.Serialization;

namespace Figures.Plugin
{
    /// <summary>
    /// Settings-panel plug-in that edits figures: the host's parameter string is kept as Message; the plug-in
    /// shows its own dialog in OnPanelLoad and the host reads the changed Message back from OnPanelSave.
    /// </summary>
    public abstract class BasePlugin : IMdlPlugin
    {
        public const string AREA = "AREA";
        public const string CAMERA_IP = "CAMERA_IP";
        public const string CAMERA_ID = "CAMERA_ID";

        protected BasePlugin()
        {
            IntellectRoot.InitRoot();
        }

        protected Msg Message { get; private set; }

        public virtual Control GetControl()
        {
            return null;
        }

        public virtual void OnPanelLoad(string parameters)
        {
            Message = new Msg(parameters);
        }

        public virtual string OnPanelSave()
        {
            return Message == null ? string.Empty : Message.ToString();
        }

        public virtual void Dispose()
        {
        }
    }

    /// <summary>
    /// XML parameters of a Msg. A value may not hold '&lt;' or '&gt;', so the XML is kept in Base64.
    /// </summary>
    public static class MsgXmlExtensions
    {
        public static T GetXmlParam<T>(this Msg msg, string name) where T : class, new()
        {
            return new XmlStringSerializer<T>(msg.GetParamFromBase64(name)).Deserialize();
        }

        public static void SetXmlParam<T>(this Msg msg, string name, T value) where T : class, new()
        {
            msg.SetParamToBase64(name, XmlStringSerializer<T>.ToXML(value));
        }
    }
}
