using System;
using System.Windows.Forms;
using DRAREREX.Misc;
using Microsoft.Win32;
using System.ComponentModel;
using Tweaki.Helpers;

namespace Tweaki.Windows
{
    public class WindowsPageModel : IWindowsPageModel
    {
        private readonly RegistryBinding _registryBinding;

        public bool IsDirty { get; private set; }

        public void Save()
        {
            bool isValidCustomShell = IsCustomShellFile && !string.IsNullOrEmpty(ShellFile);
            
            if (isValidCustomShell && !DisableUAC())
            {
                MessageBox.Show(
                    ResourceConstants.UAC_IS_ENABLED_ERROR,
                    ResourceConstants.PROGRAM_NAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            DRAREREXRegInfo.SetValueUsingFullPath(
                REG_WINDOWS_LM_SHELL_PATH,
                SHELL_NAME,
                GetSelectedShellPath(),
                false,
                null,
                RegistryView.Registry64,
                RegistryHive.LocalMachine);

            bool isValidAutolog = IsAutologEnabled && !string.IsNullOrEmpty(UserName);
            var isValidAutologRegString = isValidAutolog.ToRegString();
            DRAREREXRegInfo.SetValueUsingFullPath(
                REG_WINDOWS_LM_SHELL_PATH,
                "AutoAdminLogon",
                isValidAutologRegString,
                false,
                null,
                RegistryView.Registry64,
                RegistryHive.LocalMachine);

            bool isRestartIntellectOnLogonEnabled = !IsRestartIntellectOnLogonEnabled;
            DRAREREXRegInfo.SetValue(
                Constants.ROOT_SERVICE,
                "RestartPSIMOnLogonDisable",
                isRestartIntellectOnLogonEnabled.ToRegString(),
                true,
                "0");
            
            _registryBinding.Save();

            IsDirty = false;
        }

        public void Load()
        {
            var filename = DRAREREXRegInfo.GetValueUsingFullPath(
                REG_WINDOWS_LM_SHELL_PATH,
                SHELL_NAME,
                "explorer.exe",
                false,
                RegistryView.Registry64);

            if (String.Compare(filename, "explorer.exe", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                IsCustomShellFile = false;
            }
            else
            {
                IsCustomShellFile = true;
                ShellFile = filename;
            }

            IsAutologEnabled = DRAREREXRegInfo.GetValueUsingFullPath(
                REG_WINDOWS_LM_SHELL_PATH,
                "AutoAdminLogon",
                "0",
                false,
                RegistryView.Registry64).ToRegBool();

            IsRestartIntellectOnLogonEnabled = !DRAREREXRegInfo.GetValue(
                Constants.ROOT_SERVICE,
                "RestartPSIMOnLogonDisable",
                "0").ToRegBool();
            
            _registryBinding.BindUsingFullPath(
                () => UserName,
                REG_WINDOWS_LM_SHELL_PATH,
                "DefaultUserName",
                string.Empty,
                false,
                RegistryView.Registry64);

            _registryBinding.BindUsingFullPath(
                () => Password,
                REG_WINDOWS_LM_SHELL_PATH,
                "DefaultPassword",
                string.Empty,
                false,
                RegistryView.Registry64);

            _registryBinding.BindUsingFullPath(
                () => Domain,
                REG_WINDOWS_LM_SHELL_PATH,
                "DefaultDomainName",
                string.Empty,
                false,
                RegistryView.Registry64);

            IsDirty = false;
        }
        
        #region INotifyPropertyChanged members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        private bool _isCustomShellFile;
        private string _shellFile;
        private bool _isAutologEnabled;
        private string _userName;
        private string _password;
        private string _domain;
        private bool _isRestartIntellectOnLogonEnabled;


        public WindowsPageModel()
        {
            _registryBinding = new RegistryBinding(this, false);
        }

        public string GetSelectedShellPath()
        {
            bool isValidCustomShell = IsCustomShellFile && !string.IsNullOrEmpty(ShellFile);

            if (!isValidCustomShell)
                return "explorer.exe";

            return ShellFile;
        }

        private const string REG_WINDOWS_LM_SHELL_PATH = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon";

        private const string SHELL_NAME = "Shell";

        
        #region IPageModel members

        public bool IsCustomShellFile
        {
            get
            {
                return _isCustomShellFile;
            }

            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isCustomShellFile, value, PropertyChanged, this, () => IsCustomShellFile);
            }
        }

        public string ShellFile
        {
            get
            {
                return _shellFile;
            }

            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _shellFile, value, PropertyChanged, this, () => ShellFile);
            }
        }

        public bool IsAutologEnabled
        {
            get
            {
                return _isAutologEnabled;
            }

            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isAutologEnabled, value, PropertyChanged, this, () => IsAutologEnabled);
            }
        }

        public string UserName
        {
            get
            {
                return _userName;
            }

            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _userName, value, PropertyChanged, this, () => UserName);
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }

            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _password, value, PropertyChanged, this, () => Password);
            }
        }

        public string Domain
        {
            get
            {
                return _domain;
            }

            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _domain, value, PropertyChanged, this, () => Domain);
            }
        }

        public bool IsRestartIntellectOnLogonEnabled
        {
            get
            {
                return _isRestartIntellectOnLogonEnabled;
            }

            set
            {
                IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isRestartIntellectOnLogonEnabled, value, PropertyChanged, this, () => IsRestartIntellectOnLogonEnabled);
            }
        }
        #endregion
        #region private members
        private bool CheckIfUacIsEnabled()
        {
            bool isValidWindows = Environment.OSVersion.Version.Major >= 6;
            bool isUACEnabled = false;

            if (isValidWindows)
            {
                // For Windows Vista or higher
                string value = DRAREREXRegInfo.GetValueUsingFullPath(
                    REG_WINDOWS_LM_POLICIES_SYSTEM_PATH,
                    ENABLE_LUA,
                    string.Empty,
                    false,
                    RegistryView.Registry32);

                isUACEnabled = !string.IsNullOrEmpty(value) && (int.Parse(value) == 1);
            }

            return isUACEnabled;
        }

        private bool DisableUAC()
        {
            bool isValidWindow = Environment.OSVersion.Version.Major >= 6;

            // For Windows Vista or higher
            if (isValidWindow)
            {
                try
                {
                    int value = 0;

                    DRAREREXRegInfo.SetValueUsingFullPath(
                        REG_WINDOWS_LM_POLICIES_SYSTEM_PATH,
                        ENABLE_LUA,
                        value,
                        false,
                        value,
                        RegistryView.Registry64,
                        RegistryHive.LocalMachine);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }

            return !CheckIfUacIsEnabled();
        }

        private const string ENABLE_LUA = "EnableLUA";

        private const string REG_WINDOWS_LM_POLICIES_SYSTEM_PATH = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";

        #endregion
    }
}
