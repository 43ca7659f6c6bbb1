/*
 * Turns incoming platform events into legacy Msg objects and raises change notifications for
 * security, camera and macro configuration and for assembled face detector data. ConvertEvent
 * unpacks the event body by its type and hands it to a toMsg overload. Most overloads first
 * require the event timestamp to be later than the caller's start time, then find a camera in
 * NextPlatform.Instance.Cameras by access point. When a step fails they return a Msg built from
 * the event's text. Face data arrives in two detector events per biometric guid; the halves are
 * merged in a locked dictionary and published once both parts exist.
 */
using DRAREREX.Misc;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using next_gate.Entites;
using next_gate.Legacy;
using next_gate.Next;
using Newtonsoft.Json;
using Norvivio.Bl.Events;

namespace video_ngp.Legacy
{
    public class IntellectEventConverter
    {
        /// <summary>
        /// Shared instance for callers; the pending face data dictionary belongs to each instance,
        /// so halves converted through separate instances are never merged.
        /// </summary>
        public static IntellectEventConverter Instance { get; } = new IntellectEventConverter();

        /// <summary>
        /// Each event is raised through CSU.Call with this converter as sender, synchronously from
        /// inside the conversion call that detects the condition.
        /// </summary>
        public event ContainingEventHandler<SItemStatus>          OnChangeSecurityConfig;
        public event ContainingEventHandler<CameraChangedEvent>   OnCameraConfigurationChanged;
        public event ContainingEventHandler<AuditEvent>           OnMacroConfigurationChanged;
        public event ContainingEventHandler<FaceDetectorData>     OnFaceDetectorData;
        public event ContainingEventHandler<TimeoutInfo>          OnTimeoutDelete;

        /// <summary>
        /// Partial face data keyed by guid with braces stripped, guarded by locking the dictionary
        /// itself. Entries are added by createOrGet and removed when complete. Stale entries are
        /// removed only while another entry is being completed.
        /// </summary>
        private readonly Dictionary<string, FaceDetectorData> _faceDetectorData = new Dictionary<string, FaceDetectorData>();
        /// <summary>
        /// Payload for OnTimeoutDelete: the discarded partial entry and the minute threshold that
        /// expired it.
        /// </summary>
        public class TimeoutInfo
        {
            public FaceDetectorData FaceDetectorData { set; get; }
            public int Timeout { set; get; }
        }

        /// <summary>
        /// Returns null when the type is not handled or the body does not unpack to the expected
        /// type. It also returns null for every SItemStatus, which only raises an event. The
        /// localized event text is passed as extra info only for detector, alert state and alert
        /// bodies.
        /// </summary>
        public Msg ConvertEvent(Event evt, DateTime startEventTime)
        {
            switch (evt.EventType)
            {
                case EEventType.EtDetectorEvent:
                    if (evt.Body.TryUnpack(out DetectorEvent detector))
                        return toMsg(detector, startEventTime, evt.Localization.Text);
                    break;
                case EEventType.EtAlertState:
                    if (evt.Body.TryUnpack(out AlertState alertState))
                        return toMsg(alertState, startEventTime, evt.Localization.Text);
                    break;
                case EEventType.EtIpDeviceStateChangedEvent:
                    if (evt.Body.TryUnpack(out IpDeviceStateChangedEvent ipDeviceStateChanged))
                        return toMsg(ipDeviceStateChanged, startEventTime);
                    break;
                case EEventType.EtAudit:
                    if (evt.Body.TryUnpack(out AuditEvent audit))
                        return toMsg(audit, startEventTime);
                    break;
                case EEventType.EtServiceLifeEvent:
                    if (evt.Body.TryUnpack(out ServiceLifeEvent serviceLife))
                        return toMsg(serviceLife, startEventTime);
                    break;
                case EEventType.EtSitemStatus:
                    if (evt.Body.TryUnpack(out SItemStatus itemStatus))
                    {
                        // Only a changed status of the security manager item raises
                        // OnChangeSecurityConfig; other items and statuses are ignored.
                        if (itemStatus.ItemName == "security/SecurityManager.0")
                        {
                            if (itemStatus.Status == EStatus.SChanged)
                            {
                                CSU.Call(this, OnChangeSecurityConfig, itemStatus);
                            }
                        }
                    }
                    break;
                case EEventType.EtCameraChangedEvent:
                    if (evt.Body.TryUnpack(out CameraChangedEvent cameraChanged))
                        return toMsg(cameraChanged);
                    break;
                case EEventType.EtCameraArmStateEvent: 
                    if (evt.Body.TryUnpack(out CameraArmStateEvent cameraArmState))
                        return toMsg(cameraArmState, startEventTime);
                    break;
                case EEventType.EtMacroEvent:
                    if (evt.Body.TryUnpack(out MacroEvent macro))
                        return toMsg(macro, startEventTime);
                    break;
                case EEventType.EtAlert:
                    if (evt.Body.TryUnpack(out Alert alert))
                        return toMsg(alert, startEventTime, evt.Localization.Text);
                    break;
            }
            return null;
        }

        /// <summary>
        /// The timestamp is right-padded with zeros to the 22-character format length, so a value
        /// with three fraction digits (19 characters) gains three zeros. Parsing uses the invariant
        /// culture. The result is true only when parsing succeeds and the parsed time is strictly
        /// later than startTime. On parse failure the out value is DateTime's default.
        /// </summary>
        private bool IsValidTime(DateTime startTime, string timestamp, out DateTime dateTime)
        {
            while (timestamp.Length < "yyyyMMddTHHmmss.ffffff".Length)
                timestamp += "0";
            // With DateTimeStyles.None the parsed value has Kind Unspecified, which ToLocalTime
            // later treats as UTC.
            return DateTime.TryParseExact(timestamp, "yyyyMMddTHHmmss.ffffff", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime) && dateTime > startTime;
        }

        /// <summary>
        /// Day-month-two-digit-year formats; tss2Str adds milliseconds and feeds the plate
        /// message's tss parameter.
        /// </summary>
        private static string tss2Str(DateTime timestamp) => timestamp.ToString("dd-MM-yy HH:mm:ss.fff");
        private static string date2Str(DateTime timestamp) => timestamp.ToString("dd-MM-yy");
        private static string time2Str(DateTime timestamp) => timestamp.ToString("HH:mm:ss");

        /// <summary>
        /// Splits a timestamp into local date, local time to the second, and the millisecond part
        /// as an integer "fraction" parameter.
        /// </summary>
        private void setDateTime(Msg msg, DateTime timestamp)
        {
            msg.SetParam("date", date2Str(timestamp.ToLocalTime()));
            msg.SetParam("time", time2Str(timestamp.ToLocalTime()));
            msg.SetParamInt("fraction", timestamp.ToLocalTime().Millisecond);
        }

        /// <summary>
        /// The time check's result is discarded here, so this event always becomes a text message
        /// whatever its timestamp.
        /// </summary>
        private Msg toMsg(ServiceLifeEvent evt, DateTime startEventTime)
        {
            IsValidTime(startEventTime, evt.Timestamp, out DateTime timestamp);
            return new Msg(evt.ToString());
        }

        /// <summary>
        /// OnMacroConfigurationChanged fires only for a fresh macro setup or removal whose guid
        /// matches a known macro. The returned message is the event text in every case.
        /// </summary>
        private Msg toMsg(AuditEvent evt, DateTime startEventTime)
        {
            if (IsValidTime(startEventTime, evt.Timestamp, out DateTime timestamp))
            {
                if (evt.Operation == AuditEvent.Types.EAuditEventType.AeMacroSetup || evt.Operation == AuditEvent.Types.EAuditEventType.AeMacroRemove)
                {
                    if (NextPlatform.Instance.Macros.FirstOrDefault(o => o.Id == evt.Macro.Guid) != null)
                    {
                        CSU.Call(this, OnMacroConfigurationChanged, evt);
                    }
                }
            }
            return new Msg(evt.ToString());
        }

        /// <summary>
        /// Produces a CAM message carrying the device's friendly name. Signal lost, signal
        /// restored, connect and disconnect map to their actions. Any other state leaves Action as
        /// the two-argument constructor set it.
        /// </summary>
        private Msg toMsg(IpDeviceStateChangedEvent evt, DateTime startEventTime)
        {
            if (IsValidTime(startEventTime, evt.Timestamp, out DateTime timestamp))
            {
                // The first camera whose access point equals the device's access point, or
                // contains it followed by a path separator, is used.
                var camera = NextPlatform.Instance.Cameras.FirstOrDefault(o => o.Cam.AccessPoint == evt.ObjectIdExt.AccessPoint || o.Cam.AccessPoint.Contains(evt.ObjectIdExt.AccessPoint + "/"));
                if (camera != null)
                {
                    var msg = new Msg("CAM", camera.Id);

                    msg.SetParam("param0", evt.ObjectIdExt.FriendlyName);
                    switch (evt.State)
                    {
                        case IpDeviceStateChangedEvent.Types.State.IpdsSignalLost:
                            msg.Action = "SIGNAL_LOST";
                            break;
                        case IpDeviceStateChangedEvent.Types.State.IpdsSignalRestored:
                            msg.Action = "SIGNAL_RESTORE";
                            break;
                        case IpDeviceStateChangedEvent.Types.State.IpdsConnected:
                            msg.Action = "ATTACH";
                            break;
                        case IpDeviceStateChangedEvent.Types.State.IpdsDisconnected:
                            msg.Action = "DETACH";
                            break;

                    }
                    return msg;
                }
            }
            return new Msg(evt.ToString());
        }

        /// <summary>
        /// Braces are stripped so "{x}" and "x" share one entry. ReceiveTimestamp is set only when
        /// the entry is created, so the three-minute expiry counts from the first half received.
        /// </summary>
        private FaceDetectorData createOrGet(string key)
        {
            string guid = key.Replace("{", "").Replace("}", "");
            lock (_faceDetectorData)
            {
                FaceDetectorData data = null;
                if (!_faceDetectorData.TryGetValue(guid, out data))
                {
                    data = new FaceDetectorData()
                    {
                        Id = guid,
                        ReceiveTimestamp = DateTime.UtcNow
                    };
                    _faceDetectorData[guid] = data;
                }
                return data;
            }
        }

        /* "Мужской – пол человека (1); Женский – пол человека (2); 
         * Нейтральный – характеризует отсутствующий или неизвестный  пол: пол не назначен (0) */
        public static int toGender(DetectorEvent.Types.FaceRecognitionResult.Types.EGender gender)
        {
            int result = 0;
            switch (gender)
            {
                case DetectorEvent.Types.FaceRecognitionResult.Types.EGender.Female: result = 2; break;
                case DetectorEvent.Types.FaceRecognitionResult.Types.EGender.Male: result = 1; break;
                default:
                    result = 0;
                    break;
            }
            return result;
        }

        /* 0 - "Без маски","Cynosure_EvasionType_None" -  Обычное
         * 1- "Респиратор","Cynosure_EvasionType_HalfMask" - Нижняя маска
         * 2 - "Маска","Cynosure_EvasionType_FullMask" - Полная маска
         * 3 - "Атрибут-имитатор лица", "Cynosure_EvasionType_Others" - Другая маска */
        public static EEvasion toEvasion(DetectorEvent.Types.FaceRecognitionResult.Types.EEvasionType evasion)
        {
            // States not listed in the switch keep UNKNOWN_EVASION.
            EEvasion result = EEvasion.UNKNOWN_EVASION;
            switch (evasion)
            {
                case DetectorEvent.Types.FaceRecognitionResult.Types.EEvasionType.Unclassified: result = EEvasion.UNKNOWN_EVASION; break;
                case DetectorEvent.Types.FaceRecognitionResult.Types.EEvasionType.NoMask: result = EEvasion.NORMAL; break;
                case DetectorEvent.Types.FaceRecognitionResult.Types.EEvasionType.LowerMask: result = EEvasion.MASK; break;
                case DetectorEvent.Types.FaceRecognitionResult.Types.EEvasionType.FullMask: result = EEvasion.FULL_FACE_MASK; break;
                case DetectorEvent.Types.FaceRecognitionResult.Types.EEvasionType.OtherMask: result = EEvasion.OTHER_MASK; break;
            };
            return result;
        }

        /// <summary>
        /// Face detector events feed the face data assembly and may return a CUSTOM_EVENT. Motion
        /// and plate events, and any other detector events, get their own message shapes. Every
        /// path needs a fresh timestamp and an exact access point match on the originating camera.
        /// </summary>
        private Msg toMsg(DetectorEvent evt, DateTime startEventTime, string extraInfo)
        {
            if (IsValidTime(startEventTime, evt.Timestamp, out DateTime timestamp))
            {
                var camera = NextPlatform.Instance.Cameras.FirstOrDefault(o => o.Cam.AccessPoint == evt.OriginExt.AccessPoint);
                if (camera != null)
                {
                    if (evt.DetectorsGroup.Any(o => o == EDetectorsGroup.DgFaceDetector))
                    {
                        // The face capture is chosen by its parent id occurring as a substring of
                        // the camera id, and then its FIR server by exact id. Face data is
                        // collected only when both are found.
                        var faceCapture = NextPlatform.Instance.CamFaceCaptures.FirstOrDefault(o => camera.Id.Contains(o.ParentId));
                        if (faceCapture != null)
                        {
                            var firserver = NextPlatform.Instance.Firservers.FirstOrDefault(o => o.Id == faceCapture.FirserverId);
                            if (firserver != null)
                            {
                                FaceDetectorData data = null;
                                // A Specified event carries the biometric vector and recognition
                                // results. Both details must be present before anything is stored.
                                if (evt.State == DetectorEvent.Types.AlertState.Specified)
                                {
                                    var byteVectorDetail = evt.Details.FirstOrDefault(o => o.ByteVector != null); // Information about the found biometric data.
                                    var faceRecognitionResult = evt.Details.FirstOrDefault(o => o.FaceRecognitionResult != null); // Recognition results.
                                    if (byteVectorDetail != null && faceRecognitionResult != null)
                                    {
                                        string guid = byteVectorDetail.ByteVector.Guid;
                                        data = createOrGet(guid);
                                        data.Timestamp = timestamp;
                                        data.FirserverId = firserver.Id;
                                        data.CamFaceCaptureId = faceCapture.Id;
                                        data.IpAddress = firserver.IpAddress;
                                        data.Fir = byteVectorDetail.ByteVector.Data.ToByteArray();
                                        // Temperature is copied only when present, so an entry may
                                        // keep a temperature from an earlier event or none.
                                        if (faceRecognitionResult.FaceRecognitionResult.Temperature != null)
                                            data.Attributes.Temperature = faceRecognitionResult.FaceRecognitionResult.Temperature.Value;
                                        data.Attributes.Age = faceRecognitionResult.FaceRecognitionResult.Age;
                                        data.Attributes.Gender = toGender(faceRecognitionResult.FaceRecognitionResult.Gender);
                                        data.Attributes.Evasion = toEvasion(faceRecognitionResult.FaceRecognitionResult.EvasionType);
                                        data.Confidence = faceRecognitionResult.FaceRecognitionResult.BestQuality;
                                    }
                                }
                                else if (evt.State == DetectorEvent.Types.AlertState.Unspecified)
                                {
                                    // An Unspecified event carries the face image for the same
                                    // guid and only adds the image and timestamp.
                                    var byteVectorDetail = evt.Details.FirstOrDefault(o => o.ByteVector != null); // Information about the found biometric data.
                                    if (byteVectorDetail != null)
                                    {
                                        string guid = byteVectorDetail.ByteVector.Guid;
                                        data = createOrGet(guid);
                                        data.Timestamp = timestamp;
                                        data.Image = byteVectorDetail.ByteVector.ImageData.ToByteArray();
                                    }
                                }
                                // Publishing needs both halves, in either order. For example, a
                                // Specified event stores Fir but no Image, so nothing is raised.
                                // The later Unspecified event with the same guid adds Image, and
                                // the merged entry is raised once.
                                if (data != null && data.Image != null && data.Fir != null)
                                {
                                    CSU.Call(this, OnFaceDetectorData, data);
                                    // After publishing, the completed entry is removed. Any other
                                    // entry received more than three minutes earlier is reported
                                    // through OnTimeoutDelete and dropped. Keys are collected
                                    // first because the dictionary cannot be modified while it is
                                    // being enumerated. Handlers run while the lock is held.
                                    var timeoutInMinutes = 3;
                                    lock (_faceDetectorData)
                                    {
                                        _faceDetectorData.Remove(data.Id);
                                        DateTime now = DateTime.UtcNow;
                                        HashSet<string> timeoutDeleters = new HashSet<string>();
                                        foreach (var item in _faceDetectorData)
                                        {
                                            if ((now - item.Value.ReceiveTimestamp) > TimeSpan.FromMinutes(timeoutInMinutes))
                                            {
                                                timeoutDeleters.Add(item.Key);
                                                CSU.Call(this, OnTimeoutDelete, new TimeoutInfo()
                                                {
                                                    FaceDetectorData = item.Value,
                                                    Timeout = timeoutInMinutes
                                                });
                                            }
                                        }
                                        foreach (var key in timeoutDeleters)
                                        {
                                            _faceDetectorData.Remove(key);
                                        }
                                    }
                                }
                            }
                        }

                        // Image-only events and non-Specified states produce no custom message
                        // here and fall through to the text fallback at the end.
                        if (evt.EventType != "ObjectImageEvent"
                            && evt.State == DetectorEvent.Types.AlertState.Specified)
                        { 
                            // send only specified!
                            var msg = new Msg("CAM", camera.Id, "CUSTOM_EVENT");
                           
                            // detector name
                                msg.SetParam("param0", $"{IntellectSerializer.ToString(evt.State)} \"{evt.DetectorExt.FriendlyName}\" \"{ extraInfo}\"");
                           
                            setDateTime(msg, timestamp);
                            return msg;
                        }
                    }
                    else
                    {
                        // Began and Unspecified both start motion and Ended stops it. Other states
                        // leave the action unset while the date and time are still added.
                        if (evt.EventType == "MotionDetected")
                        {
                            var msg = new Msg("CAM", camera.Id);
                            msg.SetParam("param0", !string.IsNullOrEmpty(extraInfo) ? extraInfo : string.Empty);
                            if (evt.State == DetectorEvent.Types.AlertState.Began)
                                msg.Action = "MD_START";
                            else if (evt.State == DetectorEvent.Types.AlertState.Unspecified)
                                msg.Action = "MD_START";
                            else if (evt.State == DetectorEvent.Types.AlertState.Ended)
                                msg.Action = "MD_STOP";
                            setDateTime(msg, timestamp);
                            return msg;
                        }
                        else if (evt.EventType == "plateRecognized" && evt.Details.Any())
                        { 
                            // Recognition results from all details are pooled, and the hypothesis
                            // used is the first across all of them. Without any hypothesis the
                            // method falls through to the text fallback.
                            var ars = evt.Details.Select(o => o.AutoRecognitionResult).Where(o => o != null).ToArray();
                            var hypotheses = ars.SelectMany(o => o.Hypotheses).ToArray().FirstOrDefault(); // NOTE: only the first hypothesis is used
                            if (hypotheses != null)
                            {
                                var msg = new Msg("CAM", camera.Id, "CUSTOM_EVENT");
                                msg.SetParamInt("utf8", 1);
                                msg.SetParam("param0", !string.IsNullOrEmpty(extraInfo) ? extraInfo : string.Empty);
                                msg.SetParam("tss", tss2Str(timestamp.ToLocalTime()));
                                // Plate and country text are sent as base64 of their UTF-8 bytes,
                                // matching the utf8 flag set above.
                                msg.SetParam("Plate", Convert.ToBase64String(Encoding.UTF8.GetBytes(hypotheses.PlateFull)));
                                msg.SetParam("PlateCountry", Convert.ToBase64String(Encoding.UTF8.GetBytes(hypotheses.Country)));
                                msg.SetParamInt("OCRQuality", hypotheses.OcrQuality);
                                // Direction comes from the first recognition result even if the
                                // hypothesis came from a later one. Incoming becomes 1 and
                                // anything else becomes 0.
                                msg.SetParamInt("Direction", ars.FirstOrDefault().Direction == DetectorEvent.Types.AutoRecognitionResult.Types.EDirection.Incoming ? 1 : 0);
                                var detect = new
                                {
                                    x = (float)hypotheses.PlateRectangle.X,
                                    y = (float)hypotheses.PlateRectangle.Y,
                                    w = (float)hypotheses.PlateRectangle.W,
                                    h = (float)hypotheses.PlateRectangle.H
                                };
                                // The plate rectangle is sent as JSON with float x, y, w and h
                                // fields.
                                msg.SetParam("plate_rect", JsonConvert.SerializeObject(detect));
                                setDateTime(msg, timestamp);
                                return msg;
                            }
                        }
                        else
                        {
                            // Any other detector event type becomes a generic custom event
                            // carrying state, type and the detector's access point and name.
                            var msg = new Msg("CAM", camera.Id, "CUSTOM_EVENT");
                            msg.SetParam("param0", !string.IsNullOrEmpty(extraInfo) ? extraInfo : string.Empty);
                            msg.SetParam("state", evt.State);
                            msg.SetParam("event_type", evt.EventType);
                            msg.SetParam("detector_id", evt.DetectorExt.AccessPoint);
                            msg.SetParam("detector_name", evt.DetectorExt.FriendlyName);
                            setDateTime(msg, timestamp);
                            return msg;
                        }
                    }
                }
            }
            // Reached on a stale or unparsable timestamp, an unknown camera, or a detector branch
            // that built no message.
            return new Msg(evt.ToString());
        }

        /// <summary>
        /// The camera access point must start with "hosts/" followed by the event's node name and a
        /// slash. Camera lookup here is by exact access point. A closed state stops motion and
        /// every other state starts it.
        /// </summary>
        private Msg toMsg(AlertState evt, DateTime startEventTime, string extraInfo)
        {
            if (IsValidTime(startEventTime, evt.Timestamp, out DateTime timestamp))
            {
                // The node name is concatenated into the regex pattern as-is, so any pattern
                // characters in it take part in matching.
                var pattern = @"^hosts/" + evt.NodeInfo.Name + @"/.*";
                if (Regex.IsMatch(evt.Camera.AccessPoint, pattern))
                {
                    var camera = NextPlatform.Instance.Cameras.FirstOrDefault(o => o.Cam.AccessPoint == evt.Camera.AccessPoint);
                    if (camera != null)
                    {
                        var msg = new Msg("CAM", camera.Id, evt.State == AlertState.Types.EState.StClosed ? "MD_STOP" : "MD_START");
                        msg.SetParam("param0", extraInfo);
                        setDateTime(msg, timestamp);
                        return msg;
                    }
                }
            }
            return new Msg(evt.ToString());
        }

        /// <summary>
        /// No timestamp check applies here. The change is announced if any camera's access point
        /// contains the event id, and the text message is returned either way.
        /// </summary>
        private Msg toMsg(CameraChangedEvent evt)
        {
            var camera = NextPlatform.Instance.Cameras.FirstOrDefault(o => o.Cam.AccessPoint.Contains(evt.Id));
            if (camera != null)
            {
                CSU.Call(this, OnCameraConfigurationChanged, evt);
            }
            return new Msg(evt.ToString());
        }

        /// <summary>
        /// Every fresh macro event becomes a MACRO RUN message keyed by the macro guid. It carries
        /// a localized description with the phase, the action type and a from_ngp flag of 1.
        /// </summary>
        private Msg toMsg(MacroEvent evt, DateTime startEventTime)
        {
            if (IsValidTime(startEventTime, evt.Timestamp, out DateTime timestamp))
            {
                var msg = new Msg("MACRO", evt.Macro.Guid, "RUN");
                msg.SetParam("param0", $"{Logic.Localization.Macro} \"{evt.Macro.FriendlyName}\". {IntellectSerializer.ToString(evt.Phase)}");
                msg.SetParam("macro_guid", evt.Macro.Guid);
                msg.SetParam("action_type", evt.ActionType.ToString());
                msg.SetParamInt("from_ngp", 1);
                setDateTime(msg, timestamp);
                return msg;
            }
            return new Msg(evt.ToString());
        }

        /// <summary>
        /// The lookup here matches a camera whose access point contains the event's access point
        /// rather than equals it. CsDisarm maps to DISARM and every other state to ARM.
        /// </summary>
        private Msg toMsg(CameraArmStateEvent evt, DateTime startEventTime)
        {
            if (IsValidTime(startEventTime, evt.Timestamp, out DateTime timestamp))
            {
                var camera = NextPlatform.Instance.Cameras.FirstOrDefault(o => o.Cam.AccessPoint.Contains(evt.Camera.AccessPoint));
                if (camera != null)
                {
                    var msg = new Msg("CAM", camera.Id, evt.State == CameraArmStateEvent.Types.ECameraArmState.CsDisarm ? "DISARM" : "ARM");
                    setDateTime(msg, timestamp);
                    return msg;
                }
            }
            return new Msg(evt.ToString());
        }

        /// <summary>
        /// Uses the same host-prefix check as alert state events, but matches the camera by
        /// substring and always reports MD_START.
        /// </summary>
        private Msg toMsg(Alert evt, DateTime startEventTime, string extraInfo)
        { 
            if (IsValidTime(startEventTime, evt.Timestamp, out DateTime timestamp))
            {
                var pattern = @"^hosts/" + evt.NodeInfo.Name + @"/.*";
                if (Regex.IsMatch(evt.Camera.AccessPoint, pattern))
                {
                    var camera = NextPlatform.Instance.Cameras.FirstOrDefault(o => o.Cam.AccessPoint.Contains(evt.Camera.AccessPoint));
                    if (camera != null)
                    {
                        var msg = new Msg("CAM", camera.Id, "MD_START");
                        msg.SetParam("param0", extraInfo);
                        setDateTime(msg, timestamp);
                        return msg;
                    }
                }
            }
            return new Msg(evt.ToString());
        }
    }
}
