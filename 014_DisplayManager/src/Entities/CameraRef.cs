/*
 * Stands in for a camera held by an ICamerasStorage, keeping only the storage and an id and
 * looking the real camera up again on every member access. Property reads and writes, GetAttrib,
 * OnBitmap, GetSnapshot and Update are all forwarded to whatever camera the storage returns for
 * that id. At construction it registers a snapshot callback with the storage under a fresh
 * per-instance key, and Dispose removes it, so each instance must be disposed to stop receiving
 * snapshots. Snapshots from the storage are filtered by camera id before they reach this object's
 * own OnSnapshot subscribers.
 */
using DisplayManager.Entities;
using DisplayManager.Forms;
using System;
using System.Collections.Concurrent;
using System.Drawing;

namespace DisplayManager.Entities
{
    public class CameraRef : IDisposable, IBitmapReceiver, ICamera
    {
        private EventHandler<ImageArgs> OnSnapshotHandlers;
        /// <summary>
        /// Not cached: each forwarded member calls GetCamera(_id) again, so it always acts on
        /// whatever the storage returns for this id at that moment.
        /// </summary>
        private ICamera _camera { get { return _storage.GetCamera(_id); } }
        ICamerasStorage _storage;
        string _id;

        public string Id { get { return _camera.Id; } set { _camera.Id = value; } }
        public Guid Guid { get { return _camera.Guid; } set { _camera.Guid = value; } }
        public string Name { get { return _camera.Name; } set { _camera.Name = value; } }
        public string ParentId { get { return _camera.ParentId; } set { _camera.ParentId = value; } }
        public string IpAddress { get { return _camera.IpAddress; } set { _camera.IpAddress = value; } }
        public string DisplaySlave { get { return _camera.DisplaySlave; } set { _camera.DisplaySlave = value; } }
        public string ParentSlave { get { return _camera.ParentSlave; } set { _camera.ParentSlave = value; } }

        public byte[] JpegImage { get { return _camera.JpegImage; } }

        public event EventHandler<ImageArgs> OnSnapshot
        {
            add { OnSnapshotHandlers += value; }
            remove { OnSnapshotHandlers -= value; }
        }

        public MainForm.CamPicrureAttrib GetAttrib()
        {
            return _camera.GetAttrib();
        }

        public int ReqToken
        {
            get
            {
                return _camera.ReqToken;
            }
            set
            {
                _camera.ReqToken = value;
            }
        }

        /// <summary>
        /// Registration key for this instance only, separate from the camera's Guid property, so
        /// several references to the same camera id attach and detach their callbacks
        /// independently.
        /// </summary>
        readonly Guid _cameraGuid = Guid.NewGuid();

        public CameraRef(ICamerasStorage storage, string id)
        {
            _storage = storage;
            _id = id;
            // The callback stays attached until Dispose calls DetachCallback with the same key.
            _storage.AttachCallback(_cameraGuid, CameraRef_OnSnapshot);
        }

        /// <summary>
        /// The storage callback carries the camera id in ImageCamArgs; only matching ids are passed
        /// on, so a snapshot with CamId "7" reaches a reference built with id "7" and no other. The
        /// check uses the stored _id, not the forwarded Id property.
        /// </summary>
        private void CameraRef_OnSnapshot(object sender, ImageCamArgs e)
        {
            if (OnSnapshotHandlers != null)
            {
                if (e.CamId == _id)
                    OnSnapshotHandlers(sender, e);
            }
        }

        public bool OnBitmap(Bitmap image, MainForm.CamPicrureAttrib camera, int reqToken)
        {
            return _camera.OnBitmap(image, camera, reqToken);
        }

        public void GetSnapshot(IConnection connection, UpdateImageFlag flag)
        {
            _camera.GetSnapshot(connection, flag);
        }

        public void Dispose()
        {
            _storage.DetachCallback(_cameraGuid);
        }

        int ICamera.GetIdAsInt()
        {
            return _camera.GetIdAsInt();
        }

        public override string ToString()
        {
            // With Name "Lobby" and Id "5" this gives "Lobby [5]".
            return string.Format("{0} [{1}]", Name, Id);
        }

        public void Update()
        {
            _camera.Update();
        }

        public ICamera Clone()
        {
            // The clone is a new reference with its own callback registration and no copied
            // subscribers, so it must be disposed on its own.
            return new CameraRef(_storage, _id);
        }

        /// <summary>
        /// Compares six identity and address fields against any ICamera through the forwarded
        /// properties; ParentSlave, ReqToken and the image are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ICamera;
            if (other == null) return false;
            if (!Entity.IsEq(Id, other.Id)) return false;
            if (!Entity.IsEq(Guid, other.Guid)) return false;
            if (!Entity.IsEq(Name, other.Name)) return false;
            if (!Entity.IsEq(ParentId, other.ParentId)) return false;
            if (!Entity.IsEq(IpAddress, other.IpAddress)) return false;
            if (!Entity.IsEq(DisplaySlave, other.DisplaySlave)) return false;
            return true;
        }
    }
}
