/*
 * Receives XML packets on a connection, turns each one into typed messages and answers the sender.
 * ProcessLine takes the inherited inbound text and has ParseXmlString fill a queue with heartbeat,
 * signal, telemetry and GPS messages. It then raises XmlMessageProcessed once per message in queue
 * order, and finally queues an Ack when at least one message came out or a Nak when none did.
 * ParseXmlString reads the text once, forward only, with an XmlReader and works as a small state
 * machine: start tags pick the open message or the field being read, text nodes write into that
 * field, and any end tag clears the field selection.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

#endregion

namespace RenraFen.Manitou.FepClasses {
    /// <summary>
    /// m_InboundMessage, m_LastMessageReceived, SetConnectionState and the base EnqueueFepMessage
    /// used below are all inherited, since none is declared in this class.
    /// </summary>
    public class FepXmlDriver : ConnectionBase {
        #region Events

        /// <summary>
        /// Raised synchronously from ProcessLine, once per parsed message, stamped with the local
        /// time at which it is raised; a packet that yields no message raises nothing.
        /// </summary>
        public event EventHandler<XmlMessageEventArgs> XmlMessageProcessed;

        #endregion

        #region Constructors

        /// <summary>
        /// Arguments go straight to ConnectionBase; this class adds no setup of its own.
        /// </summary>
        public FepXmlDriver(string hostName, string portNumber, bool establish)
            : base(hostName, portNumber, establish) {
        }


        ~FepXmlDriver() {
        }

        #endregion

        #region Protected virtuals

        /// <summary>
        /// Handles one complete inbound buffer. The queue is created per call and filled by
        /// ParseXmlString, so messages never carry over between calls. Any exception, including one
        /// thrown by an event handler, is swallowed and ends the call there: messages still in the
        /// queue are not raised, and neither Ack nor Nak is queued.
        /// </summary>
        protected override void ProcessLine() {
            int messagesProcessed;
            XmlMessage xmlMessage = null;
            Queue<XmlMessage> xmlMessageQueue = new Queue<XmlMessage>();

            try {
                // The whole inbound text is parsed as one XML document in a single pass.
                ParseXmlString(m_InboundMessage.ToString(), ref xmlMessageQueue);

                // The count is taken before the loop drains the queue, because the Ack/Nak choice
                // below needs the number of messages parsed, not the number left.
                messagesProcessed = xmlMessageQueue.Count;

                while (xmlMessageQueue.Count > 0) {
                    // Messages are raised in the order their elements appeared in the packet.
                    xmlMessage = xmlMessageQueue.Dequeue();

                    // Checked per message: with no subscriber the messages are still dequeued and
                    // dropped, and the reply below is still queued.
                    if (XmlMessageProcessed != null) {
                        XmlMessageProcessed(this, new XmlMessageEventArgs(DateTime.Now, xmlMessage));
                    }
                }

                // A heartbeat counts like any other message, so a heartbeat-only packet is
                // answered with an Ack and also marks the connection Up.
                if (messagesProcessed > 0) {
                    xmlMessage = new XmlMessage(XmlMessage.XmlMessageType.Ack);

                    // Send an ACK if messages were processed.

                    //
                    //  ----------  Acknowledgment Message format  ----------
                    //  <packet>
                    //      <ack
                    //          <id>528-0134-0167-5482-3051-2304-01</id>
                    //      </ack>
                    //  </packet>
                    //  -------
                    //      Client Parses the following reponses
                    //  1. Check for Simple Message <packet><ack/></packet>
                    //  2.  Check for message id <packet><ack><id></id></ack></packet>. check for id
                    //  -------

                    EnqueueFepMessage(xmlMessage);

                    // Only the Ack path marks the connection Up and refreshes
                    // m_LastMessageReceived; a packet that produces nothing leaves both as they
                    // were.
                    SetConnectionState(ConnectionState.Up, "");

                    m_LastMessageReceived = DateTime.Now;
                }
                else {
                    // Zero messages also results from well-formed packets whose signal, telemetry
                    // or gps element lacks a packet id, an evtype or an event, and from any
                    // XmlException, because ParseXmlString then empties the queue.
                    xmlMessage = new XmlMessage(XmlMessage.XmlMessageType.Nak);

                    // If no messages were processed send a NAK...may indicate
                    // that the XML message was not well-formed.

                    EnqueueFepMessage(xmlMessage);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Adds only exception suppression around the base background work; any failure there is
        /// discarded.
        /// </summary>
        protected override void DoBackground() {
            try {
                base.DoBackground();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// A failure while queuing an Ack or Nak is discarded here, so ProcessLine never sees it
        /// and carries on.
        /// </summary>
        public override void EnqueueFepMessage(FepMessage fepMessage) {
            try {
                base.EnqueueFepMessage(fepMessage);
            }
            catch (Exception) {
            }
        }

        #endregion

        #region fields

        //! What we're going to do here is use a finite-state machine to step through the XML document.
        //  When we find an XML element we want, we'll read its contents and assign them to our message.

        //  It's important to note that the XmlTextReader only moves forward and never backward through the
        //  document.

        #endregion

        #region code

        private void ParseXmlString(string xml, ref Queue<XmlMessage> xmlMessageQueue) {
            // These four packet attributes live across all children of a packet and are copied
            // into every signal, telemetry or gps message started inside it; they are reset only
            // when a packet start tag is read.
            string id = string.Empty;
            string sdnis = string.Empty;
            string line = string.Empty;
            string callerId = string.Empty;
            int tempInt;
            DateTime tempDateTime;
            string s;
            char tempChar;
            string[] coordinates;
            // xmlMessage is the message that later text nodes write into and is null whenever no
            // message is open; every text assignment checks for that. xmlElementInProcess names
            // the field the next text node belongs to.
            XmlMessage xmlMessage = null;
            XmlMessage.XmlElementType xmlElementInProcess = XmlMessage.XmlElementType.Unknown;

            try {
                // Emptied first so that the caller's count reflects this string only.
                xmlMessageQueue.Clear();

                // With default settings the reader expects a single well-formed document;
                // malformed text raises XmlException from Read, which the catch at the end
                // handles.
                XmlReader reader = XmlReader.Create(new StringReader(xml));

                // Each node is visited once, forward only; the open message and the selected field
                // live in the locals above, not in the reader.
                while (reader.Read()) {
                    switch (reader.NodeType) {
                        // Found an element, let's see what it is
                        case XmlNodeType.Element:
                            // Names are lower-cased before matching, so <Signal> and <SIGNAL> act
                            // like <signal>; attribute names below get the same treatment.
                            switch (reader.Name.ToLower()) {
                                case "heartbeat":
                                    //
                                    //  <packet>
                                    //      <heartbeat/>
                                    //  </packet>

                                    xmlMessage = new XmlMessage(XmlMessage.XmlMessageType.Heartbeat);
                                    // The heartbeat is queued complete, and clearing xmlMessage
                                    // keeps any text that follows from changing it.
                                    xmlMessageQueue.Enqueue(xmlMessage);
                                    xmlMessage = null;
                                    break;

                                case "packet":
                                    // Reset the message and per parameters for this packet
                                    xmlMessage = null;

                                    // An attribute missing from this packet tag stays empty
                                    // instead of keeping an earlier value.
                                    id = string.Empty;
                                    sdnis = string.Empty;
                                    line = string.Empty;
                                    callerId = string.Empty;

                                    // Check to see if there are attributes
                                    if (reader.MoveToFirstAttribute()) {
                                        // The packet may contain or be modified by its attributes.  Let's find out.
                                        do {
                                            // Unrecognised attributes fall through and are
                                            // ignored; a repeated attribute overwrites, so the
                                            // last one wins.
                                            switch (reader.Name.ToLower()) {
                                                case "id":
                                                    // The packet has an id.
                                                    id = reader.Value;
                                                    break;

                                                case "sdnis":
                                                    // The packet has a sdnis.
                                                    sdnis = reader.Value;
                                                    break;

                                                case "line":
                                                    // The packet has a line.
                                                    line = reader.Value;
                                                    break;

                                                case "callerid":
                                                    // The packet has a callerid.
                                                    callerId = reader.Value;
                                                    break;
                                            }
                                        } while (reader.MoveToNextAttribute());
                                    }
                                    break;

                                case "binary":
                                    //
                                    //  <packet>
                                    //      <binary/>
                                    //  </packet>

                                    xmlElementInProcess = XmlMessage.XmlElementType.Binary;

                                    // Attributes are applied only to a message already open,
                                    // meaning an earlier signal, telemetry or gps element of this
                                    // packet that passed its checks; after a heartbeat or with no
                                    // such element they are skipped.
                                    if (xmlMessage != null && reader.MoveToFirstAttribute()) {
                                        // We need this per the potential input of a binary file.
                                        do {
                                            switch (reader.Name.ToLower()) {
                                                case "type":
                                                    // An unparsable value leaves the property unchanged,
                                                    // as with every TryParse in this method.
                                                    if (int.TryParse(reader.Value, out tempInt)) {
                                                        xmlMessage.BinaryType = tempInt;
                                                    }
                                                    break;

                                                case "ext":
                                                    xmlMessage.BinaryExtension = reader.Value;
                                                    break;

                                                case "datatype":
                                                    // char.TryParse succeeds only for a one-character
                                                    // string, so datatype="AB" or an empty value is
                                                    // ignored.
                                                    if (char.TryParse(reader.Value, out tempChar)) {
                                                        xmlMessage.BinaryDataType = tempChar;
                                                    }
                                                    break;

                                                case "length":
                                                    if (int.TryParse(reader.Value, out tempInt)) {
                                                        // The length is stored as given; nothing here
                                                        // compares it with the size of the data text.
                                                        xmlMessage.BinaryUnencodedLength = tempInt;
                                                    }

                                                    break;
                                            }
                                        } while (reader.MoveToNextAttribute());
                                    }

                                    break;

                                // The three elements share one path and differ only in the message
                                // type chosen below.
                                case "signal":
                                case "telemetry":
                                case "gps":
                                    //
                                    //  <packet id="49-0600-0167-5473-3563-5591-01" line="1" sdnis="1003" callerid="">
                                    //      <signal evtype="Acknowledgement" event="Acknowledgement">
                                    //          <time><min_ago>0000</min_ago><date>051103201342-0500</date></time>
                                    //          <area>Counting</area>
                                    //          <info>00012</info>
                                    //          <zone>Line 1 20, CTLINE1-20</zone>
                                    //          <pointid>0312</pointid>
                                    //          <sensor>Commshaft</sensor>
                                    //          <user></user>
                                    //          <userinfo>00103</userinfo>
                                    //          <tag />
                                    //      </signal>
                                    //  </packet>
                                    //
                                    //  Logic Error may return xml string
                                    //
                                    //  <packet>
                                    //      <signal>
                                    //      </signal>
                                    //  </packet>

                                    xmlMessage = null;

                                    // Without a packet id no message is started; xmlMessage was
                                    // already cleared, so the element's child text is ignored as
                                    // well.
                                    if (id == null || id == string.Empty) {
                                        break;
                                    }
                                    // reader.Name still names the element here because the reader
                                    // has not moved to an attribute yet; signal takes the default
                                    // branch.
                                    switch (reader.Name.ToLower()) {
                                        case "telemetry":
                                            xmlMessage = new XmlMessage(XmlMessage.XmlMessageType.Telemetry);
                                            break;

                                        case "gps":
                                            xmlMessage = new XmlMessage(XmlMessage.XmlMessageType.Gps);
                                            break;

                                        default:
                                            xmlMessage = new XmlMessage(XmlMessage.XmlMessageType.Signal);
                                            break;
                                    }

                                    // Set the parameters for the message

                                    xmlMessage.Id = id;
                                    xmlMessage.SDnis = sdnis;
                                    // A non-numeric line attribute leaves Line at whatever
                                    // XmlMessage starts with.
                                    if (int.TryParse(line, out tempInt)) {
                                        xmlMessage.Line = tempInt;
                                    }
                                    xmlMessage.CallerId = callerId;

                                    // Get the attributes

                                    if (reader.MoveToFirstAttribute()) {
                                        // Our signal has attributes
                                        do {
                                            switch (reader.Name.ToLower()) {
                                                case "evtype":
                                                    xmlMessage.EventType = reader.Value;
                                                    break;

                                                case "event":
                                                    xmlMessage.Event = reader.Value;
                                                    break;
                                            }
                                        } while (reader.MoveToNextAttribute());
                                    }

                                    // Queue the message if we have the correct parameters

                                    if (xmlMessage.EventType != null && xmlMessage.EventType != string.Empty &&
                                        xmlMessage.Event != null && xmlMessage.Event != string.Empty) {
                                        // Queued before its children are read: the queue holds
                                        // this same object, so later text nodes still fill Area,
                                        // Zone, Date and the other fields of the queued message.
                                        xmlMessageQueue.Enqueue(xmlMessage);
                                    }
                                    else {
                                        // With evtype or event missing or empty nothing is queued,
                                        // and clearing xmlMessage makes the children's text
                                        // ignored, so the bare <signal></signal> form yields no
                                        // message.
                                        xmlMessage = null;
                                    }

                                    break;

                                // From here on the cases only record which field the next text
                                // node fills; they change no message.
                                case "area":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Area;
                                    break;

                                case "areainfo":
                                    xmlElementInProcess = XmlMessage.XmlElementType.AreaInfo;
                                    break;

                                case "zone":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Zone;
                                    break;

                                case "pointid":
                                    xmlElementInProcess = XmlMessage.XmlElementType.PointId;
                                    break;

                                case "sensor":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Sensor;
                                    break;

                                case "user":
                                    xmlElementInProcess = XmlMessage.XmlElementType.User;
                                    break;

                                case "userinfo":
                                    xmlElementInProcess = XmlMessage.XmlElementType.UserInfo;
                                    break;

                                // A self-closing <tag /> produces no EndElement node, so this
                                // selection stays until the next closing tag and has no text of
                                // its own to store.
                                case "tag":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Tag;
                                    break;

                                // An element named "minago" or "min_ago" selects
                                // this field.
                                case "minago":
                                case "min_ago":
                                    xmlElementInProcess = XmlMessage.XmlElementType.MinAgo;
                                    break;

                                // Inside <time>, min_ago and date each get their own selection;
                                // the enclosing time element itself matches no case.
                                case "date":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Date;
                                    break;

                                case "unit":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Unit;
                                    break;

                                case "value":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Value;
                                    break;

                                case "speed":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Speed;
                                    break;

                                case "heading":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Heading;
                                    break;

                                case "power":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Power;
                                    break;

                                case "comment":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Comment;
                                    break;

                                case "latitude":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Latitude;
                                    break;

                                case "longitude":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Longitude;
                                    break;

                                case "data":
                                    xmlElementInProcess = XmlMessage.XmlElementType.Data;
                                    break;

                                // Elements not listed, such as time, change neither the open
                                // message nor the current field selection.
                                default:
                                    break;
                            }
                            break;

                        // Each field is written only if a message is open and its type uses that
                        // field; zone text, for example, is kept for signal and gps messages but
                        // dropped inside telemetry.
                        case XmlNodeType.Text:
                            // This is the actual tag contents and tells us what we want to know.
                            switch (xmlElementInProcess) {
                                // Area, area information, point id, user and user information are
                                // kept for signal messages only.
                                case XmlMessage.XmlElementType.Area:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Signal) {
                                        xmlMessage.Area = reader.Value;
                                    }
                                    break;

                                case XmlMessage.XmlElementType.AreaInfo:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Signal) {
                                        xmlMessage.AreaInformation = reader.Value;
                                    }
                                    break;

                                case XmlMessage.XmlElementType.Zone:
                                    if (xmlMessage != null) {
                                        if (xmlMessage.Type == XmlMessage.XmlMessageType.Signal ||
                                            xmlMessage.Type == XmlMessage.XmlMessageType.Gps) {
                                            xmlMessage.Zone = reader.Value;
                                        }
                                    }
                                    break;

                                case XmlMessage.XmlElementType.PointId:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Signal) {
                                        xmlMessage.PointId = reader.Value;
                                    }
                                    break;

                                // Sensor, tag, minutes-ago and date are kept for signal and
                                // telemetry messages.
                                case XmlMessage.XmlElementType.Sensor:
                                    if (xmlMessage != null) {
                                        if (xmlMessage.Type == XmlMessage.XmlMessageType.Signal ||
                                            xmlMessage.Type == XmlMessage.XmlMessageType.Telemetry) {
                                            xmlMessage.Sensor = reader.Value;
                                        }
                                    }
                                    break;

                                case XmlMessage.XmlElementType.User:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Signal) {
                                        xmlMessage.User = reader.Value;
                                    }
                                    break;

                                case XmlMessage.XmlElementType.UserInfo:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Signal) {
                                        xmlMessage.UserInformation = reader.Value;
                                    }
                                    break;

                                case XmlMessage.XmlElementType.Tag:
                                    if (xmlMessage != null) {
                                        if (xmlMessage.Type == XmlMessage.XmlMessageType.Signal ||
                                            xmlMessage.Type == XmlMessage.XmlMessageType.Telemetry) {
                                            xmlMessage.Tag = reader.Value;
                                        }
                                    }

                                    break;

                                case XmlMessage.XmlElementType.MinAgo:
                                    if (xmlMessage != null) {
                                        if (xmlMessage.Type == XmlMessage.XmlMessageType.Signal ||
                                            xmlMessage.Type == XmlMessage.XmlMessageType.Telemetry) {
                                            // Leading zeros are accepted, so the text "0000" gives
                                            // MinutesAgo 0.
                                            if (int.TryParse(reader.Value, out tempInt)) {
                                                xmlMessage.MinutesAgo = tempInt;
                                            }
                                        }
                                    }
                                    break;

                                case XmlMessage.XmlElementType.Date:
                                    if (xmlMessage != null) {
                                        if (xmlMessage.Type == XmlMessage.XmlMessageType.Signal ||
                                            xmlMessage.Type == XmlMessage.XmlMessageType.Telemetry) {
                                            // DateTime.TryParse uses the current culture; text it
                                            // cannot read leaves Date unchanged.
                                            if (DateTime.TryParse(reader.Value, out tempDateTime)) {
                                                xmlMessage.Date = tempDateTime;
                                            }
                                        }
                                    }
                                    break;

                                // Unit and Value belong to telemetry only; speed, heading, power,
                                // comment, latitude and longitude below belong to gps only.
                                case XmlMessage.XmlElementType.Unit:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Telemetry) {
                                        xmlMessage.Unit = reader.Value;
                                    }
                                    break;

                                case XmlMessage.XmlElementType.Value:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Telemetry) {
                                        xmlMessage.Value = reader.Value;
                                    }
                                    break;

                                case XmlMessage.XmlElementType.Speed:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Gps) {
                                        xmlMessage.Speed = reader.Value;
                                    }
                                    break;

                                case XmlMessage.XmlElementType.Heading:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Gps) {
                                        xmlMessage.Heading = reader.Value;
                                    }
                                    break;

                                case XmlMessage.XmlElementType.Power:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Gps) {
                                        xmlMessage.Power = reader.Value;
                                    }
                                    break;

                                case XmlMessage.XmlElementType.Comment:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Gps) {
                                        xmlMessage.Comment = reader.Value;
                                    }
                                    break;

                                case XmlMessage.XmlElementType.Latitude:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Gps) {
                                        coordinates = reader.Value.Split('.');

                                        for (int i = 0; i < coordinates.Count(); i++) {
                                            switch (i) {
                                                case 0: // Degrees & Direction
                                                    xmlMessage.LatitudeDirection = coordinates[i].Substring(0, 1);
                                                    // Degrees are the rest of the first part after its
                                                    // direction letter. An empty first part, as in
                                                    // ".30", makes Substring throw; the general catch at
                                                    // the end then stops parsing but keeps the messages
                                                    // already queued.
                                                    s = coordinates[i].Substring(1, (coordinates[i].Length - 1));
                                                    if (int.TryParse(s, out tempInt)) {
                                                        xmlMessage.LatitudeDegrees = tempInt;
                                                    }
                                                    break;

                                                case 1: // Minutes
                                                    if (int.TryParse(coordinates[i], out tempInt)) {
                                                        xmlMessage.LatitudeMinutes = tempInt;
                                                    }
                                                    break;

                                                case 2: // Seconds
                                                    if (int.TryParse(coordinates[i], out tempInt)) {
                                                        xmlMessage.LatitudeSeconds = tempInt;
                                                    }
                                                    break;

                                                case 3: // Tenths
                                                    if (int.TryParse(coordinates[i], out tempInt)) {
                                                        xmlMessage.LatitudeTenths = tempInt;
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    break;

                                case XmlMessage.XmlElementType.Longitude:
                                    if (xmlMessage != null && xmlMessage.Type == XmlMessage.XmlMessageType.Gps) {
                                        coordinates = reader.Value.Split('.');

                                        for (int i = 0; i < coordinates.Count(); i++) {
                                            switch (i) {
                                                case 0: // Degrees & Direction
                                                    xmlMessage.LongitudeDirection = coordinates[i].Substring(0, 1);
                                                    s = coordinates[i].Substring(1, (coordinates[i].Length - 1));
                                                    if (int.TryParse(s, out tempInt)) {
                                                        xmlMessage.LongitudeDegrees = tempInt;
                                                    }
                                                    break;

                                                case 1: // Minutes
                                                    if (int.TryParse(coordinates[i], out tempInt)) {
                                                        xmlMessage.LongitudeMinutes = tempInt;
                                                    }
                                                    break;

                                                case 2: // Seconds
                                                    if (int.TryParse(coordinates[i], out tempInt)) {
                                                        xmlMessage.LongitudeSeconds = tempInt;
                                                    }
                                                    break;

                                                case 3: // Tenths
                                                    if (int.TryParse(coordinates[i], out tempInt)) {
                                                        xmlMessage.LongitudeTenths = tempInt;
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    break;

                                case XmlMessage.XmlElementType.Data:
                                    if (xmlMessage != null) {
                                        // Data text is stored for an open message of any type, not
                                        // only after a binary element.
                                        xmlMessage.BinaryData = reader.Value.ToCharArray();
                                    }
                                    break;
                            }
                            break;

                        case XmlNodeType.EndElement:
                            // Any closing tag clears the selection; for example, text that follows
                            // </area> inside <signal> is not written to Area.
                            xmlElementInProcess = XmlMessage.XmlElementType.Unknown;
                            break;
                    }
                }
            }
            catch (XmlException) {
                // Malformed XML discards everything parsed so far, so a partly valid string yields
                // no messages and ProcessLine answers with a Nak; other exceptions leave the
                // messages queued so far in place.
                xmlMessageQueue.Clear();
            }
            catch (Exception) {
            }
        }


        #endregion
    }
}
