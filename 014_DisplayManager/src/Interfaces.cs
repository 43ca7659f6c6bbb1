using System;
using System.Drawing;
using System.Windows.Forms;
using DisplayManager.Entities;
using DisplayManager.Forms;

namespace DisplayManager
{
    /// <summary>
    /// Whether a picture request may be answered from the cache or needs a new frame.
    /// </summary>
    public enum UpdateImageFlag
    {
        UseCached,
        RequestNewImage
    }

    /// <summary>
    /// Takes the frames the connection receives. Returns true when it needs no further frames.
    /// </summary>
    public interface IBitmapReceiver
    {
        bool OnBitmap(Bitmap image, MainForm.CamPicrureAttrib camera, int reqToken);
    }

    /// <summary>
    /// The link to the video servers that cameras ask for their pictures.
    /// </summary>
    public interface IConnection
    {
        void RequestImage(MainForm.CamPicrureAttrib address, IBitmapReceiver receiver, UpdateImageFlag flag);
    }

    public delegate void CameraOnSnapshotRef(object sender, ImageCamArgs e);

    /// <summary>
    /// Holds the cameras by id; CameraRef looks its camera up here on every access.
    /// </summary>
    public interface ICamerasStorage
    {
        ICamera GetCamera(string id);
        void AttachCallback(Guid guid, CameraOnSnapshotRef callback);
        void DetachCallback(Guid guid);
    }

    /// <summary>
    /// A manager window opened by the core's SETUP message.
    /// </summary>
    public interface IClientForm : IBitmapReceiver
    {
        string Text { get; set; }
        Rectangle Bounds { set; }
        bool AllowMove { get; set; }
        ManagerClientForm.ECameraSortMode CameraSortMode { get; set; }
        Guid ApplyGuid { get; set; }
        Slave[] FixedSlaves { get; }
        void UpdateData(Slave[] slaves);
        void ForcedClose();
        IClientForm ShowAndRespawn();
        void Hide();
        bool CamIsVisible(int camId);
    }

    /// <summary>
    /// A tile that VideoLayout places, selects and resizes.
    /// </summary>
    public interface IControl
    {
        bool Selected { get; set; }
        string Id { get; }
        int Order { get; }

        event EventHandler OnLeft;
        event EventHandler OnLeftInternal;
        event EventHandler OnRight;
        event EventHandler OnRightInternal;
        event EventHandler OnTop;
        event EventHandler OnTopInternal;
        event EventHandler OnBottom;
        event EventHandler OnBottomInternal;
        event EventHandler OnSelect;
    }

    public delegate void DoForCell(DataGridViewCell cell);

    /// <summary>
    /// What MonitorInfoBuilder found about copying a layout to one monitor.
    /// </summary>
    [Flags]
    public enum MonitorInfoAttributes
    {
        CanCopy = 1,
        LayoutContained = 2,
        LayoutNameCollision = 4,
        LayoutAlreadyExists = 8
    }
}

namespace DisplayManager.Layout
{
    /// <summary>
    /// A cell's place in the grid, in fractions (0..1) of the grid's width and height.
    /// </summary>
    public class Position
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        public Position()
        {
        }

        public Position(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public bool IsEqual(Position other)
        {
            return other != null && X == other.X && Y == other.Y && Width == other.Width && Height == other.Height;
        }
    }
}
