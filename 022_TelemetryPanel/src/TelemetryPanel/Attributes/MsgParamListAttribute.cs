/*
 * An attribute for fields or properties that stores CountName, a name supplied at construction.
 */
using System;

namespace TelemetryPanel.Attributes
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    class MsgParamListAttribute : Attribute
    {
        public MsgParamListAttribute(string countName)
        {
            CountName = countName;
        }

        public string CountName { get; protected set; }
    }
}
