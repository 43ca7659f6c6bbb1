/*
 * Internal network page view that selects databases and raises events for choosing a slave ID,
 * updating the database and changing the IP.
 */
using System;
using System.Collections.Generic;
using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.PSIM.Network
{
    interface INetworkPageView : IPageView<INetworkPageModel>, ISelectsDatabase
    {
        event EventHandler SelectCurrentDatabaseAction;
        event EventHandler SelectSlaveIdAction;
        /// <summary>
        /// Carries the chosen slave ID as its payload, unlike SelectSlaveIdAction, which carries
        /// none.
        /// </summary>
        event ContainingEventHandler<string> SlaveIdSelectedAction;
        event EventHandler UpdateDatabaseAction;
        event EventHandler ChangeIpAction;

        /// <summary>
        /// Offers a list of slave IDs to choose from; GetCurrentSlaveID reads the current one back.
        /// </summary>
        void AskSelectSlaveID( IEnumerable<string> slaveIDs );
        void SetConnectionEnabled(bool isEnabled);
        string GetCurrentSlaveID();
    }
}
