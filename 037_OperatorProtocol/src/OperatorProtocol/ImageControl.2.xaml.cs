/*
 * Window that previews an image and draws rectangle outlines over it on the imageDraw canvas,
 * using the message in _react and the OPItemControl that opened it. Its position, size and state
 * are stored for each objtype and action pair of the message, restored on Loaded and saved on
 * Closing through MainWindow. Outlines come from two sources, rectangles decoded from the
 * message's param0 and the parent's current image rectangles. They are rebuilt from scratch on
 * every canvas size change so they stay aligned with the scaled image. Esc closes the window, and
 * unloading releases the image source.
 */
namespace OperatorProtocol
{
    using DRAREREX.Misc;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Shapes;


    /// <summary>
    /// Interaction logic for ImageControl.xaml
    /// </summary>
    public partial class ImageControl : Window
    {
        /// <summary>
        /// Index of the window style value read and written through GetWindowLong and
        /// SetWindowLong.
        /// </summary>
        const int GWL_STYLE = -16;
        private const int WS_MAXIMIZEBOX = 0x0001_0000;
        private const int WS_MINIMIZEBOX = 0x0002_0000;

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(nint hwnd, int index);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(nint hwnd, int index, int value);
        
        public Msg _react = new Msg(string.Empty);

        private OPItemControl m_parent = null;

        public ImageControl(Msg react, OPItemControl parent)
        {
            this.InitializeComponent();
            // The native handle exists only once the source is initialized, so the style change
            // waits for that event.
            this.SourceInitialized += (x, y) =>
            {
                this.HideMinimizeAndMaximizeButtons();
            };
            this._react = react;
            m_parent = parent;

            PreviewKeyDown += HandleEsc;
        }

        private void HandleEsc(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }


        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            imagePreview.Source = null;
        }

        /// <summary>
        /// Clears only the minimize box bit from the window style; a style with both box bits set
        /// keeps its maximize box.
        /// </summary>
        internal void HideMinimizeAndMaximizeButtons()
        {
            nint hwnd = new WindowInteropHelper(this).Handle;
            var value = GetWindowLong(hwnd, GWL_STYLE);
            SetWindowLong(hwnd, GWL_STYLE, (int)(value & ~WS_MINIMIZEBOX));
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Same key as in Window_Closing, so each objtype and action combination remembers its
            // own placement.
            string keyName = "ImageControlRect+" + this._react.GetParam("objtype") + "+" + this._react.GetParam("action");

            Rect rcs = Rect.Empty;
            WindowState ws = WindowState.Normal;

            MainWindow.me.RestorePostion(keyName, out rcs, out ws);

            // An empty Rect means nothing was stored for this key, so the XAML defaults stay.
            if (!rcs.IsEmpty)
            {
                this.Left = rcs.Left;
                this.Top = rcs.Top;
                this.Width = rcs.Width;
                this.Height = rcs.Height;

                this.WindowState = ws;
            }

        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            string keyName = "ImageControlRect+" + this._react.GetParam("objtype") + "+" + this._react.GetParam("action");

            Rect rcs = new Rect();
            rcs.X = this.Left;
            rcs.Y = this.Top;
            rcs.Width = this.Width;
            rcs.Height = this.Height;

            // Saved sizes are floored at 150 x 100, so a restored window is never smaller than
            // that; e.g. 120 x 80 is stored as 150 x 100.
            if (rcs.Height < 100.0)
            {
                rcs.Height = 100.0;
            }

            if (rcs.Width < 150.0)
            {
                rcs.Width = 150.0;
            }

            MainWindow.me.SavePostion(keyName, rcs, this.WindowState);
        }

        private void imageDraw_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.RedrawCanvasShapes();
        }

        /// <summary>
        /// param0 rectangles are fractions of the canvas: on an 800 x 600 canvas, x 0.25 and w 0.5
        /// give left 200 and width 400.
        /// </summary>
        private void RedrawCanvasShapes()
        {
            VIDEO_INTELLECT_CLIENT.ViMessage vi = VIDEO_INTELLECT_CLIENT.DataConvertor.GetMessage(_react.GetParam("param0"));
            // A registry value hide_param0_rects above zero suppresses the param0 rectangles, and
            // it reads as 0 when absent. The parent's rectangles are drawn either way.
            var hide = (int)Convert.ToInt32(DRAREREX.Misc.DRAREREXRegInfo.GetValueUsingFullPath(@"SOFTWARE\NorviVio\PSIM\OperatorProtocol", "hide_param0_rects", "0", true, Microsoft.Win32.RegistryView.Registry32));
            if (hide > 0)
            {
                vi = null;
            }
            // Cleared first so that resizing replaces the shapes instead of stacking new ones on
            // top.
            imageDraw.Children.Clear();
            if (vi != null)
            {
                foreach (VIDEO_INTELLECT_CLIENT.ViRect r in vi.rects)
                {
                    Rectangle shape = new Rectangle();
                    shape.Stroke = new SolidColorBrush(OPItemControl.GetRectColor());
                    shape.StrokeThickness = OPItemControl.GetRectLineWidth();
                    shape.Height = this.imageDraw.ActualHeight * r.h;
                    shape.Width = this.imageDraw.ActualWidth * r.w;
                    Canvas.SetLeft(shape, this.imageDraw.ActualWidth * r.x);
                    Canvas.SetTop(shape, this.imageDraw.ActualHeight * r.y);
                    imageDraw.Children.Add(shape);
                }
            }
            var rects = m_parent.GetCurImageRects();
            foreach (Rect r in rects)
            {
                // Parent rectangles are in percent of the canvas: on 800 x 600, a Rect with X 10
                // and Width 50 becomes left 80 and width 400.
                double max_x = imageDraw.ActualWidth / 100.0;
                double max_y = imageDraw.ActualHeight / 100.0;

                Rect real = new Rect(r.X * max_x, r.Y * max_y, r.Width * max_x, r.Height * max_y);

                Rectangle shape = new Rectangle();
                shape.Stroke = new SolidColorBrush(OPItemControl.GetRectColor());
                shape.StrokeThickness = OPItemControl.GetRectLineWidth();
                shape.Width = real.Width;
                shape.Height = real.Height;
                Canvas.SetLeft(shape, real.Left);
                Canvas.SetTop(shape, real.Top);
                imageDraw.Children.Add(shape);
            }
        }
    }
}
