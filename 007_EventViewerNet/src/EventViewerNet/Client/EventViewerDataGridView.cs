/*
 * A WinForms data grid that shows rows from a model's Events table, paints every data cell itself,
 * and makes alarm and message rows blink for a while after they arrive. BindToModel wraps the
 * table in a BindingSource and records the column names that the styling, painting and
 * width-saving code use to look up cells. Setup applies fonts, colours, blink delay and column
 * visibility from a ModelConfig, and it must run after BindToModel because it indexes columns by
 * those names. A one-second timer flips a shared phase flag and repaints visible rows still inside
 * their blink window, and the cell painter reads that flag to pick message or normal colours.
 * Column widths and the sort column and order are written to ConfigSerializer.Default as they
 * change, and read back when styles are reset or SetSortingFromConfig runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using EventViewerNet.Properties;
using DRAREREX.Misc;
using Microsoft.Win32;

namespace EventViewerNet.Client
{
    public class EventViewerDataGridView : DataGridViewCustom
    {
        /// <summary>
        /// Icons by object type, used only when the row's message type has no icon of its own. The
        /// dictionary is static, so every grid instance draws the same Bitmap objects.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> ObjNameToBitmap =
            new Dictionary<string, Bitmap>
            {
                {"CAM", Resources.CAM},
                {"SLAVE", Resources.SLAVE},
                {"MACRO", Resources.MACRO}
            };

        /// <summary>
        /// Icons by message type, checked first by getRowIcon; the long and the one-letter codes
        /// map to the same two bitmaps.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> MsgTypeToBitmap =
            new Dictionary<string, Bitmap>
            {
                {"ALARM", Resources.ALARM},
                {"MSG", Resources.INFO},
                {"A", Resources.ALARM},
                {"M", Resources.INFO},
            };

        /// <summary>
        /// Static, so every grid instance shares it, and it holds the name from whichever grid ran
        /// initNames last; the same holds for the other static column names below.
        /// </summary>
        public static string DateAndTimeColumnName;
        protected string PkColumnName;
        protected string SourceColumnName;
        protected string ActionColumnName;
        protected string RegionColumnName;
        protected string CommentColumnName;
        protected string ObjTypeColumnName;
        protected string SrcActionColumnName;
        protected string ObjIdColumnName;
        protected string IPAddressColumnName;
        protected string MsgTypeColumnName;
        protected string ColorColumnName;
        protected string ColorTextColumnName;
        protected string Cam_idColumnName;
        protected string ArriveTimeColumnName;
        public static string UserCardInfoColumnName;
        public static string UserIdInfoColumnName;
        public static string obj_slave_idColumnName;
        protected Brush AlarmBrush;
        protected Brush InfoBrush;
        protected Color AlarmColor;
        protected Color InfoColor;
        /// <summary>
        /// Background for cells that get no message or per-row colour, taken from the config in
        /// Setup.
        /// </summary>
        protected Color BkColor;
        /// <summary>
        /// When set, a row of a known message type keeps its message colour after its blink window
        /// ends instead of going back to normal.
        /// </summary>
        protected bool color_alarms_always;
        /// <summary>
        /// How long after its arrive time a row keeps blinking; Setup reads it from the config in
        /// seconds.
        /// </summary>
        protected TimeSpan BlinkDelay;

        protected DataGridViewColumnSortMode SortMode;

        /// <summary>
        /// Backgrounds by message type; the keys also decide which rows blink at all
        /// (isColoredRow). Setup replaces the red and blue defaults with the configured alarm and
        /// info colours.
        /// </summary>
        private readonly Dictionary<string, Color> MsgToBackColor = new Dictionary<string, Color>
        {
            {"ALARM", Color.Red},
            {"MSG", Color.Blue},
            {"A", Color.Red},
            {"M", Color.Blue}
        };

        /// <summary>
        /// Blink phase, flipped on every timer tick; rows inside their blink window show their
        /// message colour only while it is true.
        /// </summary>
        private bool _isColoring;

        /// <summary>
        /// The Win32 message that turns a window's redrawing off (wParam false) or back on (wParam
        /// true).
        /// </summary>
        private const int WM_SETREDRAW = 11;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, Int32 wMsg, bool wParam, Int32 lParam);
        /// <summary>
        /// Reading Handle needs a window handle for the grid; calls must be paired with
        /// ResumeDrawing, or the grid stops repainting.
        /// </summary>
        public void SuspendDrawing()
        {
            SendMessage(Handle, WM_SETREDRAW, false, 0);
        }

        public void ResumeDrawing()
        {
            SendMessage(Handle, WM_SETREDRAW, true, 0);
        }

        /// <summary>
        /// Goes by column collection order, not display order; the icon and the shifted text are
        /// drawn in this column. Returns null when no bound column is visible.
        /// </summary>
        public DataGridViewColumn FirstVisibleColumn
        {
            get { 
                return this.Columns.Cast<DataGridViewColumn>().FirstOrDefault(column => column.Visible && column.IsDataBound);
            }
        }
        /// <summary>
        /// Set only by Setup.
        /// </summary>
        public string Id { get; private set; }
        public new object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                // The visibility of each column is saved by name and restored after the rebind.
                // Hidden columns are shown at their minimum width meanwhile, so they take little
                // space, and they keep that width afterwards. Mono makes the columns anew, so the
                // configured header texts and widths are set again while the grid is shown.
                SuspendDrawing();
                var visibilities = new Dictionary<string, bool>();
                for (int i = 0; i < Columns.Count; ++i)
                {
                    var column = Columns[i];
                    visibilities[column.Name] = column.Visible;
                    if (!column.Visible)
                    {
                        column.Width = column.MinimumWidth;
                    }
                    column.Visible = true;
                }
                // Rebinding raises the new-binding column work; hidden columns were made visible
                // first and are restored by name below.
                base.DataSource = value;
                foreach (var kvp in visibilities)
                {
                    // Only names that existed before the rebind are restored; columns that appear
                    // only afterwards keep the visibility the binding gives them.
                    Columns[kvp.Key].Visible = kvp.Value;
                }
                if (Visible)
                {
                    resetStyles();
                }
                ResumeDrawing();
            }
        }

        /// <summary>
        /// Enabled from construction, so ticks start before any model is bound.
        /// </summary>
        protected Timer ColoringTimer { get; set; }

        /// <summary>
        /// Maps a column name to the ConfigSerializer setter for its width; filled by initNames and
        /// used by ColumnWidthChangedHandler.
        /// </summary>
        private readonly Dictionary<string, Action<int>> _columnNameToWidthAction = new Dictionary<string, Action<int>>();

        public EventViewerDataGridView()
        {
            // The one-second interval is also the extra time isInColoringTime adds on ticks, so a
            // row whose window just ended gets one more repaint in normal colours.
            ColoringTimer = new Timer
            {
                Interval = 1000,
                Enabled = true
            };

            Paint += PaintHandler;
            Sorted += SortedHandler;
            GotFocus += FocusChangedHandler;
            LostFocus += FocusChangedHandler;
            ColumnWidthChanged += ColumnWidthChangedHandler;
            CellPainting += CellPaintingHandler;
            ColoringTimer.Tick += ColoringTimerTickHandler;
            RowHeightChanged += RowHeightChangedHandler;
            // The same colour is made transparent in every icon; the bitmaps are static, so each
            // new grid repeats this on the same images.
            foreach (var kvp in ObjNameToBitmap)
            {
                kvp.Value.MakeTransparent(Color.FromArgb(0, 128, 128));
            }
            foreach (var kvp in MsgTypeToBitmap)
            {
                kvp.Value.MakeTransparent(Color.FromArgb(0, 128, 128));
            }
        }
        /// <summary>
        /// Binds through a BindingSource, which SetSortingFromConfig casts DataSource to.
        /// base.DataSource is used directly, so the column-visibility handling of the DataSource
        /// setter is bypassed here.
        /// </summary>
        public void BindToModel(Model model)
        {
            model.SetEventViewerDataGridView(this);
            ParameterHelper.CheckNull(model);
            base.DataSource = null;
            // Drops columns generated for an earlier model before the new table creates its own.
            Columns.Clear();
            base.DataSource = new BindingSource { DataSource = model.Events };
            // Runs after binding, because every later column lookup by name depends on these
            // names.
            initNames(model);
        }

        private void initNames(Model model)
        {
            PkColumnName = model.Events.pkColumn.ColumnName;
            DateAndTimeColumnName = model.Events.DateAndTimeColumn.ColumnName;
            SourceColumnName = model.Events.SourceColumn.ColumnName;
            ActionColumnName = model.Events.ActionColumn.ColumnName;
            RegionColumnName = model.Events.RegionColumn.ColumnName;
            CommentColumnName = model.Events.CommentColumn.ColumnName;
            ObjTypeColumnName = model.Events.ObjTypeColumn.ColumnName;
            SrcActionColumnName = model.Events.SrcActionColumn.ColumnName;
            ObjIdColumnName = model.Events.ObjIdColumn.ColumnName;
            IPAddressColumnName = model.Events.IPAddressColumn.ColumnName;
            MsgTypeColumnName = model.Events.MsgTypeColumn.ColumnName;
            ColorColumnName = model.Events.ColorColumn.ColumnName;
            ColorTextColumnName = model.Events.color_textColumn.ColumnName;
            Cam_idColumnName = model.Events.cam_idColumn.ColumnName;
            ArriveTimeColumnName = model.Events.ArriveTimeColumn.ColumnName;
            UserCardInfoColumnName = model.Events.user_card_infoColumn.ColumnName;
            UserIdInfoColumnName = model.Events.user_id_infoColumn.ColumnName;
            obj_slave_idColumnName = model.Events.obj_slave_idColumn.ColumnName;

            // Cleared first so a rebind to another model leaves no setters keyed by the previous
            // model's column names.
            _columnNameToWidthAction.Clear();
            _columnNameToWidthAction[SourceColumnName] = width => ConfigSerializer.Default.ColumnWidthSource = width;
            _columnNameToWidthAction[ActionColumnName] = width => ConfigSerializer.Default.ColumnWidthAction = width;
            _columnNameToWidthAction[RegionColumnName] = width => ConfigSerializer.Default.ColumnWidthRegion = width;
            _columnNameToWidthAction[CommentColumnName] = width => ConfigSerializer.Default.ColumnWidthComment = width;
            _columnNameToWidthAction[DateAndTimeColumnName] = width => ConfigSerializer.Default.ColumnWidthDateAndTime = width;
            _columnNameToWidthAction[UserCardInfoColumnName] = width => ConfigSerializer.Default.ColumnWidthUserCardInfo = width;
        }

        /// <summary>
        /// Adds an unbound column that fills any leftover width; it cannot be sorted and can shrink
        /// to 2 pixels.
        /// </summary>
        private void addEmptyColumn()
        {
            var index = Columns.Add("EmptyColumn", string.Empty);
            Columns[index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
            Columns[index].MinimumWidth = 2;
        }

        public void SetSortingFromConfig()
        {
            try
            {
                // Skips re-sorting when the bound list is still sorted by the saved column and order
                // (after a rebind Mono keeps reporting the old sorted column). Any stored order other
                // than Ascending sorts descending. A bad stored index or an unsortable column is only logged.
                if (SortedColumn != null && ((BindingSource) DataSource).IsSorted
                    && ConfigSerializer.Default.SortedColumn == SortedColumn.Index
                    && ConfigSerializer.Default.SortOrder == (int) SortOrder)
                {
                    return;
                }
                // Any stored order other than Ascending, including None, sorts descending, while
                // the header glyph below is set to the stored value as it is.
                var sortOrder = (System.Windows.Forms.SortOrder) ConfigSerializer.Default.SortOrder;
                Sort(Columns[ConfigSerializer.Default.SortedColumn], sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
                // The stored value is a column index, so it only points at the same column while
                // the column layout stays the same as when SortedHandler saved it.
                Columns[ConfigSerializer.Default.SortedColumn].HeaderCell.SortGlyphDirection = sortOrder;
            }
            catch (Exception e)
            {
                Program.Log.Debug(e.Message);
            }
        }

        /// <summary>
        /// Applies a ModelConfig to the bound grid; throws through ParameterHelper for a null
        /// config or a bad id.
        /// </summary>
        public void Setup(ModelConfig config, string id)
        {
            ParameterHelper.CheckNull(config);
            ParameterHelper.CheckString(id);
            Id = id;
            if (config.TextFont != null)
            {
                Font = config.TextFont;
                RowsDefaultCellStyle.Font = config.TextFont;
            }
            ForeColor = config.TextColor;
            BkColor = config.BkColor;
            BackgroundColor = BkColor;
            RowsDefaultCellStyle.ForeColor = config.TextColor;
            BlinkDelay = TimeSpan.FromSeconds(config.BlinkDelay);
            color_alarms_always = config.m_full_setup_msg.GetParamAsBool("color_alarms_always");
            // Both the long and the one-letter codes are set, because a row may carry either form.
            MsgToBackColor["ALARM"] = config.AlarmColor;
            MsgToBackColor["A"] = config.AlarmColor;
            MsgToBackColor["MSG"] = config.InfoColor;
            MsgToBackColor["M"] = config.InfoColor;
            // Stack display gives NotSortable, anything else Automatic; the mode is only kept in
            // the field here.
            SortMode = config.ShowType == ConfigShowType.Stack ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            // When the grid is hidden or unbound, OnVisibleChanged applies the styles later
            // instead.
            if (Visible && DataSource != null)
            {
                resetStyles();
            }

            // Bit 0x02 hides the region column and bit 0x04 the user card column; for example 6
            // hides both, 2 hides only region, and 0 shows both.
            int hide_column = config.m_full_setup_msg.GetParamAsInt32("hide_column");
            Columns[RegionColumnName].Visible = (hide_column & 0x02) == 0;
			Columns[UserCardInfoColumnName].Visible = (hide_column & 0x04) == 0;

            // Reads the setting with a default of "0" and writes it back, so the key exists
            // afterwards; any value above zero shows both colour columns.
            int showColorColumns = int.Parse(DRAREREXRegInfo.GetValue("EventViewer", "ShowColorColumns", "0"));
            DRAREREXRegInfo.SetValue("EventViewer", "ShowColorColumns", showColorColumns.ToString());
            Columns[ColorTextColumnName].Visible = showColorColumns > 0;
            Columns[ColorColumnName].Visible = showColorColumns > 0;
            // Rows size to their displayed cells once; RowHeightChangedHandler then fixes that
            // height and switches autosizing off.
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
        }

        /// <summary>
        /// Styles are reapplied each time the grid becomes visible while bound, since they are
        /// skipped during rebinds and setup of a hidden grid.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible && DataSource != null)
            {
                try
                {
                    resetStyles();
                }
                catch (ConfigurationErrorsException ex)
                {
                    // When the inner configuration error names a file, that file is deleted before
                    // the error is logged.
                    var innerEx = ex.InnerException as ConfigurationErrorsException;
                    if (innerEx != null)
                    {
                        File.Delete(innerEx.Filename);
                    }
                    Program.Log.Debug(ex.Message);
                }
            }
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Hides the internal columns, then sets the configured header texts and widths; every name
        /// must be filled by initNames and every column must exist, since lookups are not
        /// null-checked.
        /// </summary>
        private void resetStyles()
        {
            ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            DoubleBuffered = true;
            Columns[MsgTypeColumnName].Visible = false;
            Columns[IPAddressColumnName].Visible = false;
            Columns[ObjIdColumnName].Visible = false;
            Columns[SrcActionColumnName].Visible = false;
            Columns[ObjTypeColumnName].Visible = false;
            Columns[PkColumnName].Visible = false;
            Columns[Cam_idColumnName].Visible = false;
            Columns[ArriveTimeColumnName].Visible = false;
            Columns[UserIdInfoColumnName].Visible = false;
            Columns[obj_slave_idColumnName].Visible = false;
			
            Columns[SourceColumnName].HeaderText = ResourceConstants.COLUMN_SOURCE;
            Columns[ActionColumnName].HeaderText = ResourceConstants.COLUMN_ACTION;
            Columns[RegionColumnName].HeaderText = ResourceConstants.COLUMN_REGION;
            Columns[CommentColumnName].HeaderText = ResourceConstants.COLUMN_COMMENT;
            Columns[DateAndTimeColumnName].HeaderText = ResourceConstants.COLUMN_DATE_AND_TIME;
			Columns[UserCardInfoColumnName].HeaderText= ResourceConstants.COLUMN_USER_CARD_INFO;

            // Setting a width raises ColumnWidthChanged, which writes the same value back to
            // ConfigSerializer.
            Columns[SourceColumnName].Width = ConfigSerializer.Default.ColumnWidthSource;
            Columns[ActionColumnName].Width = ConfigSerializer.Default.ColumnWidthAction;
            Columns[RegionColumnName].Width = ConfigSerializer.Default.ColumnWidthRegion;
            Columns[CommentColumnName].Width = ConfigSerializer.Default.ColumnWidthComment;
            Columns[DateAndTimeColumnName].Width = ConfigSerializer.Default.ColumnWidthDateAndTime;
            Columns[UserCardInfoColumnName].Width = ConfigSerializer.Default.ColumnWidthUserCardInfo;

            // The date column takes the remaining width in Fill mode.
            Columns[DateAndTimeColumnName].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // These four columns are looked up by fixed names instead of names read from the
            // model.
            Columns["param1"].Visible = false;
            Columns["param2"].Visible = false;
            Columns["param3"].Visible = false;
            Columns["region_id"].Visible = false;		
		}

        public override void Sort(DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
        {
            base.Sort(dataGridViewColumn, direction);
        }
        /// <summary>
        /// Saves the column index and order after every sort, so SetSortingFromConfig can apply
        /// them again.
        /// </summary>
        private void SortedHandler(object sender, EventArgs e)
        {
            ConfigSerializer.Default.SortedColumn = SortedColumn.Index;
            ConfigSerializer.Default.SortOrder = (int) SortOrder;
        }
        /// <summary>
        /// Selected rows swap their colours only while the grid has focus, so they are repainted
        /// whenever focus changes.
        /// </summary>
        private void FocusChangedHandler(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in SelectedRows)
            {
                InvalidateRow(row.Index);
            }
        }
        /// <summary>
        /// Widths of columns without a setter in the map are not saved.
        /// </summary>
        private void ColumnWidthChangedHandler(object sender, DataGridViewColumnEventArgs e)
        {
            Action<int> action;
            if (_columnNameToWidthAction.TryGetValue(e.Column.Name, out action))
            {
                action(e.Column.Width);
            }
        }

        /// <summary>
        /// Draws grid lines in the empty area below the last row, so the grid looks ruled down to
        /// its bottom edge.
        /// </summary>
        private void PaintHandler(object sender, PaintEventArgs e)
        {
            // The spacing of the added lines is the row template height, or the header height when
            // there are no rows.
            int lastRow = RowCount > 0 ? RowTemplate.Height : ColumnHeadersHeight;
            int height = ColumnHeadersHeight;
            for (int index = 0; index < Rows.Count; index++)
            {
                height += Rows[index].Height;
            }
            var diff = Height - height;
            var gridPen = new Pen(GridColor, 1);
            if (diff > 0)
            {
                // Starts at the left border and moves with horizontal scrolling; a vertical line
                // is drawn at each visible bound column's edge and one after the last.
                var x = 1 - HorizontalScrollingOffset;
                foreach (var column in Columns.Cast<DataGridViewColumn>().Where(column => column.Visible && column.IsDataBound))
                {
                    e.Graphics.DrawLine(gridPen, x, height, x, Height - 2);
                    x += column.Width;
                }
                e.Graphics.DrawLine(gridPen, x, height, x, Height - 2);
                // For example, with a 23-pixel header, three 22-pixel rows and a 200-pixel-high
                // grid, height is 89 and lines are drawn at 89, 111, 133, 155, 177 and 199.
                for (int i = height; i < Height; i += lastRow)
                {
                    e.Graphics.DrawLine(gridPen, 1, i, Width - 1, i);
                }
            }
        }
        private void CellPaintingHandler(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have index -1 and keep the default painting.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            // Background and text first, then the right and bottom lines, then the icon on top.
            drawCellContents(e);
            drawCellGrid(e);
            drawCellIcon(e);

            // Marks the cell as painted so the default cell painting is skipped.
            e.Handled = true;
        }

        /// <summary>
        /// Only displayed rows, including a partly shown last row, are checked.
        /// </summary>
        private void ColoringTimerTickHandler(object sender, EventArgs e)
        {
            _isColoring = !_isColoring;
            var endIndex = FirstDisplayedScrollingRowIndex + DisplayedRowCount(true);
            for (int i = FirstDisplayedScrollingRowIndex; i < endIndex; ++i)
            {
                // The extra timer interval keeps a row in the repaint set for one tick after its
                // window ends, so its last blink phase is cleared.
                if (isColoredRow(Rows[i]) && isInColoringTime(Rows[i], ColoringTimer.Interval))
                {
                    // The rectangle is widened to start at the left edge, so the row header part
                    // is repainted too.
                    var rect = GetRowDisplayRectangle(i, false);
                    rect.Width += rect.X;
                    rect.X = 0;
                    Invalidate(rect);
                }
            }
        }

        /// <summary>
        /// True while now minus the row's arrive time is shorter than BlinkDelay plus
        /// additionalTimeMs; for a 10 s delay, a row that arrived 10.5 s ago gives false when
        /// painting but true on a timer tick. An empty or unparsable arrive time gives false.
        /// </summary>
        private bool isInColoringTime(DataGridViewRow row, int additionalTimeMs = 0)
        {
            var ret = false;
            try
            {
                if (String.IsNullOrEmpty(row.Cells[ArriveTimeColumnName].Value.ToString()))
                {
                    return false;
                }
                DateTime arriveTime = Convert.ToDateTime(row.Cells[ArriveTimeColumnName].Value);
                var span = DateTime.Now.Subtract(arriveTime);
                ret = span < BlinkDelay.Add(TimeSpan.FromMilliseconds(additionalTimeMs));
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// The icon goes only in the first visible bound column, inside the 18 pixels getTextBounds
        /// keeps free.
        /// </summary>
        private void drawCellIcon(DataGridViewCellPaintingEventArgs e)
        {
            if (FirstVisibleColumn != null && e.ColumnIndex == FirstVisibleColumn.Index)
            {
                var icon = getRowIcon(e.RowIndex);
                if (icon != null)
                {
                    e.Graphics.DrawImage(icon, getIconPosition(e, icon));
                }
            }
        }

        protected const int ICON_SIZE = 16;
        protected const int ICON_OFFSET = 4;
        protected const int TEXT_OFFSET = -2;
        protected const int DEFAULT_COLUMN_WIDTH = 100;

        /// <summary>
        /// Chooses the colours in steps: blink phase and window, then the always-colour setting,
        /// then the per-row colour columns, then the swap for a selected row in a focused grid.
        /// </summary>
        private void drawCellContents(DataGridViewCellPaintingEventArgs e)
        {
            var bkColor = BkColor;
            var textColor = ForeColor;
            bool isColoringTime = isInColoringTime(Rows[e.RowIndex]);

            // Inside its window a row is coloured only in the on phase, so it blinks; outside it,
            // color_alarms_always marks it coloured in either phase.
            bool isColored = _isColoring & isColoringTime;
            if (!isColoringTime && color_alarms_always)
            {
                isColored = true;
            }

            if (isColored)
            {
                // The message colour is fetched here, before the phase check below, so an
                // always-coloured row keeps that colour even in the off phase, unless a row colour
                // column replaces it.
                isColored = isColoredRow(Rows[e.RowIndex]) && tryGetMessageColor(Rows[e.RowIndex], out bkColor);
            }

            if (!_isColoring)
            {
                isColored = false;
            }

            // Rows not coloured by message type use the Color and text colour columns when they
            // hold a value.
            if (!isColored)
            {
                var stringColor = Rows[e.RowIndex].Cells[ColorColumnName].Value.ToString();
                if (!String.IsNullOrEmpty(stringColor))
                {
                    isColored = true;
                    // The stored number is a Win32 colour value, turned into a Color by
                    // ColorTranslator.
                    bkColor = ColorTranslator.FromWin32(Convert.ToInt32(stringColor));
                }
                stringColor = Rows[e.RowIndex].Cells[ColorTextColumnName].Value.ToString();
                if (!String.IsNullOrEmpty(stringColor))
                {
                    isColored = true;
                    textColor = ColorTranslator.FromWin32(Convert.ToInt32(stringColor));
                }
            }

            // A selected row in a focused grid swaps text and background; without focus it looks
            // like an unselected row.
            if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                if (Focused)
                {
                    var temp = bkColor;
                    bkColor = textColor;
                    textColor = temp;
                }
            }

            e.Graphics.FillRectangle(new SolidBrush(bkColor), e.CellBounds);
            var x = Math.Max(e.CellBounds.X, 1);
            var width = e.CellBounds.Width - (x - e.CellBounds.X);
            Rectangle textBounds = new Rectangle(x, e.CellBounds.Y, width, e.CellBounds.Height);
            // Only the first displayed column draws a left border, since each cell draws only its
            // right and bottom lines.
            if (e.ColumnIndex == FirstDisplayedScrollingColumnIndex)
            {
                e.Graphics.DrawLine(new Pen(GridColor), e.CellBounds.X, e.CellBounds.Y, e.CellBounds.X, e.CellBounds.Y + e.CellBounds.Height - 1);
            }
            if (e.Value != null)
            {
                string text;
                try
                {
                    // The date column is reparsed and shown in ClientForm.DateTimeFormat; if
                    // parsing fails, the error is logged and the raw text is shown.
                    text = e.ColumnIndex != Columns[DateAndTimeColumnName].Index
                        ? e.Value.ToString()
                        : DateTime.Parse(e.Value.ToString()).ToString(ClientForm.DateTimeFormat);
                }
                catch (Exception ex)
                {
                    Program.Log.Error("Value parsing error: " + ex.Message);
                    text = e.Value.ToString();
                }
                // Text in the icon column starts 18 pixels further right; long text ends with an
                // ellipsis.
                var bounds = getTextBounds(e);

                TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font,
                    bounds,
                    textColor,
                    bkColor,
                    TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Each cell draws only its right and bottom edges, so neighbouring cells do not draw the
        /// same line twice.
        /// </summary>
        private void drawCellGrid(DataGridViewCellPaintingEventArgs e)
        {
            var pen = new Pen(GridColor);
            e.Graphics.DrawLine(pen,
                e.CellBounds.Right - 1, e.CellBounds.Top,
                e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            e.Graphics.DrawLine(pen,
                e.CellBounds.Left + 1, e.CellBounds.Bottom - 1,
                e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
        }

        /// <summary>
        /// A row can blink only when its message type is a key of MsgToBackColor.
        /// </summary>
        private bool isColoredRow(DataGridViewRow row)
        {
            return MsgToBackColor.ContainsKey(row.Cells[MsgTypeColumnName].Value.ToString());
        }

        private bool tryGetMessageColor(DataGridViewRow row, out Color msgColor)
        {
            return MsgToBackColor.TryGetValue(row.Cells[MsgTypeColumnName].Value.ToString(), out msgColor);
        }

        /// <summary>
        /// The message type icon wins; otherwise the object type icon is used, and null when
        /// neither matches.
        /// </summary>
        private Bitmap getRowIcon(int rowIndex)
        {
            Bitmap icon;
            if (!MsgTypeToBitmap.TryGetValue(this[MsgTypeColumnName, rowIndex].Value.ToString(), out icon))
            {
                ObjNameToBitmap.TryGetValue(this[ObjTypeColumnName, rowIndex].Value.ToString(), out icon);
            }
            return icon;
        }

        private Rectangle getTextBounds(DataGridViewCellPaintingEventArgs e)
        {
            var bounds = e.CellBounds;
            if (FirstVisibleColumn != null && e.ColumnIndex == FirstVisibleColumn.Index)
            {
                bounds.X += ICON_SIZE + 2;
                bounds.Width -= ICON_SIZE + 2;
            }
            return bounds;
        }

        /// <summary>
        /// Centres smaller icons in a 16-pixel slot placed 4 pixels into the cell; for example a 16
        /// by 16 icon with a 22-pixel row template lands at cell X plus 4 and cell Y plus 3.
        /// </summary>
        private Point getIconPosition(DataGridViewCellPaintingEventArgs e, Image img)
        {
            var hDiff = ICON_SIZE - img.Width;
            var vDiff = RowTemplate.Height - img.Height;
            var leftShift = hDiff > 0 ? hDiff / 2 : 0;
            var topShift = vDiff > 0 ? vDiff / 2 : 0;
            var x = e.CellBounds.X + leftShift + ICON_OFFSET;
            var y = e.CellBounds.Y + topShift;
            return new Point(x, y);
        }

        /// <summary>
        /// When the last row's height changes while autosizing is on, that height becomes the
        /// template and minimum height and autosizing stops, so later rows get it without
        /// measuring.
        /// </summary>
        private void RowHeightChangedHandler(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                if (AutoSizeRowsMode != DataGridViewAutoSizeRowsMode.None && e.Row.Index >= RowCount - 1)
                {
                    RowTemplate.Height = e.Row.Height;
                    RowTemplate.MinimumHeight = e.Row.Height;
                    e.Row.MinimumHeight = e.Row.Height;
                    AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                }

            }
            catch (Exception ex)
            {
                Program.Log.Debug(ex.Message);
            }
        }
    }
}
