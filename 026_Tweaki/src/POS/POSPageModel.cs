/*
 * Holds four POS on/off switches bound to registry values under the POS subkey, and tracks whether
 * any of them changed since the last load or save. Load binds each property to its value name
 * through RegistryBinding. Save writes the values back and clears IsDirty.
 */
using System.ComponentModel;
using Microsoft.Win32;

using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.POS {
	public class POSPageModel : IPOSPageModel {
		private readonly RegistryBinding _registryBinding;

		#region IPageModel
		public bool IsDirty { get; private set; }
		public void Save() {
			_registryBinding.Save();
			IsDirty = false;
		}
		public void Load() {
			// Every binding uses default "0" (off), the 32-bit view and defaultSave: true.
			// Registry names differ from property names: IsConvertCodepage maps to Dos2Win, for
			// example.
			_registryBinding.Bind( () => IsCaptureDataToFile, path: "POS", name: "Capture", defaultValue: "0", defaultSave: true, viewType: RegistryView.Registry32, isService: false );
			_registryBinding.Bind( () => IsAllowSetParserRules, path: "POS", name: "Develop", defaultValue: "0", defaultSave: true, viewType: RegistryView.Registry32, isService: false );
			_registryBinding.Bind( () => IsConvertCodepage, path: "POS", name: "Dos2Win", defaultValue: "0", defaultSave: true, viewType: RegistryView.Registry32, isService: false );
			_registryBinding.Bind( () => IsUseUtf8, path: "POS", name: "DecodeUtf8", defaultValue: "0", defaultSave: true, viewType: RegistryView.Registry32, isService: false );

			// Cleared last, so a freshly loaded page starts clean whatever the bindings did to the
			// properties.
			IsDirty = false;
		}
		#endregion IPageModel

		#region Notifying
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion Notifying

		#region IPOSPageModel
		private bool _isCaptureDataToFile;
		public bool IsCaptureDataToFile {
			get { return _isCaptureDataToFile; }
			// The bool from SetField is OR-ed in, so once dirty, IsDirty stays true until Save or
			// Load clears it.
			set { IsDirty |= NotifyPropertyChangedHelper.SetField( ref _isCaptureDataToFile, value, PropertyChanged, this, () => IsCaptureDataToFile ); }
		}

		private bool _isAllowSetParserRules;
		public bool IsAllowSetParserRules {
			get { return _isAllowSetParserRules; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField( ref _isAllowSetParserRules, value, PropertyChanged, this, () => IsAllowSetParserRules ); }
		}

		private bool _isConvertCodepage;
		public bool IsConvertCodepage {
			get { return _isConvertCodepage; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField( ref _isConvertCodepage, value, PropertyChanged, this, () => IsConvertCodepage ); }
		}

		private bool _isUseUtf8;
		public bool IsUseUtf8 {
			get { return _isUseUtf8; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField( ref _isUseUtf8, value, PropertyChanged, this, () => IsUseUtf8 ); }
		}
		#endregion IPOSPageModel

		public POSPageModel() {
			_registryBinding = new RegistryBinding( this, false );
		}
	}
}
