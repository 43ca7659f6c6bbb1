/*
 * Message for the DEACTIVATE_ALL_DISP action, carrying SlaveId as the source id and Except as the
 * "except" parameter.
 */
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "DEACTIVATE_ALL_DISP", SourceType = "SLAVE", Type = MessageType.Msg)]
    public class SlaveDeactivateAllDisplays
    {
        [MsgIsSourceId]
        public string SlaveId { get; set; }

        [MsgParameter(Name = "except")]
        public string Except { get; set; }

        /// <summary>
        /// This property is get-only, so it is always written as 1. It is skipped when
        /// deserializing because ObjectBuilder only fills writable properties.
        /// </summary>
        [MsgParameter(Name = "core_slave_global")]
        public int CoreSlaveGlobal { get { return 1; } }

        public SlaveDeactivateAllDisplays()
        {
        }

        public SlaveDeactivateAllDisplays(Msg msg)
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
