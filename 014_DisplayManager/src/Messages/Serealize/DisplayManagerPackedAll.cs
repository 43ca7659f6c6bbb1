/*
 * Message that packs cameras, displays, monitors and slaves into one SEND_PACKED_ALL Msg,
 * converted by Serializer in both directions.
 */
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages.Serealize
{
    [MsgGeneral(Action = "SEND_PACKED_ALL", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerPackedAll
    {
        /// <summary>
        /// Distinct prefixes keep the four arrays' keys apart, for example "CAM.n.0" versus
        /// "MONITOR.n.0". Each length is read back from "&lt;prefix&gt;.id.count".
        /// </summary>
        [MsgArrayStucts(Prefix = "CAM", CountParameter = "id")]
        public DisplayManagerSendCam[] Camras { get; set; }

        [MsgArrayStucts(Prefix = "DISPLAY", CountParameter = "id")]
        public DisplayManagerSendDisplay[] Displays { get; set; }

        [MsgArrayStucts(Prefix = "MONITOR", CountParameter = "id")]
        public DisplayManagerSendMonitor[] Monitors { get; set; }

        [MsgArrayStucts(Prefix = "SLAVE", CountParameter = "id")]
        public DisplayManagerSendSlave[] Slaves { get; set; }

        public DisplayManagerPackedAll()
        {
        }

        public DisplayManagerPackedAll(Msg msg)
        {
            Serializer.Deserealize(this, msg);
        }

        public Msg Serealize()
        {
            return Serializer.Serealize(this);
        }

        /// <summary>
        /// Builds a new Msg on every call.
        /// </summary>
        public override string ToString()
        {
            return Serealize().ToString();
        }
    }
}
