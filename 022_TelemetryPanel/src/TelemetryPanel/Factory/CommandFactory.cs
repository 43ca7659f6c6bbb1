/*
 * Turns an incoming message into a command object by reflection. On construction it maps each
 * class that has a MsgAction attribute to its action key, and maps each parameter attribute type
 * to a handler. CreateCommand finds the class for a message, constructs it, and walks its public
 * fields and properties. For each member, the handler of the first recognised attribute fills it
 * from the message. List members recurse with an element index, and complex members recurse with
 * the same index. Any type with a public SourceId property then receives the message's source id.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using TelemetryPanel.Commands;
using DRAREREX.Misc;
using TelemetryPanel.Attributes;
using TelemetryPanel.Implementation;
using NorviVio.Logger;

namespace TelemetryPanel.Factory
{
    [Serializable]
    class CommandFactoryException : Exception
    {
        public CommandFactoryException() { }

        public CommandFactoryException(string message) : base(message) { }

        public CommandFactoryException(string message, Exception innerException) : base(message, innerException) { }

        protected CommandFactoryException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    class CommandFactory : Singleton<CommandFactory>
    {
        private delegate void AttributeHandler(Attribute a, Object obj, MemberInfo info, Msg msg, Int32? index);

        private Dictionary<Type, AttributeHandler> _registerAttributes = new Dictionary<Type, AttributeHandler>();
        /// <summary>
        /// Maps an action key to its command class; it is filled once in the constructor and
        /// CreateCommand only reads it afterwards.
        /// </summary>
        private Dictionary<String, Type> _registerActions = new Dictionary<String, Type>(); 

        private CommandFactory()
        {
            // An exception here, such as a duplicate action, is only logged. Actions registered
            // before it remain, later ones are never added, and CreateCommand returns null for
            // those.
            try
            {
                registerHandlerAttributes();
                registerHandlerActions();
            }
            catch (Exception e)
            {
                Logger.Instance.WriteLine(String.Format("Error CommandFactory(): [{0}]", e.Message));
            }
        }

        private void registerHandlerAttributes()
        {
            _registerAttributes.Add(typeof(MsgParamAttribute), handleMsgParamAttribute);
            _registerAttributes.Add(typeof(MsgParamListAttribute), handleMsgParamListAttribute);
            _registerAttributes.Add(typeof(MsgParamComplexAttribute), handleMsgParamComplexAttribute);
        }

        private void registerHandlerActions()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            Type[] types = assembly.GetTypes();
            foreach (Type t in types)
            {
                // Inherited attributes count too, and a class with several MsgAction attributes
                // gets one entry per attribute.
                Object[] attributes = t.GetCustomAttributes(typeof(MsgActionAttribute), true);
                foreach (Object o in attributes)
                {
                    MsgActionAttribute attr = o as MsgActionAttribute;
                    // If two classes, or one class twice, claim the same key, registration stops
                    // with an exception that names both types.
                    if (_registerActions.ContainsKey(attr.Key))
                    {
                        String msg = String.Format("Error registerHandlerActions(): Action '{0}'  is defined for a '{1}' and '{2}'", attr.Action, _registerActions[attr.Key].FullName, t.FullName);
                        throw new CommandFactoryException(msg);
                    }
                    _registerActions.Add(attr.Key, t);
                }
            }
        }

        public Command CreateCommand(Msg msg)
        {
            Type t;
            // The key is SourceType followed directly by Action, so registered keys must use the
            // same form. An unmatched pair is logged and yields null, and so does a registered
            // class that does not derive from Command.
            if (_registerActions.TryGetValue(msg.SourceType + msg.Action, out t))
                return Instance.createObject(t, msg) as Command;
            Logger.Instance.WriteLine(GuiRes.UnknownEventString + "   " + msg.Action);
            return null;
        }

        private Object CallDefaultConstructor(Type type)
        {
            // NonPublic lets private or protected parameterless constructors run. No arguments are
            // passed, so a type without a parameterless constructor fails here.
            return type.InvokeMember(null, BindingFlags.CreateInstance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, null, null);
        }

        private Object createObject(Type type, Msg msg, Int32? index = null)
        {
            // Fields are filled before properties, and both lists hold only public members. index
            // is null for top-level objects and holds the element position inside a list.
            Object result = CallDefaultConstructor(type);
            handleAttributes(type.GetFields(), result, msg, index);
            handleAttributes(type.GetProperties(), result, msg, index);
            // This runs after the attribute pass, so it overrides any value a parameter attribute
            // gave SourceId.
            var sourceIdProp = type.GetProperty("SourceId");
            if (sourceIdProp != null)
                sourceIdProp.SetValue(result, msg.SourceId, null);
            return result;
        }

        private void handleAttributes(MemberInfo[] membersInfo, Object obj, Msg msg, Int32? index)
        {
            foreach (MemberInfo mi in membersInfo)
            {
                var attrs = mi.GetCustomAttributes(true);
                foreach (Attribute attr in attrs)
                {
                    AttributeHandler handler;
                    // The first attribute with a registered handler wins and the rest are skipped,
                    // so a member is filled at most once. Members with no such attribute keep
                    // their defaults.
                    if (_registerAttributes.TryGetValue(attr.GetType(), out handler))
                    {
                        handler(attr, obj, mi, msg, index);
                        break;
                    }
                }
            }
        }

        private void handleMsgParamComplexAttribute(Attribute a, Object obj, MemberInfo mi, Msg msg, Int32? index)
        {
            // The nested object reads from the same message and index, so its parameter names
            // carry no prefix from the outer member.
            SetValue(mi, obj, createObject(GetType(mi), msg, index));
        }

        private void handleMsgParamAttribute(Attribute a, Object obj, MemberInfo mi, Msg msg, Int32? index)
        {
            MsgParamAttribute attr = a as MsgParamAttribute;
            string name = attr.Name;
            // Inside a list the element index is appended: "CAMS.cam.name" at index 2 becomes
            // "CAMS.cam.name.2".
            if (index != null)
                name += "." + index.ToString();
            
            // This resolves to the typed extension in MsgExtensions, which converts the value
            // according to the member's declared type.
            Object value = msg.GetParam(name, GetType(mi));
            SetValue(mi, obj, value);
        }

        private void handleMsgParamListAttribute(Attribute a, Object obj, MemberInfo mi, Msg msg, Int32? index)
        {
            MsgParamListAttribute attr = a as MsgParamListAttribute;
            Type type = GetType(mi);
            // Only List<T> itself is accepted; arrays and other collection types throw.
            if (!type.IsGenericType || (type.GetGenericTypeDefinition() != typeof(List<>)))
            {
                throw new CommandFactoryException(String.Format("Attribute '{0}' not support type '{1}'", attr.GetType().FullName, type.FullName));
            }

            Object listObject = CallDefaultConstructor(type);
            // The empty list is attached before it is filled, so elements are added to the object
            // the member already holds.
            SetValue(mi, obj, listObject);

            MethodInfo addMethod = type.GetMethod("Add");
            Type[] args = type.GetGenericArguments();

            // The count name gets no index suffix. A count of 2 builds elements at indexes 0 and
            // 1; a count of zero or less builds none.
            Int32 count = msg.GetParamAsInt32(attr.CountName);
            for (Int32 i = 0; i < count; i++)
            {
                Object value = createObject(args[0], msg, i);
                addMethod.Invoke(listObject, new Object[] { value });
            }
        }

        private void SetValue(MemberInfo mi, Object obj, Object value)
        {
            if (mi.MemberType == MemberTypes.Field)
                (mi as FieldInfo).SetValue(obj, value);
            else if (mi.MemberType == MemberTypes.Property)
                (mi as PropertyInfo).SetValue(obj, value, null);            
        }

        private Type GetType(MemberInfo mi)
        {
            if (mi.MemberType == MemberTypes.Field)
                return (mi as FieldInfo).FieldType;
            else if (mi.MemberType == MemberTypes.Property)
                return (mi as PropertyInfo).PropertyType;

            throw new CommandFactoryException("CommandFactory: Internal error");
        }
    }
}
