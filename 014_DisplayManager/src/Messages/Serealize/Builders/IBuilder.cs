using System.Reflection;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages.Serealize.Builders
{
    /// <summary>
    /// One direction of the serializer: MessageBuilder writes an object into a message,
    /// ObjectBuilder reads a message into an object.
    /// </summary>
    public interface IBuilder
    {
        bool CanProcess(PropertyInfo property);
        void ProcessParameter(Msg msg, PropertyInfo property, MsgParameter parameterAttribute);
        void ProcessSourceId(Msg msg, PropertyInfo property, MsgIsSourceId isSourceId);
        void ProcessArray(Msg msg, PropertyInfo property, MsgArray arrayAttribute);
        void ProcessAction(Msg msg, PropertyInfo property, MsgAction actionAttribute);
        void ProcessMsgArrayStucts(Msg msg, PropertyInfo prop, MsgArrayStucts actionAttribute);
    }
}
