/*
 * Holds shared message names, GUI setup parameter keys, default colors and the debug and
 * core-address settings. The settings are read through DRAREREXRegInfo from the application
 * registry section on first access and then kept for later calls.
 */
using System;
using Microsoft.Win32;
using System.Drawing;

namespace DRAREREX.Misc {
	public static class IntellectConstants {
		public const string 
			SETUP_MESSAGE = "SETUP",
			DELETE_MESSAGE = "DELETE",
			ACTIVATE_MESSAGE = "ACTIVATE",
			DEACTIVATE_MESSAGE = "DEACTIVATE";

		public const string
			GUI_SETUP_LEFT = "x",
			GUI_SETUP_TOP = "y",
			GUI_SETUP_WIDTH = "w",
			GUI_SETUP_HEIGHT = "h",
			GUI_SETUP_DISPLAY = "display",
			GUI_SETUP_MOVABLE = "allowed_move",
			NAME_PARAM = "name",
			GUI_SETUP_SHOW = "show",
			SLAVE_PARAM = "parent_id";

		public static string DebugModeValue {
			get {
				// A value is cached only if it is non-empty, so a stored empty string sends each
				// access back to the registry.
				if(string.IsNullOrEmpty(_debugModeValue))
					_debugModeValue = DRAREREXRegInfo.GetValue(DEBUG_ROOT, DEBUG_MODE, NO_DEBUG);
				return _debugModeValue;
			}
		}

		public static string CoreIpAddress { get { return _coreIp.Value; } }

		public static int DebugLogSize {
			get { int n;
				// Missing or unparseable text yields 0; for example "abc" gives 0 and "512" gives
				// 512.
				return int.TryParse(_debugLogSize.Value, out n) ? n : 0;
			}
		}

		public static Color DefaultPanelColor {
			get {
				return Color.FromArgb(130, 130, 130);
			}
		}

		public static Color DefaultBkColor {
			get {
				return Color.FromArgb(80, 80, 80);
			}
		}

		public static Color DefaultTextColor {
			get {
				return Color.White;
			}
		}

		public const string CORE_IP_ADDRESS = "Core IP Address";
		public const string DEFAULT_IP = "127.0.0.1";
		public const string DEBUG_ROOT = @"Debug";
		public const string DEBUG_MODE = "DebugLevel";
		public const string NO_DEBUG = "0";
		public const string DEBUG_1 = "1";
		public const string DEBUG_2 = "2";
		public const string DEBUG_3 = "3";
		public const string DEBUG_4 = "4";
		public const string DEBUG_LOG_SIZE = "DebugSize";

		private static string _debugModeValue;
		/// <summary>
		/// Lazy with thread-safe mode true reads the registry once on first use, so later registry
		/// changes go unseen for the rest of the process.
		/// </summary>
		private static Lazy<string> _coreIp = new Lazy<string>(() => DRAREREXRegInfo.GetValue(CORE_IP_ADDRESS, DEFAULT_IP), true);
		private static Lazy<string> _debugLogSize = new Lazy<string>(() => DRAREREXRegInfo.GetValue(DEBUG_LOG_SIZE, "0"), true);
	}
}
