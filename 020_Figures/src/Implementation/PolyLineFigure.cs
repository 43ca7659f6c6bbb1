using System.Collections.Generic;

namespace Figures.Implementation
{
    /// <summary>
    /// Фигура "многоугольник". Задается списком вершин; вершины добавляются по одной (режим POLYLINE).
    /// </summary>
    public class PolyLineFigure : AbstractFigure
    {
        public PolyLineFigure() : base()
        {
        }

        public override void Setup(List<Vertex> vertices)
        {
            Vertices.Clear();
            if (vertices != null)
                Vertices.AddRange(VertexHelper.Copy(vertices));
        }

        public override List<Vertex> Contour
        {
            get { return VertexHelper.Copy(Vertices); }
        }

        public override EditMode EditMode
        {
            get { return EditMode.POLYLINE; }
        }

        public override MoveDirection GetMoveDirection(Vertex point, Vertex threshold)
        {
            point = CorrectPoint(point);

            int vertex = VertexHelper.FindVertex(Vertices, point, threshold);
            if (vertex != VertexHelper.NOT_FOUND)
                return Vector2DiagonalDirection(Vertices[vertex] - Center);

            if (Vertices.Count > 2 && VertexHelper.InContour(Vertices, point))
                return MoveDirection.ALL;

            return MoveDirection.NONE;
        }

        public override void BeginChange(Vertex point, Vertex threshold)
        {
            base.BeginChange(point, threshold);

            MoveDirection direction = GetMoveDirection(point, threshold);
            int vertex = VertexHelper.FindVertex(Vertices, CorrectPoint(point), threshold);

            if (direction == MoveDirection.ALL)
            {
                AddMovingAll(point);
            }
            else if (direction != MoveDirection.NONE && vertex != VertexHelper.NOT_FOUND)
            {
                Vertex moving = Vertices[vertex];
                Dependencies.Add(v => moving.Set(v));
            }
            else
            {
                // A click away from the figure adds the next vertex.
                AddMovingPoint(point, false);
            }
        }
    }
}
