/*
 * Message carrying an array of monitor records under the SEND_PACKED_MONITOR action. Both
 * constructors and Serealize delegate to Serializer, which reads the attributes below to map
 * properties to and from Msg parameters.
 */
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;
namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "SEND_PACKED_MONITOR", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerPackedMonitors
    {
        /// <summary>
        /// No Prefix is set, so element keys are plain "name.index" and the element count is read
        /// back from "id.count".
        /// </summary>
        [MsgArrayStucts(CountParameter = "id")]
        public DisplayManagerSendMonitor[] Monitors { get; set; }

        public DisplayManagerPackedMonitors()
        {
        }

        public DisplayManagerPackedMonitors(Msg msg)
        {
            Serializer.Deserealize(this, msg);
        }

        public Msg Serealize()
        {
            return Serializer.Serealize(this);
        }

        public override string ToString()
        {
            return Serealize().ToString();
        }
    }
}
