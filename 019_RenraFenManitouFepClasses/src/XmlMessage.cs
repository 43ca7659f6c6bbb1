/*
 * Builds the wire text for front-end messages, each one an XML document wrapped between STX and
 * ETX control characters. FormatFepMessage and FormatFepMessageToLog both send Heartbeat, Ack and
 * Nak to fixed bodies and send the other types to FormatXml. The two differ only in whether the
 * binary payload is written out or replaced by a placeholder. FormatXml reads the public
 * properties set by the constructors or callers and puts packet-level attributes on a root Packet
 * element. It then adds one typed child element, applies the parallel argument lists along
 * slash-separated tag paths, and has AppendBinaryData add a Binary element last. Null or empty
 * string properties are left out of the output rather than written as empty elements.
 */
using System;
using System.Text;
using System.Collections.Generic;
using log4net;
using System.Xml;

namespace RenraFen.Manitou.FepClasses
{
    public class XmlMessage : FepMessage
    {
        #region Public
        /// <summary>
        /// Unknown is pinned to -1, so the named kinds number from 0 upward in declaration order:
        /// Packet is 0, Signal is 1, and so on through Data at 23.
        /// </summary>
        public enum XmlElementType
        {
            Unknown = -1,
            Packet,
            Signal,
            Telemetry,
            Gps,
            Area,
            AreaInfo,
            Zone,
            PointId,
            Sensor,
            User,
            UserInfo,
            Tag,
            MinAgo,
            Date,
            Unit,
            Value,
            Speed,
            Heading,
            Power,
            Comment,
            Latitude,
            Longitude,
            Binary,
            Data
        }

        /// <summary>
        /// Heartbeat, Ack and Nak produce fixed bodies with no packet data; Signal, Telemetry and
        /// Gps produce a Packet document built from the properties.
        /// </summary>
        public enum XmlMessageType
        {
            Heartbeat,
            Ack,
            Nak,
            Signal,
            Telemetry,
            Gps
        }

        /// <summary>
        /// Date starts at DateTime.MinValue, the value FormatXml treats as no date, and BinaryData
        /// starts null so no Binary element is written until a caller sets it. This constructor
        /// leaves the argument lists unset, so a caller must assign them before formatting a
        /// Signal, Telemetry or Gps message.
        /// </summary>
        public XmlMessage(XmlMessageType type)
            : base()
        {
            Type = type;
            Date = DateTime.MinValue;

            // Binary Data
            BinaryData = null;
        }

        /// <summary>
        /// Stores the caller's three argument lists by reference, so later edits to those lists
        /// change what a later format call writes. FormatXml reads them in parallel by index: entry
        /// i of ArgumentsParams, ArgumentsValues and ArgumentsTags together describe one extra
        /// attribute or text value, so the values and tags lists need at least as many entries as
        /// the params list.
        /// </summary>
        public XmlMessage(XmlMessageType type,
            string signalId,
            string signalEvent,
            string signalEventType,
            string userInformation,
            List<string> argumentsParams,
            List<string> argumentsValues,
            List<string> argumentsTags)
            : this(type)
        {
            Id = signalId;
            Event = signalEvent;
            EventType = signalEventType;
            UserInformation = userInformation;

            ArgumentsParams = argumentsParams;
            ArgumentsValues = argumentsValues;
            ArgumentsTags = argumentsTags;
        }

        /// <summary>
        /// Gives only the message type name, for example "Signal", not the formatted XML.
        /// </summary>
        public override String ToString()
        {

            return Type.ToString();

        }

        #region FormatXmlPacket

        /// <summary>
        /// Produces the text to send; passing true to FormatXml writes binary payload characters in
        /// full.
        /// </summary>
        public override String FormatFepMessage()
        {
            switch (Type)
            {

                case XmlMessageType.Heartbeat:
                    return FormatHeartbeat();

                case XmlMessageType.Ack:
                    return FormatAck();

                case XmlMessageType.Nak:
                    return FormatNak();

                default:
                    return FormatXml(true);
            }
        }

        /// <summary>
        /// Uses the same routing as FormatFepMessage, but FormatXml gets false, so a Binary element
        /// carries "..." instead of the payload while its length attributes still show the real
        /// sizes.
        /// </summary>
        public override String FormatFepMessageToLog()
        {
            switch (Type)
            {

                case XmlMessageType.Heartbeat:
                    return FormatHeartbeat();

                case XmlMessageType.Ack:
                    return FormatAck();

                case XmlMessageType.Nak:
                    return FormatNak();

                default:
                    return FormatXml(false);
            }
        }

        /// <summary>
        /// The three control messages share one shape: STX, an XML declaration, a single empty root
        /// element, then ETX; no Id, line or argument data is included.
        /// </summary>
        private String FormatHeartbeat()
        {
            return "\u0002" + "<?xml version=\"1.0\"?>" +
                       "<Heartbeat/>" + 
                       "\u0003";
        }

        private String FormatAck()
        {
            return "\u0002" + "<?xml version=\"1.0\"?>" +
                       "<Ack/>" + 
                       "\u0003";
        }

        private String FormatNak()
        {
            return "\u0002" + "<?xml version=\"1.0\"?>" +
                       "<Nak/>" + 
                       "\u0003";
        }

        /// <summary>
        /// Builds the document in stages: packet attributes on the root, one child element chosen
        /// by Type, the argument-list entries, then the binary block, and returns OuterXml between
        /// STX and ETX. The argument step runs after the typed child exists, so tag paths can reach
        /// into the Signal, Telemetry or GPS element.
        /// </summary>
        private String FormatXml(bool includeBase64)
        {
            XmlDocument xmlDoc = new XmlDocument();

            XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", null, null);
            xmlDoc.AppendChild(xmlDeclaration);

            XmlElement xmlPacket = xmlDoc.CreateElement("Packet");
            xmlDoc.AppendChild(xmlPacket);
            // Each optional packet attribute is written only when its property has a value:
            // strings must be non-null and non-empty, and Line must be non-null.
            if (!String.IsNullOrEmpty(Id))
            {
                xmlPacket.SetAttribute("Id", Id);
            }

            if (!String.IsNullOrEmpty(SDnis))
            {

                xmlPacket.SetAttribute("SDnis", SDnis);
            }

            int argIndex;

            if (Line != null)
            {
                xmlPacket.SetAttribute("Line", Line.ToString());
            }

            if (!String.IsNullOrEmpty(CallerId))
            {

                xmlPacket.SetAttribute("CallerId", CallerId);
            }



            // Both public format methods route Heartbeat, Ack and Nak elsewhere, so the default
            // branch is reached only by values outside the three body types.
            switch (Type)
            {
                case XmlMessageType.Signal:

                    XmlElement xmlSignal = xmlDoc.CreateElement("Signal");
                    xmlPacket.AppendChild(xmlSignal);
                    // Within each body element, EvType and Event become attributes, and the
                    // remaining fields become child elements appended in the fixed order of these
                    // checks.
                    if (!String.IsNullOrEmpty(EventType))
                    {
                        xmlSignal.SetAttribute("EvType", EventType);
                    }
                    if (!String.IsNullOrEmpty(Event))
                    {
                        xmlSignal.SetAttribute("Event", Event);
                    }


                    if (!String.IsNullOrEmpty(Area))
                    {
                        XmlElement xmlArea = xmlDoc.CreateElement("Area");
                        xmlSignal.AppendChild(xmlArea);
                        xmlArea.InnerText = Area;
                    }
                    if (!String.IsNullOrEmpty(AreaInformation))
                    {
                        XmlElement xmlAreaInfo = xmlDoc.CreateElement("AreaInformation");
                        xmlSignal.AppendChild(xmlAreaInfo);
                        xmlAreaInfo.InnerText = AreaInformation;
                    }

                    if (!String.IsNullOrEmpty(Zone))
                    {
                        XmlElement xmlZone = xmlDoc.CreateElement("Zone");
                        xmlSignal.AppendChild(xmlZone);
                        xmlZone.InnerText = Zone;
                    }
                    if (!String.IsNullOrEmpty(PointId))
                    {
                        XmlElement xmlPointId = xmlDoc.CreateElement("PointId");
                        xmlSignal.AppendChild(xmlPointId);
                        xmlPointId.InnerText = PointId;
                    }

                    if (!String.IsNullOrEmpty(Sensor))
                    {
                        XmlElement xmlSensor = xmlDoc.CreateElement("Sensor");
                        xmlSignal.AppendChild(xmlSensor);
                        xmlSensor.InnerText = Sensor;
                    }

                    if (!String.IsNullOrEmpty(User))
                    {
                        XmlElement xmlUser = xmlDoc.CreateElement("User");
                        xmlSignal.AppendChild(xmlUser);
                        xmlUser.InnerText = User;
                    }

                    if (!String.IsNullOrEmpty(UserInformation))
                    {
                        XmlElement xmlUserInfo = xmlDoc.CreateElement("UserInfo");
                        xmlSignal.AppendChild(xmlUserInfo);
                        xmlUserInfo.InnerText = UserInformation;
                    }

                    if (!String.IsNullOrEmpty(Tag))
                    {
                        XmlElement xmlTag = xmlDoc.CreateElement("Tag");
                        xmlSignal.AppendChild(xmlTag);
                        xmlTag.InnerText = Tag;
                    }


                    // MinutesAgo takes precedence over Date: when both are set only MinAgo is
                    // written, and Date is written only when it differs from the DateTime.MinValue
                    // the constructor puts in.
                    if (MinutesAgo != null)
                    {
                        XmlElement xmlMinAgo = xmlDoc.CreateElement("MinAgo");
                        xmlSignal.AppendChild(xmlMinAgo);
                        xmlMinAgo.InnerText = MinutesAgo.ToString();
                    }
                    else if (Date != DateTime.MinValue)
                    {
                        XmlElement xmlDate = xmlDoc.CreateElement("Date");
                        xmlSignal.AppendChild(xmlDate);
                        // Month comes before day and the hour uses the 24-hour clock; the / and :
                        // in the pattern are replaced by the current culture's date and time
                        // separators.
                        xmlDate.InnerText = Date.ToString("MM/dd/yyyy HH:mm:ss");
                    }
                    break;

                case XmlMessageType.Telemetry:

                    XmlElement xmlTelemetry = xmlDoc.CreateElement("Telemetry");
                    xmlPacket.AppendChild(xmlTelemetry);

                    if (!String.IsNullOrEmpty(EventType))
                    {
                        xmlTelemetry.SetAttribute("EvType", EventType);
                    }
                    if (!String.IsNullOrEmpty(Event))
                    {
                        xmlTelemetry.SetAttribute("Event", Event);
                    }

                    if (!String.IsNullOrEmpty(Sensor))
                    {
                        XmlElement xmlSensor = xmlDoc.CreateElement("Sensor");
                        xmlTelemetry.AppendChild(xmlSensor);
                        xmlSensor.InnerText = Sensor;
                    }

                    if (!String.IsNullOrEmpty(Unit))
                    {
                        XmlElement xmlUnit = xmlDoc.CreateElement("Unit");
                        xmlTelemetry.AppendChild(xmlUnit);
                        xmlUnit.InnerText = Unit;
                    }
                    if (!String.IsNullOrEmpty(Value))
                    {
                        XmlElement xmlValue = xmlDoc.CreateElement("Value");
                        xmlTelemetry.AppendChild(xmlValue);
                        xmlValue.InnerText = Value;
                    }

                    if (!String.IsNullOrEmpty(Tag))
                    {
                        XmlElement xmlTag = xmlDoc.CreateElement("Tag");
                        xmlTelemetry.AppendChild(xmlTag);
                        xmlTag.InnerText = Tag;
                    }

                    if (MinutesAgo != null)
                    {
                        XmlElement xmlMinAgo = xmlDoc.CreateElement("MinAgo");
                        xmlTelemetry.AppendChild(xmlMinAgo);
                        xmlMinAgo.InnerText = MinutesAgo.ToString();
                    }
                    else if (Date != DateTime.MinValue)
                    {
                        XmlElement xmlDate = xmlDoc.CreateElement("Date");
                        xmlTelemetry.AppendChild(xmlDate);
                        xmlDate.InnerText = Date.ToString("MM/dd/yyyy HH:mm:ss");
                    }
                    break;

                case XmlMessageType.Gps:

                    // The element name is GPS in capitals while the enum member is Gps.
                    XmlElement xmlGps = xmlDoc.CreateElement("GPS");
                    xmlPacket.AppendChild(xmlGps);

                    if (!String.IsNullOrEmpty(EventType))
                    {
                        xmlGps.SetAttribute("EvType", EventType);
                    }
                    if (!String.IsNullOrEmpty(Event))
                    {
                        xmlGps.SetAttribute("Event", Event);
                    }

                    #region Latitude
                    XmlElement xmlLatitude = xmlDoc.CreateElement("Latitude");
                    xmlGps.AppendChild(xmlLatitude);
                    xmlLatitude.InnerText = String.Format("{0}{1}.{2}.{3}.{4}",
                      LatitudeDirection,
                      LatitudeDegrees,
                      LatitudeMinutes,
                      LatitudeSeconds,
                      LatitudeTenths
                      );
                    #endregion Latitude

                    #region Longitude
                    XmlElement xmlLongitude = xmlDoc.CreateElement("Longitude");
                    xmlGps.AppendChild(xmlLongitude);
                    xmlLongitude.InnerText = String.Format("{0}{1}.{2}.{3}.{4}",
                      LongitudeDirection,
                      LongitudeDegrees,
                      LongitudeMinutes,
                      LongitudeSeconds,
                      LongitudeTenths
                      );
                    #endregion Longitude

                    #region Zone
                    // Zone, Speed, Heading, Power and Comment follow the same rule as the Signal
                    // fields and are omitted when null or empty.
                    if (!String.IsNullOrEmpty(Zone))
                    {
                        XmlElement xmlZone = xmlDoc.CreateElement("Zone");
                        xmlGps.AppendChild(xmlZone);
                        xmlZone.InnerText = Zone;
                    }
                    #endregion Zone

                    #region Speed
                    if (!String.IsNullOrEmpty(Speed))
                    {
                        XmlElement xmlSpeed = xmlDoc.CreateElement("Speed");
                        xmlGps.AppendChild(xmlSpeed);
                        xmlSpeed.InnerText = Speed;
                    }
                    #endregion Speed

                    #region Heading
                    if (!String.IsNullOrEmpty(Heading))
                    {
                        XmlElement xmlHeading = xmlDoc.CreateElement("Heading");
                        xmlGps.AppendChild(xmlHeading);
                        xmlHeading.InnerText = Heading;
                    }
                    #endregion Heading

                    #region Power
                    if (!String.IsNullOrEmpty(Power))
                    {
                        XmlElement xmlPower = xmlDoc.CreateElement("Power");
                        xmlGps.AppendChild(xmlPower);
                        xmlPower.InnerText = Power;
                    }
                    #endregion Power


                    #region Comment
                    if (!String.IsNullOrEmpty(Comment))
                    {
                        XmlElement xmlComment = xmlDoc.CreateElement("Comment");
                        xmlGps.AppendChild(xmlComment);
                        xmlComment.InnerText = Comment;
                    }

                    break;
                #endregion Comment

                default:
                    throw (new Exception("Invalid XmlMessageType"));
            }

            // Each argument entry adds one attribute or one text value. An empty tag puts the
            // param as an attribute on Packet itself. Otherwise the tag is a slash-separated path
            // walked down from Packet, creating missing elements, and the param is applied at its
            // last element; the special param "<body>" sets that element's text instead. Example:
            // tag "Signal/Extra", param "Code", value "7" finds Signal, creates Extra under it and
            // yields <Extra Code="7"/>.
            for (argIndex = 0; argIndex < ArgumentsParams.Count; argIndex++)
            {
                if (ArgumentsTags[argIndex] == String.Empty)
                {
                    // Text cannot be placed on Packet itself, which already holds the body
                    // element, so "<body>" without a tag is rejected.
                    if (ArgumentsParams[argIndex] == "<body>")
                    {
                        throw (new Exception("Empty Tag in param \"<body>\""));
                    }

                    // SetAttribute replaces an existing value, so a later entry with the same
                    // param overrides an earlier one or a packet attribute set above.
                    xmlPacket.SetAttribute(ArgumentsParams[argIndex], ArgumentsValues[argIndex]);
                }
                else
                {
                    string[] strTags = ArgumentsTags[argIndex].Split('/');
                    XmlElement tmpXmlElement = xmlPacket;
                    for (int tagIndex = 0; tagIndex < strTags.Length; tagIndex++)
                    {
                        // GetElementsByTagName searches all descendants, not only direct children,
                        // so each segment matches the first element with that name anywhere below
                        // the current one in document order; a tag of just "Zone" therefore finds
                        // a Zone inside Signal.
                        XmlNodeList xmlNodeList = tmpXmlElement.GetElementsByTagName(strTags[tagIndex]);
                        if (xmlNodeList.Count == 0)
                        {
                            // A missing element is created only under an element that has child
                            // nodes or empty text; otherwise the exception names the element
                            // holding the value.
                            if (tmpXmlElement.HasChildNodes || tmpXmlElement.InnerText == string.Empty)
                            {
                                XmlElement xmlElement = xmlDoc.CreateElement(strTags[tagIndex]);
                                tmpXmlElement.AppendChild(xmlElement);
                                // Intermediate elements on the path are created bare; the param
                                // and value go only on the element for the final segment.
                                if (tagIndex == (strTags.Length - 1))
                                {
                                    if (ArgumentsParams[argIndex] == "<body>")
                                    {
                                        xmlElement.InnerText = ArgumentsValues[argIndex];
                                    }
                                    else
                                    {
                                        xmlElement.SetAttribute(ArgumentsParams[argIndex], ArgumentsValues[argIndex]);
                                    }
                                }
                                // Moves down so the next segment is looked up and created beneath
                                // the element just added.
                                tmpXmlElement = xmlElement;
                            }
                            else
                            {
                                throw (new Exception(string.Format("Tag \"{0}\" has value, can't add new child tag", tmpXmlElement.Name)));
                            }
                        }
                        else
                        {
                            // When several elements share the name, the first one in document
                            // order is used.
                            tmpXmlElement = (XmlElement)xmlNodeList.Item(0);
                            if (tagIndex == (strTags.Length - 1))
                            {
                                if (ArgumentsParams[argIndex] == "<body>")
                                {
                                    // SelectSingleNode("*") finds any child element; setting
                                    // InnerText would remove such children, so a body value is
                                    // refused on an element that already has them.
                                    if (tmpXmlElement.SelectSingleNode("*") != null)
                                    {
                                        throw (new Exception(string.Format("Tag \"{0}\" with param \"<body>\" has child nodes", ArgumentsTags[argIndex])));
                                    }

                                    tmpXmlElement.InnerText = ArgumentsValues[argIndex];
                                }
                                else
                                {
                                    tmpXmlElement.SetAttribute(ArgumentsParams[argIndex], ArgumentsValues[argIndex]);
                                }
                            }
                        }
                    }
                }
            }

            // The Binary element is added after all argument entries, so it ends up as the final
            // child of Packet.
            AppendBinaryData(ref xmlDoc, includeBase64);

            return "\u0002" + xmlDoc.OuterXml + "\u0003";
        }

        /// <summary>
        /// Adds nothing when BinaryData is null or empty. Otherwise it appends Binary with Type and
        /// Length attributes and a Data child holding the payload characters, or "..." for logging.
        /// The Data Length attribute always counts the stored characters, so a logged message still
        /// shows the real size.
        /// </summary>
        private void AppendBinaryData(ref XmlDocument xmlDocument, bool includeBase64)
        {
            // If there is binary data, add it to the document 
            if (BinaryData != null && BinaryData.Length > 0)
            {
                string xData;
                if (includeBase64)
                {
                    // Copies the character array into a string; because it is set as element text,
                    // XmlDocument escapes any reserved XML characters when writing.
                    xData = new string(BinaryData);
                }
                else
                {
                    xData = "...";
                }

                XmlElement binaryElement = xmlDocument.CreateElement("Binary");
                xmlDocument.DocumentElement.AppendChild(binaryElement);
                binaryElement.SetAttribute("Type", BinaryType.ToString());
                // The Binary Length is BinaryUnencodedLength, the size before encoding. The Data
                // Length below is the count of encoded chars actually held. The two normally
                // differ.
                binaryElement.SetAttribute("Length", BinaryUnencodedLength.ToString());
                XmlElement xmlData = xmlDocument.CreateElement("Data");
                binaryElement.AppendChild(xmlData);
                xmlData.SetAttribute("Length", BinaryData.Length.ToString());
                xmlData.InnerText = xData;

                // Extend Binary element with new data
                if (BinaryType == 9999)
                {
                    // These two attributes are added only when BinaryType is 9999; DataType holds
                    // the single character stored in BinaryDataType.
                    binaryElement.SetAttribute("Ext", BinaryExtension);
                    binaryElement.SetAttribute("DataType", BinaryDataType.ToString());
                }
            }
        }
        #endregion FormatXmlPacket

        /// <summary>
        /// Replaces each of the five XML-reserved characters with its predefined entity, so
        /// a&lt;b&amp;c becomes a&amp;lt;b&amp;amp;c, and copies every other character unchanged.
        /// xmlIn must not be null, since its Length is read first.
        /// </summary>
        private string EscapeSpecialCharacters(string xmlIn)
        {
            StringBuilder xmlOut = new StringBuilder();
            for (int x = 0; x < xmlIn.Length; x++)
            {
                switch (xmlIn[x])
                {
                    case '&':
                        xmlOut.Append("&amp;");
                        break;
                    case '>':
                        xmlOut.Append("&gt;");
                        break;
                    case '<':
                        xmlOut.Append("&lt;");
                        break;
                    case '\"':
                        xmlOut.Append("&quot;");
                        break;
                    case '\'':
                        xmlOut.Append("&apos;");
                        break;
                    default:
                        xmlOut.Append(xmlIn[x]);
                        break;
                }
            }
            return xmlOut.ToString();
        }

        #endregion Public

        #region Properties
        // Packet Info
        public XmlMessageType Type { get; set; }
        /// <summary>
        /// Becomes the Packet Id attribute when non-empty; the second constructor fills it from
        /// signalId.
        /// </summary>
        public string Id { get;  set; }
        public string SDnis { get; set; }
        /// <summary>
        /// Nullable, so no Line attribute is written while it is unset; a value of 0 is still
        /// written.
        /// </summary>
        public int? Line { get; set; }
        public string CallerId { get; set; }
        public string EventType { get; set; }
        public string Event { get; set; }
        /// <summary>
        /// Its Count sets how many argument entries FormatXml applies, indexing ArgumentsValues and
        /// ArgumentsTags at the same positions.
        /// </summary>
        public List<string> ArgumentsParams { get; set; }
        public List<string> ArgumentsValues { get; set; }
        /// <summary>
        /// An empty string sends the entry to a Packet attribute; any other value is a
        /// slash-separated element path below Packet.
        /// </summary>
        public List<string> ArgumentsTags { get; set; }

        // Related to Signal xml messages
        public string Area { get; set; }
        public string AreaInformation { get; set; }
        public string Zone { get; set; }
        public string PointId { get; set; }
        public string Sensor { get; set; }
        public string User { get; set; }
        public string UserInformation { get; set; }
        public string Tag { get; set; }
        /// <summary>
        /// Any non-null value, including 0, suppresses the Date element.
        /// </summary>
        public int? MinutesAgo { get; set; }
        /// <summary>
        /// DateTime.MinValue marks no date, and FormatXml skips the Date element for it.
        /// </summary>
        public DateTime Date { get; set; }
        public string Unit { get; set; }
        public string Value { get; set; }
        public string Speed { get; set; }
        public string Heading { get; set; }
        public string Power { get; set; }
        public string Comment { get; set; }

        // Related to Latitude
        public string LatitudeDirection { get; set; }
        /// <summary>
        /// Degrees, minutes, seconds and tenths are written as-is, with no padding or range check,
        /// into the dotted Latitude text; the Longitude parts below work the same way.
        /// </summary>
        public int LatitudeDegrees { get; set; }
        public int LatitudeMinutes { get; set; }
        public int LatitudeSeconds { get; set; }
        public int LatitudeTenths { get; set; }

        //Related to Longitude
        public string LongitudeDirection { get; set; }
        public int LongitudeDegrees { get; set; }
        public int LongitudeMinutes { get; set; }
        public int LongitudeSeconds { get; set; }
        public int LongitudeTenths { get; set; }

        // Binary Data
        public int BinaryType { get; set; }
        public string BinaryExtension { get; set; }
        public char BinaryDataType { get; set; }
        public int BinaryUnencodedLength { get; set; }
        /// <summary>
        /// These payload characters become the Data text; null or zero length means no Binary
        /// element is written.
        /// </summary>
        public char[] BinaryData { get; set; }
        #endregion
    }
}
