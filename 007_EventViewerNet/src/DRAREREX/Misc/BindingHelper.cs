namespace DRAREREX.Misc
{
    #region

    using System;
    using System.Linq.Expressions;
    using System.Windows.Forms;
    using Reflection;

    #endregion

    public static class BindingHelper
    {
        /// <summary>
        /// Binds the named control property to a member of dataSource; the default mode writes the
        /// data object each time the control's value changes.
        /// </summary>
        public static void BindToProperty<T>(
            Control destinationControl, 
            string propertyName, 
            object dataSource, 
            Expression<Func<T>> dataMemberExpression, 
            bool formattingEnabled = false, 
            DataSourceUpdateMode updateMode = DataSourceUpdateMode.OnPropertyChanged)
        {
            ParameterHelper.CheckNull(destinationControl);
            ParameterHelper.CheckNull(propertyName);
            ParameterHelper.CheckNull(dataSource);
            ParameterHelper.CheckNull(dataMemberExpression);

	        string name = ReflectionHelper.GetPropertyName(dataMemberExpression);
            destinationControl.DataBindings.Add(propertyName, dataSource, name, formattingEnabled, updateMode);
        }

        public static void BindToProperty<TDst, TSrc>(
            Control destinationControl, 
            Expression<Func<TDst>> propertyExpression, 
            object dataSource, 
            Expression<Func<TSrc>> dataMemberExpression, 
            bool formattingEnabled = false, 
            DataSourceUpdateMode updateMode = DataSourceUpdateMode.OnPropertyChanged)
        {
            // Only this argument is checked here; the rest are checked by the overload called
            // below before any binding is added.
            ParameterHelper.CheckNull(propertyExpression);

            string name = ReflectionHelper.GetPropertyName(propertyExpression);
            BindToProperty(destinationControl, name, dataSource, dataMemberExpression, formattingEnabled, updateMode);
        }
    }
}
