/*
 * Static helpers used by the program's forms: converting, recompressing and cropping images as
 * JPEG or BMP bytes; reading person details for an image from its file name, its embedded
 * description or a sibling JSON file; and small UI, drawing, date and size-formatting helpers. The
 * methods keep no state between calls. The image methods pass byte arrays and GDI+ images to each
 * other: the crop methods decode bytes, cut a rectangle and re-encode it through the JPEG encoder,
 * and each image they create internally is disposed before returning.
 */
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DisplayManager
{
    public class Utils
    {
        static Func<byte, bool> gc;
        /// <summary>
        /// Takes the calendar day from one picker and the clock time from the other, drops
        /// milliseconds, and converts to UTC by treating the combined value as local time.
        /// </summary>
        public static DateTime GetDateTime(DateTimePicker date, DateTimePicker time)
        {
            DateTime _date = date.Value;
            DateTime _time = time.Value;
            return new DateTime(_date.Year, _date.Month, _date.Day, _time.Hour, _time.Minute, _time.Second).ToUniversalTime();
        }
        /// <summary>
        /// Walks the whole control tree depth-first, so grids nested in panels or tabs are found
        /// too. Setting RowTemplate covers rows added later, and the loop resizes rows already
        /// present.
        /// </summary>
        public static void SetDataGridViewsRowHeight(Control control, int height)
        {
            DataGridView dgv = control as DataGridView;
            if(dgv != null)
            {
                dgv.RowTemplate.Height = height;
                for(int i=0;i<dgv.Rows.Count;++i)
                {
                    dgv.Rows[i].Height = height;
                }
            }
            foreach (Control ct in control.Controls) { SetDataGridViewsRowHeight(ct, height); }
        }
        private static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }
        /// <summary>
        /// Image.FromStream throws ArgumentException when the bytes are not an image format GDI+
        /// can read, so this check does not return false for non-images.
        /// </summary>
        public static bool IsJpegImage(byte[] source)
        {
            using (MemoryStream ms = new MemoryStream(source))
            using (Image image = Image.FromStream(ms))
            {
                return image.RawFormat.Equals(ImageFormat.Jpeg);
            }
        }
        /// <summary>
        /// Re-encodes at falling quality until the result fits the limit, e.g. maxMbSize 2 gives a
        /// limit of 2,097,152 bytes; quality goes 100, 90, … 0, so at most eleven encodes. The
        /// result from quality 0 is returned even if it is still over the limit.
        /// </summary>
        public static byte[] ImageToJpegByteArray(byte[] source, int maxMbSize)
        {
            int decreaseStep = 10; //10%
            int maxDataSize = maxMbSize * 1024 * 1024;
            byte[] imageData = null;
            long quality = 100;
            using (MemoryStream ms = new MemoryStream(source))
            using (Image image = Image.FromStream(ms))
            {
                do
                {
                    // The image is redrawn onto a new bitmap at the same size on every pass before
                    // encoding.
                    using (Bitmap bitmap = new Bitmap(image.Width, image.Height))
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.DrawImage(image, 0, 0, image.Width, image.Height);
                        ImageCodecInfo codecInfo = GetEncoder(ImageFormat.Jpeg);
                        using (EncoderParameters encoderParams = new EncoderParameters(1))
                        {
                            Encoder encoder = Encoder.Quality;
                            EncoderParameter encoderParam = new EncoderParameter(encoder, quality);
                            encoderParams.Param[0] = encoderParam;
                            using (MemoryStream msp = new MemoryStream())
                            {
                                bitmap.Save(msp, codecInfo, encoderParams);
                                imageData = msp.ToArray();
                            }
                        }
                        // Checked before decrementing so quality never goes below zero; 100 is a
                        // multiple of 10, so it reaches 0 exactly.
                        if (quality == 0) { break; }
                        quality -= decreaseStep;
                    }
                } while (imageData.Length > maxDataSize);
            }
            return imageData;
        }

        /// <summary>
        /// Encodes a clone, which is disposed afterwards; the caller keeps ownership of imageIn and
        /// must dispose it.
        /// </summary>
        public static byte[] ImageToJpegByteArray(Image imageIn, long quality = 100)
        {
            using (Image imgCollage = imageIn.Clone() as Image)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    ImageCodecInfo jgpEncoder = GetEncoder(ImageFormat.Jpeg);
                    using (EncoderParameters parameters = new EncoderParameters(1))
                    {
                        Encoder qualityEncoder = Encoder.Quality;
                        EncoderParameter ratio = new EncoderParameter(qualityEncoder, quality);
                        parameters.Param[0] = ratio;
                        imgCollage.Save(stream, jgpEncoder, parameters);
                    }                    
                    return stream.ToArray();
                }
            }            
        }

        /// <summary>
        /// Redraws the source onto a new bitmap of equal size and saves that as BMP, so the output
        /// is BMP whatever format the source was loaded from.
        /// </summary>
        public static byte[] ImageToBitmapByteArray(Image imageSource)
        {
            using (Image destBitmap = new Bitmap(imageSource.Width, imageSource.Height))
            using (Graphics graphics = Graphics.FromImage(destBitmap))
            using (MemoryStream stream = new MemoryStream())
            {
                graphics.DrawImage(imageSource, 0, 0, imageSource.Width, imageSource.Height);
                destBitmap.Save(stream, ImageFormat.Bmp);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// src is in source pixels; it is copied to (0,0) of a new bitmap of the same size. Any
        /// part of src outside the source stays transparent. The caller owns and must dispose the
        /// returned image.
        /// </summary>
        public static Image CutImage(Image imageSource, Rectangle src)
        {
            // Create new image with best size and blank background
            Image resizedBitmap = new Bitmap(src.Width, src.Height);
            using (Graphics graphics = Graphics.FromImage(resizedBitmap))
            {
                Rectangle dest = new Rectangle(0, 0, src.Width, src.Height);
                graphics.DrawImage(imageSource, dest, src, GraphicsUnit.Pixel);
            }
            return resizedBitmap;
        }

        /// <summary>
        /// Round-trips the source through BMP bytes so the crop is drawn from a freshly decoded
        /// bitmap, then encodes the crop at the default quality of 100.
        /// </summary>
        public static byte[] CutImageAsJpeg(Image imageSource, Rectangle rect)
        {
            byte[] sourceBitmapArray = Utils.ImageToBitmapByteArray(imageSource);
            using (MemoryStream ms = new MemoryStream(sourceBitmapArray))
            using (Image image = Image.FromStream(ms))
            using (Image bmp = Utils.CutImage(image, rect))
            {
                return Utils.ImageToJpegByteArray(bmp);
            }
        }

        /// <summary>
        /// Same as the overload above, for callers that already hold encoded image bytes.
        /// </summary>
        public static byte[] CutImageAsJpeg(byte[] sourceBitmapArray, Rectangle rect)
        {
            using (MemoryStream ms = new MemoryStream(sourceBitmapArray))
            using (Image image = Image.FromStream(ms))
            using (Image bmp = Utils.CutImage(image, rect))
            {
                return Utils.ImageToJpegByteArray(bmp);
            }
        }

        static DateTime START_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0);
        /// <summary>
        /// value is milliseconds since 1970-01-01 00:00; e.g. 86,400,000 gives 1970-01-02 00:00.
        /// The result has DateTimeKind.Unspecified.
        /// </summary>
        public static DateTime FromUInt64(ulong value)
        {
            DateTime dt = START_EPOCH.AddMilliseconds(value);
            return dt;
        }

        /// <summary>
        /// DoubleBuffered is protected on Control, so it can only be set from outside through
        /// reflection with NonPublic.
        /// </summary>
        public static void SetDoubleBufferManual(Control control)
        {
            control.GetType().InvokeMember(
                "DoubleBuffered",
                 BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic,
                 null, control, new object[] { true });
        }

        public class ImageMetadata
        {
            /// <summary>
            /// Every field starts as an empty string, so callers get empty text rather than null
            /// when a source has no value.
            /// </summary>
            public ImageMetadata()
            {
                Name = String.Empty;
                Surname = String.Empty;
                Patronymic = String.Empty;
                Comment = String.Empty;
                Department = String.Empty;
            }
            public string Name { get; set; }
            public string Surname { get; set; }
            public string Patronymic { get; set; }
            public string Comment { get; set; }
            public string Department { get; set; }
        }
        /// <summary>
        /// The file name is split on '_' and '.', e.g. "A_B_C_D.jpg" gives Surname A, Name B,
        /// Patronymic C, Department D; parts beyond the fourth are ignored.
        /// </summary>
        public static ImageMetadata GetImageMetadata(string fileName)
        {
            ImageMetadata data = new ImageMetadata();
            string nameFiel = Path.GetFileNameWithoutExtension(fileName);
            var split = nameFiel.Split(new char[] { '_', '.'});
            if(split.Length > 0) { data.Surname = split[0].Trim(); }
            if (split.Length > 1) { data.Name = split[1].Trim(); }
            if (split.Length > 2) { data.Patronymic = split[2].Trim(); }
            if (split.Length > 3) { data.Department = split[3].Trim(); }
            try
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                using (Image image = Image.FromStream(stream, false, false))
                {
                    // Only the first property item is inspected, and only if it is the EXIF
                    // ImageDescription tag (0x010E); a description stored later in the list is not
                    // read.
                    var item = image.PropertyItems.FirstOrDefault();
                    if (item != null && item.Id == 0x010e)
                    {
                        // Zero bytes, including the string terminator, are removed before decoding
                        // with the system default code page.
                        var ba = item.Value.Where(o => (byte)o != 0).ToArray();
                        data.Comment = System.Text.Encoding.Default.GetString(ba);
                        data.Comment = data.Comment.Trim();
                    }
                }

                // A JSON file beside the image replaces the whole object, so name parts and the
                // comment found above are discarded. Properties missing from the JSON keep the
                // empty defaults set by the constructor.
                fileName = Path.ChangeExtension(fileName, "json");
                if (File.Exists(fileName))
                {
                    string jsonStr = File.ReadAllText(fileName);
                    System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
                    data = jss.Deserialize<ImageMetadata>(jsonStr);
                }
            }
            catch
            {
            }
            // Any failure (unreadable image, bad JSON) is swallowed, and whatever was filled in
            // before the failure is returned.
            return data;
        }

        /// <summary>
        /// Traces the outline clockwise from the top edge, with a quarter arc of diameter 2×radius
        /// at each corner (270° top-right, 0° bottom-right, 90° bottom-left, 180° top-left);
        /// CloseFigure joins the last arc back to the first line.
        /// </summary>
        public static void DrawRoundRect(Graphics g, Pen p, float x, float y, float width, float height, float radius)
        {
            using (GraphicsPath gp = new GraphicsPath())
            {
                gp.AddLine(x + radius, y, x + width - (radius * 2), y);
                gp.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
                gp.AddLine(x + width, y + radius, x + width, y + height - (radius * 2));
                gp.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
                gp.AddLine(x + width - (radius * 2), y + height, x + radius, y + height);
                gp.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
                gp.AddLine(x, y + height - (radius * 2), x, y + radius);
                gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);
                gp.CloseFigure();
                g.DrawPath(p, gp);
            }
        }

        /// <summary>
        /// Parses hex RGB with alpha fixed at 190, e.g. "#FF8000" gives R 255, G 128, B 0. Bits
        /// above the low 24 are ignored, and text that is not hex throws FormatException.
        /// </summary>
        public static Color ColorFromHex(String colorcode)
        {
            int i = int.Parse(colorcode.Replace("#", ""), System.Globalization.NumberStyles.HexNumber);
            var c = Color.FromArgb(190, (Byte)((i & 0xFF0000) >> 16), (Byte)((i & 0xFF00) >> 8), (Byte)(i & 0xFF));
            return c;
        }

        /// <summary>
        /// Divides by 1024 while the size is strictly greater, so 1024 stays "1024 b" while 1536
        /// gives "1.5 KB" and 5,000,000 gives "4.8 MB". Bytes are shown without decimals, and the
        /// decimal separator follows the current culture.
        /// </summary>
        public static string SizeString(long sourceSize)
        {
            string[] sizes = { "b", "KB", "MB", "GB", "TB" };
            int order = 0;
            double size = sourceSize;
            while (size > 1024)
            {
                size = size / 1024;
                order++;
            }
            if (order == 0)
            {
                return string.Format("{0:0} {1}", size, sizes[order]);
            }
            else
            {
                return string.Format("{0:0.0} {1}", size, sizes[order]);
            }
        }
    }
}
