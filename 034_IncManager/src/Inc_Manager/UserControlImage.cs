/*
 * Implements an image gallery step that keeps an ordered list of images, shows one at a time with
 * a fade-in, and lets the user page through, add, delete or refetch them. Entries can hold raw
 * bytes, a local path or URL, or only an id whose bytes are fetched from the server through
 * MainWindow.Me on demand. OnUpdateControl fills the list from a message according to the image
 * type, and showImage renders the selected entry, drawing rectangles over it when it carries
 * subtitle data. Deletions are collected in DeletedImageIds, and SaveImages later removes them on
 * the server before uploading every entry not yet marked Uploaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DRAREREX.Misc;
using System.Resources;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;
using System.Collections.Concurrent;
using System.IO;
using Microsoft.Win32;
using System.Windows.Media;
using System.Windows.Input;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace Inc_Manager
{
    /// <summary>
    /// Interaction logic for UserControlImage.xaml
    /// </summary>
    public partial class UserControlImage : UserControlInterface
    {
        /// <summary>
        /// One gallery entry; Image stays null until bytes are obtained, FileName is a local path
        /// or http(s) URL, Uploaded marks entries already stored on the server, and Subtitles is
        /// parsed for rectangle coordinates.
        /// </summary>
        private class ImageComplex
        {
            public Guid Id { get; set; }
            public string FileName { get; set; }
            public byte[] Image { get; set; }
            public bool Uploaded { get; set; }
            public string Subtitles { get; set; }
        }

        /// <summary>
        /// Chooses the source of images: cameras and map are refetched through the update menu
        /// item, while operator and settings types expose paste and load-from-file instead.
        /// </summary>
        public enum EImageType
        {
            FromCameras = 0,
            FromMap = 1,
            FromOperator = 2,
            FromSettings = 3
        }

        /// <summary>
        /// The delete menu and the add menu are both built in the constructor and opened below the
        /// button that was clicked.
        /// </summary>
        System.Windows.Controls.ContextMenu _navigator_menu_delete = new System.Windows.Controls.ContextMenu();
        System.Windows.Controls.MenuItem _navigator_add_paste_item;
        System.Windows.Controls.MenuItem _navigator_add_from_file_item;
        System.Windows.Controls.ContextMenu _navigator_menu_add = new System.Windows.Controls.ContextMenu();
        System.Windows.Controls.MenuItem _navigator_delete_item;
        System.Windows.Controls.MenuItem _navigator_delete_all_item;
        System.Windows.Controls.MenuItem _navigator_update_item;
        System.Windows.Controls.Separator _navigator_update_item_separator = new System.Windows.Controls.Separator();
        /// <summary>
        /// Set on the first time the control becomes visible, so the initial image load happens
        /// only once and only when shown.
        /// </summary>
        bool firstShowned = false;

        /// <summary>
        /// Display order of the gallery; ImageIndex points into this list.
        /// </summary>
        readonly List<ImageComplex> _images = new List<ImageComplex>();
        /// <summary>
        /// Ids removed by the user, kept until SaveImages asks the server to delete them.
        /// </summary>
        protected readonly HashSet<Guid> DeletedImageIds = new HashSet<Guid>();
        /// <summary>
        /// -1 means no image selected; otherwise a zero-based position into _images.
        /// </summary>
        int _imageIndex = 0;
        /// <summary>
        /// Incremented by every showImage call so a slower earlier load can tell it has been
        /// superseded and drop its result.
        /// </summary>
        int _showImageRequest = 0;
        public EImageType _imageType = EImageType.FromCameras;

        public const string CONTROL_TYPE = "image";

        public UserControlImage(UserControlGraph parent)
            : base(parent)
        {
            InitializeComponent();

            _navigator_delete_item = new System.Windows.Controls.MenuItem() { Header = Inc_Manager.Properties.Resources.IDS_DELETE_ONE_MENU };
            _navigator_delete_item.Click += DeleteMenu_Click;
            _navigator_menu_delete.Items.Add(_navigator_delete_item);

            _navigator_delete_all_item = new System.Windows.Controls.MenuItem() { Header = Inc_Manager.Properties.Resources.IDS_DELETE_ALL_MENU };
            _navigator_delete_all_item.Click += DeletAllMenu_Click;
            _navigator_menu_delete.Items.Add(_navigator_delete_all_item);

            _navigator_add_paste_item = new System.Windows.Controls.MenuItem() { Header = Inc_Manager.Properties.Resources.IDS_PASTE };
            _navigator_add_paste_item.Click += button_paste_Click;
            _navigator_menu_add.Items.Add(_navigator_add_paste_item);

            _navigator_add_from_file_item = new System.Windows.Controls.MenuItem() { Header = Inc_Manager.Properties.Resources.IDS_PASTE_FROM_FILE };
            _navigator_add_from_file_item.Click += button_load_Click;
            _navigator_menu_add.Items.Add(_navigator_add_from_file_item);

            _navigator_menu_add.Items.Add(_navigator_update_item_separator);

            _navigator_update_item = new System.Windows.Controls.MenuItem() { Header = Inc_Manager.Properties.Resources.IDS_UPDATE };
            _navigator_update_item.Click += update_item_Click;
            _navigator_menu_add.Items.Add(_navigator_update_item);

            imageLoadErrorTextBox.Visibility = System.Windows.Visibility.Hidden;

            // A WPF element may have only one parent, so each grid is removed from baseContainer
            // before being added to the main stack panel.
            baseContainer.Children.Remove(buttonsGrid);
            baseContainer.Children.Remove(rightGrid);

            buttonsGrid.SetValue(Grid.ColumnProperty, 1);
            GetMainStackPanel().Children.Add(buttonsGrid);

            rightGrid.SetValue(Grid.ColumnProperty, 2);
            GetMainStackPanel().Children.Add(rightGrid);

            // Runs with an empty list and index 0, so prev/next start disabled and the counter
            // reads 1 of 0.
            updateNavigationPanel();

            this.IsVisibleChanged += UserControlImage_IsVisibleChanged;
        }

        void UserControlImage_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            
            if ((bool)e.NewValue)
            {
                // Assigning ImageIndex triggers showImage, which may fetch from the server; doing
                // it here defers that work until the control is actually shown.
                if (!firstShowned)
                {
                    firstShowned = true;
                    ImageIndex = 0;
                }
            }
        }

        private async void update_item_Click(object sender, RoutedEventArgs e)
        {
            // Entries are dropped without being added to DeletedImageIds, and index -1 blanks the
            // display before the new fetch completes.
            _images.Clear();
            ImageIndex = -1;

            if (ImageType == EImageType.FromMap)
            {
                await updateMapScreenShot();
            }
            else if (ImageType == EImageType.FromCameras)
            {
                await updateVideoFrame();
            }

        }

        private void DeletAllMenu_Click(object sender, RoutedEventArgs e)
        {
            DeleteAll();
        }

        private void DeleteMenu_Click(object sender, RoutedEventArgs e)
        {
            DeleteCurrent();
        }

        private void imageIndexEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                int newIndex;
                try
                {
                    newIndex = Convert.ToInt32(imageIndexEdit.Text);
                    // The box is one-based; the value is turned into a zero-based index and
                    // clamped to [-1, Count-1]. With 5 images, typing 9 gives Min(8, 4) = 4, the
                    // fifth image; typing 0 gives -1, which shows nothing. Text too large for
                    // Int32 throws and is ignored.
                    ImageIndex = Math.Max(-1, Math.Min(newIndex - 1, _images.Count - 1));
                }
                catch
                {
                }
            }
        }

        private void imageIndexEdit_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Rejects any typed chunk containing a non-digit, so the box only ever receives
            // digits.
            Regex regex = new Regex("[^0-9]+"); //regex that matches disallowed text
            e.Handled = regex.IsMatch(e.Text);
        }

        private void button_add_Click(object sender, RoutedEventArgs e)
        {
            var ctrl = sender as FrameworkElement;
            if (ctrl != null)
            {
                _navigator_menu_add.PlacementTarget = ctrl;
                _navigator_menu_add.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                _navigator_menu_add.IsOpen = true;
            }
        }

        private void button_delete_Click(object sender, RoutedEventArgs e)
        {
            var ctrl = sender as FrameworkElement;
            if (ctrl != null)
            {
                _navigator_menu_delete.PlacementTarget = ctrl;
                _navigator_menu_delete.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                _navigator_menu_delete.IsOpen = true;
            }
        }

        private void button_next_Click(object sender, RoutedEventArgs e)
        {
            Next();
        }

        private void button_prev_Click(object sender, RoutedEventArgs e)
        {
            Prev();
        }

        /// <summary>
        /// OnLoad decodes the whole stream during EndInit, which lets the MemoryStream be disposed
        /// on return; bytes that are not a decodable image make EndInit throw, and showImage
        /// catches that.
        /// </summary>
        static BitmapImage GetBitmapImage(byte[] imageBytes)
        {
            using (var memoryStream = new System.IO.MemoryStream(imageBytes))
            {
                var imageSource = new BitmapImage();
                imageSource.BeginInit();
                imageSource.CacheOption = BitmapCacheOption.OnLoad;
                imageSource.StreamSource = memoryStream;
                imageSource.EndInit();
                return imageSource;
            }
        }

        /// <summary>
        /// Encodes with the JPEG encoder's default quality, so the stored bytes are a lossy copy of
        /// the rendered bitmap.
        /// </summary>
        static byte[] GetByteArrayFromBitmapSource(BitmapSource bitmapSource)
        {
            using (var memoryStream = new System.IO.MemoryStream())
            {
                var encoder = new JpegBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(bitmapSource));
                encoder.Save(memoryStream);

                return memoryStream.ToArray();
            }
        }

        public int ImageIndex
        {
            get
            {
                return (_imageIndex);
            }
            // Every assignment calls showImage, even when the value is unchanged, so setting the
            // same index reloads and re-fades the image.
            set
            {
                _imageIndex = value;
                showImage(_imageIndex);
            }
        }

        /// <summary>
        /// Only the path is stored; the file or URL is read later, when the entry is shown, saved
        /// or passed through LoadAllImages.
        /// </summary>
        public void loadImage(Guid id, string filename)
        {
            var ForAdd = new ImageComplex { Id = id, FileName = filename };

            _images.Add(ForAdd);
        }

        public void loadImage(Guid id, byte[] image, String subtitles = null)
        {
            var ForAdd = new ImageComplex { Id = id, Image = image, Subtitles = subtitles };

            _images.Add(ForAdd);
        }

        /// <summary>
        /// Id-only entries are marked Uploaded so SaveImages skips them; their bytes are fetched by
        /// id when displayed. Entries are appended to the existing list.
        /// </summary>
        public void updateImage(Guid[] imageIds)
        {
            if (imageIds.Any())
            {
                foreach (var imageId in imageIds)
                {
                    var ForAdd = new ImageComplex { Id = imageId, Uploaded = true };

                    _images.Add(ForAdd);
                }
            }
            updateNavigationPanel();
        }

        private void updateNavigationPanel()
        {
            // Buttons follow the current index: at index 0 of 3 images, first/prev are disabled
            // and next/last enabled; at index -1 with an empty list, all four are disabled.
            buton_First.IsEnabled = button_prev.IsEnabled = (ImageIndex > 0);
            button_last.IsEnabled = button_next.IsEnabled = (ImageIndex < _images.Count - 1);
            imageIndexEdit.IsEnabled = imageTotalTextBLock.IsEnabled = ((buton_First.IsEnabled || button_prev.IsEnabled || button_next.IsEnabled) || button_next.IsEnabled);

            // Shown one-based, so index -1 displays 0.
            imageIndexEdit.Text = (ImageIndex + 1).ToString();
            imageTotalTextBLock.Text = _images.Count.ToString();

            // The error text is visible only when there are entries but nothing is displayed, for
            // example after a failed load; an empty list hides it.
            imageLoadErrorTextBox.Visibility = !(baseImage.Source != null || !_images.Any()) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Reads a color string from the 32-bit registry view and parses it with ColorConverter, so
        /// a name such as "Blue" or a hex value such as "#FF00FF00" works; a missing or unparsable
        /// value leaves Red. It is called once per drawn rectangle, so each rectangle reads the
        /// registry again.
        /// </summary>
        private Color GetRectColor()
        {
            Color color = Colors.Red;
            try
            {
                string rectColorStr = DRAREREXRegInfo.GetValueUsingFullPath("SOFTWARE\\NorviVio\\PSIM\\Inc_Manager", "RectColor", "Red", false, RegistryView.Registry32);
                color = (Color)ColorConverter.ConvertFromString(rectColorStr);
            } catch (Exception)
            {
            }

            return color;
        }

        private int GetRectLineThickness()
        {
            int lineThickness = 3;
            try
            {
                lineThickness = Convert.ToInt32(DRAREREXRegInfo.GetValueUsingFullPath("SOFTWARE\\NorviVio\\PSIM\\Inc_Manager", "RectLineThickness", "3", false, RegistryView.Registry32));
            }
            catch (Exception)
            {
            }

            // Clamps the width to 1..50: a registry value of 0 gives 1, 80 gives 50, and a
            // non-numeric value falls back to 3.
            return Math.Min(Math.Max(1, lineThickness),50);
        }

        /// <summary>
        /// Reads parameters mdparam0, mdparam1 and so on until the first missing index, each in the
        /// form x1-y1-x2-y2. For "10-20-30-40" the two corner points give a Rect at (10,20) sized
        /// 20x20; values with fewer than four parts are skipped, and non-integer parts throw out to
        /// showImage's catch.
        /// </summary>
        private List<Rect> GetImageRects(String titles)
        {
            List<Rect> rects = new List<Rect>();
            Msg msg = new Msg((String)titles);
            int i = 0;
            while (msg.IsExists(String.Format("mdparam{0}", i)))
            {
                string val = msg.GetParam(String.Format("mdparam{0}", i));
                var parts = val.Split('-');
                if (parts.Length >= 4)
                {
                    Point left = new Point(Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]));
                    Point right = new Point(Convert.ToInt32(parts[2]), Convert.ToInt32(parts[3]));
                    // Rect built from two points normalises them, so the corners may be given in
                    // either order.
                    Rect rect = new System.Windows.Rect(
                        left,
                        right);
                    rects.Add(rect);
                }
                i++;
            }

            return rects;
        }

        /// <summary>
        /// async void: callers do not wait, so several calls can overlap; each captures a request
        /// number and only the newest one may update the image or the error text.
        /// </summary>
        private async void showImage(int index)
        {
            int request = ++_showImageRequest;
            try
            {
                // Hidden first so the fade-in animation below starts from transparent.
                baseImage.Opacity = 0;

                var image_complex = (index != -1 && index < _images.Count) ? _images[index] : null;
                if (image_complex != null)
                {
                    // Uses cached bytes if present; otherwise loads by id from the server when
                    // there is no file name, or from the path or URL. Bytes loaded this way are
                    // not stored on the entry, so each visit to a plain image fetches them again.
                    var image = (image_complex.Image != null) ? image_complex.Image :
                                          (
                                            string.IsNullOrEmpty(image_complex.FileName) ?
                                                await MainWindow.Me.LoadImage(MyParent.m_my_event, image_complex.Id) :
                                                await loadFileByUrl(image_complex.FileName)
                                          );
                    // Another showImage started during the await, so this result is stale and is
                    // dropped.
                    if (request != _showImageRequest)
                    {
                        return;
                    }
                    
                    if (image != null)
                    {
                        BitmapImage bitmapImage = GetBitmapImage(image);

                        if (bitmapImage != null)
                        {
                            if (String.IsNullOrEmpty(image_complex.Subtitles))
                            {
                                baseImage.Source = bitmapImage;
                            }
                            else
                            {
                                List<Rect> rects = GetImageRects(image_complex.Subtitles);
                                RenderTargetBitmap targetBitmap = new RenderTargetBitmap(
                                            bitmapImage.PixelWidth,
                                            bitmapImage.PixelHeight,
                                            bitmapImage.DpiX,
                                            bitmapImage.DpiY,
                                            PixelFormats.Pbgra32);
                                DrawingVisual drawingVisual = new DrawingVisual();
                                using (DrawingContext drawingContext = drawingVisual.RenderOpen())
                                {
                                    drawingContext.DrawImage(bitmapImage, new Rect(0.0, 0.0, bitmapImage.Width, bitmapImage.Height));
                                    // Rectangle coordinates are percentages of the image size: for
                                    // a 640x480 image, x_coef is 6.4 and y_coef 4.8, so a rect
                                    // (10,20,20,20) is drawn at (64,96) sized 128x96.
                                    double x_coef = bitmapImage.Width / 100.0;
                                    double y_coef = bitmapImage.Height / 100.0;
                                    foreach(Rect rect in rects)
                                    {
                                        Rect adjustedRect = new Rect(rect.X * x_coef, rect.Y * y_coef, rect.Width * x_coef, rect.Height * y_coef);
                                        drawingContext.DrawRectangle(null, new Pen(new SolidColorBrush(GetRectColor()), GetRectLineThickness()), adjustedRect);
                                    }
                                }
                                targetBitmap.Render(drawingVisual);

                                baseImage.Source = targetBitmap;

                                // The marked-up image replaces the entry's bytes, so the
                                // rectangles are part of what SaveImages uploads and
                                // GetLinePictures returns.
                                image_complex.Image = GetByteArrayFromBitmapSource(targetBitmap);
                            }

                            DoubleAnimation animation = new DoubleAnimation();
                            animation.From = 0;
                            animation.To = 1;
                            animation.Duration = TimeSpan.FromMilliseconds(300);
                            animation.AccelerationRatio = 0.9;
                            baseImage.BeginAnimation(UIElement.OpacityProperty, animation);
                        }
                    }
                    else
                    {
                        baseImage.Source = null;
                        String exceptionMessage = Inc_Manager.Properties.Resources.IDS_IMAGE_LOAD_ERROR;
                        if (!string.IsNullOrEmpty(image_complex.FileName))
                        {
                            exceptionMessage += System.Environment.NewLine + image_complex.FileName;
                        } else
                        {
                            exceptionMessage += System.Environment.NewLine + MyParent.m_my_event.IncServer.ToString();
                        }
                        // Thrown so the catch below shows the message, which names the file or the
                        // server the load was attempted from.
                        throw new Exception(exceptionMessage);
                    }
                }
                else
                {
                    baseImage.Source = null;
                }
            }
            catch (Exception ex)
            {
                // A failure from a superseded request must not overwrite the state shown for the
                // newer one.
                if (request != _showImageRequest)
                {
                    return;
                }
                imageLoadErrorTextBox.Text = ex.Message;

                imageLoadErrorTextBox.Visibility = System.Windows.Visibility.Visible;

                App.Log.Debug(ex);
            }
            finally
            {
                // Runs on every path, including the stale-request returns, so buttons and counter
                // always match the current index and list.
                updateNavigationPanel();
            }
        }

        /// <summary>
        /// Every id is queued for deletion, including ids of entries never uploaded; index -1
        /// clears the display.
        /// </summary>
        public void DeleteAll()
        {
            foreach (var image in _images)
                DeletedImageIds.Add(image.Id);

            _images.Clear();
            ImageIndex = -1;
        }

        public void DeleteCurrent()
        {
            if (ImageIndex != -1 && ImageIndex < _images.Count)
            {
                DeletedImageIds.Add(_images[ImageIndex].Id);
                _images.RemoveAt(ImageIndex);
            }

            // Keeps the same position, which now holds the following image, or steps back when the
            // last one was removed: deleting index 2 of 3 leaves 2 images and index Min(2, 1) = 1;
            // deleting the only image gives -1.
            ImageIndex = Math.Min(ImageIndex, _images.Count - 1);
        }

        /// <summary>
        /// Wraps from the last image to the first; with zero or one image nothing happens. On wrap
        /// the setter runs twice, and the request counter makes the first, out-of-range showImage
        /// drop out.
        /// </summary>
        public void Next()
        {
            if (_images.Count > 1)
            {
                ImageIndex++;
                if (ImageIndex >= _images.Count)
                {
                    ImageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Wraps from the first image to the last, mirroring Next; stepping below 0 first shows
        /// nothing and is then replaced.
        /// </summary>
        public void Prev()
        {
            if (_images.Count > 1)
            {
                ImageIndex--;
                if (ImageIndex < 0)
                {
                    ImageIndex = _images.Count - 1;
                }
            }
        }

        private async Task updateMapScreenShot()
        {
            try
            {
                ImageDownloading = true;

                var sizes = new[]
                {
                    new Size(19800, 10800),     // [for now HD] we need higher resolution for our thumnbail
                    new Size(200, 200)  // thumnbail
                };

                // Both sizes are requested at once, and the images are appended in the order of
                // the sizes array.
                var tasks = sizes.Select(o => MainWindow.Me.GetMapScreenshot(MyParent.m_my_event.objtype, MyParent.m_my_event.objid, MainWindow.Me.MapId, o)).ToArray();
                try
                {
                    // A failure in one request is swallowed here so the other one's result can
                    // still be used; faulted tasks are filtered out below.
                    await Task.WhenAll(tasks);
                }
                catch
                {
                }

                foreach (var result in tasks.Where(o => !o.IsFaulted))
                {
                    var imageBase64 = result.Result.msg.GetParam("imageBase64");
                    if (!string.IsNullOrEmpty(imageBase64))
                    {
                        var buff = Convert.FromBase64String(imageBase64);
                        loadImage(Guid.NewGuid(), buff);
                    }
                }

                // Not reached if an exception escapes the loop, so the display is left as it was
                // while images added before the failure stay in the list.
                ImageIndex = 0;
            }
            catch (Exception)
            {
            }
            finally
            {
                ImageDownloading = false;
            }
        }

        /// <summary>
        /// Write-only switch for the progress overlay used by both fetch methods.
        /// </summary>
        public bool ImageDownloading
        {
            set
            {
                // Forcing false first means assigning true always passes through a change from
                // false to true, even when it was already true.
                progressBar.IsIndeterminate = false;
                progressBar.IsIndeterminate = value;
                progressBorder.Visibility = (value) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            }
        }
        private async Task updateVideoFrame()
        {
            try
            {
                ImageDownloading = true;

                // Each result carries base64 image data and optional base64 subtitles, which
                // become the rectangle overlay when shown.
                var results = await MainWindow.Me.GetVideoFrames(MyParent.m_my_event);

                foreach (var result in results)
                {
                    var imageBase64 = result.msg.GetParam("imageBase64");
                    loadImage(Guid.NewGuid(), Convert.FromBase64String(imageBase64), result.msg.GetParamFromBase64("subtitles"));
                }

                // Skipped if decoding any frame throws; frames added before that remain in the
                // list.
                ImageIndex = 0;
            }
            catch (Exception)
            {
            }
            finally
            {
                ImageDownloading = false;
            }
        }

        /// <summary>
        /// Apart from storing the value, the setter switches the add menu between refetch (cameras,
        /// map) and paste/load-from-file (operator, settings).
        /// </summary>
        public EImageType ImageType
        {
            get
            {
                return (_imageType);
            }
            set
            {
                _imageType = value;
                var visibility = (_imageType == EImageType.FromCameras || _imageType == EImageType.FromMap) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
                _navigator_update_item.Visibility = (_imageType == EImageType.FromCameras || _imageType == EImageType.FromMap) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                _navigator_add_paste_item.Visibility = _navigator_add_from_file_item.Visibility = button_load.Visibility = button_paste.Visibility = visibility;
                _navigator_update_item_separator.Visibility = (_navigator_update_item.Visibility == System.Windows.Visibility.Visible && (button_load.Visibility == System.Windows.Visibility.Visible || button_paste.Visibility == System.Windows.Visibility.Visible)) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                // When the paste/load visibility equals the control's own Visibility, the
                // next-step button takes only row 2; otherwise it spans rows 0 to 2.
                if (visibility == this.Visibility)
                {
                    button_next_step.SetValue(Grid.RowProperty,2);
                    button_next_step.SetValue(Grid.RowSpanProperty, 1);
                } else
                {
                    button_next_step.SetValue(Grid.RowProperty, 0);
                    button_next_step.SetValue(Grid.RowSpanProperty, 3);
                }
            }
        }

        public override void OnUpdateControl(Msg msg)
        {
            base.OnUpdateControl(msg);

            // The integer is cast without range checking, so a value outside 0..3 matches none of
            // the branches below.
            ImageType = (EImageType)msg.GetParamAsInt32("img_type");

            Guid[] imageIds = new Guid[0];
            try
            {
                // Semicolon-separated GUIDs, empty pieces ignored; a single malformed GUID throws
                // before assignment, leaving the list empty so the type-specific source is used
                // instead.
                imageIds = msg.GetParam("images").Split(';').Where(o => !string.IsNullOrEmpty(o)).Select(o => new Guid(o)).ToArray();
            }
            catch
            {
            }

            // Heights are applied only when positive, so 0 or a missing value keeps the current
            // limits.
            var min_height = msg.GetParamAsInt32("min_height");
            if (min_height > 0)
            {
                GetMainStackPanel().MinHeight = min_height;
            }

            var max_height = msg.GetParamAsInt32("max_height");
            if (max_height > 0)
            {
                GetMainStackPanel().MaxHeight = max_height;
            }

            if (!imageIds.Any())
            {
                if (ImageType == EImageType.FromCameras)
                {
                    // Not awaited: the fetch continues in the background and adds its frames when
                    // it finishes.
                    updateVideoFrame();
                }

                if (ImageType == EImageType.FromMap)
                {
                    updateMapScreenShot();
                }

                if (ImageType == EImageType.FromSettings)
                {
                    try
                    {
                        // The settings image is keyed by the event's Pk and read from the
                        // image_src path or URL when shown.
                        loadImage(MyParent.m_my_event.Pk, msg.GetParam("image_src"));
                    }
                    catch
                    {
                    }
                }

                if (ImageType == EImageType.FromOperator)
                {
                    // With no ids supplied for operator images, any current entries are queued for
                    // deletion and the list is emptied.
                    DeleteAll();
                }
            }
            else
            {
                try
                {
                    // The ids are appended to whatever is already in the list; nothing is cleared
                    // first.
                    updateImage(imageIds);
                }
                catch
                {
                }
            }

            button_next_step.Content = GetDecodedParam("btn_text");
        }

        public override string GetLineDescription()
        {
            return base.GetLineDescription();
        }

        public override string GetLineAction()
        {
            // Counts every entry, whether uploaded, loaded or not.
            return String.Format("{0} : {1}", Inc_Manager.Properties.Resources.IDS_ADDED_IMAGES, _images.Count);
        }

        public override void OnAddControl(Msg react, bool enabled)
        {
            base.OnAddControl(react, enabled);

            // Adding the control runs the same population logic as an update, using the same
            // message.
            OnUpdateControl(react);
        }

        public override void SetValueFromMsg(Msg react)
        {
            base.SetValueFromMsg(react);
        }

        /// <summary>
        /// Get event react message
        /// </summary>
        /// <returns>message with all information</returns>
        public override Msg GetMsgRepresentation()
        {
            var msg = base.GetMsgRepresentation();

            // Ids are joined with ';', the same separator OnUpdateControl splits on.
            msg.SetParam("images", String.Join(";", _images.Select(o => o.Id)));
            msg.SetParam("image_type", (int)ImageType);

            return (msg);
        }

        private async Task<byte[]> loadFileByUrl(string url)
        {
            string[] urls = { "http://", "https://" };
            return (urls.Any(o => url.StartsWith(o, StringComparison.InvariantCultureIgnoreCase))) ?
                await MainWindow.Me.LoadImage(url) :
                File.ReadAllBytes(url);
        }

        public async Task SaveImages(Action<int> progessFunc)
        {
            // Deletions are sent together and must all finish before the set is cleared and
            // uploads begin.
            var deleteTasks = DeletedImageIds.Select(o => MainWindow.Me.DeleteImage(o, MyParent.m_my_event)).ToArray();
            await Task.WhenAll(deleteTasks);

            DeletedImageIds.Clear();

            // Entries are uploaded one at a time, and progress is reported as a percentage of the
            // not-yet-uploaded count.
            int total = _images.Count(o => !o.Uploaded);
            int progress = 0;
            int lastProgress = 0;
            int currentProgress = 0;

            foreach (var item in _images.Where(o => !o.Uploaded))
            {
                string imageBase64 = null;
                // Path-only entries are read now; entries whose bytes are already present,
                // including path entries filled by LoadAllImages, are encoded directly.
                if (!string.IsNullOrEmpty(item.FileName) && item.Image == null)
                {
                    var image = await loadFileByUrl(item.FileName);
                    if (image != null)
                    {
                        imageBase64 = Convert.ToBase64String(image);
                    }
                }
                else
                {
                    imageBase64 = Convert.ToBase64String(item.Image);
                }

                if (!string.IsNullOrEmpty(imageBase64))
                {
                    await MainWindow.Me.SaveImage(item.Id, MyParent.m_my_event, imageBase64);
                }

                // progress

                progress++;

                // The +0.5 pushes the value up before rounding: with 3 images, 33.3 becomes 34 and
                // 66.7 becomes 67, while 100.5 rounds to 100 because Math.Round rounds halves to
                // even. progessFunc is called only when the percentage changes.
                currentProgress = (int)Math.Round(progress * 100.0 / total + 0.5);
                if (currentProgress != lastProgress)
                {
                    lastProgress = currentProgress;
                    progessFunc(currentProgress);
                }

                // image saved, dispose it
                imageBase64 = null;
            }
        }

        /// <summary>
        /// After the step is submitted, every local image is marked Uploaded so a later SaveImages
        /// skips it.
        /// </summary>
        private async void controlTouched(object sender, RoutedEventArgs e)
        {
            var ctrl = sender as Button;
            if (ctrl != null)
            {
                var msg = GetMsgRepresentation(); 
                await OnControlSelection(msg);

                foreach (var item in _images.Where(o => !o.Uploaded))
                {
                    item.Uploaded = true;
                }
            }
        }

        public override bool IsSameControl(Msg msg)
        {
            // Two controls match when both control_id and control_type agree; other parameters are
            // ignored.
            if (ControlId != msg.GetParam("control_id")) return (false);
            if (msg.GetParam("control_type") != control_type()) return (false);

            return (true);
        }

        private void GetImageFromClipboard()
        {
            if (Clipboard.ContainsImage())
            {
                IDataObject data = Clipboard.GetDataObject();
                if (data != null)
                {
                    using (var ms = new MemoryStream())
                    {
                        // Clipboard images are re-encoded as JPEG before being stored as bytes.
                        var encoder = new JpegBitmapEncoder { QualityLevel = 100 }; // best = 100

                        var imageFromClipboard = Clipboard.GetImage();
                        encoder.Frames.Add(BitmapFrame.Create(imageFromClipboard));
                        encoder.Save(ms);

                        loadImage(Guid.NewGuid(), ms.ToArray());
                        // Selects the pasted image, which is last in the list.
                        ImageIndex = _images.Count - 1;
                    }
                }
            }
        }

        private void UserControlInterface_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Focus();
        }

        private void button_paste_Click(object sender, RoutedEventArgs e)
        {
            GetImageFromClipboard();
        }

        public async Task LoadAllImages()
        {
            // Fills the bytes of every entry that has none, all loads running concurrently, from
            // the path or URL when one is set and from the server by id otherwise; if any load
            // fails the await throws, while loads that succeeded keep their bytes.
            await Task.WhenAll(_images.Where(o => o.Image == null).Select(async o => o.Image = (!string.IsNullOrEmpty(o.FileName) ? await loadFileByUrl(o.FileName) : await MainWindow.Me.LoadImage(MyParent.m_my_event, o.Id))).ToArray());
        }

        public override string[] GetLinePictures()
        {
            // Only entries that already have bytes are returned, so call LoadAllImages first to
            // include those fetched lazily.
            return _images.Where(o => o.Image != null).Select(o => Convert.ToBase64String(o.Image)).ToArray();
        }

        private void button_load_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.DefaultExt = ".jpg";
            openFileDialog.Filter = "Image files (*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp";
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog() == true)
            {
                // Each chosen file becomes a path-only entry with a new id; the file itself is
                // read later, when shown or saved.
                foreach(var filename in openFileDialog.FileNames)
                {
                    try
                    {
                        loadImage(Guid.NewGuid(), filename);
                    } catch
                    {
                        MessageBox.Show(Inc_Manager.Properties.Resources.IDS_IMAGE_LOAD_ERROR + " : " + filename, Inc_Manager.Properties.Resources.IDS_ERROR ?? "", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                // Jumps to the last file added; if the dialog is cancelled the selection is left
                // unchanged.
                ImageIndex = _images.Count - 1;
            }
        }

        public override string control_type()
        {
            return CONTROL_TYPE;
        }

        private void buttonLast_Click(object sender, RoutedEventArgs e)
        {
            ImageIndex = _images.Count-1;
        }

        private void buttonFirst_Click(object sender, RoutedEventArgs e)
        {
            ImageIndex = 0;
        }
    }
}
