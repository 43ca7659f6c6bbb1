/*
 * Gathers what is found out about one monitor (missing cameras, duplicate layouts, a name
 * collision, an existing layout) and turns it into a MonitorInfo with flags and a tooltip text.
 * Callers first report findings through CameraNotAvailable and DuplicateLayoutDetected or by
 * setting the public flags, and then read MonitorInfo. Each read takes the current state, so
 * findings reported later do not change an instance that was already read.
 */
using System;
using System.Text;
using DisplayManager.Entities;

namespace DisplayManager.MultipleMonitorsSelector
{
    public class MonitorInfoBuilder
    {
        private StringBuilder _notAvailableCamerasDescription = new StringBuilder();
        private StringBuilder _duplicateDetected = new StringBuilder();

        private Localization _localization;
        private string _sourceLayoutName;

        private Monitor _monitor;
        private uint _duplicatesCounter;

        /// <summary>
        /// Builds a new MonitorInfo on every get, so description and attributes are worked out
        /// again each time.
        /// </summary>
        public MonitorInfo MonitorInfo {get { return new MonitorInfo {Monitor = _monitor, Attributes = attributes, Description = description}; }}
		public bool NameCollisionDetected { get; set; }
		public bool LayoutAlreadyExists { get; set; }        
        public bool CanCopy { get; set; }
        
        /// <summary>
        /// Camera messages always come first. When LayoutAlreadyExists is set and exactly one
        /// duplicate was counted, the collision and duplicate messages are left out. With two
        /// duplicates they are all shown.
        /// </summary>
        private String description { get {
            var ret = new StringBuilder();
            
            appendMessage(ret, _notAvailableCamerasDescription.ToString());
            if(LayoutAlreadyExists) {
                appendMessage(ret, _localization.LayoutAlreadyContained);
            }
            
            // For example, LayoutAlreadyExists true and _duplicatesCounter 1 makes this false, so
            // only the camera text and the already-contained text remain.
            if (!LayoutAlreadyExists || (_duplicatesCounter != 1))
            {
            	if(NameCollisionDetected) {
                    appendMessage(ret, _localization.LayoutNameCollision);
            	}
                appendMessage(ret, _duplicateDetected.ToString());
            }
            
            return ret.ToString(); }
        }
        
        
        private MonitorInfoAttributes attributes { get {
            // LayoutContained is set as soon as one duplicate has been counted. Each flag comes
            // from its own bool, so several can be set at once.
            return  (CanCopy               ? MonitorInfoAttributes.CanCopy             : 0) |
            		(is_duplicated         ? MonitorInfoAttributes.LayoutContained      : 0) |
                    (NameCollisionDetected ? MonitorInfoAttributes.LayoutNameCollision : 0) |
                    (LayoutAlreadyExists   ? MonitorInfoAttributes.LayoutAlreadyExists : 0);}
        }
        
        private bool is_duplicated { get {return _duplicatesCounter > 0; } }
        
        
        public MonitorInfoBuilder(Localization localization, Monitor monitor, string sourceLayoutName)
        {
        	_localization = localization;
            _monitor = monitor;
            _sourceLayoutName = sourceLayoutName;
            NameCollisionDetected = false;
            LayoutAlreadyExists = false;
            // Copying is allowed until a camera is reported missing or the caller clears CanCopy.
            CanCopy = true;
        }

        public void CameraNotAvailable(string camName) {
            CanCopy = false;
            // Messages for several cameras are joined with a comma and a line break.
            appendMessage(_notAvailableCamerasDescription, String.Format("{0} {1}", camName, _localization.CameraNotAvailable), ",");
        }

        public void DuplicateLayoutDetected(string layoutName)
        {
            _duplicatesCounter++;
            // The message reads as monitor, backslash, the duplicate's layout name, the localized
            // text and the source layout name.
            appendMessage(_duplicateDetected, String.Format("{0}\\{1} {2} {3}", _monitor, layoutName, _localization.LayoutDublicateDetected, _sourceLayoutName) );
        }

        /// <summary>
        /// Before every message except the first, it writes the delimiter and then a line break.
        /// The first message goes in bare.
        /// </summary>
        private static void appendMessage(StringBuilder sb, string message, string delimeter = "") {
            if (sb.Length > 0) sb.AppendLine(delimeter);
            sb.Append(message);
        }
    }
}
