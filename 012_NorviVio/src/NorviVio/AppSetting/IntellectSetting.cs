using DRAREREX.Misc;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Win32;
using System.Xml.Serialization;

namespace NorviVio.AppSetting
{
	/// <summary>
	/// Данные конфигурации проекта product.config
	/// </summary>
	[Serializable]
	public class IAppConfigItem
	{
		/// <summary>
		/// Ключ
		/// </summary>
		[XmlAttribute("key")]
		public string Key;
		/// <summary>
		/// Значение
		/// </summary>
		[XmlAttribute("value")]
		public string Value;
	}
	/// <summary>
	/// Данные конфигурации файла
	/// </summary>
	[Serializable, XmlRoot("appSettings")]
	public class IAppSettingConfig
	{
		/// <summary>
		/// Набор данных
		/// </summary>
		[XmlElement("add")]
		public IAppConfigItem[] item;
	}

	public class Helpers
	{
		public static IAppSettingConfig GetCurrentSetting(string config)
		{
			var serializer = new Serialization.XmlFileSerializer<IAppSettingConfig>(config);
			serializer.OnError += onError;
			return serializer.Deserialize();
		}

		private static void onError(object sender, ContainingEventArgs<Exception> e)
		{
			System.Diagnostics.Trace.TraceError(e.Data.Message);
		}
	}

	/// <summary>
	/// Настройки для работы продукта Intellect
	/// </summary>
	public class IntellectSetting
	{
		private Dictionary<string, string> AppConfig = new Dictionary<string, string>();
		/// <summary>
		/// Created when the class is first touched; a missing or broken product.config makes that
		/// throw, and every later access then fails with TypeInitializationException.
		/// </summary>
		private static IntellectSetting _settings = new IntellectSetting();
		private const string TOOLS_FOLDER = "Tools";

		/// <summary>
		/// Загрузка настроек
		/// </summary>
		public IntellectSetting()
		{
			// ConfigFile is never empty even when the root is not found, because it is at least
			// "product.config", which is then resolved against the current folder.
			if(!string.IsNullOrEmpty(IntellectRoot.ConfigFile))
			{
				IAppSettingConfig config = Helpers.GetCurrentSetting(IntellectRoot.ConfigFile);
				if(config == null)
				{
					throw new Exception("Something wrong with product.config");
				}

				// A later duplicate key overwrites an earlier one. A file with no <add> elements
				// leaves item null.
				foreach(IAppConfigItem item in config.item ?? new IAppConfigItem[0])
				{
					AppConfig[item.Key] = item.Value;
				}
			}
		}
		/// <summary>
		/// Каталог, в котором ставился продукт
		/// </summary>
		public string IntellectPath
		{
			get { return IntellectRoot.Root; }
		}

		#region Локализация продукта
		/// <summary>
		/// Путь к ресурсам для локализации
		/// </summary>
		public string LocalizationPath
		{
			get
			{
				if (IntPtr.Size == 8)
					return Path.Combine(IntellectRoot.Root, "Languages64");
				else
					return Path.Combine(IntellectRoot.Root, "Languages");
			}
		}

		public string CurrentLocalizationPath
		{
			get
			{
				return Path.Combine(LocalizationPath, Culture);
			}
		}
		#endregion
		#region Модули
		/// <summary>
		/// Путь к модулям продукта
		/// </summary>
		public string ModulesPath
		{
			get { return IntellectRoot.Modules; }
		}

		public string ModulesPath32
		{
			get { return IntellectRoot.Modules32; }
		}

		public string ToolsPath
		{
			get { return Path.Combine(IntellectRoot.Root, TOOLS_FOLDER); }
		}
		#endregion
		#region Конфигурация
		public string GetValue(string key)
		{
			if (!AppConfig.ContainsKey(key))
			{
				return string.Empty;
			}
			return AppConfig[key];
		}

		/// <summary>
		/// Язык системы
		/// </summary>
		public string Culture
		{
			get { return GetValue("Culture"); }
		}

		/// <summary>
		/// Информация о язык системы
		/// </summary>
		public CultureInfo IntellectCultureInfo
		{
			// A new CultureInfo is made on each call; a missing "Culture" key gives the invariant
			// culture.
			get { return new CultureInfo(Culture); }
		}

		/// <summary>
		/// Код языка Windows
		/// </summary>
		public int LCID
		{
			get { return IntellectCultureInfo.LCID; }
		}

		/// <summary>
		/// Код языка для создания потоков
		/// </summary>
		public int LCIDForThread
		{
			// Adds 0x400 to the LCID bits.
			get { return LCID | 0x00000400; }
		}
		#endregion
		#region GetInstance
		/// <summary>
		/// Получить экземпляр класса
		/// </summary>
		/// <returns></returns>
		public static IntellectSetting Get()
		{
			return _settings;
		}
		#endregion
	}
}
