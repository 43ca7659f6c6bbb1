using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Collections.Generic;
using NorviVio.AppSetting;

namespace NorviVio.LocalizationForm
{
	#region AssemblyLocalizer

	/// <summary>
	/// Класс для локализации ресурсов .exe / .dll сборок
	/// </summary>
	public class AssemblyLocalizer
	{
		#region constructor

		/// <summary>
		/// Конструктор класса AssemblyLocalizer
		/// </summary>
		/// <param name="processname"></param>
		/// <param name="pathToResourceFolder"></param>
		public AssemblyLocalizer(string processname, string pathToResourceFolder)
		{
			PathToResourceFolder = pathToResourceFolder;
			ResourceName = processname;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Путь к каталогу со сборками .dll c ресурсами
		/// </summary>
		private string PathToResourceFolder { get; }

		/// <summary>
		/// Имя файла сборки .dll, без расширения
		/// </summary>
		private string ResourceName { get; }

		#endregion
		#region Public methods

		/// <summary>
		/// Загрузка сборки
		/// </summary>
		/// <param name="cultureInfo">культура/</param>
		public Assembly LoadAssembly(CultureInfo cultureInfo)
		{
			// Satellite layout: <folder>\<culture name>\<module>.resources.dll. A missing file
			// throws, and the callers turn that into a message box.
			return Assembly.LoadFile(Path.Combine(Path.Combine(PathToResourceFolder, cultureInfo.Name), ResourceName + ".resources.dll"));
		}

		/// <summary>
		/// Перевод формы
		/// </summary>
		/// <param name="form">форма</param>
		/// <param name="culture">культура</param>
		public void LocalizeForm(ContainerControl form, CultureInfo culture)
		{
			try
			{
				// Walks from the form's own type up to object, so controls declared in base forms
				// are translated with their own resources.
				Type currentType = form.GetType();
				while(currentType != null)
				{
					apply(form, GetResourceManager(currentType, culture), currentType);
					currentType = currentType.BaseType;
				}
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		/// <summary>
		/// Перевод ресурсов
		/// </summary>
		/// <param name="resType">тип ресурса</param>
		/// <param name="culture">культура</param>
		public void LocalizeResource(Type resType, CultureInfo culture)
		{
			try
			{
				// Replaces the cached ResourceManager in the generated resource class; this works
				// only while that class keeps a static field named resourceMan.
				resType.GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, GetResourceManager(resType, culture));
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		/// <summary>
		/// Обработка ошибки
		/// </summary>
		/// <param name="e">сообщение</param>
		public void Error(Exception e)
		{
			MessageBox.Show(e.Message);
		}

		#endregion
		#region Private methods
		
		/// <summary>
		/// Загрузка ресурсов
		/// </summary>
		/// <param name="resourceType">тип ресурса</param>
		/// <param name="culture">культура</param>
		public ResourceManager GetResourceManager(Type resourceType, CultureInfo culture)
		{
			// Looks first for <type>.<culture> in the satellite, then for <type>.<type>.<culture>,
			// and last for the type's own embedded resources. Returns null when none exist, and
			// each satellite lookup loads the assembly again.
			return
				getResource(LoadAssembly(culture), $"{resourceType.FullName}.{culture.Name}") ??
					// Локализация файлов .Designer.cs
				getResource(LoadAssembly(culture), $"{resourceType.FullName + "." + resourceType.FullName}.{culture.Name}") ??
					// Ресурсы для Embedded файлов
				getResource(resourceType.Assembly, resourceType.FullName);
		}

		/// <summary>
		/// Получить ресурсы
		/// </summary>
		/// <param name="assembly">сборка</param>
		/// <param name="resourceName">имя</param>
		/// <returns></returns>
		private ResourceManager getResource(Assembly assembly, string resourceName)
		{
			if(assembly.GetManifestResourceInfo($"{resourceName}.resources") != null)
				return new ResourceManager(resourceName, assembly);
			return null;
		}
		
		/// <summary>
		/// Перезагрузка параметров
		/// </summary>
		/// <param name="form">форма</param>
		/// <param name="resource">ресурсы</param>
		/// <param name="type">тип</param>
		private void apply(ContainerControl form, ResourceManager resource, Type type)
		{
			applyFields(form, resource, type);
			applyProperties(form, null, resource, type);
		}

		/// <summary>
		/// Перезагрузка полей
		/// </summary>
		/// <param name="o"></param>
		/// <param name="resource"></param>
		/// <param name="type"></param>
		private void applyFields(object o, ResourceManager resource, Type type)
		{
			if(o == null || resource == null || type == null)
				return;

			// DeclaredOnly, because LocalizeForm visits each base type on its own; resource keys
			// are "<fieldName>.<Property>".
			FieldInfo[] fields = type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			foreach(FieldInfo fieldInfo in fields)
				applyProperties(fieldInfo.GetValue(o), $"{fieldInfo.Name}.", resource, null);
		}

		/// <summary>
		/// Перезагрузка свойств
		/// </summary>
		/// <param name="o"></param>
		/// <param name="strBase"></param>
		/// <param name="resource"></param>
		/// <param name="type"></param>
		private void applyProperties(object o, string strBase, ResourceManager resource, Type type)
		{
			if(o == null || resource == null)
				return;
			if(type == null)
				type = o.GetType();
			// Properties of the form itself use the designer's "$this." prefix.
			string strPrefix = string.IsNullOrEmpty(strBase) ? "$this." : strBase;
			PropertyInfo[] properties = type.GetProperties();
			foreach(PropertyInfo propertyInfo in properties)
			{
				object val = resource.GetObject(strPrefix + propertyInfo.Name);
				if(val == null)
					continue;

				// значение - коллекция?
				var clear = propertyInfo.PropertyType.GetMethod(@"Clear");
				var add = propertyInfo.PropertyType.GetMethod(@"Add", new[] { val.GetType() });
				if(clear != null && add != null)
				{
					var collection = propertyInfo.GetValue(o, null);
					if(collection != null)
					{
						clear.Invoke(collection, null);
						int index = 1;
						while(val != null)
						{
							add.Invoke(collection, new[] { val });
							val = resource.GetObject(strPrefix + propertyInfo.Name + index);
							++index;
						}
					}
				}
				// просто строка
				else if(propertyInfo.PropertyType == typeof(string))
				{
					propertyInfo.SetValue(o, val, null);
					applyProperties(val, strBase + propertyInfo.Name + ".", resource, null);
				}
			}
		}

		#endregion
	}

	#endregion
	#region UILocalizer

	public class UILocalizer
	{
		/// <summary>
		/// One localizer per calling assembly. The dictionary is not locked, so Get is meant for
		/// the UI thread.
		/// </summary>
		private static Dictionary<Assembly, UILocalizer> _localizers = new Dictionary<Assembly, UILocalizer>();

		#region Десериализация файла product.config

		private CultureInfo currentCulture => IntellectSetting.Get().IntellectCultureInfo;
		#endregion
		#region Конструкторы

		/// <summary>
		/// Конструктор класса UILocalizer
		/// </summary>
		/// <param name="moduleName"></param>
		private UILocalizer(string moduleName)
		{
			try
			{
				// If the settings cannot load, _localizer stays null and every call below does
				// nothing.
				_localizer = new AssemblyLocalizer(moduleName, IntellectSetting.Get().LocalizationPath);
			}
			catch { }
		}

		#endregion

		private AssemblyLocalizer _localizer;

		/// <summary>
		/// Получение объекта локализации
		/// </summary>
		/// <returns></returns>
		public static UILocalizer Get()
		{
			// GetCallingAssembly picks the resource file from the caller's module name, so calling
			// this through a shared helper would select the helper's resources.
			Assembly asm = Assembly.GetCallingAssembly();
			if(!_localizers.ContainsKey(asm))
				_localizers[asm] = new UILocalizer(Path.GetFileNameWithoutExtension(asm.Location));
			return _localizers[asm];
		}

		/// <summary>
		/// Перевод формы
		/// </summary>
		/// <param name="ctrl">форма</param>
		public void Localize(ContainerControl ctrl)
		{
			if(_localizer != null)
				_localizer.LocalizeForm(ctrl, currentCulture);
		}

		/// <summary>
		/// Перевод ресурсов
		/// </summary>
		/// <param name="resType">тип ресурса</param>
		public void LocalizeResource(Type resType)
		{
			_localizer?.LocalizeResource(resType, currentCulture);
		}

		/// <summary>
		/// Получение менеджера ресурсов
		/// </summary>
		/// <param name="resourceType"></param>
		/// <returns></returns>
		public ResourceManager GetResourceManager(Type resourceType)
		{
			return _localizer?.GetResourceManager(resourceType, currentCulture);
		}
	}

	#endregion
}
