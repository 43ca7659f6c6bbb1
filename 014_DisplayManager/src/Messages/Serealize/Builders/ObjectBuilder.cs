/*
 * Fills an object's writable tagged properties from a Msg for Serializer.Deserealize, which passes
 * each attribute of each public property to the matching Process method. readParameter converts
 * each value according to the property type. ProcessMsgArrayStucts also rebuilds struct arrays,
 * creating each element through its type's CreateNew method and then filling that element's
 * parameters and nested arrays.
 */
using System;
using System.Reflection;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages.Serealize.Builders
{
    public class ObjectBuilder : IBuilder
    {
        private object _object;

        public ObjectBuilder(object o)
        {
            _object = o;
        }

        #region IBuilder Members

        public bool CanProcess(PropertyInfo property)
        {
            return (property.CanWrite);
        }

        public void ProcessArray(Msg msg, PropertyInfo property, MsgArray arrayAttribute)
        {
            // Top-level arrays read the length from "N.count" and the items from "N.0", "N.1" and
            // so on, for array name N.
            DoProcessArray(_object, msg, property, arrayAttribute.Name, "{0}.count", "{0}.{1}");

        }

        /// <summary>
        /// In maskCount and maskItem, {0} takes name and {1} the item index, so callers can append
        /// their own suffix. A non-array property is skipped; otherwise it is replaced by a new
        /// array of the read length.
        /// </summary>
        public void DoProcessArray(object o, Msg msg, PropertyInfo property, String name, string maskCount, string maskItem)
        {
            if (property.PropertyType.IsArray)
            {
                var count = msg.GetParamAsInt32(String.Format(maskCount, name));
                var arr = Array.CreateInstance(property.PropertyType.GetElementType(), count);
                for (var i = 0; i < count; i++)
                {
                    arr.SetValue(readParameter(msg, property.PropertyType.GetElementType(), String.Format(maskItem, name, i)), i);
                }
                property.SetValue(o, arr);
            }
        }

        public void ProcessParameter(Msg msg, PropertyInfo property, MsgParameter parameterAttribute)
        {
            property.SetValue(_object, readParameter(msg, property.PropertyType, parameterAttribute.Name));
        }

        public void ProcessMsgArrayStucts(Msg msg, PropertyInfo prop, MsgArrayStucts actionAttribute)
        {
            if (prop.PropertyType.IsArray)
            {
                // The length comes from the CountParameter key, for example "CAM.id.count" for
                // Prefix "CAM" and CountParameter "id", or "id.count" without a prefix.
                int c = msg.GetParamAsInt32((String.IsNullOrEmpty(actionAttribute.Prefix) ? String.Format("{0}.count", actionAttribute.CountParameter) : String.Format("{0}.{1}.count", actionAttribute.Prefix, actionAttribute.CountParameter)));
                Array array = Array.CreateInstance(prop.PropertyType.GetElementType(), c);
                for (int i = 0; i < c; i++)
                {

                    // Each element is made by the element type's public static parameterless
                    // CreateNew. If that method is missing or returns null, the slot keeps its
                    // default value.
                    MethodInfo met = prop.PropertyType.GetElementType().GetMethod("CreateNew", BindingFlags.Static | BindingFlags.Public);
                   
                    if (met!=null)
                    {   object obj = met.Invoke(null, null);
                        if (obj != null)
                        {
                            // Properties are taken from the created object's runtime type, and
                            // only writable ones are filled.
                            var props = obj.GetType().GetProperties();
                            foreach (var info in props)
                            {
                                if (CanProcess(info))
                                {
                                    foreach (object attribute in info.GetCustomAttributes(true))
                                    {
                                        MsgParameter param = attribute as MsgParameter;
                                        if (param != null)
                                        {
                                            info.SetValue(obj, readParameter(msg, info.PropertyType, (String.IsNullOrEmpty(actionAttribute.Prefix))
                                                                                     ? String.Format("{0}.{1}", param.Name, i)
                                                                                     : String.Format("{0}.{1}.{2}", actionAttribute.Prefix, param.Name, i)));
                                        }
                                        MsgArray msgArray = attribute as MsgArray;
                                        if (msgArray != null)
                                        {
                                            // Nested array keys get the element index appended.
                                            // For element 2 the masks become "{0}.count.2" and
                                            // "{0}.{1}.2", so with Prefix "P" and array name "N"
                                            // the count key is "P.N.count.2" and item 0 is
                                            // "P.N.0.2".
                                            DoProcessArray(obj, msg, info, (String.IsNullOrEmpty(actionAttribute.Prefix))
                                                                               ? msgArray.Name
                                                                               : String.Format("{0}.{1}", actionAttribute.Prefix, msgArray.Name), String.Format("{{0}}.count.{0}", i), String.Format("{{0}}.{{1}}.{0}", i));
                                        }

                                    }
                                }
                            }
                            array.SetValue(obj, i);
                        }
                    }
                }
                // The property is replaced even when the count is zero, which gives an empty
                // array.
                prop.SetValue(_object, array);
            }
        }

        /// <summary>
        /// Picks the typed Msg getter by exact type. Any other type, nullable and enum types
        /// included, gets msg.GetParam's value, which SetValue must be able to assign to the
        /// property.
        /// </summary>
        private object readParameter(Msg msg, Type type, string name)
        {
            if (type == typeof(Int64))
                return msg.GetParamAsIn64(name);
            if (type == typeof(Int32))
                return msg.GetParamAsInt32(name);
            if (type == typeof(Boolean))
                return msg.GetParamAsBool(name);
            if (type == typeof(Byte))
                return msg.GetParamAsByte(name);
            if (type == typeof(Byte[]))
                return msg.GetParamAsByteArray(name);
            if (type == typeof(DateTime))
                return msg.GetParamAsDate(name);
            if (type == typeof(Double))
                return msg.GetParamAsDouble(name);
            if (type == typeof(Guid))
                return msg.GetParamAsGuid(name);
            return msg.GetParam(name);
        }

        public void ProcessSourceId(Msg msg, PropertyInfo property, MsgIsSourceId isSourceId)
        {
            // Mirrors MessageBuilder.ProcessSourceId, reading the int, Guid or string form of the
            // source id according to the property type.
            if (property.PropertyType == typeof(int))
                property.SetValue(_object, msg.SourceIdAsInt32);
            else if (property.PropertyType == typeof(Guid))
                property.SetValue(_object, msg.SourceGuid);
            else
                property.SetValue(_object, msg.SourceId);
        }

        public void ProcessAction(Msg msg, PropertyInfo property, MsgAction actionAttribute)
        {
            // Unlike MessageBuilder, this side supports MsgAction and copies the message's action
            // into the property.
            property.SetValue(_object, msg.Action);
        }

        #endregion
    }
}
