/*
 * Receives XML text on a connection and passes it on unparsed while keeping the link alive.
 * ProcessLine raises MessageProcessed with the raw inbound text and marks the connection Up.
 * EnqueueFepMessage raises the same event with a log form of each outgoing message, so one
 * subscriber sees traffic in both directions. DoBackground queues a heartbeat after 30 seconds
 * without sending.
 */
#region

using System;

#endregion

namespace RenraFen.Manitou.FepClasses
{
    public class FepXmlReceiver : ConnectionBase
    {
        #region Events

        public event EventHandler<XmlStringEventArgs> MessageProcessed;

        #endregion

        #region Constructors

        public FepXmlReceiver(string hostName, string portNumber, bool establish)
            : base(hostName, portNumber, establish)
        {
        }


        ~FepXmlReceiver()
        {
        }

        #endregion

        #region Protected virtuals

        protected override void ProcessLine()
        {
            try
            {
                // Every inbound buffer counts as traffic, whatever it contains; nothing is parsed
                // or answered here.
                if (MessageProcessed != null)
                {
                    // The source is tagged FepXmlDriver for inbound text and FepXmlReceiver for
                    // outbound text, which is how subscribers tell the two apart.
                    MessageProcessed(this,
                                     new XmlStringEventArgs(DateTime.Now, XmlMessageSource.FepXmlDriver,
                                                            m_InboundMessage.ToString()));
                }

                // Change our state to up, if we are not already
                SetConnectionState(ConnectionState.Up, "");

                // Update our message received time
                m_LastMessageReceived = DateTime.Now;
            }
            catch (Exception)
            {
            }
        }

        protected override void DoBackground()
        {
            try
            {
                //
                //  ----------  Rcvr Heartbeat Message format  ----------
                //  <packet>
                //      <heartbeat/>
                //  </packet>
                //  -------
                //  make sure we are connected before sending
                switch (m_ConnectionState)
                {
                    case ConnectionState.Up:
                    case ConnectionState.Established:

                        // The interval is measured from m_LastMessageSent, which this class never
                        // sets itself.
                        if ((DateTime.Now - m_LastMessageSent).TotalSeconds >= 30)
                        {
                            //  Create a heartbeat   
                            XmlMessage xmlMessage = new XmlMessage(XmlMessage.XmlMessageType.Heartbeat);

                            // Send the heartbeat
                            EnqueueFepMessage(xmlMessage);
                        }

                        break;
                }

                base.DoBackground();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the other overrides, this one catches nothing; the event is raised only after the
        /// base call returns.
        /// </summary>
        public override void EnqueueFepMessage(FepMessage fepMessage)
        {
            base.EnqueueFepMessage(fepMessage);
            if (MessageProcessed != null)
            {
                MessageProcessed(this,
                                 new XmlStringEventArgs(DateTime.Now, XmlMessageSource.FepXmlReceiver,
                                                        fepMessage.FormatFepMessageToLog()));
            }
        }

        #endregion
    }
}
