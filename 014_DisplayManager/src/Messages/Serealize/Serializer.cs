/*
 * Converts between attribute-tagged objects and Msg instances by reflection. Serealize reads the
 * type's MsgGeneral to create a Msg or React, then walks every public property with a
 * MessageBuilder. Deserealize walks the properties with an ObjectBuilder that writes into the
 * given object. Both paths share enumAttributes and processParameters, which hand each attribute
 * to the builder method for its kind.
 */
using System;
using System.Reflection;
using DisplayManager.Messages.Serealize.Attributes;
using DisplayManager.Messages.Serealize.Builders;
using DRAREREX.Misc;

namespace DisplayManager.Messages.Serealize
{
    public static class Serializer
    {
        /// <summary>
        /// An attribute that is none of these five types is ignored.
        /// </summary>
        private static void processParameters(Msg msg, PropertyInfo property, object attribute, IBuilder builder)
        {
            {
                MsgParameter param = attribute as MsgParameter;
                if (param != null)
                {
                    builder.ProcessParameter(msg, property, param);
                }
            }
            {
                MsgIsSourceId param = attribute as MsgIsSourceId;
                if (param != null)
                {
                    builder.ProcessSourceId(msg, property, param);
                }
            }
            {
                MsgArray param = attribute as MsgArray;
                if (param != null)
                {
                    builder.ProcessArray(msg, property, param);
                }
            }
            {
                MsgAction param = attribute as MsgAction;
                if (param != null)
                {
                    builder.ProcessAction(msg, property, param);
                }
            }
            {
                MsgArrayStucts param = attribute as MsgArrayStucts;
                if (param != null)
                {
                    builder.ProcessMsgArrayStucts(msg, property, param);
                }
            }
        }

        private static void enumAttributes(Msg msg, PropertyInfo[] myPropertyInfo, IBuilder builder)
        {
            foreach (PropertyInfo info in myPropertyInfo)
            {
                // The builder decides which properties take part: readable ones when serializing
                // and writable ones when deserializing. A get-only property is therefore written
                // but never read back.
                if (builder.CanProcess(info))
                {
                    foreach (object attribute in info.GetCustomAttributes(true))
                    {
                        processParameters(msg, info, attribute, builder);
                    }

                }
            }
        }

        private static Msg prcessSerialize(Msg msg, PropertyInfo[] myPropertyInfo, IBuilder builder)
        {
            enumAttributes(msg, myPropertyInfo, builder);
            return msg;

        }

        private static Msg prcessSerialize(React react, MessageType type, PropertyInfo[] myPropertyInfo, IBuilder builder)
        {
            prcessSerialize(react, myPropertyInfo, builder);
            // For CoreReact, the filled React is converted with Msg.ConvertReactToCoreEvent; a
            // plain React is returned as built.
            if (type == MessageType.CoreReact) return Msg.ConvertReactToCoreEvent(react);

            return react;

        }

        private static Msg makeMessage(MsgGeneral messageAttribute, PropertyInfo[] myPropertyInfo, IBuilder builder)
        {
            // CoreReact and React build a React, which must be a Msg since it is passed and
            // returned as one. Any other type builds a plain Msg.
            switch (messageAttribute.Type)
            {
                case MessageType.CoreReact:
                case MessageType.React:
                    return prcessSerialize(new React(messageAttribute.SourceType, String.Empty, messageAttribute.Action), messageAttribute.Type, myPropertyInfo, builder);
                default:
                    return prcessSerialize(new Msg(messageAttribute.SourceType, String.Empty, messageAttribute.Action), myPropertyInfo, builder);
            }
        }

        /// <summary>
        /// Returns the first MsgGeneral on the type. Without one, the message gets an empty action,
        /// an empty source type and the plain Msg kind.
        /// </summary>
        private static MsgGeneral getGeneralAttribute(Type type)
        {
            foreach (var attribute in type.GetCustomAttributes())
            {
                var param = attribute as MsgGeneral;
                if (param != null)
                {
                    return param;
                }
            }
            return new MsgGeneral()
                       {
                           Action = "",
                           SourceType = "",
                           Type = MessageType.Msg
                       };
        }

        public static Msg Serealize(object o)
        {
            Type type = o.GetType();
            return makeMessage(getGeneralAttribute(type), type.GetProperties(), new MessageBuilder(o));
        }

        /// <summary>
        /// MsgGeneral is not consulted here; only property attributes decide what is read from msg.
        /// </summary>
        public static void Deserealize(object o, Msg msg)
        {
            enumAttributes(msg, o.GetType().GetProperties(), new ObjectBuilder(o));
        }
    }
}
