/*
 * WinForms page for Windows startup settings: a shell choice between Explorer and a chosen .exe,
 * automatic logon credentials, and a restart-on-logon checkbox. BindToModel pairs the text boxes
 * and the restart checkbox with model properties, and pairs this control's own IsCustomShellFile
 * and IsAutologEnabled with the model's. When set, those two properties move the radio buttons and
 * checkbox and enable or disable the related inputs. Clicks on rbFile or chkAutologEnabled are
 * forwarded as events carrying the new checked state. BindToModel uses controls created in the
 * constructor, so it can only run after construction.
 */
using System;
using System.Windows.Forms;
using NorviVio.LocalizationForm;
using DRAREREX.Misc;

namespace Tweaki.Windows
{
    /// <summary>
    /// Raises its own PropertyChanged, which is handed to each flag setter; IWindowsPageView does
    /// not itself require this interface.
    /// </summary>
    public class WindowsPageView : UserControl, IWindowsPageView, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Checks the model first, then registers seven bindings: four text boxes, the restart
        /// checkbox, and the two flags owned by this control.
        /// </summary>
        public void BindToModel(IWindowsPageModel model)
        {
            ParameterHelper.CheckNull(model);

            BindingHelper.BindToProperty(ftxtFile, r => r.Text, model, r => r.ShellFile);
            BindingHelper.BindToProperty(txtUserName, r => r.Text, model, r => r.UserName);
            BindingHelper.BindToProperty(txtPassword, r => r.Text, model, r => r.Password);
            BindingHelper.BindToProperty(txtDomain, r => r.Text, model, r => r.Domain);

            // These two bind this control's own properties rather than a radio button or checkbox.
            // The model is therefore paired with the property whose setter also updates the
            // dependent controls.
            BindingHelper.BindToProperty(this, r => IsCustomShellFile, model, r => r.IsCustomShellFile);
            BindingHelper.BindToProperty(this, r => IsAutologEnabled, model, r => r.IsAutologEnabled);
            BindingHelper.BindToProperty(chkRestartIntellectOnLogon, r => r.Checked, model, r => r.IsRestartIntellectOnLogonEnabled);
        }

        /// <summary>
        /// Only stored; nothing else in this class reads it.
        /// </summary>
        public string ParentName { get; set; }

        /// <summary>
        /// Raised with rbFile's new checked state, so true means the custom file option is
        /// selected.
        /// </summary>
        public event ContainingEventHandler<bool> ShellFileSelectedChanged;
        public event ContainingEventHandler<bool> AutologEnabledSelectedChanged;

        public bool IsCustomShellFile 
        { 
            get { return _isCustomShellFile; }
            set 
            { 
                // Enables the file box only for a custom shell, then checks rbFile for true or
                // rbExplorer for false. Both buttons sit in groupShell, so checking one unchecks
                // the other, and rbFile_CheckedChanged runs whenever the choice actually changes,
                // even when the change comes from code.
                ftxtFile.Enabled = value;
                (value ? rbFile : rbExplorer).Checked = true;

                // Hands the backing field, the new value and PropertyChanged to the helper, with
                // this property named through the expression.
                NotifyPropertyChangedHelper.SetField(ref _isCustomShellFile, value, PropertyChanged, this, r => r.IsCustomShellFile); 
            } 
        }

        public bool IsAutologEnabled
        {
            get { return _isAutologEnabled; }
            set
            {
                // Setting Checked can fire chkAutologEnabled_CheckedChanged, and with it
                // AutologEnabledSelectedChanged, when the state changes. The three credential
                // boxes are enabled only while the flag is true.
                chkAutologEnabled.Checked = value;
                txtUserName.Enabled = value;
                txtPassword.Enabled = value;
                txtDomain.Enabled = value;

                NotifyPropertyChangedHelper.SetField(ref _isAutologEnabled, value, PropertyChanged, this, r => r.IsAutologEnabled);
            }
        }

        public bool IsRestartIntellectOnLogonEnabled
        {
            get { return _isRestartIntellectOnLogonEnabled; }
            set
            {
                // Unlike the other two flags, this setter disables nothing. BindToModel also binds
                // the checkbox directly to the model, not this property.
                chkRestartIntellectOnLogon.Checked = value;
                
                NotifyPropertyChangedHelper.SetField(ref _isRestartIntellectOnLogonEnabled, value, PropertyChanged, this, r => r.IsRestartIntellectOnLogonEnabled);
            }
        }

        /// <summary>
        /// These fields change only through the property setters, never from the checkboxes or
        /// radio buttons themselves.
        /// </summary>
        bool _isCustomShellFile;
        bool _isAutologEnabled;
        bool _isRestartIntellectOnLogonEnabled;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #region Designer

        public WindowsPageView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, since the controls must exist before this control is
            // passed for localization.
            UILocalizer.Get().Localize(this);

            // Configures the file box for opening files, with a filter and default extension for
            // .exe applications.
            ftxtFile.DialogType = Tweaki.Controls.FileNameEdit.DialogTypes.FileOpen;
            ftxtFile.Filter = @"Applications (.exe)|*.exe";
            ftxtFile.DefaultExt = "exe";
        }

        private void rbFile_CheckedChanged(object sender, EventArgs e)
        {
            // Runs both when rbFile becomes checked and when rbExplorer unchecks it, so listeners
            // see false as well as true.
            CSU.Call(this, ShellFileSelectedChanged, rbFile.Checked);
        }

        private void chkAutologEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Forwards the checkbox's new state, whether the user or the IsAutologEnabled setter
            // changed it.
            CSU.Call(this, AutologEnabledSelectedChanged, chkAutologEnabled.Checked);
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose and only if it is not
        /// null, then lets the base release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the three group boxes and their controls, and applies resources
        /// to each by name. Only rbFile and chkAutologEnabled get event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsPageView));
            this.groupService = new System.Windows.Forms.GroupBox();
            this.labelServiceInfo = new System.Windows.Forms.Label();
            this.chkRestartIntellectOnLogon = new System.Windows.Forms.CheckBox();
            this.groupShell = new System.Windows.Forms.GroupBox();
            this.rbFile = new System.Windows.Forms.RadioButton();
            this.ftxtFile = new Tweaki.Controls.FileNameEdit();
            this.rbExplorer = new System.Windows.Forms.RadioButton();
            this.groupAutolog = new System.Windows.Forms.GroupBox();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.chkAutologEnabled = new System.Windows.Forms.CheckBox();
            this.groupService.SuspendLayout();
            this.groupShell.SuspendLayout();
            this.groupAutolog.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupService
            // 
            this.groupService.Controls.Add(this.labelServiceInfo);
            this.groupService.Controls.Add(this.chkRestartIntellectOnLogon);
            resources.ApplyResources(this.groupService, "groupService");
            this.groupService.Name = "groupService";
            this.groupService.TabStop = false;
            // 
            // labelServiceInfo
            // 
            resources.ApplyResources(this.labelServiceInfo, "labelServiceInfo");
            this.labelServiceInfo.Name = "labelServiceInfo";
            // 
            // chkRestartIntellectOnLogon
            // 
            resources.ApplyResources(this.chkRestartIntellectOnLogon, "chkRestartIntellectOnLogon");
            this.chkRestartIntellectOnLogon.Checked = true;
            this.chkRestartIntellectOnLogon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRestartIntellectOnLogon.Name = "chkRestartIntellectOnLogon";
            this.chkRestartIntellectOnLogon.UseVisualStyleBackColor = true;
            // 
            // groupShell
            // 
            this.groupShell.Controls.Add(this.rbFile);
            this.groupShell.Controls.Add(this.ftxtFile);
            this.groupShell.Controls.Add(this.rbExplorer);
            resources.ApplyResources(this.groupShell, "groupShell");
            this.groupShell.Name = "groupShell";
            this.groupShell.TabStop = false;
            // 
            // rbFile
            // 
            resources.ApplyResources(this.rbFile, "rbFile");
            this.rbFile.Name = "rbFile";
            this.rbFile.UseVisualStyleBackColor = true;
            this.rbFile.CheckedChanged += new System.EventHandler(this.rbFile_CheckedChanged);
            // 
            // ftxtFile
            // 
            resources.ApplyResources(this.ftxtFile, "ftxtFile");
            this.ftxtFile.Name = "ftxtFile";
            // 
            // rbExplorer
            // 
            resources.ApplyResources(this.rbExplorer, "rbExplorer");
            this.rbExplorer.Checked = true;
            this.rbExplorer.Name = "rbExplorer";
            this.rbExplorer.TabStop = true;
            this.rbExplorer.UseVisualStyleBackColor = true;
            // 
            // groupAutolog
            // 
            this.groupAutolog.Controls.Add(this.txtDomain);
            this.groupAutolog.Controls.Add(this.lblDomain);
            this.groupAutolog.Controls.Add(this.txtPassword);
            this.groupAutolog.Controls.Add(this.lblPassword);
            this.groupAutolog.Controls.Add(this.txtUserName);
            this.groupAutolog.Controls.Add(this.lblUserName);
            this.groupAutolog.Controls.Add(this.chkAutologEnabled);
            resources.ApplyResources(this.groupAutolog, "groupAutolog");
            this.groupAutolog.Name = "groupAutolog";
            this.groupAutolog.TabStop = false;
            // 
            // txtDomain
            // 
            resources.ApplyResources(this.txtDomain, "txtDomain");
            this.txtDomain.Name = "txtDomain";
            // 
            // lblDomain
            // 
            resources.ApplyResources(this.lblDomain, "lblDomain");
            this.lblDomain.Name = "lblDomain";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // txtUserName
            // 
            resources.ApplyResources(this.txtUserName, "txtUserName");
            this.txtUserName.Name = "txtUserName";
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.Name = "lblUserName";
            // 
            // chkAutologEnabled
            // 
            resources.ApplyResources(this.chkAutologEnabled, "chkAutologEnabled");
            this.chkAutologEnabled.Checked = true;
            this.chkAutologEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutologEnabled.Name = "chkAutologEnabled";
            this.chkAutologEnabled.UseVisualStyleBackColor = true;
            this.chkAutologEnabled.CheckedChanged += new System.EventHandler(this.chkAutologEnabled_CheckedChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupService);
            this.Controls.Add(this.groupAutolog);
            this.Controls.Add(this.groupShell);
            this.Name = "WindowsPageView";
            this.groupService.ResumeLayout(false);
            this.groupService.PerformLayout();
            this.groupShell.ResumeLayout(false);
            this.groupShell.PerformLayout();
            this.groupAutolog.ResumeLayout(false);
            this.groupAutolog.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.GroupBox groupService;
        private System.Windows.Forms.Label labelServiceInfo;
        private Controls.FileNameEdit ftxtFile;
        private System.Windows.Forms.GroupBox groupShell;
        private System.Windows.Forms.RadioButton rbFile;
        private System.Windows.Forms.RadioButton rbExplorer;
        private System.Windows.Forms.GroupBox groupAutolog;
        private System.Windows.Forms.TextBox txtDomain;
        private System.Windows.Forms.Label lblDomain;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.CheckBox chkAutologEnabled;
        private System.Windows.Forms.CheckBox chkRestartIntellectOnLogon;

        private System.ComponentModel.IContainer components = null;
        
        #endregion
        #region IPageView Members

        /// <summary>
        /// Explicit interface members forward to the Control methods of the same name.
        /// </summary>
        void MVP.IPageView.Show()
        {
            Show();
        }

        void MVP.IPageView.Hide()
        {
            Hide();
        }

        /// <summary>
        /// Maps the interface Name onto Control.Name, which the designer sets to WindowsPageView.
        /// </summary>
        string MVP.IPageView.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        #endregion
    }
}
