using System;
using System.Resources;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Reflection.Emit;
using System.Globalization;

namespace NorviVio.LocalizationForm
{	/// <summary>
	/// Класс-локализатор ресурсов.
	/// </summary>
	class AssemblyLocalizer
	{
		private string PathToResourceFolder = null;
		private string ResourceName = null;
		/// <param name="processname">Название (тип) локализуемого компонента.</param>
		/// <param name="pathToResourceFolder">Path on locale resource directory.</param>
		public AssemblyLocalizer(string processname, string pathToResourceFolder)
		{
			this.PathToResourceFolder = pathToResourceFolder;
			this.ResourceName = processname;
		}
		/// <summary>
		/// LoadAssembly.
		/// </summary>
		/// <param name="cultureInfo"></param>
		public Assembly LoadAssembly(CultureInfo cultureInfo)
		{
			string folderPath = Path.Combine(this.PathToResourceFolder, cultureInfo.Name);
			// This expects <root>\<culture name>\<process name>.resources.dll, for example
			// Languages\ru-RU\Viewer.resources.dll.
			return Assembly.LoadFile(Path.Combine(folderPath, this.ResourceName + ".resources.dll"));
		}
		/// <summary>
		/// Метод локализации компонента.
		/// </summary>
		/// <param name="form">Экземпляр класса <see cref="System.Windows.Forms.ContainerControl"/>.</param>
		/// <param name="culture">Контекст культуры.</param>
		public void LocalizeForm(ContainerControl form, CultureInfo culture)
		{
			try
			{
				// Resources are applied for each type from the form's own class up to object, so
				// fields declared in base forms are localized too.
				for (Type type = form.GetType(); type != null; type = type.BaseType)
					this.apply(form, this.GetResourceManager(type, culture), type);
			}
			catch (Exception ex)
			{
				// Any failure stops localization at that type and shows a message box, so later
				// base types are skipped.
				this.Error(ex);
			}
		}
		/// <summary>
		/// Метод локализации ресурсов(без наследования).
		/// </summary>
		/// <param name="resType">Тип класса ресурса.</param>
		/// <param name="culture"></param>
		public void LocalizeResource(Type resType, CultureInfo culture)
		{
			try
			{
				// This replaces the cached ResourceManager that a generated resource class keeps
				// in its private static resourceMan field.
				FieldInfo info = resType.GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic);
				info.SetValue(null, this.GetResourceManager(resType, culture));
			}
			catch (Exception ex)
			{
				this.Error(ex);
			}
		}
		/// <summary>
		/// Метод вывода информации об ошибках.
		/// </summary>
		/// <param name="e">Исключение.</param>
		public void Error(Exception e)
		{
			MessageBox.Show(e.Message);
		}		
		/// <summary>
		/// Метод получения информации о ресурсе.
		/// </summary>
		/// <param name="resourceType">Тип ресурса.</param>
		/// <param name="culture"></param>
		/// <returns>Экземпляр класса <see cref="System.Resources.ResourceManager"/> .</returns>
		public ResourceManager GetResourceManager(Type resourceType, CultureInfo culture)
		{
			// The satellite assembly is searched under two name forms first, then the type's own
			// neutral resources. The satellite is loaded once, and a missing file goes straight to
			// the neutral resources.
			Assembly satellite = null;
			try
			{
				satellite = this.LoadAssembly(culture);
			}
			catch (FileNotFoundException)
			{
			}
			catch (DirectoryNotFoundException)
			{
			}
			return (satellite == null ? null : this.getResource(satellite, string.Format("{0}.{1}", resourceType.FullName, culture.Name)) 
				?? this.getResource(satellite, string.Format("{0}.{1}", resourceType.FullName + "." + resourceType.FullName, culture.Name)))
				?? getResource(resourceType.Assembly, resourceType.FullName);
		}
		/// <summary>
		/// Метод получения информации о ресурсе.
		/// </summary>
		/// <param name="assembly">Ассемблер.</param>
		/// <param name="resourceName">Имя ресурса.</param>
		/// <returns>Экземпляр класса <see cref="System.Resources.ResourceManager"/> .</returns>
		private ResourceManager getResource(Assembly assembly, string resourceName)
		{			
			if (assembly.GetManifestResourceInfo(string.Format("{0}.resources", resourceName)) != null)
			{
				return new ResourceManager(resourceName, assembly);
			}
			return null;
		}
		/// <summary>
		/// Метод локализации.
		/// </summary>
		/// <param name="form">Экземпляр класса <see cref="System.Windows.Forms.ContainerControl"/>.</param>
		/// <param name="resource">Информация о ресурсе.</param>
		/// <param name="type">Тип.</param>
		private void apply(ContainerControl form, ResourceManager resource, Type type)
		{
			this.applyFields(form, resource, type);
			this.applyProperties(form, null, resource, type);
		}
		/// <summary>
		/// Метод применения локализованных строковых значений к полям формы.
		/// </summary>
		/// <param name="o">Экземпрляр класса <see cref="System.Object"/>.</param>
		/// <param name="resource">Информация о ресурсе.</param>
		/// <param name="type">Тип.</param>
		private void applyFields(object o, ResourceManager resource, Type type)
		{
			if ((o != null) && (resource != null) && (type != null))
			{
				FieldInfo[] fields =
					  type.GetFields(BindingFlags.DeclaredOnly |
					  BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				foreach (FieldInfo info in fields)
				{
					this.applyProperties(info.GetValue(o), info.Name + ".", resource, null);
				}
			}
		}
		/// <summary>
		/// Метод установки открытых свойств.
		/// </summary>
		/// <param name="o">Экземпляр класса <see cref="System.Object"/>.</param>
		/// <param name="strBase"></param>
		/// <param name="resource">Информация о ресурсе.</param>
		/// <param name="type">Тип.</param>
		private void applyProperties(object o, string strBase, ResourceManager resource, Type type)
		{
			if ((o != null) && (resource != null))
			{
				if (type == null)
				{
					type = o.GetType();
				}
				string str = string.IsNullOrEmpty(strBase) ? "$this." : strBase;
				foreach (PropertyInfo info in type.GetProperties())
				{
					// Keys follow the designer layout: "$this.Text" for the form and
					// "fieldName.Text" for its members.
					object obj2 = resource.GetObject(str + info.Name);
					if (obj2 != null)
					{
						MethodInfo method = info.PropertyType.GetMethod("Clear");
						MethodInfo info3 = info.PropertyType.GetMethod("Add", new Type[] { obj2.GetType() });
						// A collection-like property, one with Clear and a matching Add, takes its
						// items from Name, Name1, Name2 and so on, up to the first missing key.
						if ((method != null) && (info3 != null))
						{
							object obj3 = info.GetValue(o, null);
							if (obj3 != null)
							{
								method.Invoke(obj3, null);
								for (int i = 1; obj2 != null; i++)
								{
									info3.Invoke(obj3, new object[] { obj2 });
									obj2 = resource.GetObject(str + info.Name + i.ToString());
								}
							}
						}
						else
						{
							if (info.PropertyType == typeof(string))
							{
								info.SetValue(o, obj2, null);
								// Passing the string itself leads into string's properties; only
								// names that exist as resource keys have any effect.
								this.applyProperties(obj2, strBase + info.Name + ".", resource, null);
							}
						}
					}
				}
			}
		}
	}
}
