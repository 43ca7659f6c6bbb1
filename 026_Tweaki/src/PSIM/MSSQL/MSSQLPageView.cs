/*
 * A WinForms user control that serves as the MSSQL page view. Button clicks, the Load event and
 * the Ctrl+P and Ctrl+U keys are raised as events for the presenter. BindToModel binds the memory
 * box to ServerMemory and the read-only size box to DatabaseSize. Edits in the memory box are
 * filtered so that only text that parses as a non-negative Int32 stays.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DRAREREX.Misc.Reflection;
using DRAREREX.Misc;

using Tweaki.MVP;
using Tweaki.Helpers;

namespace Tweaki.PSIM.MSSQL {
    public partial class MSSQLPageView : UserControl, IMSSQLPageView {
        public string ParentName { get; set; }

        public void BindToModel(IMSSQLPageModel model) {
            ParameterHelper.CheckNull(model);
            // OnPropertyChanged pushes each accepted keystroke into ServerMemory, which marks the
            // model dirty.
            BindingHelper.BindToProperty(textBoxMemory, () => textBoxMemory.Text, model, () => model.ServerMemory, false, DataSourceUpdateMode.OnPropertyChanged);
            BindingHelper.BindToProperty(textBoxDatabaseSize, "Text", model, () => model.DatabaseSize, false, DataSourceUpdateMode.OnPropertyChanged);
        }
        /// <summary>
        /// The last memory text that parsed as a non-negative Int32. It starts as null, so a
        /// rejected first edit empties the box.
        /// </summary>
        string cache_textBoxMemoryText;

        public string AskForConnectionString(string oldConnectionString) {
            return ConnectionStringHelper.PromptValidSQLConnectionString(oldConnectionString, this);
        }

        public event EventHandler SelectDatabaseAction;
        public event EventHandler SelectCurrentDatabaseAction;
        public event EventHandler ViewLoadedAction;
        public event EventHandler ResetAdminPasswordAction;
        public event EventHandler ResetUserPasswordAction;
        
        public MSSQLPageView() {
            InitializeComponent();
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);
        }

        private void btnSelectDatabase_Click(object sender, EventArgs e) {
            CSU.Call(this, SelectDatabaseAction);
        }

        private void btnSelectCurrentDatabase_Click(object sender, EventArgs e) {
            CSU.Call(this, SelectCurrentDatabaseAction);
        }

        public void EnableSQLSettings(bool isEnabled) {
            textBoxMemory.Enabled = isEnabled;
        }

        public void EnableCurrentDatabaseSelection(bool isEnabled) {
            btnSelectCurrentDatabase.Enabled = isEnabled;
        }

        public void ShowError(string message, Exception exception = null) {
            Tweaki.Helpers.MessageHelper.ShowError(message, exception);
        }

        public void ShowMessage(string message) {
            MessageBox.Show(message, ResourceConstants.PROGRAM_NAME);
        }

        private void MSSQLPageView_Load(object sender, EventArgs e) {
            CSU.Call(this, ViewLoadedAction);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // Ctrl+P requests the admin password reset and Ctrl+U the user rights reset. The
            // dictionary is built on each key press, so it holds the handlers subscribed at that
            // moment.
            Dictionary<Keys, EventHandler> keypressActions= new Dictionary<Keys, EventHandler>{
                { Keys.P | Keys.Control,    ResetAdminPasswordAction },
                { Keys.U | Keys.Control,    ResetUserPasswordAction },
            };
            EventHandler action;
            if (keypressActions.TryGetValue(keyData, out action)) {
                CSU.Call(this, action);
                // Returning true marks the key as handled, so it is not passed on to the focused
                // control.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Rejected text is replaced with the cached text. For example, "12" followed by "a" gives
        /// "12a", which throws FormatException, so the box goes back to "12". "3000000000"
        /// overflows Int32 and is reverted the same way.
        /// </summary>
        private void TextBoxMemory_TextChanged(object sender, EventArgs e) {
            try { // Code below refuses to insert negative values into Memory box.
                if (Int32.Parse(textBoxMemory.Text) < 0) {
                    textBoxMemory.Text = cache_textBoxMemoryText;
                } else {
                    cache_textBoxMemoryText = textBoxMemory.Text;
                }
            } catch (FormatException) { // Text is empty while we're editing it.
                textBoxMemory.Text = cache_textBoxMemoryText;
            } catch (OverflowException) { // Number does not fit in an Int32.
                textBoxMemory.Text = cache_textBoxMemoryText;
            }
        }
    }
}
