using System;

namespace DisplayManager.Messages.Serealize.Attributes
{
    /// <summary>
    /// A list of plain values: Name.count, then Name.0 .. Name.(count-1).
    /// </summary>
    public class MsgArray : Attribute
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// The property receives the message's action.
    /// </summary>
    public class MsgAction : Attribute
    {
    }

    /// <summary>
    /// A list of structures: each MsgParameter of the element type is sent as [Prefix.]name.index,
    /// and the count is read from [Prefix.]CountParameter.count.
    /// </summary>
    public class MsgArrayStucts : Attribute
    {
        public string Prefix { get; set; }
        public string CountParameter { get; set; }
    }

    public enum MessageType
    {
        Msg,
        React,
        CoreReact
    }
}
