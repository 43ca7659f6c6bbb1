/*
 * Draws incoming analog values as time-based step lines, one series per object, in a chart hosted
 * in a WPF control. AddValue builds the series key from the object's name and id read through the
 * main window, creates the series on first use, caps its point count, trims flat runs and appends
 * the value. After each change the X axis range is widened to cover every series, and the view
 * follows the newest data only while the user is already looking near the right edge. Clear
 * removes all series so the next values recreate them with the current colours and widths.
 */
namespace AnalogChart
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Drawing;
    using System.Windows.Media;
    //
    public partial class UserControlGraph : UserControl
    {
        /// <summary>
        /// Width of the visible time window in minutes; it sets the initial zoom and the
        /// near-the-end test in UpdateGraphMaximum.
        /// </summary>
        private const int VIEW_X_SIZE = 2;
        private System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();

        #region Constructor
        public UserControlGraph()
        {
            this.InitializeComponent();
            // Инициализация графического компонента
            Legend legend1 = new Legend();
            this.chartArea1.Name = "ChartArea1";
            this.chartArea1.AxisX.LabelStyle.Format = "HH:mm:ss" + "\n" + "dd-MM-yy";
            // Minimum and maximum both start at the current time; they are later derived from the
            // series' first and last points.
            this.chartArea1.AxisX.Minimum = DateTime.Now.ToOADate();
            this.chartArea1.AxisX.Maximum = DateTime.Now.ToOADate();
            this.chartArea1.CursorX.AutoScroll = false;
            this.chartArea1.AxisX.ScaleView.Zoomable = true;
            this.chartArea1.AxisX.ScaleView.SizeType = DateTimeIntervalType.Seconds;
            this.chartArea1.AxisX.ScaleView.SmallScrollSizeType = DateTimeIntervalType.Seconds;
            this.chartArea1.AxisX.ScaleView.SmallScrollSize = 1.0;
            this.chartArea1.AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Seconds;
            // Scrolling moves in 1-second steps, but zooming cannot narrow the view below 5
            // seconds.
            this.chartArea1.AxisX.ScaleView.SmallScrollMinSize = 5.0;
            this.chartArea1.AxisX.ScaleView.Zoom(DateTime.Now.ToOADate(), (DateTime.Now + new TimeSpan(0, UserControlGraph.VIEW_X_SIZE, 0)).ToOADate());
            this.chartArea1.AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
            this.chartArea1.AxisX.ScrollBar.Enabled = false;
            this.chartArea1.InnerPlotPosition.X = 5.0f;
            this.chartArea1.InnerPlotPosition.Width = 90.0f;
            this.chartArea1.InnerPlotPosition.Height = 90.0f;
            //
            this.chart1.ChartAreas.Add(this.chartArea1);
            legend1.Name = "";
            this.chart1.Legends.Add(legend1);
            this.chart1.Visible = true;
            //
            // Задаем цвета для элементов графика:
            this.chart1.BackColor = System.Drawing.ColorTranslator.FromHtml("#5D5B64");
            this.chart1.BackSecondaryColor = System.Drawing.ColorTranslator.FromHtml("#8D8C97");
            //
            this.chartArea1.AxisX.LineColor = System.Drawing.ColorTranslator.FromHtml("#E5E4F3");            
            this.chartArea1.BackColor = System.Drawing.ColorTranslator.FromHtml("#8D8C97");
            this.chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml("#B8B7C1");
            this.chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml("#B8B7C1");
            //
            this.chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E5E4F3");
            this.chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E5E4F3");
            //
            legend1.BackColor = System.Drawing.ColorTranslator.FromHtml("#5D5B64");
            legend1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            legend1.ForeColor = System.Drawing.ColorTranslator.FromHtml("#B8B7C1");
            legend1.Docking = Docking.Top;
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            //
            chart1.ChartAreas[0].AxisY.IsStartedFromZero = false;
        }
        #endregion

        //
        // UserControl
        //
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
        public void Clear()
        {
            this.chart1.Series.Clear();
        }
        /// <summary>
        /// Sets the axis minimum to the earliest first point across series; starting from the
        /// maximum means that with no points minimum equals maximum.
        /// </summary>
        private void UpdateGraphMinimum()
        {
            double xmin = this.chartArea1.AxisX.Maximum;
            foreach (Series series in this.chart1.Series)
            {
                if (series.Points.Count > 0 && series.Points[0].XValue < xmin)
                {
                    xmin = series.Points[0].XValue;
                }
            }
            this.chartArea1.AxisX.Minimum = xmin;
            // Для того, чтобы прокручивать по всему диапазону, не только сужать его - выполняем  
            //  следующее присваивание
            if (this.chartArea1.AxisX.ScaleView.Position < xmin)
            {
                this.chartArea1.AxisX.ScaleView.Scroll(xmin); 
            }
        }
        private void UpdateGraphMaximum()
        {
            // Проверим - выведен ли график максимально близко к правой границе
            bool bToRightBorder = false;
            DateTime dt_position = DateTime.Now;
            // A position or maximum that is not a valid date leaves following off.
            try
            {
                dt_position = DateTime.FromOADate(this.chartArea1.AxisX.ScaleView.Position);
                // The view counts as following the newest data when its start lies within
                // VIEW_X_SIZE+1 minutes of the axis end: with a maximum of 12:05 and a view
                // starting at 12:02:30 the gap is 2.5 minutes, under 3, so it follows.
                bToRightBorder = ((DateTime.FromOADate(this.chartArea1.AxisX.Maximum) - dt_position).TotalMinutes < UserControlGraph.VIEW_X_SIZE + 1);
            }
            catch (Exception) 
            {
            }
            
            // А теперь корригируем координату X конечной точки для всех линий этого графика...
            double xmax = this.chartArea1.AxisX.Minimum;
            // Becomes true when any series has two or more points; auto-scrolling is suppressed
            // only when no series has.
            bool any_with_2_points = false;
            foreach (Series series in this.chart1.Series)
            {
                if (series.Points.Count > 0 && series.Points[series.Points.Count - 1].XValue > xmax)
                {
                    xmax = series.Points[series.Points.Count - 1].XValue;
                }
                if (series.Points.Count >= 2)
                {
                    any_with_2_points = true;
                }
            }
            if (!any_with_2_points)
            {
                bToRightBorder = false;
            }
            this.chartArea1.AxisX.Maximum = xmax;
            if (bToRightBorder)
            {
                // Scrolling to the maximum keeps the newest point in view only when the user was
                // already near the end, so a view scrolled back into history is not moved.
                this.chartArea1.AxisX.ScaleView.Scroll(this.chartArea1.AxisX.Maximum);
            }
        }
        public int AddValue(ObjectStates val, int border_width)
        {
            // Кол-во точек в графике
            string series_key = string.Format("{0} [{1}]", MainWindow.Me.GetObjName(val.objid), val.objid);
            int maxPointCount = MainWindow.Me.MaxPoints;

            Series series = this.chart1.Series.FindByName(series_key);
            if (series == null)
            {
                series = new Series()
                {
                    Name = series_key,
                    //
                    Color = System.Drawing.Color.FromArgb(230, val.line_color.R, val.line_color.G, val.line_color.B),
                    IsVisibleInLegend = true,
                    IsXValueIndexed = false,
                    ChartType = SeriesChartType.StepLine,
                    XValueType = ChartValueType.DateTime,
                    BorderWidth = border_width
                };
                this.chart1.Series.Add(series);
            }
            // Only one point is removed per call, so a series holds at most the limit plus one:
            // with a limit of 500, 501 points drop to 500 before the new point makes 501 again.
            if (series.Points.Count > maxPointCount)
            {
                series.Points.RemoveAt(0);
                //
                UpdateGraphMinimum();
            }

            // Avoid memory leak: don't add to series if old and new values are equal 
            if (series.Points.Count > 2)
            {
                // When the last two values equal the new one, the middle point is dropped, so
                // values 3,3,3 keep only the first and newest points and the step line simply
                // extends.
                if (series.Points[series.Points.Count - 1].YValues[0] == val.objval && // values are equal
                    series.Points[series.Points.Count - 2].YValues[0] == val.objval)   // 3 Y values are equal in a row
                {
                    series.Points.RemoveAt(series.Points.Count - 1);
                }
            }
            try
            {
                series.Points.AddXY(val.time_stamp, val.objval);
            }
            catch (Exception ex)
            {
                // A failed add is reported in a message box and the axis update still runs.
                System.Windows.MessageBox.Show(ex.Message);
            }
            UpdateGraphMaximum();
            //
            // Если точек много и они не умещаются - добавляем к OX-скролл
            if (series.Points.Count > 2)
            {
                // The scrollbar is enabled once the data spans more than the visible view and is
                // never disabled here, not even by Clear.
                if ((this.chartArea1.AxisX.Maximum - this.chartArea1.AxisX.Minimum) > this.chartArea1.AxisX.ScaleView.Size)
                {
                    this.chartArea1.AxisX.ScrollBar.Enabled = true;
                }
            }
            this.chart1.ChartAreas[0].RecalculateAxesScale();
            this.chart1.Invalidate();
            // The returned count includes the point just added, when adding succeeded.
            return series.Points.Count;
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
