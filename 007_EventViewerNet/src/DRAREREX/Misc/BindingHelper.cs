namespace DRAREREX.Misc
{
    #region

    using System;
    using System.ComponentModel;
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
            add(destinationControl, propertyName, dataSource, name, formattingEnabled, updateMode);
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

        /// <summary>The form that names the control's property and the model's through lambda parameters (c => c.Text, m => m.Prop).</summary>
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

            add(destinationControl, ReflectionHelper.GetPropertyName(propertyExpression), dataSource,
                ReflectionHelper.GetPropertyName(dataMemberExpression), formattingEnabled, updateMode);
        }

        /// <summary>
        /// Adds the binding; the control reads the member again when the data object raises PropertyChanged for it
        /// (Mono's binding does not follow INotifyPropertyChanged), and writes it when the control is validated, as
        /// .NET does (Mono's binding does not, and a property with no change event, like SelectedItem, is never written).
        /// A value that does not convert (an emptied number field) keeps the stored one, which the control shows again
        /// when it is validated, as .NET does (Mono's binding throws).
        /// </summary>
        private static void add(Control control, string propertyName, object dataSource, string name,
            bool formattingEnabled, DataSourceUpdateMode updateMode)
        {
            Binding binding = control.DataBindings.Add(propertyName, dataSource, name, formattingEnabled, updateMode);
            binding.Parse += (sender, e) =>
            {
                try { e.Value = Convert.ChangeType(e.Value, e.DesiredType); }
                catch (Exception) { e.Value = TypeDescriptor.GetProperties(dataSource)[name].GetValue(dataSource); }
            };
            if (updateMode != DataSourceUpdateMode.Never)
                control.Validated += (sender, e) => { binding.WriteValue(); binding.ReadValue(); };
            var notifying = dataSource as INotifyPropertyChanged;
            if (notifying != null)
            {
                notifying.PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == name)
                        binding.ReadValue();
                };
            }
        }
    }
}
