using System;

namespace TelemetryPanel.Attributes
{
    /// <summary>
    /// Marks a field or property that is filled from the message parameter Name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    class MsgParamAttribute : Attribute
    {
        public MsgParamAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; protected set; }
    }
}
