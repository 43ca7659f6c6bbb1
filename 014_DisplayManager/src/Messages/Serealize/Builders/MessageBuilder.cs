/*
 * Writes an object's tagged property values into a Msg for Serializer.Serealize. For each
 * attribute of each public property, Serializer calls CanProcess and then the matching Process
 * method, and only readable properties pass. Scalar parameters go through DoProcessParameter,
 * which ProcessMsgArrayStucts reuses with indexed names for each array element.
 */
using System;
using System.Reflection;
using DisplayManager.Messages.Serealize.Attributes;
using DRAREREX.Misc;

namespace DisplayManager.Messages.Serealize.Builders
{
    public class MessageBuilder : IBuilder
    {
        private object _object;

        public MessageBuilder(object o)
        {
            _object = o;
        }

        #region IBuilder Members

        public bool CanProcess(PropertyInfo property)
        {
            return (property.CanRead);
        }

        public void ProcessAction(Msg msg, PropertyInfo property, MsgAction actionAttribute)
        {
            // Serializing a readable property tagged MsgAction, or MsgArray below, throws here and
            // ends the whole Serealize call.
            throw new NotSupportedException();
        }

        public void ProcessArray(Msg msg, PropertyInfo property, MsgArray arrayAttribute)
        {
            throw new NotSupportedException();
        }

        public void ProcessParameter(Msg msg, PropertyInfo property, MsgParameter parameterAttribute)
        {
            DoProcessParameter(msg, property, parameterAttribute, _object);
        }

        /// <summary>
        /// Dispatches on the exact declared type so the Msg keeps typed values for the eight listed
        /// types. Any other type, nullable and enum types included, is stored as Convert.ToString's
        /// text, which is empty for null. Values come from o rather than _object so that array
        /// elements can be written too.
        /// </summary>
        public void DoProcessParameter(Msg msg, PropertyInfo property, MsgParameter parameterAttribute, object o)
        {
            if (property.PropertyType == typeof(Int64))
                msg.SetParam<Int64>(parameterAttribute.Name, (Int64)(property.GetValue(o)));
            else if (property.PropertyType == typeof(Int32))
                msg.SetParam<Int32>(parameterAttribute.Name, (Int32)(property.GetValue(o)));
            else if (property.PropertyType == typeof(Boolean))
                msg.SetParam(parameterAttribute.Name, (Boolean)(property.GetValue(o)));
            else if (property.PropertyType == typeof(Byte))
                msg.SetParam<Byte>(parameterAttribute.Name, (Byte)(property.GetValue(o)));
            else if (property.PropertyType == typeof(Byte[]))
                msg.SetParam<Byte[]>(parameterAttribute.Name, (Byte[])(property.GetValue(o)));
            else if (property.PropertyType == typeof(DateTime))
                msg.SetParam(parameterAttribute.Name, (DateTime)(property.GetValue(o)));
            else if (property.PropertyType == typeof(Double))
                msg.SetParam(parameterAttribute.Name, (Double)(property.GetValue(o)));
            else if (property.PropertyType == typeof(Guid))
                msg.SetParam<Guid>(parameterAttribute.Name, (Guid)(property.GetValue(o)));
            else
                msg.SetParam(parameterAttribute.Name, Convert.ToString(property.GetValue(o)));
        }

        public void ProcessMsgArrayStucts(Msg msg, PropertyInfo prop, MsgArrayStucts actionAttribute)
        {
            // A non-array property with this attribute is skipped, and a null array makes
            // array.Length throw.
            if (prop.PropertyType.IsArray)
            {
                object[] array = (object[])prop.GetValue(_object);
                // Only element properties that have a getter and a MsgParameter attribute are
                // written, and they are taken from the declared element type.
                PropertyInfo[] infos = prop.PropertyType.GetElementType().GetProperties();
                for (int i = 0; i < array.Length; i++)
                {
                    foreach (PropertyInfo info in infos)
                    {
                        if (CanProcess(info))
                        {
                            foreach (object attribute in info.GetCustomAttributes(true))
                            {
                                MsgParameter param = attribute as MsgParameter;
                                if (param != null)
                                {
                                    // Keys combine parameter name and index, with Prefix in front
                                    // when it is set. With Prefix "CAM", element 1's parameter "n"
                                    // becomes "CAM.n.1"; without a prefix it becomes "n.1".
                                    DoProcessParameter(msg,
                                                       info,
                                                       new MsgParameter()
                                                           {
                                                               Name = (String.IsNullOrEmpty(actionAttribute.Prefix))
                                                                           ? String.Format("{0}.{1}", param.Name, i)
                                                                           : String.Format("{0}.{1}.{2}", actionAttribute.Prefix, param.Name, i)
                                                           },
                                                       array[i]);
                                }
                            }
                        }
                    }
                }
                // One count per tagged element property follows the elements. Three elements with
                // parameters "a" and "b" under "CAM" add "CAM.a.count" and "CAM.b.count", both 3.
                // ObjectBuilder reads the count only from the key built with CountParameter, so
                // that name must match a tagged element property's Name.
                foreach (PropertyInfo info in infos)
                {
                    if (CanProcess(info))
                    {
                        foreach (object attribute in info.GetCustomAttributes(true))
                        {
                            MsgParameter param = attribute as MsgParameter;
                            if (param != null)
                            {
                                msg.SetParam<int>((String.IsNullOrEmpty(actionAttribute.Prefix))
                                                      ? String.Format("{0}.count", param.Name)
                                                      : String.Format("{0}.{1}.count", actionAttribute.Prefix, param.Name), array.Length);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// int and Guid properties go to the typed source id setters. Any other property value is
        /// cast to string, so that property must be a string.
        /// </summary>
        public void ProcessSourceId(Msg msg, PropertyInfo property, MsgIsSourceId isSourceId)
        {
            if (property.PropertyType == typeof(int))
                msg.SourceIdAsInt32 = (int)property.GetValue(_object);
            else if (property.PropertyType == typeof(Guid))
                msg.SourceGuid = (Guid)property.GetValue(_object);
            else
                msg.SourceId = (string)property.GetValue(_object);
        }

        #endregion
    }
}
