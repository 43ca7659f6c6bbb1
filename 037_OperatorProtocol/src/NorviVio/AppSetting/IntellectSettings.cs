using DRAREREX.Misc;
using NorviVio.Serialization;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;

namespace NorviVio.AppSetting
{
	/// <summary>
	/// Класс-сериализатор структурированной информации.
	/// </summary>
	[Serializable]
	public class IAppConfigItem
	{
		/// <summary>
		/// Ключ узла appSettings.
		/// </summary>
		[XmlAttribute("key")]
		public string Key;
		/// <summary>
		/// Значение узла appSettings.
		/// </summary>
		[XmlAttribute("value")]
		public string Value;
	}
	[Serializable]
	[XmlRoot("appSettings")]
	public class IAppSettingConfig
	{
		[XmlElement("add")]
		public IAppConfigItem[] item;
	}

	class Helpers
	{
		public static IAppSettingConfig GetCurrentSetting(string config)
		{
			XmlFileSerializer<IAppSettingConfig> serializer = new XmlFileSerializer<IAppSettingConfig>(config);
			serializer.OnError += onError;
			return serializer.Deserialize();
		}
		private static void onError(object sender, ContainingEventArgs<Exception> e)
		{
			Trace.TraceError(e.Data.Message);
		}
	}

	public class IntellectSetting
	{
		/// <summary>
		/// This is built on first use of the type. A bad or missing product.config makes the type
		/// initializer throw on every later Get.
		/// </summary>
		private static IntellectSetting _settings = new IntellectSetting();
		
		private Dictionary<string, string> AppConfig = new Dictionary<string, string>();

		private const string TOOLS_FOLDER = "Tools";

		public IntellectSetting()
		{
			// ConfigFile is never empty, because it always contains the file name.
			if (!string.IsNullOrEmpty(IntellectRoot.ConfigFile))
			{
				IAppSettingConfig config = Helpers.GetCurrentSetting(IntellectRoot.ConfigFile);
				if (config == null)
				{
					throw new Exception("Something wrong with product.config");
				}
				
				// A later duplicate key overwrites an earlier one. A file with no add elements
				// leaves item null.
				foreach (IAppConfigItem item in config.item ?? new IAppConfigItem[0])
				{
					AppConfig[item.Key] = item.Value;
				}
			}
		}

		/// <summary>
		/// Свойство пути до корневой папки.
		/// </summary>
		public string IntellectPath
		{
			get { return IntellectRoot.Root; }
		}
		/// <summary>
		/// Проперти пути до локализованного файла.
		/// </summary>
		public string LocalizationPath
		{
			get
			{
				if (IntPtr.Size == 8)
					return Path.Combine(IntellectRoot.Root, "Languages64");
				return Path.Combine(IntellectRoot.Root, "Languages");
			}
		}
		/// <summary>
		/// Текущий путь до задействованного в проекте локализованного файла.
		/// </summary>
		public string CurrentLocalizationPath
		{
			get { return Path.Combine(LocalizationPath, Culture); }
		}
		/// <summary>
		/// Свойство для получения пути до используемых модулей.
		/// </summary>
		public string ModulesPath
		{
			get { return IntellectRoot.Modules; }
		}
		public string ModulesPath32
		{
			get { return IntellectRoot.Modules32; }
		}
		/// <summary>
		/// Свойство для получения пути до используемых утилит.
		/// </summary>
		public string ToolsPath
		{
			get { return Path.Combine(IntellectRoot.Root, TOOLS_FOLDER); }
		}
		/// <summary>
		/// Метод, обеспечивающий вывод информации по ключу.
		/// </summary>
		/// <param name="key">Ключ.</param>
		/// <returns>Значение.</returns>
		public string GetValue(string key)
		{
			if (!AppConfig.ContainsKey(key)) return string.Empty;
			return AppConfig[key];
		}
		/// <summary>
		/// Проперти, отображающее информацию о текущей культуре
		/// </summary>
		public string Culture
		{
			get { return GetValue("Culture"); }
		}

		public System.Globalization.CultureInfo IntellectCultureInfo
		{
			// A missing "Culture" key gives the invariant culture, and an unknown name throws.
			get { return new System.Globalization.CultureInfo(Culture); }
		}
		/// <summary>
		/// Идентификатор языка и культурных параметров (LCID) текущей культуры.
		/// </summary>
		public int LCID
		{
			get { return IntellectCultureInfo.LCID; }
		}

	public int LCIDForThread
	{
		// 1024 is 0x400. OR-ing it sets that bit in the LCID.
		get { return LCID | 1024; }
}

	public static IntellectSetting Get()
	{
		return _settings;
	}
}
}
