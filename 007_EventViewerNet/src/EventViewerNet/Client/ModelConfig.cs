/*
 * Holds the event viewer's settings, parsed from a setup message. Update is the entry point: it
 * keeps the message, rebuilds the named filter lists, reads flags, limits and alarm colors, then
 * calls UpdateView for the background, font and text color. Last of all it sets ShowType, raising
 * ShowTypeChanged only when a parsed value differs from the current one. Model reads these fields
 * to trim, filter and color rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using AnalogChart.Common;
using EventViewerNet.Common;
using DRAREREX.Misc;

namespace EventViewerNet.Client
{
    public class ModelConfig
    {
        public int ShowDays;
        public bool IsShowVideo;
        public bool IsShowObjectOnMap;
        public bool IsShowReport;
        public bool IsLoadProtocol;
        public bool IsAllowMove;

        /// <summary>
        /// Row cap used by RemoveOldEvents. It defaults to 10000, and Update keeps it at 1 or more.
        /// </summary>
        public int MAX_QUEUE_MESSAGES = 10000;
        /// <summary>
        /// Keyed by filter_name; each list keeps its items in message order.
        /// </summary>
        public Dictionary<string, EventFilterItemList> Filters = new Dictionary<string, EventFilterItemList>();

        public EventsShowType ShowType;
        public Color AlarmColor;
        public Color InfoColor;
        public Color BkColor;
        public int BlinkDelay;

        public Font TextFont;
        public Color TextColor;
        public Color TextColorBgr;
        public Color BkColorBgr;

        /// <summary>
        /// Kept across UpdateView calls, so a font parameter absent from a message keeps its
        /// earlier value.
        /// </summary>
        private LogFont m_LogFont = new LogFont();

        ColorConverter m_ColorConvertor = new ColorConverter();

        /// <summary>
        /// The last message passed to Update.
        /// </summary>
        public DRAREREX.Misc.Msg m_full_setup_msg = new DRAREREX.Misc.Msg("");


        /// <summary>
        /// Reads items 0 to count-1 and groups them by filter_name. For example, with a count of 3
        /// and names a, b, a, list a gets items 0 and 2, and list b gets item 1.
        /// </summary>
        private void UpdateFilters(DRAREREX.Misc.Msg msg)
        {
            Filters.Clear();
            int filt_cnt = msg.GetParamAsInt32("OBJECT.objtype.count");
            for (int i = 0; i < filt_cnt; ++i)
            {
                EventFilterItem filte_item = new EventFilterItem();
                filte_item.slave = msg.GetParam(String.Format("OBJECT.slave.{0}", i));
                filte_item.objtype = msg.GetParam(String.Format("OBJECT.objtype.{0}", i));
                filte_item.objid = msg.GetParam(String.Format("OBJECT.objid.{0}", i));
                filte_item.action = msg.GetParam(String.Format("OBJECT.action.{0}", i));
                filte_item.region = msg.GetParam(String.Format("OBJECT.region_id.{0}", i));

                filte_item.color = msg.GetParam(String.Format("OBJECT.color.{0}", i));
                filte_item.color_text = msg.GetParam(String.Format("OBJECT.color_text.{0}", i));

                filte_item.filter_name = msg.GetParam(String.Format("OBJECT.filter_name.{0}", i));

                EventFilterItemList filter = null;
                if (!Filters.TryGetValue(filte_item.filter_name, out filter))
                {
                    filter = new EventFilterItemList(filte_item.filter_name);
                    Filters[filte_item.filter_name] = filter;
                }
                filter.Add(filte_item);
            }
        }

        /// <summary>
        /// True only when the parameter is present and non-empty.
        /// </summary>
        public bool IsParamExist(DRAREREX.Misc.Msg msg, string param_name)
        {
            return msg.IsExists(param_name) && msg.GetParam(param_name) != string.Empty;
        }

        public void UpdateView(DRAREREX.Misc.Msg msg)
        {
            // A "#" string is parsed by ColorConverter and stored as is, and BkColor is the same
            // RGB made opaque. An integer is taken with red in the low byte, so red and blue are
            // swapped: 0x0000FF gives BkColorBgr B=255 and BkColor R=255.
            if (msg.IsExists("bk_color"))
            {
                String str_bk_color = msg.GetParam("bk_color");
                if (str_bk_color.Contains("#"))
                {
                    BkColorBgr = ((System.Drawing.Color)m_ColorConvertor.ConvertFromString(str_bk_color));
                    BkColor = Color.FromArgb(255, BkColorBgr.R, BkColorBgr.G, BkColorBgr.B);
                }
                else
                {
                    BkColorBgr = Color.FromArgb(msg.GetParamAsInt32("bk_color"));
                    BkColor = Color.FromArgb(255, BkColorBgr.B, BkColorBgr.G, BkColorBgr.R);
                }
            }

            string lff = msg.GetParam("lff");

            // Each LOGFONT field changes only when its parameter is present and non-empty.
            if (IsParamExist(msg, "lfc")) m_LogFont.lfCharSet = msg.GetParamAsByte("lfc");
            if (IsParamExist(msg, "lfcl")) m_LogFont.lfClipPrecision = msg.GetParamAsByte("lfcl");
            if (IsParamExist(msg, "lff")) m_LogFont.lfFaceName = (!string.IsNullOrEmpty(lff)) ? lff : "Microsoft Sans Serif";
            if (IsParamExist(msg, "lfh")) m_LogFont.lfHeight = msg.GetParamAsInt32("lfh");
            if (IsParamExist(msg, "lfi")) m_LogFont.lfItalic = msg.GetParamAsByte("lfi");
            if (IsParamExist(msg, "lfo")) m_LogFont.lfOutPrecision = msg.GetParamAsByte("lfo");
            if (IsParamExist(msg, "lfp")) m_LogFont.lfPitchAndFamily = msg.GetParamAsByte("lfp");
            if (IsParamExist(msg, "lfq")) m_LogFont.lfQuality = msg.GetParamAsByte("lfq");
            if (IsParamExist(msg, "lfs")) m_LogFont.lfStrikeOut = msg.GetParamAsByte("lfs");
            if (IsParamExist(msg, "lfu")) m_LogFont.lfUnderline = msg.GetParamAsByte("lfu");
            if (IsParamExist(msg, "lfwe")) m_LogFont.lfWeight = msg.GetParamAsInt32("lfwe");
            if (IsParamExist(msg, "lfw")) m_LogFont.lfWidth = msg.GetParamAsInt32("lfw");

            // FromLogFont can throw, and tryCreateFont then returns null. The retry uses a
            // fallback face, and if it also fails TextFont stays null.
            TextFont = tryCreateFont(m_LogFont);


            if (TextFont == null)
            {
                m_LogFont.lfFaceName = "Microsoft Sans Serif";
                TextFont = tryCreateFont(m_LogFont);
            }

            // Uses the same two color forms as bk_color.
            if (IsParamExist(msg, "defclr"))
            {
                String defclr = msg.GetParam("defclr");
                if (defclr.Contains("#"))
                {
                    TextColorBgr = (System.Drawing.Color)m_ColorConvertor.ConvertFromString(defclr);
                    TextColor = Color.FromArgb(255, TextColorBgr.R, TextColorBgr.G, TextColorBgr.B);
                }
                else
                {
                    TextColorBgr = Color.FromArgb(msg.GetParamAsInt32("defclr"));
                    TextColor = Color.FromArgb(255, TextColorBgr.B, TextColorBgr.G, TextColorBgr.R);
                }
            }
        }

        /// <summary>
        /// Filters are rebuilt before anything else. When "enable" is off, the map, video and
        /// report flags are all forced false. days and max_rows are raised to at least 1, and an
        /// empty max_rows restores 10000.
        /// </summary>
        public void Update(DRAREREX.Misc.Msg msg)
        {
            m_full_setup_msg = msg;

            UpdateFilters(msg);

            if (msg.GetParamAsBool("enable"))
            {
                IsShowObjectOnMap = msg.GetParamAsBool("show_map");
                IsShowVideo = msg.GetParamAsBool("show_video");
                IsShowReport = msg.GetParamAsBool("show_report");
            }
            else
            {
                IsShowReport = IsShowVideo = IsShowObjectOnMap = false;
            }

            IsLoadProtocol = msg.GetParamAsBool("load_protocol");
            IsAllowMove = msg.GetParamAsBool("allow_move");
            ShowDays = Math.Max(msg.GetParamAsInt32("days"), 1);

            if (string.IsNullOrEmpty(msg.GetParam("max_rows")))
                MAX_QUEUE_MESSAGES = 10000;
            else MAX_QUEUE_MESSAGES = Math.Max(msg.GetParamAsInt32("max_rows"), 1);

            // Alarm and info colors come only in the integer form; red and blue are swapped and
            // alpha is set to 255.
            Color alarmColor = Color.FromArgb(msg.GetParamAsInt32("alarm_color"));
            Color infoColor = Color.FromArgb(msg.GetParamAsInt32("info_color"));
            AlarmColor = Color.FromArgb(255, alarmColor.B, alarmColor.G, alarmColor.R);
            InfoColor = Color.FromArgb(255, infoColor.B, infoColor.G, infoColor.R);

            UpdateView(msg);

            BlinkDelay = msg.GetParamAsInt32("blink_delay");

            String str_events_Type = msg.GetParam("only_last");
            EventsShowType only_last;
            // Enum.TryParse accepts member names or numeric strings. A failed parse sets All
            // without raising ShowTypeChanged.
            if (Enum.TryParse(str_events_Type, out only_last))
            {
                if (ShowType != only_last)
                {
                    ShowType = only_last;
                    DRAREREX.Misc.CSU.Call(this, ShowTypeChanged);
                }
            }
            else
            {
                ShowType = EventsShowType.All;
            }
        }

        /// <summary>
        /// Logs any failure and returns null, so the caller can retry with another face.
        /// </summary>
        private static Font tryCreateFont(LogFont lf)
        {
            Font font = null;
            try
            {
                font = Font.FromLogFont(lf);
            }
            catch (Exception e)
            {
                string text = String.Format(
                    "Failed to create font: {0}\n{1}"
                    , lf
                    , ExceptionHelper.ToString(e)
                );
                Program.Log.Debug(text);
            }

            return font;
        }



        public event EventHandler ShowTypeChanged;
    }
}
