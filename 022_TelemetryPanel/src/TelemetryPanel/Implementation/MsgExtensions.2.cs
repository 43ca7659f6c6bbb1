/*
 * Converts a named message parameter to a requested CLR type by looking up a getter registered per
 * type in a static table. Types missing from the table fall back to the raw string, so assigning
 * that string to a member of another type fails in the factory's SetValue.
 */
using System;
using System.Collections.Generic;
using DRAREREX.Misc;

namespace TelemetryPanel.Implementation
{
    static class MsgExtensions
    {
        static Dictionary<Type, Func<Msg, string, object>> _registerGetParams = new Dictionary<Type, Func<Msg, string, object>>();

        static MsgExtensions()
        {
                _registerGetParams.Add(typeof(string), (msg, name) => msg.GetParam(name));

                _registerGetParams.Add(typeof(int), (msg, name) => msg.GetParamAsInt32(name));

                // The parameter is read as an integer, so 0 gives false and any other value gives
                // true.
                _registerGetParams.Add(typeof(bool), (msg, name) => Convert.ToBoolean(msg.GetParamAsInt32(name)));

                _registerGetParams.Add(typeof(double), (msg, name) => msg.GetParamAsDouble(name));

                _registerGetParams.Add(typeof(DateTime), (msg, name) => msg.GetParamAsDate(name));

                _registerGetParams.Add(typeof(Guid), (msg, name) => msg.GetParamAsGuid(name));
        }

        public static Object GetParam(this Msg msg, string name, Type t)
        {
            Func<Msg, string, object> f;

            if (_registerGetParams.TryGetValue(t, out f))
            {
                return f(msg, name);
            }

            // Msg's own one-argument GetParam is chosen here instead of recursing, because
            // instance methods take precedence over extension methods.
            return msg.GetParam(name);
        }
    }
}
