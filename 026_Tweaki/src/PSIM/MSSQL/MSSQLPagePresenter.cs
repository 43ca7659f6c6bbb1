/*
 * Connects the MSSQL page view to its model. View events (button clicks, page load and reset key
 * presses) become model calls, and a ConnectionString change on the model enables or disables the
 * memory setting in the view. Attach needs Model and View already assigned, and Detach removes
 * exactly the handlers that Attach added.
 */
namespace Tweaki.PSIM.MSSQL {
    using System;
    using System.ComponentModel;
    using DRAREREX.Misc.Reflection;
    using Tweaki.MVP;

    public class MSSQLPagePresenter : PagePresenterBase<IMSSQLPageModel, IMSSQLPageView> {
        public override IMSSQLPageModel Model { get; set; }
        public override IMSSQLPageView View { get; set; }

        public override void Attach() {
            View.SelectDatabaseAction += pageViewSelectDatabaseAction;
            View.SelectCurrentDatabaseAction += pageViewSelectCurrentDatabaseAction;
            View.ViewLoadedAction += pageViewViewLoadedAction;
            View.ResetAdminPasswordAction += View_ResetAdminPasswordAction;
            View.ResetUserPasswordAction += View_ResetUserPasswordAction;
            Model.PropertyChanged += pageModelPropertyChanged;
        }

        public override void Detach() {
            View.SelectDatabaseAction -= pageViewSelectDatabaseAction;
            View.SelectCurrentDatabaseAction -= pageViewSelectCurrentDatabaseAction;
            View.ViewLoadedAction -= pageViewViewLoadedAction;
            View.ResetAdminPasswordAction -= View_ResetAdminPasswordAction;
            View.ResetUserPasswordAction -= View_ResetUserPasswordAction;
            Model.PropertyChanged -= pageModelPropertyChanged;
        }

        private void pageViewSelectDatabaseAction(object sender, EventArgs e) {
            // The dialog is prefilled with the current string, and its result goes straight to
            // SelectDatabase, which reloads the settings.
            string csharpConnectionString = View.AskForConnectionString(Model.ConnectionString);
            Model.SelectDatabase(csharpConnectionString);
        }

        private void pageViewSelectCurrentDatabaseAction(object sender, EventArgs e) {
            // When this returns false, the model has already selected null, so the page shows the
            // default memory value.
            if (!Model.SelectCurrentDatabase()) {
                View.ShowError(ResourceConstants.MSG_CANNOT_CONNECT_TO_MS_SQL, null);
            }
        }

        /// <summary>
        /// The current-database button is enabled only when the "data" setting is a SQL connection
        /// string. Only then is selection attempted right away, so a server that cannot be reached
        /// shows the cannot-connect error as soon as the page loads.
        /// </summary>
        private void pageViewViewLoadedAction(object sender, EventArgs e) {
            string currentConnectionString = NorviVio.IIDK.DrarerexConnectionString.Get("data");
            bool connectionIsSet = Tweaki.Helpers.ConnectionStringHelper.IsSQLConnectionString(currentConnectionString);
            View.EnableCurrentDatabaseSelection(connectionIsSet);

            if (connectionIsSet) {
                pageViewSelectCurrentDatabaseAction(sender, e);
            }
        }

        void View_ResetAdminPasswordAction(object sender, EventArgs e) {
            // Runs only when a database is selected. The message is shown even if the command
            // failed, because the model logs failures instead of throwing.
            if (!String.IsNullOrEmpty(Model.ConnectionString)) {
                Model.ResetAdminPassword();
                View.ShowMessage(ResourceConstants.MSG_ADMIN_PASSWORD);
            }
        }

        void View_ResetUserPasswordAction(object sender, EventArgs e) {
            if (!String.IsNullOrEmpty(Model.ConnectionString)) {
                Model.ResetUserPassword();
                View.ShowMessage(ResourceConstants.MSG_USER_PASSWORD);
            }
        }

        /// <summary>
        /// Only ConnectionString changes are handled here: the memory box is editable exactly when
        /// a connection string is set.
        /// </summary>
        void pageModelPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == ReflectionHelper.GetPropertyName(() => Model.ConnectionString)) {
                View.EnableSQLSettings(!String.IsNullOrEmpty(Model.ConnectionString));
            }
        }
    }
}
