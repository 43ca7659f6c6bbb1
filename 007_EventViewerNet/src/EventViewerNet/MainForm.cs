using System;
using DRAREREX.Misc;
using EventViewerNet.Client;
using NorviVio.Clients.Interface;

namespace EventViewerNet
{
    /// <summary>
    /// The program's form: it connects to the core and keeps one viewer (ClientPresenter with its window)
    /// per EVENT_VIEWER object that the core sets up.
    /// </summary>
    public class MainForm : NorviVio.GUI.BaseMainForm
    {
        /// <summary>The core object port of the event viewer.</summary>
        public const int EVENT_VIEWER_PORT = 2436;

        /// <summary>The user of the last ACTIVATE: the messages that the viewers send name him.</summary>
        public static string m_user_id = string.Empty;

        protected override int CoreObjectPort { get { return EVENT_VIEWER_PORT; } }

        protected override void RegisterMessageHandlers()
        {
            base.RegisterMessageHandlers();
            RegisterMessage<ClientPresenter>("ADD_EVENT", (client, msg) => client.AddEvent(msg));
            RegisterMessage<ClientPresenter>("SET_FILTERS", (client, msg) => client.SetFilters(msg));
            RegisterMessage<ClientPresenter>("UPDATE_VIEW", (client, msg) => client.UpdateView(msg));
            RegisterMessage<ClientPresenter>("ORDER_BY_TIME_BEGIN", (client, msg) => client.OrderByTimeBegin(msg));
            RegisterMessage<ClientPresenter>("ORDER_BY_TIME", (client, msg) => client.OrderByTime(msg));
            RegisterMessage<ClientPresenter>("UPDATE_AN_CAMERA", (client, msg) => client.UpdateAnCamera(msg));
        }

        protected override IITVClient CreateClient(Msg msg)
        {
            ClientPresenter presenter = new ClientPresenter(msg.SourceType, msg.SourceId, msg.GetParam("objname"),
                Environment.MachineName, new ClientForm(), new Model());
            presenter.OnClientMsg += onClientMsg;
            presenter.OnLog += (sender, e) => WriteLine(e.Data);
            return presenter;
        }

        protected override void SetupClient(IITVClient client, Msg msg)
        {
            ClientPresenter presenter = client as ClientPresenter;
            if (presenter != null)
            {
                presenter.Setup(msg);
            }
        }

        protected override void ActivateClient(IITVClient client, bool activate)
        {
            m_user_id = user_id;
            ClientPresenter presenter = client as ClientPresenter;
            if (presenter == null)
                return;
            if (activate)
                presenter.Activate();
            else
                presenter.Deactivate();
        }

        protected override void OnDeleteClient(IITVClient client)
        {
            ClientPresenter presenter = client as ClientPresenter;
            if (presenter != null)
            {
                presenter.Delete();
            }
        }

        /// <summary>
        /// The viewer's own messages (EVENT_VIEWER ...) go to the core as events; those to other objects
        /// (MAP ...) as reactions.
        /// </summary>
        private void onClientMsg(object sender, ContainingEventArgs<Msg> e)
        {
            IITVClient client = (IITVClient)sender;
            if (e.Data.SourceType == client.Type)
                SendMsgToCore(e.Data);
            else
                SendReactToCore(e.Data);
        }

        protected override void Release()
        {
            ConfigSerializer.Default.Save();
            base.Release();
        }
    }
}
