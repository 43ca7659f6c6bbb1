using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using DRAREREX.Misc;

namespace Figures.GUI
{
    /// <summary>
    /// Запрос новой фигуры: обработчик задает Figure.
    /// </summary>
    public class NeedFigureEventArgs : EventArgs
    {
        public IFigure Figure { get; set; }
    }

    /// <summary>
    /// The figures of an AreaVideoControl and which of them are selected (only selected figures are edited).
    /// </summary>
    public class FigureCollection : IEnumerable<IFigure>
    {
        private readonly List<IFigure> _figures = new List<IFigure>();
        private readonly List<IFigure> _selected = new List<IFigure>();

        /// <summary>
        /// Raised when the user starts drawing where no selected figure is.
        /// </summary>
        public event EventHandler<NeedFigureEventArgs> OnNeedFigure;

        public int Count { get { return _figures.Count; } }

        public void Clear()
        {
            _figures.Clear();
            _selected.Clear();
        }

        public void Add(IFigure figure)
        {
            if (figure != null && !_figures.Contains(figure))
                _figures.Add(figure);
        }

        public void Remove(IFigure figure)
        {
            _figures.Remove(figure);
            _selected.Remove(figure);
        }

        public void Select(IFigure figure, bool select)
        {
            _selected.Remove(figure);
            if (select && _figures.Contains(figure))
                _selected.Add(figure);
        }

        public void SelectAll(bool select)
        {
            _selected.Clear();
            if (select)
                _selected.AddRange(_figures);
        }

        public bool IsSelected(IFigure figure)
        {
            return _selected.Contains(figure);
        }

        public IEnumerable<IFigure> Selected { get { return _selected; } }

        /// <summary>
        /// Asks OnNeedFigure for a new figure; it is added and selected.
        /// </summary>
        internal IFigure NeedFigure()
        {
            var e = new NeedFigureEventArgs();
            CSU.Call(this, OnNeedFigure, e);
            if (e.Figure != null)
            {
                Add(e.Figure);
                Select(e.Figure, true);
            }
            return e.Figure;
        }

        public IEnumerator<IFigure> GetEnumerator()
        {
            return _figures.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A camera picture with figures drawn over it. The selected figures are edited with the mouse: a press on a
    /// figure drags its vertex, edge or the whole figure, a press elsewhere draws a new figure (OnNeedFigure).
    /// Figure coordinates are fractions of the control's size.
    /// </summary>
    public class AreaVideoControl : Control
    {
        /// <summary>Distance in pixels within which a vertex or edge is caught.</summary>
        public const int THRESHOLD = 6;

        private readonly FigureCollection _figures = new FigureCollection();
        private Image _picture;
        private IFigure _active;

        public AreaVideoControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            Colors = new PenBrush() { Pen = new Pen(Color.Yellow, 1), TextBrush = Brushes.Yellow };
            SelectedColors = new PenBrush() { Pen = new Pen(Color.Red, 2), TextBrush = Brushes.Red };
        }

        public FigureCollection Figures { get { return _figures; } }

        /// <summary>Raised before each figure is drawn; handlers may change its colors.</summary>
        public event EventHandler<DrawFigureEventArgs> OnDrawFigure;

        public PenBrush Colors { get; set; }
        public PenBrush SelectedColors { get; set; }

        /// <summary>The camera picture (stretched over the control).</summary>
        public Image Picture
        {
            get { return _picture; }
            set
            {
                _picture = value;
                Invalidate();
            }
        }

        public Vertex ToFigure(Point p)
        {
            return new Vertex((double)p.X / Math.Max(1, ClientSize.Width), (double)p.Y / Math.Max(1, ClientSize.Height));
        }

        public PointF ToClient(Vertex v)
        {
            return new PointF((float)(v.X * ClientSize.Width), (float)(v.Y * ClientSize.Height));
        }

        public Vertex Threshold
        {
            get { return new Vertex((double)THRESHOLD / Math.Max(1, ClientSize.Width), (double)THRESHOLD / Math.Max(1, ClientSize.Height)); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_picture != null)
                e.Graphics.DrawImage(_picture, ClientRectangle);
            foreach (IFigure figure in _figures.ToList())
            {
                var args = new DrawFigureEventArgs(figure, _figures.IsSelected(figure) ? SelectedColors : Colors);
                CSU.Call(this, OnDrawFigure, args);
                DrawFigure(e.Graphics, args);
            }
        }

        protected virtual void DrawFigure(Graphics g, DrawFigureEventArgs e)
        {
            PointF[] points = e.Figure.Contour.Select(ToClient).ToArray();
            if (points.Length < 2)
                return;
            if (points.Length > 2 && e.Colors.Brush != null)
            {
                using (var path = new GraphicsPath())
                {
                    path.AddPolygon(points);
                    using (var region = new Region(ClientRectangle))
                    {
                        if (e.Colors.FillOutside)
                            region.Exclude(path);
                        else
                            region.Intersect(path);
                        g.FillRegion(e.Colors.Brush, region);
                    }
                }
            }
            if (e.Colors.Pen != null)
            {
                if (points.Length > 2)
                    g.DrawPolygon(e.Colors.Pen, points);
                else
                    g.DrawLine(e.Colors.Pen, points[0], points[1]);
            }
            if (e.Colors.TextBrush != null && !string.IsNullOrEmpty(e.Figure.Caption))
                g.DrawString(e.Figure.Caption, Font, e.Colors.TextBrush, points[0]);
        }

        /// <summary>
        /// The selected figure under a point (the last drawn first), or null.
        /// </summary>
        public IFigure FigureAt(Vertex point, Vertex threshold)
        {
            foreach (IFigure figure in _figures.Selected.Reverse())
            {
                List<Vertex> contour = figure.Contour;
                if (contour.Count == 0)
                    continue;
                if (VertexHelper.FindVertex(contour, point, threshold) != VertexHelper.NOT_FOUND ||
                    VertexHelper.FindEdge(contour, point, threshold) != VertexHelper.NOT_FOUND ||
                    (contour.Count > 2 && VertexHelper.InContour(contour, point)))
                    return figure;
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            Vertex point = ToFigure(e.Location);
            Vertex threshold = Threshold;
            // A figure drawn vertex by vertex takes the next vertex from a press outside it.
            _active = FigureAt(point, threshold) ??
                _figures.Selected.LastOrDefault(f => f.EditMode == EditMode.POLYLINE) ??
                _figures.NeedFigure();
            if (_active != null)
            {
                _active.BeginChange(point, threshold);
                Capture = true;
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Vertex point = ToFigure(e.Location);
            if (_active != null)
            {
                _active.Change(point, false);
                Invalidate();
            }
            else
            {
                IFigure figure = FigureAt(point, Threshold);
                Cursor = cursorOf(figure == null ? MoveDirection.NONE : figure.GetMoveDirection(point, Threshold));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_active != null)
            {
                _active.Change(ToFigure(e.Location), false);
                _active.EndChange(true);
                _active = null;
                Capture = false;
                Invalidate();
            }
        }

        private static Cursor cursorOf(MoveDirection direction)
        {
            switch (direction)
            {
                case MoveDirection.UP_DOWN: return Cursors.SizeNS;
                case MoveDirection.LEFT_RIGHT: return Cursors.SizeWE;
                case MoveDirection.UP_LEFT: return Cursors.SizeNWSE;
                case MoveDirection.UP_RIGHT: return Cursors.SizeNESW;
                case MoveDirection.ALL: return Cursors.SizeAll;
                case MoveDirection.ROTATE: return Cursors.Hand;
                default: return Cursors.Cross;
            }
        }
    }
}
