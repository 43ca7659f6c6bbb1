/*
 * A window that previews an image for a message and draws rectangles over it on a canvas. Once its
 * native handle exists, it removes the minimize box, and it closes on Escape. Its position, size
 * and state are restored on load and saved on close through the main window, under a key built
 * from the message's objtype and action parameters, so each such pair keeps its own placement.
 * Whenever the canvas resizes, every rectangle is rebuilt from two sources: fractional rectangles
 * decoded from the message's param0, unless a registry value suppresses them, and percentage
 * rectangles from the parent item control.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace OperatorProtocol
{
    /// <summary>
    /// Interaction logic for ImageControl.xaml
    /// </summary>
    public partial class ImageControl : Window
    {
        #region Constants

        /// <summary>
        /// GWL_STYLE selects the window style word for GetWindowLong and SetWindowLong; the WS_
        /// constants are bits within that word.
        /// </summary>
        const int GWL_STYLE = -16;
        const int WS_MAXIMIZEBOX = 0x10000;
        const int WS_MINIMIZEBOX = 0x20000;

        #endregion
        #region DLLImports

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hwnd, int index);
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hwnd, int index, int value);

        #endregion

        internal void HideMinimizeAndMaximizeButtons()
        {
            IntPtr hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            var currentStyle = GetWindowLong(hwnd, GWL_STYLE);

            // The current style is read first so that only the minimize bit is cleared and all
            // other bits are kept.
            SetWindowLong(hwnd, GWL_STYLE, (currentStyle & ~WS_MINIMIZEBOX));
        }

        public DRAREREX.Misc.Msg _react = new DRAREREX.Misc.Msg(string.Empty);
        private OPItemControl m_parent = null;

        public ImageControl(DRAREREX.Misc.Msg react,OPItemControl parent)
        {
            InitializeComponent();
            // The native handle exists only after SourceInitialized, so the style change waits for
            // that event.
            this.SourceInitialized += (x, y) =>
            {
                this.HideMinimizeAndMaximizeButtons();
            };
            _react = react;
            m_parent = parent;
            PreviewKeyDown += HandleEsc;
        }

         
        private void HandleEsc(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                 Close();            
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {            
            // Drops the image reference when the window unloads.
            imagePreview.Source = null; 
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The placement key, e.g. objtype "A" and action "B" give "ImageControlRect+A+B";
            // Window_Closing builds the same key to save under it.
            var tagName = "ImageControlRect+" + _react.GetParam("objtype") + "+" + _react.GetParam("action");
            Rect rr = Rect.Empty;
            WindowState st = WindowState.Normal;
            MainWindow.me.RestorePostion(tagName, out rr, out st);
            // If RestorePostion leaves rr empty, the window keeps its default placement and state.
            if (!rr.IsEmpty)
            {
                this.Left   = rr.Left;
                this.Top    = rr.Top;
                this.Width  = rr.Width;
                this.Height = rr.Height;
                WindowState = st;
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {        
            var tagName = "ImageControlRect+" + _react.GetParam("objtype") + "+" + _react.GetParam("action");

            Rect rr = new Rect();
            rr.X = this.Left;
            rr.Y = this.Top;
            rr.Width = this.Width;
            rr.Height = this.Height;
            // The saved size is raised to at least 150 wide and 100 high, e.g. 120×80 is stored as
            // 150×100, so a restored window is at least that size.
            if (rr.Height < 100)
                rr.Height = 100;
            if (rr.Width < 150)
                rr.Width = 150;
            MainWindow.me.SavePostion(tagName, rr,WindowState);
        }




        private void imageDraw_SizeChanged(object sender, SizeChangedEventArgs e)
        {        
            RedrawCanvasShapes();
        }

        private void RedrawCanvasShapes()
        {
            // param0 is decoded again on every redraw. Its rects are fractions of the canvas, e.g.
            // x 0.25 on a 400-wide canvas puts the left edge at 100.
            var bResult = VIDEO_INTELLECT_CLIENT.DataConvertor.GetMessage(_react.GetParam("param0"));
            // A registry value hide_param0_rects above zero drops the decoded rects; when the
            // value is missing, the default "0" keeps them.
            int hide_param0 = Convert.ToInt32(DRAREREX.Misc.DRAREREXRegInfo.GetValueUsingFullPath(@"SOFTWARE\NorviVio\PSIM\OperatorProtocol", "hide_param0_rects", "0"));
            if (hide_param0 > 0)
            {
                bResult = null;
            }
            // All shapes are cleared first, so each resize rebuilds the overlay instead of adding
            // to it.
            imageDraw.Children.Clear();
            if (bResult != null)  
            {
                foreach (var r in bResult.rects)
                {
                    Rectangle rect = new Rectangle();
                    rect.Stroke = new System.Windows.Media.SolidColorBrush(OPItemControl.GetRectColor());
                    rect.StrokeThickness = OPItemControl.GetRectLineWidth();
                    rect.Height = imageDraw.ActualHeight * r.h;
                    rect.Width = imageDraw.ActualWidth * r.w;

                    Canvas.SetLeft(rect, imageDraw.ActualWidth * r.x);
                    Canvas.SetTop(rect, imageDraw.ActualHeight * r.y);
                    imageDraw.Children.Add(rect);
                }
            }

            // Parent rects are in percent of the canvas, e.g. width 20 on a 400-wide canvas gives
            // 20 × 4 = 80.
            var rects = m_parent.GetCurImageRects();
            foreach (var r1 in rects)
            {
                double w1 = imageDraw.ActualWidth / 100;
                double h1 = imageDraw.ActualHeight / 100;
                var r = new Rect(r1.X * w1, r1.Y * h1, r1.Width * w1, r1.Height * h1);
                Rectangle rect = new Rectangle();
                rect.Stroke = new System.Windows.Media.SolidColorBrush(OPItemControl.GetRectColor());
                rect.StrokeThickness = OPItemControl.GetRectLineWidth();
                rect.Width = r.Width;
                rect.Height = r.Height;

                Canvas.SetLeft(rect,r.Left);
                Canvas.SetTop(rect, r.Top);
                imageDraw.Children.Add(rect);
            }          
        }

    }
}
