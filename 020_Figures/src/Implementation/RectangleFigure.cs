/*
 * Models an axis-aligned rectangle held as two corners, lower in Vertices[0] and upper in
 * Vertices[1] after correct(). GetMoveDirection classifies the cursor as on a corner, on an edge,
 * inside or outside. BeginChange turns that class into dependency lambdas, which the base Change
 * feeds with each corrected point, and EndChange puts the corners back in order.
 * RectangleCorrectionInfo passes the fixed opposite corner to OnCorrectPoint handlers such as
 * CorrectSizes.
 */
using System.Collections.Generic;
using System.Linq;

namespace Figures.Implementation
{
    public class RectangleCorrectionInfo : StandartCorrectionInfo
    {
        /// <summary>
        /// Corner held fixed during the drag; it is the very object passed to addCorrectionInfo,
        /// not a copy.
        /// </summary>
        public Vertex StableVertex;
    }

    /// <summary>
    /// Фигура "прямоугольник". Задается двумя вершинами, образующими минимальную и максимальную вершину.
    /// </summary>
    public class RectangleFigure : AbstractFigure
    {       
        /// <summary>
        /// Конструктор. Задает минимальную и максимальную вершины таким образом, чтобы фигура имела нулевые размеры.
        /// </summary>
        public RectangleFigure() : base()
        {
            InitTwoPoints();
        }

        public override void Setup(List<Vertex> vertices)
        {
            InitTwoPoints(vertices);
            correct();
        }

        public override List<Vertex> Contour
        {
            get
            {
                return RectangleContour(Min, Max);
            }
        }

        /// <summary>
        /// Вычисляет возможное направление перемещения вершин прямоугольника.
        /// </summary>
        /// <param name="point">Положение курсора пользователя.</param>
        /// <param name="threshold">Расстояние в пространстве фигуры, используемое для определения окрестности вершины или ребра.</param>
        public override MoveDirection GetMoveDirection(Vertex point, Vertex threshold)
        {
            // BeginChange saves only LEFT_RIGHT or UP_DOWN, so an edge drag keeps its axis until
            // base.BeginChange resets this to NONE.
            if (SavedDirection != MoveDirection.NONE)
                return SavedDirection;

            //Для телепорта
            if (IsChanging && CorrectionInfo is RectangleCorrectionInfo &&
                !isAxisDirection(SavedDirection))
            {
                // While a change with a known stable corner is under way, the direction follows
                // the vector from that corner to the cursor, so dragging a corner past the
                // opposite one switches the diagonal.
                return AbstractFigure.Vector2DiagonalDirection(point -
                    (CorrectionInfo as RectangleCorrectionInfo).StableVertex);
            }

            point = CorrectPoint(point);

            List<Vertex> contour = Contour;

            int vertex = VertexHelper.FindVertex(contour, point, threshold);
            if (vertex != VertexHelper.NOT_FOUND)
            {
                return AbstractFigure.Vector2DiagonalDirection(contour[vertex] - Center);
            }

            int edge = VertexHelper.FindEdge(contour, point, threshold);
            if (edge != VertexHelper.NOT_FOUND)
            {
                // Edge i joins contour[i] and contour[(i + 1) % n]; which parity is vertical
                // depends on the corner order RectangleContour returns.
                if (edge % 2 != 0)
                    return MoveDirection.LEFT_RIGHT;
                return MoveDirection.UP_DOWN;
            }

            if (VertexHelper.InRectangle(Vertices[0], Vertices[1], point))
            {
                return MoveDirection.ALL;
            }

            return MoveDirection.NONE;
        }

        public override void BeginChange(Vertex point, Vertex threshold)
        {
            base.BeginChange(point, threshold);

            // base.BeginChange has just set a plain StandartCorrectionInfo, so the stable-corner
            // branch is skipped and the cursor is hit-tested against the contour.
            MoveDirection direction = GetMoveDirection(point, threshold);

            //Перетаскивание всей фигуры, если курсор находится внутри фигуры за пределами окрестности вершин и рёбер
            if (direction == MoveDirection.ALL)
            {
                AddMovingAll(point);
            }
            else
            {
                //Перетаскивание вершины или ребра фигуры в любом случае приводит к изменению её геометрии
                if (direction != MoveDirection.NONE)
                {
                    if (isAxisDirection(direction))
                    {
                        SavedDirection = direction;
                    }
                    addCoordDependencies(point, threshold);
                }
                //Создание прямоугольника
                else
                {
                    AddMovingPoint(point, true);
                    addCorrectionInfo(Vertices[0]);
                }
            }
        }

        public override bool EndChange(bool accept)
        {
            // correct() runs after the base commit or rollback so the corners are ordered again;
            // true is returned whatever the base result.
            base.EndChange(accept);
            correct();
            return true;
        }

        /// <summary>
        /// With a RectangleCorrectionInfo, clamps e.Point into the box lying between minSize and
        /// maxSize away from StableVertex in each of the four quadrants, drops results outside [0,
        /// ABSOLUTE_MAX], and keeps the one nearest the request. Example: stable (0.5, 0.5), sizes
        /// 0.1 to 0.3, point (0.55, 0.9): upper-right gives (0.6, 0.8) at about 0.11, upper-left
        /// (0.4, 0.8) at 0.18, so (0.6, 0.8) wins if in range; with no candidate e.Point is
        /// unchanged.
        /// </summary>
        public void CorrectSizes(CorrectPointArgs e, Vertex minSize, Vertex maxSize)
        {
            RectangleCorrectionInfo info = e.CorrectionInfo as RectangleCorrectionInfo;

            if (info != null)
            {
                List<Vertex> candidates = new List<Vertex>();
                for (int i = -1; i <= 1; i += 2)
                {
                    for (int j = -1; j <= 1; j += 2)
                    {
                        List<Vertex> baseVertices = new List<Vertex>()
                        {
                            info.StableVertex + new Vertex(minSize.X * i, minSize.Y * j),
                            info.StableVertex + new Vertex(maxSize.X * i, maxSize.Y * j)
                        };

                        Vertex v = VertexHelper.KeepInRectangle(
                            VertexHelper.Min(baseVertices),
                            VertexHelper.Max(baseVertices),
                            e.Point);

                        if (VertexHelper.InRectangle(new Vertex(), ABSOLUTE_MAX, v))
                            candidates.Add(v);
                    }
                }

                if (candidates.Count > 0)
                {
                    e.Point = candidates.OrderBy(point => (e.Point - point).Length).First();
                }
            }
        }

        /// <summary>
        /// Per coordinate, the first vertex within threshold of the cursor gets a lambda that
        /// copies that coordinate; the other vertices write it into stableVertex, with the last one
        /// winning. Example: vertices (0, 0) and (1, 1), cursor (1.02, 0.5), threshold 0.05: only
        /// Vertices[1].X follows the cursor, and stableVertex is (0, 1).
        /// </summary>
        private void addCoordDependencies(Vertex point, Vertex threshold)
        {
            bool[] dependent = new bool[Vertex.DIMENSIONS];
            Vertex stableVertex = new Vertex();
            foreach (Vertex vertex in Vertices)
            {
                for (int i = 0; i < Vertex.DIMENSIONS; i++)
                {
                    if (!dependent[i] && VertexHelper.Near(vertex, point, i, threshold[i]))
                    {
                        addCoordDependency(vertex, i);
                        dependent[i] = true;
                    }
                    else
                        stableVertex[i] = vertex[i];
                }
            }
            addCorrectionInfo(stableVertex);
        }

        private void addCoordDependency(Vertex vertex, int coord)
        {
            // Captures the vertex object, so each Change writes into it in place.
            Dependencies.Add(v => vertex[coord] = v[coord]);
        }

        private void addCorrectionInfo(Vertex stable)
        {
            CorrectionInfo = new RectangleCorrectionInfo()
            {
                AllowedArea = (CorrectionInfo as StandartCorrectionInfo).AllowedArea,
                StableVertex = stable
            };
        }

        private void correct()
        {
            // Both entries become new objects, so lambdas or a StableVertex still holding the old
            // ones no longer affect the figure.
            Vertex min = Min;
            Vertex max = Max;
            Vertices[0] = new Vertex(min);
            Vertices[1] = new Vertex(max);
        }

        private bool isAxisDirection(MoveDirection direction)
        {
            return direction == MoveDirection.LEFT_RIGHT || direction == MoveDirection.UP_DOWN;
        }
    }
}
