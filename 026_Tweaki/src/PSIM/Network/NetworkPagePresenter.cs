/*
 * Connects the network page view to its model: each view action is forwarded to a model method,
 * and model property changes are reflected back into the view. Attach and Detach subscribe and
 * unsubscribe the same seven handlers, so they must be called in pairs to avoid duplicate calls.
 */
namespace Tweaki.PSIM.Network
{
using DRAREREX.Misc;
using DRAREREX.Misc.Reflection;

using Tweaki.MVP;

internal class NetworkPagePresenter : PagePresenterBase<INetworkPageModel, INetworkPageView>
{
    public override INetworkPageModel Model { get; set; }

    public override INetworkPageView View { get; set; }

    public override void Attach()
    {
        this.View.ChangeIpAction += this.pageViewChangeIpAction;
        this.View.SelectCurrentDatabaseAction += this.pageViewSelectCurrentDatabaseAction;
        this.View.SelectDatabaseAction += this.pageViewSelectDatabaseAction;
        this.View.SelectSlaveIdAction += this.pageViewSelectSlaveIdAction;
        this.View.SlaveIdSelectedAction += this.pageViewSlaveIdSelectedAction;
        this.View.UpdateDatabaseAction += this.pageViewUpdateDatabaseAction;
        this.Model.PropertyChanged += this.pageModelPropertyChanged;
    }

    public override void Detach()
    {
        this.View.ChangeIpAction -= this.pageViewChangeIpAction;
        this.View.SelectCurrentDatabaseAction -= this.pageViewSelectCurrentDatabaseAction;
        this.View.SelectDatabaseAction -= this.pageViewSelectDatabaseAction;
        this.View.SelectSlaveIdAction -= this.pageViewSelectSlaveIdAction;
        this.View.SlaveIdSelectedAction -= this.pageViewSlaveIdSelectedAction;
        this.View.UpdateDatabaseAction -= this.pageViewUpdateDatabaseAction;
        this.Model.PropertyChanged -= this.pageModelPropertyChanged;
    }

    /// <summary>
    /// The update runs only when the view reports a current slave ID; an empty selection is
    /// ignored.
    /// </summary>
    private void pageViewUpdateDatabaseAction(object sender, System.EventArgs e)
    {
        var slaveID = this.View.GetCurrentSlaveID();
        if (!string.IsNullOrEmpty(slaveID))
        {
            this.Model.UpdateDatabase(slaveID);
        }
    }

    private void pageViewSlaveIdSelectedAction(object sender, ContainingEventArgs<string> e)
    {
        this.Model.NewSlaveID = e.Data;
    }

    /// <summary>
    /// Offers LOCALHOST and this machine's name as choices; the chosen ID comes back through
    /// SlaveIdSelectedAction and is stored as NewSlaveID.
    /// </summary>
    private void pageViewSelectSlaveIdAction(object sender, System.EventArgs e)
    {
        var defaults = new[] { "LOCALHOST", System.Environment.MachineName };
        this.View.AskSelectSlaveID(defaults);
    }

    /// <summary>
    /// The current connection string is passed as the dialog's starting value; an empty result
    /// leaves the model unchanged.
    /// </summary>
    private void pageViewSelectDatabaseAction(object sender, System.EventArgs e)
    {
        var connStr = this.View.AskForConnectionString(this.Model.ConnectionString);
        if (!string.IsNullOrEmpty(connStr))
        {
            this.Model.SelectDatabase(connStr);
        }
    }

    private void pageViewSelectCurrentDatabaseAction(object sender, System.EventArgs e)
    {
        this.Model.SelectCurrentDatabase();
    }

    private void pageViewChangeIpAction(object sender, System.EventArgs e)
    {
        this.Model.ChangeIP();
    }

    /// <summary>
    /// Only ConnectionString changes matter here. Connection-dependent controls are enabled exactly
    /// when the model holds a non-empty connection string, which a failed Load resets to null.
    /// </summary>
    private void pageModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (e.PropertyName == ReflectionHelper.GetPropertyName(() => this.Model.ConnectionString))
        {
            this.View.SetConnectionEnabled(!string.IsNullOrEmpty(this.Model.ConnectionString));
        }
    }
}
}
