using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using DRAREREX.Misc.Reflection;

namespace DRAREREX.Misc
{
    /// <summary>
    /// Setter body of a notifying property: stores the value and raises PropertyChanged with the
    /// property's name when it differs from the old one. Returns whether the value changed.
    /// </summary>
    public static class NotifyPropertyChangedHelper
    {
        public static bool SetField<T>(ref T field, T value, PropertyChangedEventHandler handler, object sender,
            Expression<Func<T>> propertyExpression)
        {
            return setField(ref field, value, handler, sender, propertyExpression);
        }

        public static bool SetField<TSender, T>(ref T field, T value, PropertyChangedEventHandler handler, TSender sender,
            Expression<Func<TSender, T>> propertyExpression)
        {
            return setField(ref field, value, handler, sender, propertyExpression);
        }

        /// <summary>
        /// For a value kept elsewhere (a control's property): raises PropertyChanged when the new
        /// value differs from the old one.
        /// </summary>
        public static bool NotifyField<T>(T oldValue, T newValue, PropertyChangedEventHandler handler, object sender,
            Expression<Func<T>> propertyExpression)
        {
            return setField(ref oldValue, newValue, handler, sender, propertyExpression);
        }

        private static bool setField<T>(ref T field, T value, PropertyChangedEventHandler handler, object sender,
            LambdaExpression propertyExpression)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            if (handler != null)
            {
                handler(sender, new PropertyChangedEventArgs(ReflectionHelper.GetMemberName(propertyExpression)));
            }
            return true;
        }
    }
}
