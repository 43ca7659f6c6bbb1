using System;
using DisplayManager.Messages.Serealize;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages
{
    [MsgGeneral(Action = "SETUP", SourceType = "DISPLAY_MANAGER", Type = MessageType.Msg)]
    public class DisplayManagerSetup
    {
        /// <summary>
        /// The id of the manager window.
        /// </summary>
        [MsgIsSourceId]
        public string FormId { get; set; }

        [MsgParameter(Name = "name")]
        public string FormName { get; set; }

        /// <summary>
        /// The screen, counted left to right, then top to bottom.
        /// </summary>
        [MsgParameter(Name = "monitor")]
        public int MonitorId { get; set; }

        /// <summary>
        /// Position and size in percent of the screen.
        /// </summary>
        [MsgParameter(Name = "x")]
        public int X { get; set; }

        [MsgParameter(Name = "y")]
        public int Y { get; set; }

        [MsgParameter(Name = "w")]
        public int Width { get; set; }

        [MsgParameter(Name = "h")]
        public int Height { get; set; }

        [MsgParameter(Name = "allowed_move")]
        public int AllowMove { get; set; }

        /// <summary>
        /// 0: cameras by number, otherwise by name.
        /// </summary>
        [MsgParameter(Name = "order_mode")]
        public int OrderMode { get; set; }

        /// <summary>
        /// Comma-separated ids of the slaves the window manages.
        /// </summary>
        [MsgParameter(Name = "slaves")]
        public string Slaves { get; set; }

        public DisplayManagerSetup()
        {
        }

        public DisplayManagerSetup(Msg msg)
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
