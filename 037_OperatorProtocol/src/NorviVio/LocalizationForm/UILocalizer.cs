/*
 * Hands out one localizer per calling assembly, named after that assembly's file. It applies
 * satellite resources for the culture in the product settings to forms, resource classes and
 * resource managers. If setup fails, every method does nothing or returns null.
 */
using NorviVio.AppSetting;
using DRAREREX.Misc;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;

namespace NorviVio.LocalizationForm
{
	/// <summary>
	/// Класс - локализатор пользовательского ресурса.
	/// </summary>
	public class UILocalizer
	{
		static private Dictionary<Assembly, UILocalizer> _localizers = new Dictionary<Assembly,UILocalizer>();

		public static UILocalizer Get()
		{
			// The cached instance is chosen by the assembly of the method that called Get, so each
			// module gets its own satellite name.
			var assembly = Assembly.GetCallingAssembly();
			if (!_localizers.ContainsKey(assembly))
			{
				_localizers[assembly] = new UILocalizer(Path.GetFileNameWithoutExtension(assembly.Location));
			}
			return _localizers[assembly];
		}

		private AssemblyLocalizer _localize;
		/// <summary>
		/// Built again on each use from the Culture setting, so it is never cached here.
		/// </summary>
		private CultureInfo currentCulture { get { return IntellectSetting.Get().IntellectCultureInfo; } }



		private UILocalizer(string moduleName)
		{
			// Any failure while reading the settings leaves _localize null, and the null checks
			// below then skip localization.
			try {
				_localize = new AssemblyLocalizer(moduleName, IntellectSetting.Get().LocalizationPath);
			}
			catch { }
		}
		/// <summary>
		/// Обеспечивает локализацию.
		/// </summary>
		/// <param name="ctrl">Экземпляр компонента формы.</param>
		public void Localize(ContainerControl ctrl)
		{
			if (this._localize != null)
			{
				this._localize.LocalizeForm(ctrl, this.currentCulture);
			}
		}
		/// <summary>
		/// Метод локализации ресурсов(без наследования).
		/// </summary>
		/// <param name="resType">Тип класса ресурса.</param>
		public void LocalizeResource(Type resType)
		{
			if (this._localize != null)
			{
				this._localize.LocalizeResource(resType, this.currentCulture);
			}
		}
		/// <summary>
		/// Получения локализованных ресурсов.
		/// </summary>
		/// <param name="resourceType">Тип ресурса.</param>
		/// <returns></returns>
		public ResourceManager GetResourceManager(Type resourceType)
		{
			return this._localize != null ? this._localize.GetResourceManager(resourceType, this.currentCulture) : null;
		}
	}
}
