/*
 * Marks the property that builders map to the message's source id.
 */
using System;

namespace DisplayManager.Messages.Serealize.Attributes
{
    public class MsgIsSourceId : Attribute
    {
    }
}
