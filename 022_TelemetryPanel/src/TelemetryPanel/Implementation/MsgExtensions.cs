/*
 * Adds a typed parameter read to Msg. A table keyed by the exact target type picks the conversion,
 * so the factory can assign the result straight to a field or property. The table is filled once
 * in the static constructor.
 */
using System;
using System.Collections.Generic;
using DRAREREX.Misc;

namespace TelemetryPanel.Implementation
{
    static class MsgExtensions
    {
        static Dictionary<Type, Func<Msg, String, Object>> _registerGetParams = new Dictionary<Type, Func<Msg, String, Object>>();

        static MsgExtensions()
        {
            _registerGetParams.Add(typeof(String), (msg, name) => { return msg.GetParam(name); });
            _registerGetParams.Add(typeof(Int32), (msg, name) => { return msg.GetParamAsInt32(name); });
            // Booleans arrive as integers: 0 gives false and any other value gives true.
            _registerGetParams.Add(typeof(Boolean), (msg, name) => { return Convert.ToBoolean(msg.GetParamAsInt32(name)); });
            _registerGetParams.Add(typeof(Double), (msg, name) => { return msg.GetParamAsDouble(name); });
            _registerGetParams.Add(typeof(DateTime), (msg, name) => { return msg.GetParamAsDate(name); });
            _registerGetParams.Add(typeof(Guid), (msg, name) => { return msg.GetParamAsGuid(name); });
        }

        public static Object GetParam(this Msg msg, String name, Type t)
        {
            Func<Msg, String, Object> getter;
            
            // Types not in the table, enums included, get the raw string. The one-argument
            // GetParam is a different overload, so the call does not recurse into this method.
            if (_registerGetParams.TryGetValue(t, out getter))
                return getter(msg, name);
            else
                return msg.GetParam(name);
        }
    }
}
