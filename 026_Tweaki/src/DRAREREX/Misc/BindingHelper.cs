namespace DRAREREX.Misc
{
    #region

    using System;
    using System.Linq.Expressions;
    using System.Windows.Forms;
    using Reflection;

    #endregion

    /// <summary>
    /// Tweaki's copy of 007's BindingHelper: the same two forms, callable as extensions of the
    /// control, plus the form that names both properties through a lambda parameter
    /// (c => c.Text, m => m.Prop), which Tweaki's page views use.
    /// </summary>
    public static class BindingHelper
    {
        /// <summary>
        /// Binds the named control property to a member of dataSource; the default mode writes the
        /// data object each time the control's value changes.
        /// </summary>
        public static void BindToProperty<T>(
            this Control destinationControl, 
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
            this Control destinationControl, 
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

        public static void BindToProperty<TControl, TDst, TModel, TSrc>(
            TControl destinationControl,
            Expression<Func<TControl, TDst>> propertyExpression,
            TModel dataSource,
            Expression<Func<TModel, TSrc>> dataMemberExpression,
            bool formattingEnabled = false,
            DataSourceUpdateMode updateMode = DataSourceUpdateMode.OnPropertyChanged)
            where TControl : Control
        {
            ParameterHelper.CheckNull(destinationControl);
            ParameterHelper.CheckNull(propertyExpression);
            ParameterHelper.CheckNull(dataSource);
            ParameterHelper.CheckNull(dataMemberExpression);

            string propertyName = ReflectionHelper.GetPropertyName(propertyExpression);
            string name = ReflectionHelper.GetPropertyName(dataMemberExpression);
            destinationControl.DataBindings.Add(propertyName, dataSource, name, formattingEnabled, updateMode);
        }
    }
}
