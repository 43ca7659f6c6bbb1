using System;
using System.Collections.Generic;

namespace Figures
{
    /// <summary>
    /// The other half of AbstractFigure: the key vertices, the drag state and the helpers its figures build on.
    /// </summary>
    public abstract partial class AbstractFigure
    {
        /// <summary>
        /// The figure space: the whole picture, 0..1 on each axis.
        /// </summary>
        public static Vertex ABSOLUTE_MIN { get { return new Vertex(0, 0); } }
        public static Vertex ABSOLUTE_MAX { get { return new Vertex(1, 1); } }

        /// <summary>
        /// Key vertices of the figure.
        /// </summary>
        protected List<Vertex> Vertices = new List<Vertex>();

        /// <summary>
        /// Copy of the key vertices taken by BeginChange.
        /// </summary>
        protected List<Vertex> OriginalVertices = new List<Vertex>();

        /// <summary>
        /// What a change does with the corrected point; filled by BeginChange, cleared by EndChange.
        /// </summary>
        protected List<Action<Vertex>> Dependencies = new List<Action<Vertex>>();

        /// <summary>
        /// Limits of the current change, handed to the OnCorrectPoint handlers.
        /// </summary>
        public CorrectionInfo CorrectionInfo { get; protected set; }

        /// <summary>
        /// Keeps a point inside the figure space.
        /// </summary>
        public Vertex CorrectPoint(Vertex point)
        {
            return VertexHelper.KeepInRectangle(ABSOLUTE_MIN, ABSOLUTE_MAX, point);
        }

        /// <summary>
        /// Whether the figure is acceptable as it is.
        /// </summary>
        protected virtual bool IsValid
        {
            get { return true; }
        }

        /// <summary>
        /// Minimal vertex of the bounding box.
        /// </summary>
        public Vertex Min
        {
            get { return VertexHelper.Min(Vertices); }
        }

        /// <summary>
        /// Maximal vertex of the bounding box.
        /// </summary>
        public Vertex Max
        {
            get { return VertexHelper.Max(Vertices); }
        }

        /// <summary>
        /// The whole figure follows the cursor from point, without leaving the figure space.
        /// </summary>
        protected void AddMovingAll(Vertex point)
        {
            Vertex start = CorrectPoint(point);
            Vertex min = VertexHelper.Min(OriginalVertices);
            Vertex max = VertexHelper.Max(OriginalVertices);
            Dependencies.Add(v =>
            {
                Vertex shift = VertexHelper.KeepInRectangle(ABSOLUTE_MIN - min, ABSOLUTE_MAX - max, v - start);
                for (int i = 0; i < Vertices.Count && i < OriginalVertices.Count; i++)
                {
                    Vertices[i].Set(OriginalVertices[i] + shift);
                }
            });
        }

        /// <summary>
        /// The last key vertex follows the cursor.
        /// </summary>
        /// <param name="point">Cursor position.</param>
        /// <param name="create">true: a new figure is drawn from point (all key vertices start there);
        /// false: a new key vertex is added at point.</param>
        protected void AddMovingPoint(Vertex point, bool create)
        {
            point = CorrectPoint(point);
            if (create)
            {
                Vertices.ForEach(v => v.Set(point));
            }
            if (!create || Vertices.Count == 0)
            {
                Vertices.Add(new Vertex(point));
            }
            Vertex moving = Vertices[Vertices.Count - 1];
            Dependencies.Add(v => moving.Set(v));
        }

        /// <summary>
        /// Diagonal direction of a vector: UP_LEFT for up-left/down-right, UP_RIGHT for up-right/down-left
        /// (Y grows downwards, as on the picture).
        /// </summary>
        public static MoveDirection Vector2DiagonalDirection(Vertex v)
        {
            if (v.X == 0 && v.Y == 0)
                return MoveDirection.NONE;
            return v.X * v.Y >= 0 ? MoveDirection.UP_LEFT : MoveDirection.UP_RIGHT;
        }

        /// <summary>
        /// Nearest of the four axes (horizontal, vertical and the two diagonals) to a vector.
        /// </summary>
        public static MoveDirection Vector2Direction(Vertex v)
        {
            if (v.X == 0 && v.Y == 0)
                return MoveDirection.NONE;
            double angle = Math.Abs(Math.Atan2(v.Y, v.X));
            if (angle < Math.PI / 8 || angle > Math.PI * 7 / 8)
                return MoveDirection.LEFT_RIGHT;
            if (angle > Math.PI * 3 / 8 && angle < Math.PI * 5 / 8)
                return MoveDirection.UP_DOWN;
            return Vector2DiagonalDirection(v);
        }

        /// <summary>
        /// Corners of a rectangle: even edges are horizontal, odd edges vertical.
        /// </summary>
        public static List<Vertex> RectangleContour(Vertex min, Vertex max)
        {
            return new List<Vertex>()
            {
                new Vertex(min.X, min.Y),
                new Vertex(max.X, min.Y),
                new Vertex(max.X, max.Y),
                new Vertex(min.X, max.Y)
            };
        }

        /// <summary>
        /// Two key vertices of zero size at the origin.
        /// </summary>
        protected void InitTwoPoints()
        {
            InitTwoPoints(new List<Vertex>());
        }

        /// <summary>
        /// Two key vertices from the first two of vertices (missing ones at the origin).
        /// </summary>
        protected void InitTwoPoints(List<Vertex> vertices)
        {
            Vertices.Clear();
            for (int i = 0; i < 2; i++)
            {
                Vertices.Add(vertices != null && i < vertices.Count ? new Vertex(vertices[i]) : new Vertex());
            }
        }
    }
}
