/*
 * A marker attribute for fields or properties that carries an optional Description text.
 */
using System;

namespace TelemetryPanel.Attributes
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    class MsgParamComplexAttribute : Attribute
    {
        public string Description { get; set; }
    }
}
