/*
 * A WinForms control that shows a camera's JPEG still in a zoomed picture box with a name label,
 * and can be dragged with the left mouse button. Pressing on it selects it, raises OnSelect and
 * creates eight arrow buttons around its edges the first time; each button click raises its own
 * event. Assigning Camera subscribes to the camera's OnSnapshot, and ShowVideo asks that camera
 * for a snapshot over the connection. The snapshot arrives through the handler, which sets
 * JpegImage on the UI thread, and that setter decodes the bytes into the picture box and disposes
 * the previous frame.
 */
using DisplayManager.Entities;
using DisplayManager.Layout;
using DRAREREX.Misc;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace DisplayManager.UserControls
{
    public class CameraControl : UserControl, IControl
    {
        private Button buttonLeft;
        private Button buttonLeftInternal;
        private Button buttonRight;
        private Button buttonRightInternal;
        private Button buttonTop;
        private Button buttonTopInternal;
        private Button buttonBottom;
        private Button buttonBottomInternal;
        private IConnection _connection;
        /// <summary>
        /// Set once createButtons has run. Until then all eight button fields are null, so
        /// Selected, Resize and Dispose check this flag or the fields before touching them.
        /// </summary>
        public bool _buttonCreated;

        private IContainer components;
        private Panel panelBack;
        private PictureBox pictureBox;
        private Label labelCameraName;

        public string IpAddress { get; set; }
        public string Id { get; set; }
        public int Order { get; set; }

        /// <summary>
        /// InitializeComponent must run first because the later lines use panelBack,
        /// labelCameraName and pictureBox. Reparenting the label onto pictureBox lets its
        /// transparent background show the image instead of the panel. Selected = false only stores
        /// the flag here, because no buttons exist yet.
        /// </summary>
        public CameraControl(string ipAddress, string id, int order, IConnection connection)
        {
            InitializeComponent();
            _connection = connection;
            IpAddress = ipAddress;
            Id = id;
            Order = order;
            this.DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
            MouseDown += cameraControl_MouseDown;
            MouseUp += cameraControl_MouseUp;
            panelBack.SetDoubleBufferManual();
            panelBack.BackColor = IntellectConstants.DefaultBkColor;
            labelCameraName.Parent = pictureBox;
            labelCameraName.BackColor = Color.Transparent;
            labelCameraName.ForeColor = Color.Black;
            labelCameraName.SetDoubleBufferManual();
            Selected = false;
        }

        /// <summary>
        /// Creates two buttons per edge, parented to pictureBox: 19x30 at the sides and 30x19 at
        /// top and bottom. They get no position here; the Selected setter calls
        /// CameraControl_Resize right after to place them. SendToBack keeps the label below the
        /// buttons.
        /// </summary>
        void createButtons()
        {
            if (_buttonCreated)
                return;
            buttonLeft = new Button
            {
                Text = "<",
                FlatStyle = FlatStyle.Flat,
                Parent = pictureBox,
                TabIndex = 21,
                Width = 19,
                Height = 30,
            };
            buttonLeft.Click += buttonLeft_Click;
            buttonLeftInternal = new Button
            {
                Text = ">",
                FlatStyle = FlatStyle.Flat,
                Parent = pictureBox,
                TabIndex = 22,
                Width = 19,
                Height = 30,
            };
            buttonLeftInternal.Click += buttonLeftInternal_Click;

            buttonRight = new Button
            {
                Text = ">",
                FlatStyle = FlatStyle.Flat,
                Parent = pictureBox,
                TabIndex = 23,
                Width = 19,
                Height = 30,
            };
            buttonRight.Click += buttonRight_Click;
            buttonRightInternal = new Button
            {
                Text = "<",
                FlatStyle = FlatStyle.Flat,
                Parent = pictureBox,
                TabIndex = 24,
                Width = 19,
                Height = 30,
            };
            buttonRightInternal.Click += buttonRightInternal_Click;


            buttonTop = new Button
            {
                Text = "^",
                FlatStyle = FlatStyle.Flat,
                Parent = pictureBox,
                TabIndex = 19,
                Width = 30,
                Height = 19,
            };
            buttonTop.Click += buttonTop_Click;
            buttonTopInternal = new Button
            {
                Text = "v",
                FlatStyle = FlatStyle.Flat,
                Parent = pictureBox,
                TabIndex = 20,
                Width = 30,
                Height = 19,
            };
            buttonTopInternal.Click += buttonTopInternal_Click;

            buttonBottom = new Button
            {
                Text = "v",
                FlatStyle = FlatStyle.Flat,
                Parent = pictureBox,
                TabIndex = 25,
                Width = 30,
                Height = 19,
            };
            buttonBottom.Click += buttonBottom_Click;
            buttonBottomInternal = new Button
            {
                Text = "^",
                FlatStyle = FlatStyle.Flat,
                Parent = pictureBox,
                TabIndex = 26,
                Width = 30,
                Height = 19,
            };
            buttonBottomInternal.Click += buttonBottomInternal_Click;
            labelCameraName.SendToBack();
            _buttonCreated = true;

        }
        public bool _selected;

        /// <summary>
        /// Setting true creates and lays out the buttons if needed. Setting false only hides
        /// buttons that already exist; they are kept until Dispose.
        /// </summary>
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                if (_selected)
                {
                    createButtons();
                    CameraControl_Resize(this, EventArgs.Empty);
                }

                // The chained assignment sets all eight buttons' Visible to the new value.
                if (_buttonCreated)
                    buttonLeft.Visible = buttonLeftInternal.Visible = buttonRight.Visible = buttonRightInternal.Visible = buttonTop.Visible = buttonTopInternal.Visible = buttonBottom.Visible = buttonBottomInternal.Visible= value;
            }
        }

        /// <summary>
        /// Detaches every mouse, click and resize handler this class attached, and disposes buttons
        /// only if they were created. Camera = null unhooks camera_OnSnapshot, so a later snapshot
        /// does not reach this disposed control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            MouseDown -= cameraControl_MouseDown;
            MouseUp -= cameraControl_MouseUp;
            Camera = null;
            ContextMenuStrip = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (buttonLeft != null)
            {
                buttonLeft.Click -= buttonLeft_Click;
                buttonLeft.Dispose();
            }
            if (buttonLeftInternal != null)
            {
                buttonLeftInternal.Click -= buttonLeftInternal_Click;
                buttonLeftInternal.Dispose();
            }
            if (buttonRight != null)
            {
                buttonRight.Click -= buttonRight_Click;
                buttonRight.Dispose();
            }
            if (buttonRightInternal != null)
            {
                buttonRightInternal.Click -= buttonRightInternal_Click;
                buttonRightInternal.Dispose();
            }
            if (buttonTop != null)
            {
                buttonTop.Click -= buttonTop_Click;
                buttonTop.Dispose();
            }
            if (buttonTopInternal != null)
            {
                buttonTopInternal.Click -= buttonTopInternal_Click;
                buttonTopInternal.Dispose();
            }
            if (buttonBottom != null)
            {
                buttonBottom.Click -= buttonBottom_Click;
                buttonBottom.Dispose();
            }
            if (buttonBottomInternal != null)
            {
                buttonBottomInternal.Click -= buttonBottomInternal_Click;
                buttonBottomInternal.Dispose();
            }
            // Disposes the current bitmap, since the picture box holds the only reference to the
            // decoded frame.
            if (pictureBox.Image != null)
            {
                pictureBox.Image.Dispose();
                pictureBox.Image = null;
            }

            if (_image != null)
            {
                _image = null;
            }
            labelCameraName.MouseDown -= cameraControl_MouseDown;
            labelCameraName.MouseUp -= cameraControl_MouseUp;
            pictureBox.MouseDown -= cameraControl_MouseDown;
            pictureBox.MouseUp -= cameraControl_MouseUp;
            panelBack.MouseDown -= cameraControl_MouseDown;
            panelBack.MouseUp -= cameraControl_MouseUp;
            Resize -= CameraControl_Resize;

            base.Dispose(disposing);
        }


        /// <summary>
        /// Text reads and writes the name label, so callers set the displayed camera name through
        /// it.
        /// </summary>
        public override string Text
        {
            get
            {
                return labelCameraName.Text;
            }
            set
            {
                labelCameraName.Text = value;
            }
        }
        byte[] _image;
        public byte[] JpegImage
        {
            get
            {
                return _image;
            }
            // An empty array is stored as null and clears the picture, so new byte[0] behaves like
            // null.
            set
            {
                _image = value;
                if (_image != null && _image.Length == 0)
                    _image = null;
                // Disposes the previous bitmap after replacing it, so the handle of the old frame
                // is released.
                Image oldImage = pictureBox.Image;
                // The old bitmap was captured before this point and is disposed only after the new
                // one is assigned, so the picture box never holds a disposed image.
                if (_image != null)
                {
                    // The stream stays open for the lifetime of the image, as the image reads
                    // from it while drawing.
                    pictureBox.Image = Image.FromStream(new MemoryStream(_image));
                }
                else
                    pictureBox.Image = null;
                if (oldImage != null)
                    oldImage.Dispose();
            }
        }
        /// <summary>
        /// Grab point in this control's client coordinates, set on mouse down and read while
        /// dragging.
        /// </summary>
        Point _lastPos;

        /// <summary>
        /// The sender can be this control, panelBack, the label or the picture box. Going through
        /// screen coordinates turns the press point into this control's coordinates: a press at
        /// (10,5) in the label at (3,222) on the picture box inside the 1-pixel padding gives
        /// (14,228). Capture then routes later mouse moves to this control's OnMouseMove, even when
        /// the press began on a child.
        /// </summary>
        void cameraControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            Control c = (Control)sender;
            _lastPos = PointToClient(c.PointToScreen(e.Location));
            BringToFront();
            Capture = true;
            Selected = true;
            if (OnSelect != null)
                OnSelect(this, EventArgs.Empty);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Moves by the pointer's offset from the grab point. The control moves with the
            // pointer, so e.X stays measured from the moved control and _lastPos needs no update:
            // a grab at (14,228) followed by a move to (20,230) shifts Location by (6,2).
            if (e.Button == MouseButtons.Left && Capture == true)
            {
                int xDiff = e.X - _lastPos.X;
                int yDiff = e.Y - _lastPos.Y;
                Location = new Point(Left + xDiff, Top + yDiff);
            }
            base.OnMouseMove(e);
        }
        /// <summary>
        /// Releasing capture ends the drag started in cameraControl_MouseDown.
        /// </summary>
        void cameraControl_MouseUp(object sender, MouseEventArgs e)
        {
            Capture = false;
        }

        private ICamera _camera;
        public ICamera Camera
        {
            get
            {
                return _camera;
            }
            // A null value only detaches the handler from the current camera; the field is
            // assigned only for non-null values. A new camera's cached image is shown at once only
            // when this control has no image yet.
            set
            {
                if (_camera != null)
                    _camera.OnSnapshot -= camera_OnSnapshot;
                if (value != null)
                {
                    _camera = value;
                    _camera.OnSnapshot += camera_OnSnapshot;
                    if (_camera.JpegImage != null && JpegImage == null)
                        JpegImage = _camera.JpegImage;
                }
            }
        }

        /// <summary>
        /// Invoke runs the setter on the thread that owns the control's handle and blocks the
        /// caller until it finishes, so the picture box is updated only from the UI thread.
        /// </summary>
        void camera_OnSnapshot(object sender, ImageArgs e)
        {
            Invoke(new MethodInvoker(() =>
            {
                JpegImage = e.Image;
            }));
        }

        /// <summary>
        /// Does nothing without a camera. The image comes back through OnSnapshot, not as a return
        /// value.
        /// </summary>
        public void ShowVideo(UpdateImageFlag flag)
        {
            if (_camera != null)
                _camera.GetSnapshot(_connection, flag);
        }

 

        /// <summary>
        /// Each event is raised, with this control as sender, by the click handler of the matching
        /// button below.
        /// </summary>
        public event EventHandler OnLeft;

        public event EventHandler OnLeftInternal;

        public event EventHandler OnRight;

        public event EventHandler OnRightInternal;

        public event EventHandler OnTop;

        public event EventHandler OnTopInternal;

        public event EventHandler OnBottom;

        public event EventHandler OnBottomInternal;

        public event EventHandler OnSelect;


        private void buttonRight_Click(object sender, EventArgs e)
        {
            if (OnRight != null)
                OnRight(this, EventArgs.Empty);
        }

        private void buttonLeft_Click(object sender, EventArgs e)
        {
            if (OnLeft != null)
                OnLeft(this, EventArgs.Empty);
        }

        private void buttonTop_Click(object sender, EventArgs e)
        {
            if (OnTop != null)
                OnTop(this, EventArgs.Empty);
        }

        private void buttonBottom_Click(object sender, EventArgs e)
        {
            if (OnBottom != null)
                OnBottom(this, EventArgs.Empty);
        }

        private void buttonRightInternal_Click(object sender, EventArgs e)
        {
            if (OnRightInternal != null)
                OnRightInternal(this, EventArgs.Empty);
        }

        private void buttonLeftInternal_Click(object sender, EventArgs e)
        {
            if (OnLeftInternal != null)
                OnLeftInternal(this, EventArgs.Empty);
        }

        private void buttonBottomInternal_Click(object sender, EventArgs e)
        {
            if (OnBottomInternal != null)
                OnBottomInternal(this, EventArgs.Empty);
        }

        private void buttonTopInternal_Click(object sender, EventArgs e)
        {
            if (OnTopInternal != null)
                OnTopInternal(this, EventArgs.Empty);
        }

        /// <summary>
        /// Places each pair on either side of the edge's center, with a 2-pixel gap. For a 342x243
        /// client area: buttonTop goes at x=171-30-1=140, buttonTopInternal at x=172, the bottom
        /// pair at y=243-19-3=221, the left pair at y=121-30-1=90 and y=122.
        /// </summary>
        private void CameraControl_Resize(object sender, EventArgs e)
        {
            if (_buttonCreated)
            {
                buttonTop.Location = new Point(ClientSize.Width / 2 - buttonTop.Width - 1, 0);
                buttonTopInternal.Location = new Point(ClientSize.Width / 2 + 1, 0);

                buttonBottom.Location = new Point(ClientSize.Width / 2 - buttonBottom.Width - 1, ClientSize.Height - buttonBottom.Height - 3);
                buttonBottomInternal.Location = new Point(ClientSize.Width / 2 + 1, ClientSize.Height - buttonBottom.Height - 3);

                buttonRight.Location = new Point(ClientSize.Width - buttonRight.Width - 2, ClientSize.Height / 2 - buttonRight.Height - 1);
                buttonRightInternal.Location = new Point(ClientSize.Width - buttonRightInternal.Width - 2, ClientSize.Height / 2 + 1);

                buttonLeft.Location = new Point(1, ClientSize.Height / 2 - buttonLeft.Height - 1);
                buttonLeftInternal.Location = new Point(1, ClientSize.Height / 2 + 1);
            }
        }

        public Dewarp Dewarp { get; set; }

        public bool DisablePtz
        {
            get;
            set;
        }

        /// <summary>
        /// The control's 1-pixel padding leaves a white frame of its own background around
        /// panelBack, which fills the rest. The label is anchored bottom-left so it stays in that
        /// corner when the control is resized. Mouse handlers go on the panel, label and picture
        /// box so a drag can start on any of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBack = new Panel();
            this.labelCameraName = new Label();
            this.pictureBox = new PictureBox();
            this.panelBack.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBack
            // 
            this.panelBack.Controls.Add(this.labelCameraName);
            this.panelBack.Controls.Add(this.pictureBox);
            this.panelBack.Dock = DockStyle.Fill;
            this.panelBack.Location = new Point(1, 1);
            this.panelBack.Margin = new Padding(0);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new Size(340, 241);
            this.panelBack.TabIndex = 0;
            this.panelBack.MouseDown += new MouseEventHandler(this.cameraControl_MouseDown);
            this.panelBack.MouseUp += new MouseEventHandler(this.cameraControl_MouseUp);
            // 
            // labelCameraName
            // 
            this.labelCameraName.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelCameraName.ForeColor = Color.Black;
            this.labelCameraName.Location = new Point(3, 222);
            this.labelCameraName.Name = "labelCameraName";
            this.labelCameraName.Size = new Size(96, 13);
            this.labelCameraName.TabIndex = 2;
            this.labelCameraName.Text = "labelCameraName";
            this.labelCameraName.TextAlign = ContentAlignment.MiddleLeft;
            this.labelCameraName.MouseDown += new MouseEventHandler(this.cameraControl_MouseDown);
            this.labelCameraName.MouseUp += new MouseEventHandler(this.cameraControl_MouseUp);
            // 
            // pictureBox
            // 
            this.pictureBox.Dock = DockStyle.Fill;
            this.pictureBox.Location = new Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(340, 241);
            this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseDown += new MouseEventHandler(this.cameraControl_MouseDown);
            this.pictureBox.MouseUp += new MouseEventHandler(this.cameraControl_MouseUp);
            // 
            // CameraControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.panelBack);
            this.Margin = new Padding(0);
            this.Name = "CameraControl";
            this.Padding = new Padding(1);
            this.Size = new Size(342, 243);
            this.Resize += new EventHandler(this.CameraControl_Resize);
            this.panelBack.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
