/*
 * Turns incoming Msg objects into typed Command objects by reflection. The constructor maps each
 * parameter attribute type to a handler, then scans the executing assembly for MsgActionAttribute
 * types keyed by MsgActionAttribute.Key. CreateCommand looks up a type by source type plus action
 * and calls its parameterless constructor, public or not. It fills public fields and then public
 * properties through their attribute handlers, and finally copies msg.SourceId into any SourceId
 * property. List and complex members call createObject again with the same message, and list items
 * pass their index so parameter names get a ".index" suffix.
 */
using System;
using System.Collections.Generic;
using DRAREREX.Misc;
using TelemetryPanel.Commands;
using System.Reflection;
using TelemetryPanel.Attributes;
using NorviVio.Logger;
using TelemetryPanel.Implementation;
using TelemetryPanel.Interface;

namespace TelemetryPanel.Factory
{
    class CommandFactory : Singleton<CommandFactory>
    {        
        /// <summary>
        /// index is null for top-level members and holds the list position for members of list
        /// items.
        /// </summary>
        delegate void AttributeHandler(Attribute a, object obj, MemberInfo info, Msg msg, int? index);

        /// <summary>
        /// Keyed by the attribute's exact runtime type, because the lookup uses a.GetType(); a
        /// subclass of one of these attributes would not match.
        /// </summary>
        Dictionary<Type, AttributeHandler> _registerAttributes = new Dictionary<Type, AttributeHandler>();

        Dictionary<string, Type> _registerActions = new Dictionary<string, Type>();

        /// <summary>
        /// Failures here are only logged. Actions registered before the failure stay, later ones
        /// are missing, and CreateCommand then reports those messages as unknown.
        /// </summary>
        CommandFactory()
        {
            try
            {
                registerHandlerAttributes();
                registerHandlerActions();
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteLine(string.Format("Error CommandFactory(): [{0}]", ex.Message));
            }
        }

        void registerHandlerAttributes()
        {
            _registerAttributes.Add(typeof(MsgParamAttribute), handleMsgParamAttribute);
            _registerAttributes.Add(typeof(MsgParamListAttribute), handleMsgParamListAttribute);
            _registerAttributes.Add(typeof(MsgParamComplexAttribute), handleMsgParamComplexAttribute);
        }


        void registerHandlerActions()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var types = assembly.GetTypes();

            foreach (var type in types)
            {
                // inherit is true, so MsgAction attributes declared on base classes also register
                // the derived type.
                var attributes = type.GetCustomAttributes(typeof(MsgActionAttribute), true);

                foreach (var a in attributes)
                {
                    MsgActionAttribute maa = a as MsgActionAttribute;

                    // A repeated key throws and ends registration. Separate types need distinct
                    // keys, but one type may carry several actions.
                    if (_registerActions.ContainsKey(maa.Key))
                    {
                        string err = string.Format("Error registerHandlerActions(): Action '{0}'  is defined for a '{1}' and '{2}'", maa.Action,
                            _registerActions[maa.Key].FullName, type.FullName);

                        throw new CommandFactoryException(err);
                    }

                    _registerActions.Add(maa.Key, type);
                }
            }
        }

        public Command CreateCommand(Msg msg)
        {
            Type type;

            // The key is SourceType and Action joined with no separator. For example,
            // "TELEMETRY_PANEL" and "SETUP" give "TELEMETRY_PANELSETUP", which must equal the
            // registered Key.
            if (_registerActions.TryGetValue(msg.SourceType + msg.Action, out type))
            {
                return Instance.createObject(type, msg) as Command;
            }

            // An unregistered action is logged and null is returned, so callers must handle a null
            // command.
            Logger.Instance.WriteLine(GuiRes.UnknownEventString + "   " + msg.Action);

            return null;
        }

        object CallDefaultConstructor(Type type)
        {
            // NonPublic allows non-public constructors. A type without a parameterless constructor
            // fails here. This is also how List<T> instances are created.
            return type.InvokeMember(null,
                         BindingFlags.DeclaredOnly |
                         BindingFlags.Instance |
                         BindingFlags.Public |
                         BindingFlags.NonPublic |
                         BindingFlags.CreateInstance,
                         null, null, null);
        }

        object createObject(Type type, Msg msg, int? index = null)
        {
            // For a struct such as Rect, obj is a boxed copy. Reflection writes change that box,
            // and the filled box is what gets returned.
            object obj = CallDefaultConstructor(type);

            handleAttributes(type.GetFields(), obj, msg, index);

            handleAttributes(type.GetProperties(), obj, msg, index);

            // This runs after the attribute handlers and on every recursive call, so nested list
            // items also receive the message's SourceId.
            var id = type.GetProperty("SourceId");

            if (id != null)
            {
                id.SetValue(obj, msg.SourceId, null);
            }

            return obj;
        }

        /// <summary>
        /// Only the first attribute on a member that has a registered handler is applied (break).
        /// Members with no such attribute keep their default values.
        /// </summary>
        void handleAttributes(MemberInfo[] membersInfo, object obj, Msg msg, int? index)
        {
            foreach (MemberInfo mi in membersInfo)
            {
                object[] attributes = mi.GetCustomAttributes(true);

                foreach (Attribute a in attributes)
                {
                    AttributeHandler ah;

                    if (_registerAttributes.TryGetValue(a.GetType(), out ah))
                    {
                        ah(a, obj, mi, msg, index);
                        break;
                    }
                }
            }
        }


        void handleMsgParamComplexAttribute(Attribute a, object obj, MemberInfo mi, Msg msg, int? index)
        {
            // The nested object reads from the same message with the same index. At top level,
            // Rect's "x", "y", "w" and "h" are read unsuffixed.
            SetValue(mi, obj, createObject(GetType(mi), msg, index));
        }

        void handleMsgParamAttribute(Attribute a, object obj, MemberInfo mi, Msg msg, int? index)
        {
            var mpa = a as MsgParamAttribute;

            string name = mpa.Name;

            if (index != null)
            {
                // For example, "CAMS.cam.tel_id" with index 2 becomes "CAMS.cam.tel_id.2".
                name = name + "." + index;
            }

            SetValue(mi, obj, msg.GetParam(name, GetType(mi)));
        }

        void handleMsgParamListAttribute(Attribute a, object obj, MemberInfo mi, Msg msg, int? index)
        {
            var mpla = a as MsgParamListAttribute;

            Type type = GetType(mi);

            // Only exactly List<T> is accepted. Other collection types throw
            // CommandFactoryException, which is not caught in CreateCommand.
            if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(List<>))
            {
                string err = string.Format("Attribute '{0}' not support type '{1}'", mpla.GetType().FullName, type.FullName);

                throw new CommandFactoryException(err);
            }

            object list = CallDefaultConstructor(type);

            // The empty list is assigned first; later Add calls fill that same instance in place.
            SetValue(mi, obj, list);

            var mi_add = type.GetMethod("Add");

            Type[] types = type.GetGenericArguments();

            // A count of 0 or less leaves the list empty. With a count of 3, items are built with
            // indices 0, 1 and 2, so CameraId reads "CAMS.cam.0" through "CAMS.cam.2".
            int cnt_param = msg.GetParamAsInt32(mpla.CountName);

            for (int i = 0; i < cnt_param; i++)
            {
                object newObj = createObject(types[0], msg, i);

                mi_add.Invoke(list, new [] {newObj});
            }
        }

        /// <summary>
        /// Members that are neither fields nor properties are skipped without error.
        /// </summary>
        void SetValue(MemberInfo mi, object obj, object value)
        {
            if (mi.MemberType == MemberTypes.Field)
            {
                (mi as FieldInfo).SetValue(obj, value);
            }
            else if (mi.MemberType == MemberTypes.Property)
            {
                (mi as PropertyInfo).SetValue(obj, value, null);
            }
        }

        /// <summary>
        /// Only fields and properties reach this method, because handleAttributes receives just
        /// those arrays.
        /// </summary>
        Type GetType(MemberInfo mi)
        {
            if (mi.MemberType == MemberTypes.Field)
            {
                return (mi as FieldInfo).FieldType;
            }
            else if (mi.MemberType == MemberTypes.Property)
            {
                return (mi as PropertyInfo).PropertyType;
            }
            else
            {
                throw new CommandFactoryException("CommandFactory: Internal error");
            }
        }
    }
}
