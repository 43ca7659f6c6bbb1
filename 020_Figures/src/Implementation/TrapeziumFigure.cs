/*
 * Models a trapezium of four vertices plus an inner marker whose place is kept relative to the
 * shape in _miniSize. GetMoveDirection picks a mode: dragging out the initial shape, moving a base
 * or corner under minimum-size and apex-angle limits, rotating about the mass center, moving the
 * whole figure, or moving the marker. BeginChange adds the matching lambda to Dependencies, which
 * the base Change calls with each corrected point, and EndChange leaves initialization. Angles and
 * directions scale X by threshold.Y / threshold.X.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAREREX.Misc;

namespace Figures.Implementation
{
    public class TrapeziumFigure : AbstractFigure
    {
        public TrapeziumFigure()
            : base()
        {

        }

        /// <summary>
        /// Marker position in relative terms: X is the fraction along Vertices[3]→Vertices[2], and
        /// Y is the fraction from that point toward the short base along the line to the apex.
        /// </summary>
        private Vertex _miniSize = new Vertex(DEFAULT_MINI_SIZE);

        private const int TRAPEZIUM_VERTICES = 4;
        private const int BASE_VERTICES = 2;

        private const double MIN_HEIGHT = 0.05;
        private const double MIN_SIZE = 0.1;
        private const double MAX_SIZE = 0.8;
        private const double MIN_APEX_ANGLE = Math.PI / 20;
        private static readonly Vertex MIN_INITIAL_SIZE = new Vertex(0.1, 0.1);
        private static readonly Vertex DEFAULT_MINI_SIZE = new Vertex(0.2, 0.5);

        private Vertex _initialVertex;
        private bool isCreated { get { return Vertices.Count == TRAPEZIUM_VERTICES; } }
        private bool isInitializing { get { return _initialVertex != null; } }

        public List<Vertex> BoundingContour
        {
            get
            {
                return isInitializing ? RectangleContour(Min, Max) : new List<Vertex>();
            }
        }

        public override List<Vertex> Contour
        {
            get
            {
                return VertexHelper.Copy(Vertices);
            }
        }

        public override List<Vertex> KeyVertices
        {
            get
            {
                List<Vertex> list = base.KeyVertices;
                list.Add(getMiniVertex(_miniSize));
                return list;
            }
        }
        
        public override void Setup(List<Vertex> vertices)
        {
            Vertices.Clear();
            _initialVertex = null;

            // Only four corners plus the marker are accepted; any other count leaves the figure
            // empty. Corners go in first because getMiniSize reads Vertices.
            if (vertices.Count == TRAPEZIUM_VERTICES + 1)
            {
                Vertices.AddRange(vertices.Take(TRAPEZIUM_VERTICES));
                _miniSize = getMiniSize(vertices[TRAPEZIUM_VERTICES]);
            }
        }

        public List<Vertex> SecondaryContour
        {
            get
            {
                if (isCreated)
                {
                    // An L-shaped line from the Vertices[3]–Vertices[0] leg through the marker to
                    // the long base: X = 0 puts the first point on that leg, Y = 0 puts the last
                    // on Vertices[3]→Vertices[2].
                    return new List<Vertex>()
                    {
                        getMiniVertex(new Vertex(0, _miniSize.Y)),
                        getMiniVertex(_miniSize),
                        getMiniVertex(new Vertex(_miniSize.X, 0)),
                    };
                }

                return new List<Vertex>();
            }
        }
        
        public override MoveDirection GetMoveDirection(Vertex point, Vertex threshold)
        {
            if (SavedDirection != MoveDirection.NONE)
                return SavedDirection;

            double yToX = ratio(threshold);

            if (isInitializing)
            {
                return Vector2DiagonalDirection(correctDirection(point - _initialVertex, yToX));
            }

            if (isCreated)
            {
                point = CorrectPoint(point);

                int vertex = VertexHelper.FindVertex(Vertices, point, threshold);
                if (vertex != VertexHelper.NOT_FOUND)
                {
                    return Vector2Direction(correctDirection(Vertices[vertex] - MassCenter, yToX));
                }

                int edge = VertexHelper.FindEdge(Vertices, point, threshold);
                // Edges 0 and 2 are the bases (Vertices[0]–[1] and [2]–[3]) and move across their
                // own direction; legs are not edge targets and fall through to the inside test.
                if (edge == 0 || edge == 2)
                {
                    return Vector2Direction(correctDirection(Vertices[1] - Vertices[0], yToX).Normal);
                }

                if (VertexHelper.InContour(Vertices, point))
                {
                    // Inside the figure the marker takes priority; then a core of RotationRadius
                    // around the mass center, with X scaled, moves the whole figure, and the rest
                    // of the inside rotates it.
                    if (VertexHelper.Near(point, getMiniVertex(_miniSize), threshold))
                    {
                        return MoveDirection.UP_RIGHT;
                    }
                    Vertex relPoint = point - MassCenter;
                    relPoint.X *= ratio(threshold);
                    return relPoint.Length < RotationRadius ? MoveDirection.ALL : MoveDirection.ROTATE;
                }
            }

            return MoveDirection.NONE;
        }

        public override void BeginChange(Vertex point, Vertex threshold)
        {
            base.BeginChange(point, threshold);

            MoveDirection direction = GetMoveDirection(point, threshold);

            if (direction == MoveDirection.ALL)
            {
                AddMovingAll(point);
            }
            else if (direction == MoveDirection.ROTATE)
            {
                SavedDirection = direction;
                addRotationDependency(point, threshold);
            }
            else if (direction != MoveDirection.NONE)
            {
                // Without a corner under the cursor, the edge index found next serves as the
                // vertex index, so a base drag starts from vertex 0 or 2; with no edge either, the
                // drag moves the marker.
                int vertex = VertexHelper.FindVertex(Vertices, point, threshold);
                bool corner = vertex != VertexHelper.NOT_FOUND;

                if (!corner)
                {
                    SavedDirection = direction;
                    vertex = VertexHelper.FindEdge(Vertices, point, threshold);

                    if (vertex == VertexHelper.NOT_FOUND)
                    {
                        addMiniSizeDependency();
                        return;
                    }
                }
                    
                Dependencies.Add(v => processVertexDependency(vertex, v, corner));
            }
            else
            {   
                // Outside the figure, or before it exists, the drag rebuilds the shape from this
                // corrected start point.
                _initialVertex = CorrectPoint(point);
                Dependencies.Add(processInitialDependency);
            }
        }

        public override bool EndChange(bool accept)
        {
            // Cleared before the base call so that BoundingContour is empty and GetMoveDirection
            // leaves initialization mode.
            _initialVertex = null;
            return base.EndChange(accept);
        }

        public Vertex MassCenter { get { return VertexHelper.Center(Vertices); } }
        /// <summary>
        /// Example: corners (0.3, 0.2), (0.5, 0.2), (0.6, 0.5), (0.2, 0.5) enclose area 0.09, so
        /// the radius is 0.3 / 4 = 0.075.
        /// </summary>
        public double RotationRadius { get { return Math.Sqrt(VertexHelper.Area(Vertices)) / 4; } }

        protected override bool IsValid
        {
            get
            {
                return  VertexHelper.InRectangle(ABSOLUTE_MIN, ABSOLUTE_MAX, Vertices);
            }
        }

        /// <summary>
        /// Builds the corners from the box spanned by the start point and v. The box is clamped to
        /// [ABSOLUTE_MIN, ABSOLUTE_MAX] and made at least MIN_INITIAL_SIZE wide and high; the short
        /// base runs between the quarter points on the low-Y side. Example: start (0.2, 0.2), v
        /// (0.6, 0.5) give (0.3, 0.2), (0.5, 0.2), (0.6, 0.5), (0.2, 0.5).
        /// </summary>
        private void processInitialDependency(Vertex v)
        {
            while (Vertices.Count < TRAPEZIUM_VERTICES)
                Vertices.Add(new Vertex());

            List<Vertex> bounds = new List<Vertex>()
            {
                _initialVertex,
                v
            };

            Vertex min = VertexHelper.KeepInRectangle(ABSOLUTE_MIN, ABSOLUTE_MAX - MIN_INITIAL_SIZE,
                VertexHelper.Min(bounds));
            Vertex max = VertexHelper.KeepInRectangle(min + MIN_INITIAL_SIZE, ABSOLUTE_MAX,
                VertexHelper.Max(bounds));

            Vertices[0].Set(new Vertex(min.X + (max.X - min.X) * 0.25, min.Y));
            Vertices[1].Set(new Vertex(min.X + (max.X - min.X) * 0.75, min.Y));
            Vertices[2].Set(max);
            Vertices[3].Set(new Vertex(min.X, max.Y));
        }

        private double limit(double value, double lim, bool open)
        {
            return open ? Math.Max(value, lim) : ParameterHelper.Limit(value, 0, lim);
        }
        
        /// <summary>
        /// Moves a corner, or with corner false the base starting at vertex 0 or 2. lower is the
        /// other vertex of that base, adjacent1 the far end of the current vertex's leg, and
        /// adjacent2 the far end of lower's leg: for vertex 0 they are 1, 3 and 2. In the layout
        /// processInitialDependency builds, lineDir runs along the base from lower toward current.
        /// </summary>
        private void processVertexDependency(int vertex, Vertex master, bool corner)
        {
            int upper = vertex / BASE_VERTICES;
            int current = vertex;
            int lower = upper * BASE_VERTICES * 2 - vertex + 1;
            int adjacent1 = (lower + BASE_VERTICES) % TRAPEZIUM_VERTICES;
            int adjacent2 = (current + BASE_VERTICES) % TRAPEZIUM_VERTICES;

            int direction = current == 0 || current == 3 ? 1 : -1;

            Vertex lineDir = (OriginalVertices[0] - OriginalVertices[1]).Normalized;
            Vertex upNormal = lineDir.Normal;
            lineDir *= direction;

            Vertex edgeDir = (OriginalVertices[adjacent2] - OriginalVertices[lower]).Normalized;
            Vertex adjDir = corner ?
                VertexHelper.Rotate(edgeDir, MIN_APEX_ANGLE * direction) :
                (OriginalVertices[adjacent1] - OriginalVertices[current]).Normalized;

            // apex is where the line through adjacent1 along adjDir meets lower's leg shifted
            // MIN_HEIGHT along the base. adjDir is the current leg's own direction for a base
            // drag, and lower's leg turned by MIN_APEX_ANGLE for a corner drag.
            Vertex apex = VertexHelper.Intersection(
                OriginalVertices[adjacent1],
                adjDir,
                OriginalVertices[adjacent2] + lineDir * MIN_HEIGHT,
                edgeDir);

            if (apex != null)
            {
                //Ограничения, связанные с расположением усеченного треугольника внутри
                //трапеции
                double limitUpNormal = (OriginalVertices[adjacent1] - apex) * upNormal;
                // The dragged base's height above apex along upNormal is bounded by adjacent1's
                // height. For the upper base (vertices 2, 3) that bound plus MIN_HEIGHT is a
                // minimum; for the lower base the bound minus MIN_HEIGHT goes to
                // ParameterHelper.Limit with 0.
                bool isUpper = upper != 0;
                //Добавляем минимальную высоту, чтобы обеспечить минимальный размер
                double normalLimit = limitUpNormal + (isUpper ? MIN_HEIGHT : -MIN_HEIGHT);

                //Проекция мастер-вершины на нормаль
                double projectionNormal = limit((master - apex) * upNormal, normalLimit, isUpper);

                //Корректированная мастер-вершина
                //Важно, чтобы master была пересчитана.
                //Точка на пересечении с боковой гранью
                master = VertexHelper.Intersection(
                    apex + upNormal * projectionNormal,
                    lineDir,
                    apex,
                    (master - apex).Normalized);

                // master now lies on its ray from apex at the allowed height; a null from parallel
                // lines leaves every vertex where it was for this move.
                if (master != null)
                {
                //Пересчет ограничений в соотвествии с новым положением master
                    Vertex edgeIntersection = VertexHelper.Intersection(master, lineDir, apex, edgeDir);
                    Vertex adjIntersection = VertexHelper.Intersection(master, lineDir, apex, adjDir);
                    // projectionDir measures master from edgeIntersection along lineDir, bounded
                    // by limit against the distance to adjIntersection. lower is set MIN_HEIGHT
                    // back from edgeIntersection, which undoes the shift used for apex and keeps
                    // it on its original leg line; a base drag sets current to adjIntersection so
                    // its leg keeps its direction.
                    if (edgeIntersection != null && adjIntersection != null)
                    {
                        double projectionDir = limit((master - edgeIntersection) * lineDir,
                            (adjIntersection - edgeIntersection) * lineDir, isUpper);

                        //Устанавливаем финальную мастер-вершину
                        master = edgeIntersection + lineDir * projectionDir;
                        Vertices[current].Set(corner ? master : adjIntersection);
                        Vertices[lower].Set(edgeIntersection - lineDir * MIN_HEIGHT);
                    }
                }
            }
        }
        
        private double ratio(Vertex threshold)
        {
            return threshold.Y / threshold.X;
        }

        private Vertex correctDirection(Vertex v, double yToX)
        {
            return new Vertex(v.X * yToX, v.Y).Normalized;
        }

        private double getAngle(Vertex v1, Vertex v2)
        {
            return Math.Atan2(VertexHelper.Cross(v1, v2), v1 * v2);
        }

        /// <summary>
        /// angleToUpNormal is the figure's tilt from (0, -1), and turnAngle is the cursor's sweep
        /// around center since the grab. Their sum is folded into [-π/2, π/2] and clamped to ±π/4,
        /// and the original vertices turn by the difference in X-scaled space. Example: an untilted
        /// figure swept 60° turns 45°.
        /// </summary>
        private void rotate(Vertex originalVertex, Vertex newVertex, Vertex center, double yToX)
        {
            Vertex baseDir = new Vertex(0, -1);
            Vertex upNormal = correctDirection(OriginalVertices[1] - OriginalVertices[0], yToX).Normal;
            Vertex newDir = correctDirection(newVertex - center, yToX);
            Vertex originDir = correctDirection(originalVertex - center, yToX);
            double angleToUpNormal = getAngle(baseDir, upNormal);
            double turnAngle = getAngle(originDir, newDir);
            double angle = angleToUpNormal + turnAngle;

            if (angle < -Math.PI / 2)
                angle = -Math.PI - angle;
            if (angle > Math.PI / 2)
                angle = Math.PI - angle;

            angle = ParameterHelper.Limit(angle, -Math.PI / 4, Math.PI / 4);
            
            for (int i = 0; i < Vertices.Count; i++)
            {
                Vertices[i].Set(VertexHelper.Rotate(OriginalVertices[i], center, angle - angleToUpNormal,
                    yToX));
            }
        }

        private void addRotationDependency(Vertex point, Vertex threshold)
        {
            Vertex center = MassCenter;
            double yToX = ratio(threshold);
            Dependencies.Add(v => rotate(point, v, center, yToX));
        }

        private Vertex trapeziumApex(List<Vertex> vertices)
        {
            return VertexHelper.Intersection(vertices[3], vertices[0] - vertices[3],
                vertices[2], vertices[1] - vertices[2]);
        }

        /// <summary>
        /// Example with the corners above and _miniSize (0.2, 0.5): apex is (0.4, -0.1) and base23
        /// is (0.28, 0.5). The line from base23 to apex meets the short base at (0.34, 0.2), and
        /// the marker is the midpoint (0.31, 0.35).
        /// </summary>
        private Vertex getMiniVertex(Vertex miniSize)
        {
            if (isCreated)
            {
                Vertex apex = trapeziumApex(Vertices);
                Vertex base23 = Vertices[3] + (Vertices[2] - Vertices[3]) * miniSize.X;
                Vertex base01 = VertexHelper.Intersection(base23, apex - base23, Vertices[0],
                    Vertices[1] - Vertices[0]);
                return  base23 + (base01 - base23) * miniSize.Y;
            }
            return new Vertex();
        }

        /// <summary>
        /// Inverse of getMiniVertex: the ray from apex through vertex meets both bases; X is
        /// base23's fraction along Vertices[3]→Vertices[2], Y is the vertex's fraction from base23
        /// to base01, and each is limited to [MIN_SIZE, MAX_SIZE].
        /// </summary>
        private Vertex getMiniSize(Vertex vertex)
        {
            if (isCreated)
            {
                Vertex apex = trapeziumApex(Vertices);
                Vertex vect2 = Vertices[2] - Vertices[3];

                Vertex base23 = VertexHelper.Intersection(apex, vertex - apex, Vertices[3], vect2);
                Vertex base01 = VertexHelper.Intersection(apex, vertex - apex, Vertices[0],
                    Vertices[1] - Vertices[0]);

                Vertex vect01 = base01 - base23;

                double x = (base23 - Vertices[3]) * vect2 / (vect2 * vect2);
                double y = (vertex - base23) * vect01 / (vect01 * vect01);

                return new Vertex(ParameterHelper.Limit(x, MIN_SIZE, MAX_SIZE),
                    ParameterHelper.Limit(y, MIN_SIZE, MAX_SIZE));
            }

            return new Vertex(DEFAULT_MINI_SIZE);
        }

        private void addMiniSizeDependency()
        {
            Dependencies.Add(v => _miniSize.Set(getMiniSize(v)));
        }

    }

}
