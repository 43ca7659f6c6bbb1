/*
 * SQL Server page view that combines database selection with error and message display. It raises
 * load, current-database and password-reset events, and can enable or disable its SQL settings and
 * its current-database choice.
 */
using System;
using Tweaki.MVP;

namespace Tweaki.PSIM.MSSQL
{
    public interface IMSSQLPageView : IPageView<IMSSQLPageModel>, ISelectsDatabase, IShowsError, IShowsMessage
    {
        event EventHandler SelectCurrentDatabaseAction;
        event EventHandler ViewLoadedAction;
        event EventHandler ResetAdminPasswordAction;
        event EventHandler ResetUserPasswordAction;

        void EnableSQLSettings(bool isEnabled);
        void EnableCurrentDatabaseSelection(bool isEnabled);
    }
}
