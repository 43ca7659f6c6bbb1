/*
 * Shows one operator-protocol event as a selectable row and turns the operator's decision into
 * outgoing messages. The constructor reads the event Msg for its name, time, type, region and an
 * optional base64 image, and from these sets the priority and which labels show. A periodic
 * UpdateStatus call counts down the time left to respond, sends an escalation or a skip when that
 * time runs out, and loads or releases the preview image depending on whether the row is scrolled
 * into view. Image paths gather in m_imagePath with m_cur_image choosing the shown one, and
 * SetTitles supplies the rectangles drawn over each image. SendResponse is guarded by _done, may
 * ask for a password, forwards any escalation, sends the response and raises a local ROW_CLOSE;
 * activation methods send camera and monitor messages through the shared _debugForm.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using DRAREREX.Misc;
using Microsoft.Win32;
using VIDEO_INTELLECT_CLIENT;
using System.IO;
using System.Drawing;
using OperatorProtocol.Properties;
using System.Linq;
using CheckBox = System.Windows.Controls.CheckBox;
using System.Windows.Shapes;
using System.Globalization;
using Rectangle = System.Windows.Shapes.Rectangle;
using Color = System.Windows.Media.Color;
using ColorConverter = System.Windows.Media.ColorConverter;
using Point = System.Windows.Point;
using Size = System.Windows.Size;
using System.Security.Cryptography;
#endregion

namespace OperatorProtocol
{
    /// <summary>
    /// Interaction logic for OPItemControl.xaml
    /// </summary>
    public partial class OPItemControl : SelectableUserControl, IItemView
    {
        public static String ALARM = "ALARM";
        public static String SUSPECT = "SUSPECT";
        /// <summary>
        /// SendResponse compares the response type against FALSE so that, like SKIP, a false-alarm
        /// answer adds no archive bookmark.
        /// </summary>
        public static String FALSE = "FALSE";

        /// <summary>
        /// The constructor starts at E_NORMAL, raises it to E_ESCALATED for escalated events, and
        /// then an ALARM or MSG event_type overrides that with E_ALARM or E_INFO.
        /// </summary>
        public enum EventPriority { E_ESCALATED, E_ALARM, E_INFO, E_NORMAL };

        /// <summary>
        /// Sent as param3 of the response, as request_id of ROW_CLOSE, and passed to GetVideoFrame,
        /// so it ties these messages back to this row.
        /// </summary>
        public String RequestId { get; set; }

        public String ObjId { get; set; }

        public String ObjType { get; set; }

        /// <summary>
        /// A null value means the event has no camera link; IsUnderCamObject, the map button,
        /// SendActivateObject and GetCurImageCamId test for it, and GetMyVideoFrame fills it.
        /// </summary>
        public String[] UnderCamId
        {
            get { return _undercam_id; }
            set { _undercam_id = value; }
        }

        /// <summary>
        /// Return true if item is related to camera in some way
        /// </summary>
        /// <returns>IsUnderCamObject</returns>
        public override Boolean IsUnderCamObject()
        {
            return UnderCamId != null;
        }

        public String objaction
        {
            get { return _react.GetParam("action"); }
        }

        public String region_id
        {
            get { return _react.GetParam("region_id"); }
        }

        public String alarm_time
        {
            // Builds a string of the form date, space, time, dot, fraction from the event's
            // fields; it serves as the event's time key in responses, bookmarks, activation
            // messages and video frame requests.
            get { return _react.GetParam("date") + " " + _react.GetParam("time") + "." + _react.GetParam("fraction"); }
        }

        /// <summary>
        /// Returns the stored message itself, so changes made through it are shared with this row,
        /// including the in-place edits SendResponse makes when escalating.
        /// </summary>
        public Msg GetSrcReact()
        {
            return _react;
        }


        /// <summary>
        /// Set once by the constructor; UpdateStatus subtracts it from the current time to get the
        /// elapsed time.
        /// </summary>
        public DateTime TimeStart { get; protected set; }

        /// <summary>
        /// Length of the response window; UpdateStatus counts down from it and Postpone lengthens
        /// it.
        /// </summary>
        public TimeSpan TotalTime { get; set; }

        public EventPriority priority { get; set; }
        /// <summary>
        /// Filled by MainWindow.me.GetPriority from the object type, id and action when the row is
        /// built.
        /// </summary>
        public Int32 priority_number { get; set; }

        void IItemView.SetSimpleView(Boolean isSimple)
        {
            // A simple view lays the main panel out horizontally; the full view stacks it
            // vertically.
            if (isSimple)
            {
                MainWrapPan1.Orientation = Orientation.Horizontal;
            }
            else
            {
                MainWrapPan1.Orientation = Orientation.Vertical;
            }
        }

        /// <summary>
        /// Set at the start of SendResponse so that a row answers at most once, and reset only when
        /// the password dialog is canceled.
        /// </summary>
        protected Boolean _done;
        protected String[] _undercam_id = null;
        /// <summary>
        /// Static, so every row shares it: the last login typed in the password dialog pre-fills
        /// the dialog for the next response.
        /// </summary>
        static private String m_oldLogin = String.Empty;

        protected Msg _react = new Msg(String.Empty);

        /// <summary>
        /// Images for this row, in display order: the temp file decoded in the constructor and any
        /// paths added by AddAlarmResponse; DeleteImage removes every file in this list.
        /// </summary>
        private List<String> m_imagePath = new List<String>();
        /// <summary>
        /// Index into m_imagePath; the arrow handlers keep it within the list bounds.
        /// </summary>
        private int m_cur_image = 0;
        /// <summary>
        /// Maps an image path to the camera that produced it, so the camera label and
        /// GetCurImageCamId can follow the selected image.
        /// </summary>
        private Dictionary<String, String> m_dic_imagepath2cam_id = new Dictionary<string, string>();
        /// <summary>
        /// Maps an image path to the subtitles message from SetTitles, whose mdparam entries
        /// GetImageRects turns into rectangles.
        /// </summary>
        private Dictionary<String, Msg> m_dic_imagepath2Titles = new Dictionary<string, Msg>();
        /// <summary>
        /// Built once by RefreshCheckList and then reused, so check states and their history
        /// survive later refreshes.
        /// </summary>
        private List<CheckListItem> m_checkList = null;
        public Boolean Postponed = false;

        /// <summary>
        /// Appended to "RESPONSE_" to form the response action, giving RESPONSE_SKIP or
        /// RESPONSE_ESCALATE.
        /// </summary>
        const String SKIP = "SKIP";
        const String ESCALATE = "ESCALATE";

        public OPItemControl(Msg react)
        {
            InitializeComponent();
            imagePreview.Source = null;
            _react = react;
            labelObjName.Text = react.GetParam("objname");

            DateTime alarm_timestamp;
            // On a failed parse alarm_timestamp stays DateTime.MinValue; it is shown only when a
            // custom format is set, otherwise the raw alarm_time string is used.
            DateTime.TryParse(_react.GetParam("alarm_timestamp"), out alarm_timestamp);
            labelEventTime.Text = (!String.IsNullOrEmpty(DateTimeFormatConverter.DateTimeFormat) ? alarm_timestamp.ToString(DateTimeFormatConverter.DateTimeFormat) : alarm_time);

            // The start time is written back into the event message in sortable invariant form, so
            // a row built again from the same Msg resumes its countdown instead of restarting it.
            if (react.IsExists("time_start"))
            {
                TimeStart = react.GetParamAsDate("time_start");
            }
            else
            {
                TimeStart = DateTime.Now;
                var s = TimeStart.ToString("s", CultureInfo.InvariantCulture);
                react.SetParam("time_start", s);
            }

            labeltime2.Text = String.Empty;

            priority = EventPriority.E_NORMAL;
            if (!_react.GetParamAsBool("escalated"))
            {
                LabelEscalated.Visibility = Visibility.Hidden;
            }
            else
            {
                priority = EventPriority.E_ESCALATED;
            }

            // LabelResponsed is always hidden here, so the escalate panel stays visible only for
            // escalated events.
            LabelResponsed.Visibility = Visibility.Hidden;

            if (LabelResponsed.Visibility != Visibility.Visible && LabelEscalated.Visibility != Visibility.Visible)
            {
                PanEscalate.Visibility = Visibility.Hidden;
            }

            String event_type = _react.GetParam("event_type");
            LabelAction.Text = _react.GetParam("event_name");

            LabelRegion.Text = _react.GetParam("region_name");
            LabelRegionResponsible.Text = MainWindow.GetRegionInfo(_react.GetParam("region_id"));
            // Rows whose region has no responsible-person info hide that label instead of showing
            // an empty line.
            if (String.IsNullOrEmpty(LabelRegionResponsible.Text))
            {
                LabelRegionResponsible.Visibility = Visibility.Hidden;
            }

            // The event_type checks run after the escalation check, so an escalated ALARM event
            // ends with E_ALARM priority and a red action label.
            if (event_type == "ALARM")
            {
                LabelAction.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Red);
                priority = EventPriority.E_ALARM;
            }

            if (event_type == "MSG")
            {
                LabelAction.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Blue);
                priority = EventPriority.E_INFO;
            }

            // The image controls stay hidden unless an image is decoded below or AddAlarmResponse
            // adds one later.
            imagePreview.Visibility = Visibility.Hidden;
            listLeft.Visibility  = Visibility.Hidden;
            listRight.Visibility = Visibility.Hidden;
			
            String id_monitor = DebugForm.m_setup_msg.GetParam("monitor_id");
            UnderCamId = null;

            IsSelectedItem = false;
            ObjId = react.GetParam("objid");
            ObjType = react.GetParam("objtype");

            priority_number = MainWindow.me.GetPriority(ObjType, ObjId, objaction);

            // An embedded image is decoded into a new temp file because LoadImage and the other
            // image code work from file paths; any decode or write error is logged and leaves the
            // row without an image.
            String image_base64 = react.GetParam("image_base64");
            if (!String.IsNullOrEmpty(image_base64))
            {
                try {
                    Byte[] imageBytes = Convert.FromBase64String(image_base64);
                    String path;
                    path = System.IO.Path.GetTempFileName();
                    System.IO.File.WriteAllBytes(path, imageBytes);
                    m_imagePath.Add(path);

                    imagePreview.Visibility = Visibility.Visible;
                    listLeft.Visibility = Visibility.Visible;
                    listRight.Visibility = Visibility.Visible;
                    // Passing false clears the camera label and stretches the image uniformly,
                    // since this image comes with the event rather than from a camera.
                    LoadImage(false);
                }
                catch (Exception ex)
                {
                    MainWindow.Log.Error("ImageBase64 " + ex.Message);
                }
            }
        }

        ~OPItemControl()
        {
            // Runs when the control is finalized, so the temp image files are removed even though
            // no explicit disposal is called for them.
            DeleteImage();
        }

        /// <summary>
        /// delete alarm image
        /// </summary>
        private void DeleteImage()
        {
            // Each file is deleted in its own try block, so one locked or missing file does not
            // stop deletion of the rest.
            foreach (String path in m_imagePath)
            {
                try
                {
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }
                catch (Exception ex)
                {
                    MainWindow.Log.Error("FileDelete2" + ex.Message);
                }
            }

            // Clearing the list stops a second call from trying the same files again.
            m_imagePath.Clear();
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Only the bitmap is released; the paths remain, so the image can be reloaded from
            // disk.
            UnloadImage();
        }


        static String getComment(Msg eventMessage)
        {
            // A stored comment is returned only for escalated events that carry param0; otherwise
            // null, which RefreshCheckList treats as no comment.
            if (!eventMessage.IsExists("param0") || eventMessage.GetParamAsInt32("escalated") <= 0)
            {
                return null;
            }

            String comment = eventMessage.GetParam("param0");
            // When param3 is "unicode", param0 holds base64 of UTF-16 text; if decoding fails the
            // raw param0 text is returned unchanged.
            if (eventMessage.GetParam("param3") == "unicode")
            {
                try
                {
                    Byte[] data = Convert.FromBase64String(comment);
                    comment = System.Text.Encoding.Unicode.GetString(data);
                }
                catch (Exception) { }
            }
            return comment;
        }

        public void UpdateStatus(Object sender, EventArgs e)
        {
            TimeSpan span = DateTime.Now - TimeStart;
            // Remaining time is the window minus elapsed time; with TotalTime of 5 minutes and 3
            // minutes 20 seconds elapsed, left is 1:40 and the label shows 00:01:40.
            TimeSpan left = (TotalTime - span);
            // For more than 24 hours left, only whole total seconds are shown, so 25 hours
            // displays as 90000.
            if (left.TotalHours > 24)
            {
                labeltime2.Text = String.Format("{0:00}", left.TotalSeconds);
            }
            else
            {
                // Components are clamped at zero, so once the window has passed the label stays at
                // 00:00:00 instead of showing negative parts.
                labeltime2.Text = String.Format("{0:00}:{1:00}:{2:00}", Math.Max(0, left.Hours), Math.Max(0, left.Minutes), Math.Max(0, left.Seconds));
            }
            UpdateLayout();

            // With no debug form, the first open ImageControl window found is closed, and the
            // timeout and image handling below are skipped.
            if (_debugForm == null)
            {
                ImageControl image = null;
                foreach (Window window in Application.Current.Windows)
                {
                    image = window as ImageControl;
                    if (image != null)
                    {
                        image.Close();
                        break;
                    }
                }
            }
            else
            {
                // The timeout fires when waiting is enabled and less than 1e-4 minutes, about six
                // milliseconds, remain, which includes any negative remainder; _done in
                // SendResponse keeps later ticks from sending again.
                if (SelectableUserControl._debugForm.WaitTime > 0 && left.TotalMinutes < 1e-4)
                {
                    Boolean bDontshowPasswordDlg = true;
                    // When escalation targets exist the event is escalated without a password
                    // prompt; otherwise it is skipped, and SendResponse never prompts for SKIP.
                    if (GetPanel().comboBoxEscalate.Items.Count > 0)
                    {
                        SendResponse(ESCALATE, ref bDontshowPasswordDlg);
                    }
                    else
                    {
                        bDontshowPasswordDlg = false;
                        SendResponse(SKIP, ref bDontshowPasswordDlg);
                    }
                }

                // Only rows visible inside the scroll viewer keep a decoded bitmap; off-screen
                // rows release it and reload it when scrolled back, and LoadImage returns at once
                // if an image is already loaded.
                if (IsUserVisible())
                {
                    LoadImage();
                }
                else
                {
                    UnloadImage();
                }
            }
        }

        private void listLeft_Click(Object sender, RoutedEventArgs e)
        {
            // The index stops at the first image instead of wrapping around.
            m_cur_image--;
            if (m_cur_image < 0)
            {
                m_cur_image = 0;
            }

            // The current bitmap is dropped first because LoadImage returns without doing anything
            // while a source is set.
            UnloadImage();
            LoadImage();
        }

        private void listRight_Click(Object sender, RoutedEventArgs e)
        {
            // The index stops at the last image instead of wrapping around.
            m_cur_image++;
            if (m_cur_image >= m_imagePath.Count)
            {
                m_cur_image = m_imagePath.Count - 1;
            }

            UnloadImage();
            LoadImage();
        }

        private void LoadImage(Boolean showCamLabel = true)
        {
            // Nothing is loaded when an image is already shown or the index is outside the path
            // list.
            if (imagePreview.Source != null || m_imagePath.Count <= 0 || m_cur_image >= m_imagePath.Count || m_cur_image < 0)
            {
                return;
            }

            try
            {
                BitmapImage imageSource = new BitmapImage();

                String path = m_imagePath[m_cur_image];
                List<Rect> rects = GetImageRects(path);

                String filePart = System.IO.Path.GetFileName(path);
                String cam_id = String.Empty;
                // Images registered with a camera get a label made of the camera name and its id
                // in brackets.
                if (m_dic_imagepath2cam_id.TryGetValue(path, out cam_id))
                {
                    CamLabel.Text = DebugForm.GetObjectNameById("CAM", cam_id) + " [" + cam_id + "]";
                    if (!String.IsNullOrEmpty(CamLabel.Text))
                    {
                        CamLabel.Visibility = Visibility.Visible;
                    }
                }

                // OnLoad caching reads the whole file during EndInit, so the stream can be closed
                // by the using block and the file later deleted while the bitmap stays valid.
                using (FileStream fileStream = System.IO.File.OpenRead(path))
                {
                    if (!showCamLabel)
                    {
                        CamLabel.Text = "";
                    }

                    imageSource.BeginInit();
                    imageSource.CacheOption = BitmapCacheOption.OnLoad;
                    imageSource.StreamSource = fileStream;
                    imageSource.EndInit();
                }

                // A missing or unreadable file throws before this point and is swallowed by the
                // catch below, leaving the preview empty.
                imagePreview.Source = imageSource;

                if (!showCamLabel)
                {
                    imagePreview.Stretch = Stretch.Uniform;
                }                               

                // Overlay rectangles are recomputed for the new image because they depend on its
                // subtitles.
                RedrawCanvasShapes();
            }
            catch (Exception)
            {
            }
        }

        public static System.Windows.Media.Color GetRectColor()
        {
            // Red is the fallback when the registry value RectColor is missing or is not a name or
            // hex string that ColorConverter accepts.
            System.Windows.Media.Color color = System.Windows.Media.Colors.Red;
            try
            {
                string regColor = DRAREREXRegInfo.GetValueUsingFullPath(@"SOFTWARE\NorviVio\PSIM\OperatorProtocol", "RectColor", "Red");
                color = (System.Windows.Media.Color)ColorConverter.ConvertFromString(regColor);
            }
            catch
            {
            }
            return color;
        }

        public static int GetRectLineWidth()
        {
            // Falls back to 2 when the registry value RectLineWidth is missing or is not an
            // integer.
            int lineWidth = 2;
            try
            {
                lineWidth = Convert.ToInt32(DRAREREXRegInfo.GetValueUsingFullPath(@"SOFTWARE\NorviVio\PSIM\OperatorProtocol", "RectLineWidth", "2"));
            }
            catch
            {
            }
            return lineWidth;
        }

        /// <summary>
        /// redraw rectangle shapes on canvas
        /// </summary>
        private void RedrawCanvasShapes()
        {
            // The event's param0 rectangles use fractions of the canvas size: x of 0.25 on a
            // 400-pixel-wide canvas puts the left edge at 100; a hide_param0_rects registry value
            // above zero turns them off.
            ViMessage param0 = DataConvertor.GetMessage(_react.GetParam("param0"));
            int hideParam0Rects = Convert.ToInt32(DRAREREXRegInfo.GetValueUsingFullPath(@"SOFTWARE\NorviVio\PSIM\OperatorProtocol", "hide_param0_rects", "0"));
            if (hideParam0Rects > 0)
            {
                param0 = null;
            }

            // Clearing first means each redraw, including one on resize, replaces the shapes
            // instead of adding to them.
            imageDraw.Children.Clear();
            if (param0 != null)
            {
                foreach (var rect in param0.rects)
                {
                    var r = new Rectangle();
                    r.Stroke = new System.Windows.Media.SolidColorBrush(GetRectColor());
                    r.Height = imageDraw.ActualHeight * rect.h;
                    r.Width = imageDraw.ActualWidth * rect.w;
                    r.StrokeThickness = GetRectLineWidth();
                    Canvas.SetLeft(r, imageDraw.ActualWidth * rect.x);
                    Canvas.SetTop(r, imageDraw.ActualHeight * rect.y);
                    imageDraw.Children.Add(r);
                }
            }
            var myRects = GetCurImageRects();
            foreach (var rect in myRects)
            {
                // Subtitle rectangles are in percent of the canvas: X of 10 on a 400-pixel-wide
                // canvas gives a left edge at 40.
                var onePercentX = imageDraw.ActualWidth / 100;
                var onePercentY = imageDraw.ActualHeight / 100;
                var myRect = new Rect(rect.X * onePercentX, rect.Y * onePercentY, rect.Width * onePercentX, rect.Height * onePercentY);
                var r = new Rectangle();
                r.Stroke = new System.Windows.Media.SolidColorBrush(GetRectColor());
                r.StrokeThickness = GetRectLineWidth();
                r.Width = myRect.Width;
                r.Height = myRect.Height;
                Canvas.SetLeft(r, myRect.Left);
                Canvas.SetTop(r, myRect.Top);
                imageDraw.Children.Add(r);
            }
        }

        private void UnloadImage()
        {
            // Only the displayed source is dropped; the path list, index and overlays remain.
            imagePreview.Source = null;
        }

        public void AddAlarmResponse(String imagePath, String cam_id)
        {
            // A repeated path overwrites its camera in the map but is added to the list a second
            // time; nothing is loaded here, and the image appears on the next load, such as the
            // next UpdateStatus tick for a visible row.
            m_dic_imagepath2cam_id[imagePath] = cam_id;
            m_imagePath.Add(imagePath);
            imagePreview.Visibility = Visibility.Visible;
            listLeft.Visibility = Visibility.Visible;
            listRight.Visibility = Visibility.Visible;
        }

        public List<Rect> GetCurImageRects()
        {
            List<Rect> rects = new List<Rect>();
            // With no images an empty list is returned instead of indexing into the path list.
            if (m_imagePath.Count > 0)
            {
                String path = m_imagePath[m_cur_image];
                rects = GetImageRects(path);
            }
            return rects;
        }

        public String GetCurImageCamId()
        {
            // With images the answer follows the shown image, and is empty if that image has no
            // camera; without images the first linked camera is used.
            if (m_imagePath.Count > 0)
            {
                String cam_id = String.Empty;
                if (m_dic_imagepath2cam_id.TryGetValue(m_imagePath[m_cur_image], out cam_id))
                {
                    return cam_id;
                }
            }
            else
            {
                if (UnderCamId != null && UnderCamId.Length > 0)
                {
                    return UnderCamId[0];
                }
            }
            return String.Empty;
        }

        private List<Rect> GetImageRects(String path)
        {
            List<Rect> rects = new List<Rect>();
            Msg msg;
            if (m_dic_imagepath2Titles.TryGetValue(path, out msg))
            {
                int i = 0;
                // Entries are read as mdparam0, mdparam1 and so on, stopping at the first missing
                // index.
                while (msg.IsExists("mdparam" + i))
                {
                    String mdparam = msg.GetParam("mdparam" + i);
                    String[] ptStr = mdparam.Split('-');
                    // Each entry is x1-y1-x2-y2; "10-20-30-60" gives a Rect at X 10, Y 20 with
                    // width 20 and height 40, and entries with fewer than four parts are skipped
                    // without ending the loop.
                    if (ptStr.Count() >= 4)
                    {
                        Rect mdrect = new Rect(new Point(Convert.ToInt32(ptStr[0]), Convert.ToInt32(ptStr[1])), new Point(Convert.ToInt32(ptStr[2]), Convert.ToInt32(ptStr[3])));
                        rects.Add(mdrect);
                    }
                    i++;
                }
            }
            return rects;
        }

        public void SetTitles(DRAREREX.Misc.Msg msg)
        {
            String file = msg.GetParam("file");
            DRAREREX.Misc.Msg subtitles = new Msg(msg.GetParamFromBase64("subtitles"));

            // The file parameter must equal the image path exactly for GetImageRects to find these
            // subtitles.
            m_dic_imagepath2Titles[file] = subtitles;

            // Dropping the bitmap makes the next LoadImage run again and redraw with the new
            // rectangles.
            UnloadImage();
        }

        // see http://msdn.microsoft.com/ru-ru/library/system.security.cryptography.md5(v=vs.110).aspx
        static String GetMd5Hash(MD5 md5Hash, String input)
        {
            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // Each byte becomes two lowercase hex digits, so byte 10 becomes "0a" and a
                // 16-byte MD5 hash gives 32 characters.
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        public void AddBookmark()
        {
            // Bookmarks are added only when the checkbox is both shown and checked.
            if (GetPanel().checkBoxSetBookmark.IsVisible &&
                GetPanel().checkBoxSetBookmark.IsChecked == true)
            {
                // One ARCH_BOOKMARK_RECORD per linked camera, covering from the alarm time up to
                // now and carrying the operator's comment.
                foreach (var cam_id in UnderCamId)
                {
                    React react = new React("CAM", cam_id, "ARCH_BOOKMARK_RECORD");
                    react.SetParam("comment", GetComment());
                    react.SetParam("time1", alarm_time);
                    react.SetParamCoreDateTime("time2", DateTime.Now);
                    var msg = Msg.ConvertReactToCoreEvent(react);
                    _debugForm.SendMsg(msg);
                }
            }
        }

        String GetComment()
        {
            String comment = GetPanel().GetComment();
            return comment;
         }

        public void SendResponse(String type, ref Boolean bDontshowPasswordDlg)
        {
            // The flag is set before anything is sent, so a timer tick that arrives while the
            // password dialog is open cannot send a second response.
            if (_done)
            {
                return;
            }
            _done = true;
            Msg resp = new Msg("OPERATORPROTOCOL", DebugForm.GetIdOfSlave(), "RESPONSE_" + type);
            // The current user id is the default sender; a successful password check replaces it
            // with the verified user name.
            resp.SetParam("param1", _debugForm.UserId);

            resp.SetParam("alarm_time", alarm_time);
            resp.SetParam("action", objaction);

            // The first application window is taken as the main window, and its title is sent as
            // po_name.
            MainWindow wnd = (MainWindow)Application.Current.Windows[0];
            resp.SetParam("po_name", wnd.Title);

            bool dlgResult = false;
            // The password dialog appears only when the caller has not suppressed it, the type is
            // not SKIP, and the main window requires a password for this object and action.
            if (!bDontshowPasswordDlg && type != SKIP && wnd.IsPasswordNeed(_react.GetParam("objtype"), _react.GetParam("objid"), _react.GetParam("action")))
            {
                RequestPasswordDlg dlg = new RequestPasswordDlg();
                dlg.textBoxLogin.Text = m_oldLogin;
                // Each OK hashes "login:intellect:password" with MD5 and looks up the user; no
                // match shows the error label and opens the dialog again, while a match records
                // the user name and ends the loop.
                while (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Through the ref parameter the caller learns that the dialog was passed.
                    bDontshowPasswordDlg = true;
                    dlgResult = true;
                    m_oldLogin = dlg.textBoxLogin.Text;
                    dlg.label_Error.Visible = true;
                    String pass = dlg.textBoxLogin.Text + ":intellect:" + dlg.textBoxPassword.Text;

                    using (MD5 md5Hash = MD5.Create())
                    {
                        String hash = GetMd5Hash(md5Hash, pass);
                        String userName = wnd.GetUserByMD5(hash);
                        if (userName == String.Empty)
                        {
                            continue;
                        }

                        resp.SetParam("param1", userName);
                        break;
                    }
                }

                // Canceling sends nothing and resets _done, so the row can still be answered
                // later.
                if (dlg.DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    _done = false;
                    return;
                }
            }

            if (type == ESCALATE && GetPanel().comboBoxEscalate.SelectedItem != null)
            {
                // The event message is changed in place and forwarded to the chosen escalation
                // target, with the original time, date and guid kept in src_ fields and the
                // comment in param0.
                Msg msg = _react;

                msg.SourceType = "OPERATORPROTOCOL";
                msg.SourceId = (GetPanel().comboBoxEscalate.SelectedItem as EscalateItem).SourceId;
                msg.Action = ESCALATE;
                msg.SetParam("src_time", _react.GetParam("time"));
                msg.SetParam("src_date", _react.GetParam("date"));

                msg.SetParam("src_guid", _react.GetParam("guid"));
                msg.SetParam("param0", GetComment());
                _debugForm.SendMsg(msg);
            }

            {
                // The response goes out for every type, ESCALATE included, after any escalation
                // message.
                String comment = GetPanel().GetComment();
                resp.SetParam("param0", comment);
                resp.SetParam("param2", ObjType + ":" + ObjId);
                resp.SetParam("param3", RequestId);
                _debugForm.SendMsg(resp);
            }

            { //emulating close events for other items with same guid in this monitor
                Msg close = new Msg(String.Empty, String.Empty, "ROW_CLOSE");
                close.SetParam("request_id", RequestId);

                // With apply-to-all checked, the close message also carries the comment, response
                // type and dialog result so the other matching rows can be answered the same way.
                if (GetPanel().checkBoxApplyAll.IsChecked == true)
                {
                    close.SetParam("apply_to_all", 1);
                    close.SetParam("text", GetComment());
                    close.SetParam("type", type);
                    close.SetParam("dialog_shown", dlgResult);
                }

                close.SetParam("local", true);
                _debugForm.DoOnMessage(close);
            }

            // SKIP and FALSE responses add no bookmark; every other type may add one.
            if (type != SKIP && type != FALSE)
            {
                AddBookmark();
            }
        }

        public void UpdateOnFly()
        {
            MainWindow main = (MainWindow)Application.Current.Windows[0];

            // Each filter pair becomes a grid row whose first column is the event's value of the
            // parameter named by the key and whose second column is the filter value.
            Dictionary<String, String> paramFilter = main.GetParamFilter(_react.GetParam("objtype"), _react.GetParam("objid"), _react.GetParam("action"));
            List<ComboValue> items = new List<ComboValue>();

            foreach (var kv in paramFilter)
            {
                items.Add(new ComboValue()
                {
                    objtype = _react.GetParam(kv.Key), objid = kv.Value
                });
            }

            // The grid is hidden when no filter applies to this object and action.
            if (paramFilter.Count <= 0)
            {
                dataGrid1.Visibility = Visibility.Hidden;
            }
            else
            {
                dataGrid1.Visibility = Visibility.Visible;
            }
            dataGrid1.DataContext = items;
            dataGrid1.ItemsSource = items;

            // Postpone visibility is refreshed only for the selected row.
            if (IsSelectedItem)
            {
                UpdatePostponeVisibility();
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateOnFly();
        }

        private void button_Map_Click(object sender, RoutedEventArgs e)
        {
            // The map shows the first linked camera when there is one, otherwise the event's own
            // object.
            if (UnderCamId != null && UnderCamId.Length > 0)
            {
                _debugForm.ShowObjectOnMap("CAM", UnderCamId[0]);
            }
            else
            {
                _debugForm.ShowObjectOnMap(ObjType, ObjId);
            }
        }

        private void imagePreview_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A hide_image_preview registry value above zero disables the enlarged preview.
            int hideImagePreview = Convert.ToInt32(DRAREREXRegInfo.GetValueUsingFullPath(@"SOFTWARE\NorviVio\PSIM\OperatorProtocol", "hide_image_preview", "0"));
            if (hideImagePreview > 0)
            {
                return;
            }
            // Only a double-click opens the preview, and only with the left button.
            if (e.ClickCount < 2)
            {
                return;
            }

            if (e.ChangedButton == MouseButton.Left)
            {
                if (imagePreview.Source == null)
                {
                    return;
                }

                // The new window reuses the loaded bitmap and camera label and opens over the
                // small preview at its screen position.
                ImageControl imageControl = new ImageControl(_react, this);
                imageControl.CamLabel.Text = CamLabel.Text;
                imageControl.CamLabel.Visibility = CamLabel.Visibility;
                imageControl.imagePreview.Source = imagePreview.Source;
                var p = imagePreview.PointToScreen(new Point(0, 0));
                imageControl.Left = p.X;
                imageControl.Top = p.Y;
                imageControl.Width = imagePreview.ActualWidth;
                imageControl.Height = imagePreview.ActualHeight;
                imageControl.Topmost = true;

                // A preview shown very small still opens at least 150 by 100 pixels.
                if (imageControl.Height < 100)
                {
                    imageControl.Height = 100;
                }

                if (imageControl.Width < 150)
                {
                    imageControl.Width = 150;
                }

                imageControl.Show();
                imageControl.Activate();
                e.Handled = true;
            }
        }

        public DateTime GetAlarmTime()
        {
            // Parses the same date, time and fraction fields that alarm_time joins, giving a
            // DateTime for the video frame request.
            DateTime alarm_time = MainWindow.GetDateTimeTime(_react.GetParam("date"), _react.GetParam("time"), _react.GetParam("fraction"));
            return alarm_time;
        }

        private void checkBoxApplyAll_Click(object sender, RoutedEventArgs e)
        {
            Keyboard.Focus(sender as IInputElement);
        }

        public override void RefreshCheckList()
        {
            // The check list comes from the best matching parameter filter; a filter without
            // entries collapses the list.
            ParamFilter filter = MainWindow.me.GetBestParamFilter(this);
            if (filter != null && filter.check_list != null && filter.check_list.Count() > 0)
            {
                GetPanel().SetCheckListVisibility(Visibility.Visible);
                // Items are created once with zero-based Number values, and their checked and
                // unchecked events are wired to SetCheckToChilds.
                if (m_checkList == null)
                {
                    m_checkList = new List<CheckListItem>();
                    for (int i = 0; i < filter.check_list.Count(); ++i)
                    {
                        String title = filter.check_list[i];
                        CheckListItem chkbox = new CheckListItem()
                        {
                            Content = title, Number = i
                        };
                        chkbox.Checked += chkbox_Checked;
                        chkbox.Unchecked += chkbox_Unchecked;
                        m_checkList.Add(chkbox);
                    }
                }
                GetPanel().CommentControl1.check_list.ItemsSource = m_checkList;
            }
            else
            {
                GetPanel().SetCheckListVisibility(Visibility.Collapsed);
            }

            // An escalated event's stored comment is shown first; without one, and unless the
            // comment should be cleared, the panel keeps its current text in a single box.
            var comment = getComment(_react);
            if (String.IsNullOrEmpty(comment) && !DebugForm.clean_comment())
            {
                GetPanel().CommentControl1.LeaveOneTextBox();
                comment = GetComment();
            }

            // The comment box is added only when no boxes exist yet, so refreshing does not
            // duplicate it.
            if (!String.IsNullOrEmpty(comment) && m_commentList.Count == 0)
            {
                var cmntBox = new CommentTextBox();
                cmntBox.textBox1.IsReadOnly = false;
                cmntBox.textBox1.Text = comment;
                m_commentList.Add(cmntBox);
            }

            GetPanel().CommentControl1.commentList = m_commentList;
        }

        private void chkbox_Unchecked(object sender, RoutedEventArgs e)
        {
            SetCheckToChilds(sender);
        }

        private void chkbox_Checked(object sender, RoutedEventArgs e)
        {
            SetCheckToChilds(sender);
        }
        
        private void SetCheckToChilds(Object sender)
        {
            CheckListItem chk = sender as CheckListItem;
            if (chk != null)
            {
                var chkbox = (CheckListItem)chk;
                // Every change is appended to the item's states with a timestamp, giving a history
                // of checks and unchecks.
                if (chkbox.states != null)
                {
                    CheckListItemState state = new CheckListItemState()
                    {
                        time = DateTime.Now, check_state = chkbox.IsChecked == true
                    };
                    chkbox.states.Add(state);

                    String title = String.Empty;
                    if (state.check_state)
                    {
                        title = Properties.Resources.String_Done;
                    }
                    else
                    {
                        GetPanel().CommentControl1.RemoveTextBox(chk);
                        return;
                    }

                    // Number is zero-based, so the first item appears as #1 followed by its text
                    // and the check time.
                    title += String.Format(":\r\n#{0}, {1}, {2}\r\n", chkbox.Number + 1, chkbox.Content, state.time);

                    // A read-only box records the completion, and an empty editable box for the
                    // operator's note follows it, both tied to the item so unchecking removes
                    // them.
                    var cmntBox = new CommentTextBox();
                    cmntBox.textBox1.IsReadOnly = true;
                    cmntBox.textBox1.Text = title;
                    cmntBox.checkListItem = chk;
                    GetPanel().CommentControl1.AddTextBox(cmntBox);

                    cmntBox = new CommentTextBox();
                    cmntBox.checkListItem = chk;
                    GetPanel().CommentControl1.AddTextBox(cmntBox);
                }
            }
        }

        public override void SendActivateObject()
        {
            // The event is activated first; camera activation follows only when cameras are
            // linked.
            Msg msg = new Msg("OPERATORPROTOCOL", DebugForm.GetIdOfSlave(), "ACTIVATE_EVENT");

            msg.SetParam("objtype", ObjType);
            msg.SetParam("objid", ObjId);
            msg.SetParam("action", objaction);
            msg.SetParam("alarm_time", alarm_time);
            _debugForm.SendMsg(msg);

            if (UnderCamId != null && UnderCamId.Length > 0)
            {
                // The tracking monitor is cleared before cameras are added, so it shows only this
                // event's cameras.
                SendRemoveAll2Monitor();
                foreach (String camId in UnderCamId)
                {
                    Msg info = new Msg("OPERATORPROTOCOL", DebugForm.GetIdOfSlave(), "ACTIVATE_OBJECT");
                    info.SetParam("obj_type", "CAM");
                    info.SetParam("obj_id", camId);
                    info.SetParam("core_global", false);
                    _debugForm.SendMsg(info);

                    // Old-style monitors get one ADD_SHOW per camera; newer monitors get the whole
                    // list in one ADD_CONFIGURED_CAMS message after the loop.
                    if (_debugForm.IsOldStyleMonitor)
                    {
                        SendAddShow2Monitor(camId);
                    }
                }

                if (!_debugForm.IsOldStyleMonitor)
                {
                    SendAddConfiguredCamsToMonitor(UnderCamId);
                }
            }
        }

        public static void SendRemoveAll2Monitor()
        {
            // Nothing is sent when no tracking monitor id is set.
            if (!String.IsNullOrEmpty(DebugForm.m_setup_msg.GetParam("tracking_monitor_id")))
            {
                React enter = new React("MONITOR", DebugForm.m_setup_msg.GetParam("tracking_monitor_id"), "REMOVE_ALL");
                // The machine name in __slave_id identifies the sending workstation, and
                // core_global is set to 0.
                enter.SetParam("__slave_id", Environment.MachineName);
                Msg core = Msg.ConvertReactToCoreEvent(enter);
                core.SetParamInt("core_global", 0);
                _debugForm.SendMsg(core);
            }
        }

        public static void SendAddShow2Monitor(String cam_id)
        {
            if (!String.IsNullOrEmpty(DebugForm.m_setup_msg.GetParam("tracking_monitor_id")))
            {
                React enter = new React("MONITOR", DebugForm.m_setup_msg.GetParam("tracking_monitor_id"), "ADD_SHOW");
                enter.SetParam("cam", cam_id);
                enter.SetParam("__slave_id", Environment.MachineName);
                Msg core = Msg.ConvertReactToCoreEvent(enter);
                core.SetParamInt("core_global", 0);
                _debugForm.SendMsg(core);
            }
        }

        ///<summary> Sending config of device list to Monitor "Tracking monitor" </summary>
        public static void SendAddConfiguredCamsToMonitor(String[] requiredCamIds)
        {
            // The list is sent as cam.count plus cam.0 to cam.N-1, so ["3","7"] becomes cam.count
            // 2, cam.0 "3" and cam.1 "7"; nothing is sent without a monitor or cameras.
            String monitorId = DebugForm.m_setup_msg.GetParam("tracking_monitor_id");
            int camCount = requiredCamIds.Length;

            if (!String.IsNullOrEmpty(monitorId) && camCount > 0)
            {                
                React enter = new React("MONITOR", monitorId, "ADD_CONFIGURED_CAMS");
                enter.SetParam("__slave_id", Environment.MachineName);

                enter.SetParam("cam.count", camCount);
                for (int i = 0; i < camCount; ++i)
                {
                    String currentCamParamName = "cam." + i;
                    enter.SetParam(currentCamParamName, requiredCamIds[i]);
                }

                Msg core = Msg.ConvertReactToCoreEvent(enter);
                core.SetParam("core_global", false);
                _debugForm.SendMsg(core);
            }
        }

        public override void OnRemoveSelection()
        {
            // Deselecting the row clears the tracking monitor.
            SendRemoveAll2Monitor();
        }

        public static Boolean EnterArchMonitor(String[] requiredCamIds, DateTime time, String selectedCamId)
        {
            String monitorId = DebugForm.m_setup_msg.GetParam("tracking_monitor_id");
            if (!String.IsNullOrEmpty(monitorId))
            {
                var count = requiredCamIds.Length;
                React enter = new React("MONITOR", monitorId, "ARCH_FRAME_TIME");
                // Playback starts ArchShift seconds before the given time; with ArchShift of 5 it
                // starts five seconds earlier.
                enter.SetParamAsDateTime(time - TimeSpan.FromSeconds(MainWindow.ArchShift), "date", "time");
                enter.SetParam("cam.count", count);

                // Old-style monitors also receive the selected camera as a single cam parameter.
                if (_debugForm.IsOldStyleMonitor)
                {
                    enter.SetParam("cam", selectedCamId);
                }

                for (int i = 0; i < count; i++)
                {
                    String id = "cam." + i;
                    enter.SetParam(id, requiredCamIds[i]);
                }

                Msg core = Msg.ConvertReactToCoreEvent(enter);
                core.SetParamInt("core_global", 0);
                _debugForm.SendMsg(core);
                return true;
            }
            // False means no tracking monitor is configured and nothing was sent.
            return false;
        }

        public bool IsFocusedControl()
        {
            var focusedElement = Keyboard.FocusedElement;
            var control = focusedElement as OPItemControl;
            if (control == null && focusedElement != null)
            {
                // Focus on a child element counts when TryFindParent finds an enclosing
                // OPItemControl.
                control = MainWindow.TryFindParent(focusedElement as DependencyObject);
            }

            // The result is true when focus is on or within an OPItemControl.
            return control != null;
        }

        public void Postpone()
        {   
            MainWindow main = (MainWindow)Application.Current.Windows[0];
            double val = DebugForm.m_setup_msg.GetParamAsDouble("postpone");
            // The postpone button is hidden, so a row can be postponed through it once.
            GetPanel().button_postpone.Visibility = System.Windows.Visibility.Hidden;
            Postponed = true;

            {
                try
                {
                    // The configured postpone value is converted to a TimeSpan and added to the
                    // window, lengthening the UpdateStatus countdown; a conversion error leaves
                    // TotalTime unchanged.
                    TotalTime += DebugForm.AjustMinutesAsTimeSpan(val);
                }
                catch(Exception)
                { }
            }
        }

        public void MarkResponsedAt(String id_where)
        {
            // The label shows where the event was answered, and the row turns opaque grey (170,
            // 170, 170).
            LabelResponsed.Visibility = Visibility.Visible;
            LabelResponsed.Text = Properties.Resources.LabelResponsed + "\r\n" + id_where;
            Grid_1.Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 170, 170, 170));
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
        }


        // See – http://stackoverflow.com/questions/7716561/c-sharp-how-to-determine-which-components-in-a-scrollviewer-are-actually-visibl
        // Determines whether the specified element is actually visible to the user.
        /// <summary>
        /// Determines whether the specified element is actually visible to the user.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is user visible] [the specified element]; otherwise, <c>false</c>.
        /// </returns>
        public Boolean IsUserVisible()
        {
            // UpdateStatus uses this result to decide whether to keep the row's bitmap loaded; a
            // hidden element or missing scroll viewer counts as not visible.
            MainWindow main = (MainWindow)Application.Current.Windows[0];

            UIElement element = (UIElement)this;
            if (!element.IsVisible)
                return false;

            var container = main.ScrollViewer1;
            if (container == null)
            {
                return false;
            }

            // The row's own bounds are mapped into the scroll viewer's coordinates so they can be
            // compared with its viewport.
            Rect boundsRelativeToScrollOwner = element.TransformToAncestor(container).TransformBounds(new Rect(0, 0, element.RenderSize.Width, element.RenderSize.Height));

            // Check if bounding box intersects with the scroll owner's rect. 
            // If yes, then the element is at least partly in view.
            Rect ownerRect = new Rect(0.0, 0.0, container.ActualWidth, container.ActualHeight);
            return ownerRect.IntersectsWith(boundsRelativeToScrollOwner);
        }

        private void imageDraw_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Overlay positions are absolute pixels computed from the canvas size, so every resize
            // must recompute them.
            RedrawCanvasShapes();
        }

        /// <summary>
        /// Ensures video frames are requested only once, on the first time the row becomes visible.
        /// </summary>
        Boolean m_bVideoRequested = false;
        private void GetMyVideoFrame()
        {
            if (m_bVideoRequested) 
            {
                return;
            }
            m_bVideoRequested = true;
            OPItemControl oneRow = (OPItemControl)this;
            String[] camIds = MainWindow.me.GetUnderCam(oneRow.ObjType, oneRow.ObjId);
            // A camera event uses its own id as the single camera, replacing the looked-up list.
            if (oneRow.ObjType == "CAM")
            {
                camIds = new String[] { oneRow.ObjId };
            }

            if (camIds != null && camIds.Length > 0)
            {
                // Storing the cameras here makes the row camera-linked for the map, activation and
                // image code.
                oneRow.UnderCamId = camIds;
                foreach (String camId in camIds)
                {
                    var videoForm = MainWindow.me.GetVideoForm(camId);
                    if (videoForm != null)
                    {
                        // Each camera's video form is asked for the frame at the alarm time,
                        // tagged with RequestId.
                        videoForm.GetVideoFrame(camId, oneRow.alarm_time, oneRow.RequestId, oneRow.GetAlarmTime());
                    }
                }
            }

            if (UnderCamId != null && UnderCamId.Length > 0)
            {
                // Camera-linked rows get a border and a transparent canvas; rows without cameras
                // get a translucent grey-blue background instead.
                CanvasBorder.BorderThickness = new Thickness(1);
                imageDraw.Background = new SolidColorBrush();
            }
            else
            {
                imageDraw.Background = new SolidColorBrush(Color.FromArgb(127, 127, 127, 180));
            }
        }

        private void Visible_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Frames are fetched only once the row is shown, not for rows built while hidden.
            if (this.IsVisible == true)
            {
                GetMyVideoFrame();
            }
        }
    }
}
