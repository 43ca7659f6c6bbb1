/*
 * Holds the state of the debugger settings page, which is stored under the AeDebug registry key.
 * Load fills a fixed list of debugger command lines, then reads the Auto and Debugger values into
 * two change-notifying properties. Save writes those values back. Each property setter marks the
 * model dirty, and both Load and Save clear that flag as their last step.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using Tweaki.Helpers;
using Tweaki.MVP;
using DRAREREX.Misc;

namespace Tweaki.Debug
{
    public class DebugPageModel: IDebugPageModel
    {
        #region Внутренние поля
        private readonly IBindingList _allowedDebuggers = new BindingList<string>();
        private string _selectedDebugger;
        private bool _isCustomDebugger;
        #endregion Внутренние поля

        #region Реализация IPageModel
        public bool IsDirty { get; private set; }

        public void Save()
        {
            // Auto is written as true whenever the custom option is off or no command is chosen,
            // so an empty Debugger value is never saved with Auto false.
            var ignoreCmdline = !IsCustomDebugger || string.IsNullOrEmpty(SelectedDebugger); 

            DRAREREXRegInfo.SetValueUsingFullPath(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\AeDebug", "Auto", ignoreCmdline.ToRegString(), false);
            DRAREREXRegInfo.SetValueUsingFullPath(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\AeDebug", "Debugger", SelectedDebugger);
            IsDirty = false;
        }

        public void Load()
        {
            var sys32 = Environment.SystemDirectory;
            var progFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

            // Each key is a format string whose {0} is replaced by the folder in its value. The
            // %ld markers are not format items, so they pass through unchanged. For example, with
            // a system folder of C:\Windows\system32, the first entry becomes
            // "C:\Windows\system32\vsjitdebugger.exe" -p %ld -e %ld.
            var templates = new Dictionary<string, string>
                                {
                                    {"\"{0}\\vsjitdebugger.exe\" -p %ld -e %ld", sys32},
                                    {"\"{0}\\Borland\\CBuilder5\\Bin\\bordbg51.exe\" -aeargs %ld %ld", progFiles},
                                    {"\"{0}\\Microsoft Visual Studio\\Common\\MSDev98\\Bin\\msdev.exe\" -p %ld -e %ld", progFiles},
                                    {"\"{0}\\Borland\\CBuilder6\\Bin\\bordbg61.exe\" -aeargs %ld", progFiles},
                                    {"\"{0}\\Common Files\\Microsoft Shared\\VS7Debug\\vs7jit.exe\" -p %ld -e %ld", progFiles}
                                };
            var allowedCommands = from item in templates select string.Format(item.Key, item.Value);
            
            // The list is cleared first so that calling Load again does not duplicate its entries.
            AllowedDebuggers.Clear();
            foreach (var line in allowedCommands)
                AllowedDebuggers.Add(line);

            // A missing Auto value defaults to "1", which reads as the non-custom option. This
            // inverts the same flag that Save writes.
            IsCustomDebugger = !DRAREREXRegInfo.GetValueUsingFullPath(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\AeDebug", "Auto", "1").ToRegBool();
            SelectedDebugger = DRAREREXRegInfo.GetValueUsingFullPath(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\AeDebug", "Debugger");
            // The flag is reset last, because the two setters above mark the model dirty whenever
            // they change a value.
            IsDirty = false;
        }
        #endregion Реализация IPageModel

        #region Реализация IDebugPageModel
        public IBindingList AllowedDebuggers { get { return _allowedDebuggers; } }
        public string SelectedDebugger
        {
            get { return _selectedDebugger; }
            // The flag is ORed with the result of SetField, so once it is set it stays true until
            // Save or Load clears it.
            set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _selectedDebugger, value, PropertyChanged, this, () => SelectedDebugger); }
        }
        public bool IsCustomDebugger
        {
            get { return _isCustomDebugger; }
            set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isCustomDebugger, value, PropertyChanged, this, () => IsCustomDebugger); }
        }
        #endregion Реализация IDebugPageModel

        #region Реализация INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion Реализация INotifyPropertyChanged
    }
}
