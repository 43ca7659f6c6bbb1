/*
 * Marks a property as one message parameter stored under Name.
 */
using System;

namespace DisplayManager.Messages.Serealize.Attributes
{
    public class MsgParameter : Attribute
    {
        public string Name { get; set; }
    }
}
