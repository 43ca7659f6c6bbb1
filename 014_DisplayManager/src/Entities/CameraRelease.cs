/*
 * Camera entity that fetches images through a connection, reduces each accepted bitmap to a
 * 120-pixel-wide JPEG and raises OnSnapshot with the bytes. GetSnapshot passes this object as the
 * receiver to connection.RequestImage, and the connection then calls OnBitmap. A token marker
 * under a lock lets only the first bitmap after a reset be processed; a RequestNewImage flag
 * clears the marker. Update raises the stored JPEG again to subscribers.
 */
using DisplayManager.Forms;
using System;
using System.Collections.Concurrent;
using System.Drawing;

namespace DisplayManager.Entities
{
    public class CameraRelease : Entity, IDisposable, IBitmapReceiver, ICamera
    {
        private byte[] _jpegImage;
        private EventHandler<ImageArgs> OnSnapshotHandlers;

        public string ParentSlave { get; set; }
        public byte[] JpegImage { get { return _jpegImage; } }
        public int ReqToken { get; set; }

        public event EventHandler<ImageArgs> OnSnapshot
        {
            add { OnSnapshotHandlers += value; }
            remove { OnSnapshotHandlers -= value; }
        }

        public MainForm.CamPicrureAttrib GetAttrib()
        {
            // The image server address is the camera's IpAddress on fixed port 900, and the camera
            // number comes from GetIdAsInt.
            return new MainForm.CamPicrureAttrib()
            {
                Address = new MainForm.ServerAddress()
                {
                    Ip = IpAddress,
                    Port = 900
                },
                CamNum = GetIdAsInt()
            };
        }

        /// <summary>
        /// Guards the check-and-set of _lastProessedToken and the write of _jpegImage inside
        /// OnBitmap.
        /// </summary>
        object mutex = new object();
        /// <summary>
        /// -1 means no bitmap accepted since the last reset; any other value is the token of the
        /// bitmap that was accepted.
        /// </summary>
        int _lastProessedToken = -1;

        public CameraRelease()
        {
        }

        static Bitmap MakeBitmap(Size size)
        {
            return new Bitmap(size.Width, size.Height);
        }

        /// <summary>
        /// Returns true on every path, including when a bitmap is skipped or an exception is
        /// swallowed by the catch.
        /// </summary>
        public bool OnBitmap(Bitmap image, MainForm.CamPicrureAttrib camera, int reqToken)
        {
            try
            {
                bool processed = false;
                lock (mutex)
                {
                    // Признак: Обрабатывается другой запрос
                    if (_lastProessedToken != -1) return true;
                    // Once set, every later bitmap is skipped whatever its token, until
                    // GetSnapshot with RequestNewImage puts the marker back to -1.
                    _lastProessedToken = reqToken;
                    // Рескейл
                    using (Bitmap img = MakeBitmap(new Size(120, (int)Math.Round(image.Height * ((double)120 / image.Width)))))
                    {
                        // Target height keeps the aspect ratio: a 640x480 source gives 120 by
                        // round(480 * 120 / 640) = 90. The whole source rectangle is drawn into
                        // the whole target.
                        using (Graphics g = Graphics.FromImage(img))
                        {
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            g.DrawImage(image, new Rectangle(new Point(0, 0), img.Size), new Rectangle(new Point(0, 0), image.Size), GraphicsUnit.Pixel);
                        }
                        _jpegImage = Utils.ImageToJpegByteArray(img, 70);
                        processed = true;
                    }
                }
                // Called after leaving the lock, so subscribers run without holding the mutex.
                if (processed) Update();
            }
            catch { };
            return true;
        }

        public void GetSnapshot(IConnection connection, UpdateImageFlag flag)
        {
            if (flag == UpdateImageFlag.RequestNewImage)
            {
                // Clearing the marker lets the next bitmap through; with any other flag the marker
                // is left as is, so a bitmap is processed only if none has been accepted since the
                // last reset.
                _lastProessedToken = -1;
            }

            connection.RequestImage(GetAttrib(), this, flag);
        }

        public void Update()
        {
            // Before the first processed bitmap there is nothing to raise.
            if (_jpegImage == null) return;
            if (OnSnapshotHandlers != null)
            {
                OnSnapshotHandlers(this, new ImageArgs() { Image = _jpegImage });
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The JPEG bytes are copied into a new array; subscribers and the processed marker are not
        /// copied, so the clone's marker starts at -1.
        /// </summary>
        public ICamera Clone()
        {
            return new CameraRelease()
            {
                Id = Id,
                Guid = Guid,
                Name = Name,
                ParentId = ParentId,
                IpAddress = IpAddress,
                DisplaySlave = DisplaySlave,
                ParentSlave = ParentSlave,
                _jpegImage = _jpegImage == null ? null : (byte[])_jpegImage.Clone(),
                ReqToken = ReqToken
            };
        }

        /// <summary>
        /// Same six fields as CameraRef.Equals, so a CameraRelease and a CameraRef with equal
        /// values compare equal to each other.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ICamera;
            if (other == null) return false;
            if (!IsEq(Id, other.Id)) return false;
            if (!IsEq(Guid, other.Guid)) return false;
            if (!IsEq(Name, other.Name)) return false;
            if (!IsEq(ParentId, other.ParentId)) return false;
            if (!IsEq(IpAddress, other.IpAddress)) return false;
            if (!IsEq(DisplaySlave, other.DisplaySlave)) return false;
            return true;
        }
    }
}
