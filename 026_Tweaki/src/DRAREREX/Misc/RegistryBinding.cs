using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.Win32;
using DRAREREX.Misc.Reflection;
using Tweaki;
using Tweaki.Helpers;

namespace DRAREREX.Misc
{
    /// <summary>
    /// Ties properties of a page model to registry values. Bind reads the value (or its default)
    /// into the property and remembers where it came from; Save writes every bound property back.
    /// Paths are under the product key (DRAREREXRegInfo), under its service key when isService is
    /// set, or full paths for BindUsingFullPath. Unless createWhenDefaultValue (defaultSave) is
    /// set, a value equal to its default or blank is removed instead of written.
    /// Booleans are stored as "0"/"1".
    /// </summary>
    public class RegistryBinding
    {
        private class Binding
        {
            public PropertyInfo Property;
            public string FullPath;
            public string Path;
            public string Name;
            public string DefaultValue;
            public bool CreateWhenDefaultValue;
            public RegistryView ViewType;
        }

        private readonly object _owner;
        private readonly bool _isService;
        // Keyed by property name, so a page that loads again rebinds instead of adding a copy.
        private readonly Dictionary<string, Binding> _bindings = new Dictionary<string, Binding>();

        public RegistryBinding(object owner, bool isService = false)
        {
            ParameterHelper.CheckNull(owner);
            _owner = owner;
            _isService = isService;
        }

        /// <summary>
        /// A value directly under the product key.
        /// </summary>
        public void Bind<T>(Expression<Func<T>> property, string name, string defaultValue = null,
            bool createWhenDefaultValue = false)
        {
            bind(property, null, _isService ? Constants.ROOT_SERVICE : null, name, defaultValue, createWhenDefaultValue,
                RegistryView.Registry32);
        }

        public void Bind<T>(Expression<Func<T>> property, string path, string name, string defaultValue,
            bool createWhenDefaultValue = false)
        {
            Bind(property, path, name, defaultValue, createWhenDefaultValue, RegistryView.Registry32, _isService);
        }

        public void Bind<T>(Expression<Func<T>> property, string path, string name, string defaultValue,
            bool defaultSave, RegistryView viewType, bool isService)
        {
            bind(property, null, isService ? System.IO.Path.Combine(Constants.ROOT_SERVICE, path) : path, name,
                defaultValue, defaultSave, viewType);
        }

        public void BindUsingFullPath<T>(Expression<Func<T>> property, string fullPath, string name,
            string defaultValue, bool createWhenDefaultValue = false, RegistryView viewType = RegistryView.Registry32)
        {
            ParameterHelper.CheckString(fullPath);
            bind(property, fullPath, null, name, defaultValue, createWhenDefaultValue, viewType);
        }

        public void Save()
        {
            foreach (var binding in _bindings.Values)
            {
                string value = toRegString(binding.Property.GetValue(_owner, null));

                if (binding.FullPath != null)
                {
                    DRAREREXRegInfo.SetValueUsingFullPath(binding.FullPath, binding.Name, value,
                        !binding.CreateWhenDefaultValue, binding.DefaultValue, binding.ViewType);
                }
                else if (string.IsNullOrEmpty(binding.Path))
                {
                    DRAREREXRegInfo.SetValue(binding.Name, value, !binding.CreateWhenDefaultValue,
                        binding.DefaultValue, binding.ViewType);
                }
                else
                {
                    DRAREREXRegInfo.SetValue(binding.Path, binding.Name, value, !binding.CreateWhenDefaultValue,
                        binding.DefaultValue, binding.ViewType);
                }
            }
        }

        private void bind(LambdaExpression property, string fullPath, string path, string name, string defaultValue,
            bool createWhenDefaultValue, RegistryView viewType)
        {
            ParameterHelper.CheckNull(property);

            string propertyName = ReflectionHelper.GetMemberName(property);
            PropertyInfo propertyInfo = _owner.GetType().GetProperty(propertyName);
            if (propertyInfo == null)
            {
                throw new ArgumentException(propertyName, "property");
            }

            var binding = new Binding
            {
                Property = propertyInfo,
                FullPath = fullPath,
                Path = path,
                Name = name,
                DefaultValue = defaultValue,
                CreateWhenDefaultValue = createWhenDefaultValue,
                ViewType = viewType
            };
            _bindings[propertyName] = binding;

            string value;
            if (fullPath != null)
            {
                value = DRAREREXRegInfo.GetValueUsingFullPath(fullPath, name, defaultValue, false, viewType);
            }
            else if (string.IsNullOrEmpty(path))
            {
                value = DRAREREXRegInfo.GetValue(name, defaultValue);
            }
            else
            {
                value = DRAREREXRegInfo.GetValue(path, name, defaultValue);
            }

            // Set through the property, so the model's setter notifies the view.
            propertyInfo.SetValue(_owner, fromRegString(value, defaultValue, propertyInfo.PropertyType), null);
        }

        private static object fromRegString(string value, string defaultValue, Type type)
        {
            if (type == typeof(string))
            {
                return value;
            }
            if (type == typeof(bool))
            {
                return value.ToRegBool();
            }
            try
            {
                return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                // A stored value that does not parse reads as the default.
                return Convert.ChangeType(defaultValue, type, CultureInfo.CurrentCulture);
            }
        }

        private static string toRegString(object value)
        {
            if (value is bool)
            {
                return ((bool)value).ToRegString();
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
