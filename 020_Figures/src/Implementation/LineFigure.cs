using System.Collections.Generic;

namespace Figures.Implementation
{
    /// <summary>
    /// Фигура "линия". Задается двумя вершинами: началом и концом.
    /// </summary>
    public class LineFigure : AbstractFigure
    {
        public LineFigure() : base()
        {
            InitTwoPoints();
        }

        public override void Setup(List<Vertex> vertices)
        {
            InitTwoPoints(vertices);
        }

        public override List<Vertex> Contour
        {
            get { return VertexHelper.Copy(Vertices); }
        }

        public override MoveDirection GetMoveDirection(Vertex point, Vertex threshold)
        {
            point = CorrectPoint(point);

            // An end of the line is dragged on its own, the rest of the line moves the whole line.
            int vertex = VertexHelper.FindVertex(Vertices, point, threshold);
            if (vertex != VertexHelper.NOT_FOUND)
                return Vector2DiagonalDirection(Vertices[vertex] - Center);

            if (VertexHelper.NearEdge(Vertices[0], Vertices[1], point, threshold))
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
                //Создание линии
                AddMovingPoint(point, true);
            }
        }
    }
}
