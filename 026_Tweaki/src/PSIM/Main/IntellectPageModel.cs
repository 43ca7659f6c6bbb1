/*
 * Holds the settings shown on one settings page, reading them from the registry in Load and
 * writing them back in Save. Load reads several values directly through DRAREREXRegInfo and
 * converts them: it migrates the debug level, splits bit flags and inverts the compression flag.
 * It then binds the remaining properties through a RegistryBinding and loads the product language
 * list. Save writes the directly read values back and then hands the rest to _registryBinding.Save
 * and _ProductLanguages.Save. Each setter raises PropertyChanged through the shared handler field
 * bs and sets IsDirty, which Load and Save clear only after all their work.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Threading;
using DRAREREX.Misc;
using Microsoft.Win32;
using Tweaki.Helpers;
using Tweaki.MVP;
using System.Runtime.CompilerServices;
using Tweaki.Properties;

namespace Tweaki.PSIM.Main
{
    public class IntellectPageModel : IIntellectPageModel
    {
        /// <summary>
        /// Created in the constructor around this instance; the Bind calls in Load register
        /// property expressions with it, and Save asks it to write those properties back.
        /// </summary>
        private readonly RegistryBinding _registryBinding;

        /// <summary>
        /// Backing delegate for the PropertyChanged event, updated by the custom add and remove
        /// accessors and passed to every SetField call so that setters notify through it.
        /// </summary>
        private PropertyChangedEventHandler bs;

        private string _coreIPAddress;

        private string _keyboardPrefix;

        private int _debugMode;

        private bool _isDebugOptionsFile;

        private bool _isDebugOptionsTrace;

        private int _debugTime;

        private int _debugSize;

        private int _counterPeriod;

        private bool _isExportPathSelected;

        private string _exportPath;

        private bool _isExportPathFixed;

        private bool _isReceiveUncompressedVideo;

        private bool _isTimeSynchronization;

        private bool _isOnlyLocalProtocol;

        private bool _isSortSubItems;

        private bool _isDisableProtocol;

        private bool _isEventViewerTopmostWindow;

        private bool _isDumpUsedMemory;

        private bool _isSupportOldScripts;

        private int _overlayMode;

        /// <summary>
        /// Built in the constructor from InstallDir; it supplies the selected language index in
        /// Load and persists ProductLangSelectedIndex in Save.
        /// </summary>
        private ProductLanguageControl _ProductLanguages;

        /// <exclude />
        int _ProductLangSelectedIndex = -1;

        /// <summary>
        /// Есть ли несохраненные данные.
        /// </summary>
        public bool IsDirty { get; private set; }

        /// <summary>
        /// Сохраняет настройки.
        /// </summary>
        public void Save()
        {
            // Свойства и поля, не связанные непосредственно с регистром.

            // Уровень отладки должен быть обязательно записан.
            DRAREREXRegInfo.SetValue(
                "Debug",
                "DebugLevel",
                DebugMode.ToString(), false, "0",
                RegistryView.Registry32, RegistryHive.LocalMachine, true);

            // Выходные файлы и трассировка.
            int debugOptions = (IsDebugOptionsFile ? 1 : 0) + (IsDebugOptionsTrace ? 16 : 0);
            // Output files use bit 1 and trace uses bit 16, so enabling both stores 17 and
            // enabling only trace stores 16; Load decodes the value with the same two masks.
            DRAREREXRegInfo.SetValue("Debug", "DebugOptions", debugOptions.ToString(), true, "1",
                RegistryView.Registry32, RegistryHive.LocalMachine, true);

            // Режим наложения журнала событий.
            DRAREREXRegInfo.SetValue(
                "EventViewer", "Overlay", OverlayMode.ToString(), true, "0",
                RegistryView.Registry32, RegistryHive.LocalMachine);

            // Путь экспорта.
            string exportPath = IsExportPathSelected ? ExportPath : string.Empty;
            // When no custom path is selected an empty string is stored, so the next Load sees an
            // empty path and sets IsExportPathSelected back to false.
            DRAREREXRegInfo.SetValue("Video", "ExportDir", exportPath, true, "",
                RegistryView.Registry32, RegistryHive.LocalMachine);
            // Stored as "1" or "0"; Load treats any stored value above 0 as true.
            DRAREREXRegInfo.SetValue("Video", "ExportDirFixed", IsExportPathFixed ? "1" : "0", true, "",
                RegistryView.Registry32, RegistryHive.LocalMachine);

            // Получать несжатый поток видеосерверов.
            DRAREREXRegInfo.SetValue(
                "Video", "SendCompressed", (!IsReceiveUncompressedVideo).ToRegString(), true, "1",
                RegistryView.Registry32, RegistryHive.LocalMachine);

            // Load falls back to the older single Debug value whenever DebugLevel is not above 0,
            // so an earlier nonzero value there would come back after the next Load; writing 0 to
            // it as well keeps the level at 0.
            if (DebugMode == 0)
            {
                DRAREREXRegInfo.SetValue("Debug", DebugMode.ToString(), true, "0",
                    RegistryView.Registry32, RegistryHive.LocalMachine, true);
            }

            // Properties registered through Bind in Load are written here, after the values
            // handled directly above.
            _registryBinding.Save();

            //находим и сохраняем выбранный пользователем язык продукта
            _ProductLanguages.Save(_ProductLangSelectedIndex);

            // Reached only if every write above returned; if one throws, IsDirty stays set and the
            // page still counts as unsaved.
            IsDirty = false;
        }

        /// <summary>
        /// Загружает настройки.
        /// </summary>
        public void Load()
        {
            // Свойства и поля, не привязанные непосредственно к регистру.

            // Вначале проверяем новый уровень отладки.
            var newLevel = DRAREREXRegInfo.GetValue("Debug", "DebugLevel", "0").ToRegInt(0);

            // Иначе проверяем и при необходимости мигрируем старый.
            var oldLevel = DRAREREXRegInfo.GetValue("Debug", "0").ToRegInt(0);

            // DebugLevel wins when it is above 0; otherwise a positive older value is used and
            // copied into DebugLevel. When both are 0, DebugMode keeps its current value. Example:
            // DebugLevel 0 and older value 3 give DebugMode 3, and "3" is written to DebugLevel.
            if (newLevel > 0)
            {
                DebugMode = newLevel;
            }
            else if (oldLevel > 0)
            {
                DebugMode = oldLevel;
                // Migrates the older value into DebugLevel so the new key carries the level from
                // now on.
                DRAREREXRegInfo.SetValue(
                    "Debug", "DebugLevel", DebugMode.ToString(), false,
                    string.Empty, RegistryView.Registry32, RegistryHive.LocalMachine);
            }

            // По умолчанию включены только выходные файлы.
            int debugOptions = DRAREREXRegInfo.GetValue("Debug", "DebugOptions", "1").ToRegInt(0);
            // The default "1" applies when the value is absent, giving output files on and trace
            // off.
            IsDebugOptionsFile = (debugOptions & 1) != 0;
            IsDebugOptionsTrace = (debugOptions & 16) != 0;

            // An empty string default means no custom path is stored.
            ExportPath = DRAREREXRegInfo.GetValue("Video", "ExportDir", string.Empty);
            IsExportPathFixed = DRAREREXRegInfo.GetValue("Video", "ExportDirFixed", "0").ToRegInt(0) > 0;
            // Whether a custom path is used is not stored separately; it follows from the stored
            // path being non-empty, matching how Save writes an empty path when none is selected.
            IsExportPathSelected = !string.IsNullOrEmpty(ExportPath);
            // The registry keeps the opposite flag, meaning the stream is sent compressed, so it
            // is inverted here; the default "1" therefore gives false.
            IsReceiveUncompressedVideo = !DRAREREXRegInfo.GetValue("Video", "SendCompressed", "1").ToRegBool();

            var eventViewerOverlay = DRAREREXRegInfo.GetValue("EventViewer", "Overlay", "0").ToRegInt(0);
            // Negative stored values become 0; positive ones are kept as they are.
            OverlayMode = eventViewerOverlay > 0 ? eventViewerOverlay : 0;

            // Свойства, привязанные к регистру.
            _registryBinding.Bind<string>(() => CoreIPAddress, "Core IP Address");
            // Unlike CoreIPAddress, the prefix binding names both a key and a value and gives an
            // empty string as its default.
            _registryBinding.Bind<string>(() => KeyboardPrefix, "Keyb", "Prefix", string.Empty);

            // Defaults are passed as strings: 48 for DebugTime, 1 for DebugSize and 0 for
            // CounterPeriod, each bound with createWhenDefaultValue set.
            _registryBinding.Bind<int>(() => DebugTime, "Debug", "DebugTime", 48.ToString(), createWhenDefaultValue: true);
            _registryBinding.Bind<int>(() => DebugSize, "Debug", "DebugSize", 1.ToString(), createWhenDefaultValue: true);
            _registryBinding.Bind<int>(() => CounterPeriod, "Debug", "counter_period", 0.ToString(), createWhenDefaultValue: true);

            // Boolean settings default to "0"; each of these bindings passes a trailing true
            // argument.
            _registryBinding.Bind<bool>(() => IsTimeSynchronization, "SyncTime", "0", true);
            _registryBinding.Bind<bool>(() => IsOnlyLocalProtocol, "OnlyLocalProtocol", "0", true);
            _registryBinding.Bind<bool>(() => IsSortSubItems, "SortSubItems", "0", true);
            _registryBinding.Bind<bool>(() => IsDisableProtocol, "DisableProtocol", "0", true);
            _registryBinding.Bind<bool>(() => IsEventViewerTopmostWindow, "EventViewer", "TopMost", "0", true);
            _registryBinding.Bind<bool>(() => IsDumpUsedMemory, "FullDump", "0", true);
            // This binding defaults to "1" and, unlike the other boolean bindings, omits the
            // trailing true argument.
            _registryBinding.Bind<bool>(() => IsSupportOldScripts, "OldScript", "1");

            // Язык продукта
            _ProductLanguages.Load();
            // Assigned through the property, so it notifies listeners like the other setters used
            // in Load.
            ProductLangSelectedIndex = _ProductLanguages.ProductLangSelectedIndex;

            // The setters used during Load have already set IsDirty, so it is cleared here to mark
            // freshly loaded values as unchanged.
            IsDirty = false;
        }

        /// <summary>
        /// The accessors replace bs without a lock. Each one snapshots the current delegate, builds
        /// a new combined or reduced delegate, and installs it only if bs still equals the
        /// snapshot.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler propertyChangedEventHandler = bs;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do
                {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
                    // CompareExchange returns the value bs held before the call; if another thread
                    // changed bs in the meantime, that value differs from the snapshot and the
                    // loop retries from it.
                    propertyChangedEventHandler = Interlocked.CompareExchange(ref bs, value2, propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler != propertyChangedEventHandler2);
            }
            remove
            {
                PropertyChangedEventHandler propertyChangedEventHandler = bs;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do
                {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    // Removing a handler that was never added leaves the delegate unchanged, and
                    // the exchange still succeeds on the first pass.
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
                    propertyChangedEventHandler = Interlocked.CompareExchange(ref bs, value2, propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler != propertyChangedEventHandler2);
            }
        }

        /// <summary>
        /// Определяет путь экспорта.
        /// </summary>
        public string GetSelectedExportPath()
        {
            // With a custom path selected, ExportPath is returned as stored and may be empty.
            // Otherwise the path is built under the user's Personal folder, for example
            // Documents\<PRODUCT_NAME>\export.
            string exportPath = null;

            if (IsExportPathSelected)
            {
                exportPath = ExportPath;
            }
            else
            {
                string defaultExportPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Constants.PRODUCT_NAME);
                exportPath = Path.Combine(defaultExportPath, "export");
            }

            return exportPath;
        }

        public string InstallDir
        {
            // Read from the registry on every access, with null as the default; the constructor
            // passes it to ProductLanguageControl.
            get { return DRAREREXRegInfo.GetValue("InstallPath", null); }
        }

        /// <summary>
        /// IP-адрес ядра.
        /// </summary>
        public string CoreIPAddress
        {
            get
            {
                return _coreIPAddress;
            }
            set
            {
                // SetField returns a bool that is OR-ed into IsDirty, so once a setter reports a
                // change the flag stays true until Load or Save clears it. The same pattern is
                // used by every notifying setter below.
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _coreIPAddress, value, bs, this, () => CoreIPAddress);
            }
        }

        public string KeyboardPrefix
        {
            get
            {
                return _keyboardPrefix;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _keyboardPrefix, value, bs, this, () => KeyboardPrefix);
            }
        }

        /// <summary>
        /// Уровень отладки.
        /// </summary>
        public int DebugMode
        {
            get
            {
                return _debugMode;
            }
            set
            {
                // Save writes this value to DebugLevel in every case, and also to the older Debug
                // value when it is 0.
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _debugMode, value, bs, this, () => DebugMode);
            }
        }

        /// <summary>
        /// Вывод файлов.
        /// </summary>
        public bool IsDebugOptionsFile
        {
            get
            {
                return _isDebugOptionsFile;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isDebugOptionsFile, value, bs, this, () => IsDebugOptionsFile);
            }
        }

        /// <summary>
        /// Трассировка.
        /// </summary>
        public bool IsDebugOptionsTrace
        {
            get
            {
                return _isDebugOptionsTrace;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isDebugOptionsTrace, value, bs, this, () => IsDebugOptionsTrace);
            }
        }

        public int DebugTime
        {
            get
            {
                return _debugTime;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _debugTime, value, bs, this, () => DebugTime);
            }
        }

        public int DebugSize
        {
            get
            {
                return _debugSize;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _debugSize, value, bs, this, () => DebugSize);
            }
        }

        public int CounterPeriod
        {
            get
            {
                return _counterPeriod;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _counterPeriod, value, bs, this, () => CounterPeriod);
            }
        }

        /// <summary>
        /// Выбран ли собственный путь экспорта.
        /// </summary>
        public bool IsExportPathSelected
        {
            get
            {
                return _isExportPathSelected;
            }
            set
            {
                // The presenter sets this whenever the view's selection changes; Save and
                // GetSelectedExportPath both depend on it.
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isExportPathSelected, value, bs, this, () => IsExportPathSelected);
            }
        }

        public string ExportPath
        {
            get
            {
                return _exportPath;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _exportPath, value, bs, this, () => ExportPath);
            }
        }

        public bool IsExportPathFixed
        {
            get
            {
                return _isExportPathFixed;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isExportPathFixed, value, bs, this, () => IsExportPathFixed);
            }
        }

        /// <summary>
        /// Не сжимать поток видеосерверов.
        /// </summary>
        public bool IsReceiveUncompressedVideo
        {
            get
            {
                return _isReceiveUncompressedVideo;
            }
            set
            {
                // Inverted when read and written, because the registry holds the compressed-stream
                // flag.
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isReceiveUncompressedVideo, value, bs, this, () => IsReceiveUncompressedVideo);
            }
        }

        /// <summary>
        /// Синхронизировать временные отметки сервера и клиентов.
        /// </summary>
        public bool IsTimeSynchronization
        {
            get
            {
                return _isTimeSynchronization;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isTimeSynchronization, value, bs, this, () => IsTimeSynchronization);
            }
        }

        /// <summary>
        /// Только локальный протокол.
        /// </summary>
        public bool IsOnlyLocalProtocol
        {
            get
            {
                return _isOnlyLocalProtocol;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isOnlyLocalProtocol, value, bs, this, () => IsOnlyLocalProtocol);
            }
        }

        /// <summary>
        /// Сортировать вложенные элементы.
        /// </summary>
        public bool IsSortSubItems
        {
            get
            {
                return _isSortSubItems;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isSortSubItems, value, bs, this, () => IsSortSubItems);
            }
        }

        /// <summary>
        /// Отключить протокол.
        /// </summary>
        public bool IsDisableProtocol
        {
            get
            {
                return _isDisableProtocol;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isDisableProtocol, value, bs, this, () => IsDisableProtocol);
            }
        }

        /// <summary>
        /// Всегда отображать поверх всех окон.
        /// </summary>
        public bool IsEventViewerTopmostWindow
        {
            get
            {
                return _isEventViewerTopmostWindow;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isEventViewerTopmostWindow, value, bs, this, () => IsEventViewerTopmostWindow);
            }
        }

        /// <summary>
        /// Создавать полные дампы памяти вместо компактных.
        /// </summary>
        public bool IsDumpUsedMemory
        {
            get
            {
                return _isDumpUsedMemory;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isDumpUsedMemory, value, bs, this, () => IsDumpUsedMemory);
            }
        }

        /// <summary>
        /// Поддержка старых скриптов.
        /// </summary>
        public bool IsSupportOldScripts
        {
            get
            {
                return _isSupportOldScripts;
            }
            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isSupportOldScripts, value, bs, this, () => IsSupportOldScripts);
            }
        }

        /// <summary>
        /// Режим наложения журнала событий.
        /// </summary>
        public int OverlayMode
        {
            get
            {
                return _overlayMode;
            }
            set
            {
                // Load keeps this at 0 or above.
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _overlayMode, value, bs, this, () => OverlayMode);
            }
        }

        public ProductLanguageControl ProductLanguages
        {
            get { return _ProductLanguages; }
            // Replacing the control neither raises PropertyChanged nor marks the page dirty.
            set { _ProductLanguages = value; }
        }

        public int ProductLangSelectedIndex
        {
            get {
                // Starts at -1 until Load copies the control's selected index.
                return _ProductLangSelectedIndex;
            }
            set {
                // Uses the same SetField pattern as the other properties; Save passes the field
                // directly to _ProductLanguages.Save.
                this.IsDirty |= NotifyPropertyChangedHelper.SetField<int>(ref _ProductLangSelectedIndex, value, this.bs, this, () => ProductLangSelectedIndex);
            }
        }

        /// <summary>
        /// Создает новый экземпляр класса <see cref="IntellectPageModel"/>.
        /// </summary>
        public IntellectPageModel()
        {
            // The registry binding is created before the language control, and InstallDir is read
            // from the registry once here for the control.
            _registryBinding = new RegistryBinding(this, false);
            _ProductLanguages = new ProductLanguageControl(InstallDir);
        }
    }
}
