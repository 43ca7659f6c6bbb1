using System;
using System.Collections.Generic;
using System.Linq;
using DRAREREX.Misc;

namespace Figures
{
    /// <summary>
    /// Содержит методы для вычислений, использующие вершины.
    /// </summary>
    public static class VertexHelper
    {

        public const int NOT_FOUND = -1;
        public const double EPSILON = 1e-8;

        /// <summary>
        /// Находит минимальную вершину, координаты которой меньше координат всех остальных.
        /// </summary>
        /// <param name="v">Список вершин.</param>
        /// <returns>Минимальная вершина.</returns>
        public static Vertex Min(List<Vertex> v)
        {
            return limit(v, Math.Min);
        }

        /// <summary>
        /// Находит максимальную вершину, координаты которой больше координат всех остальных.
        /// </summary>
        /// <param name="v">Список вершин.</param>
        /// <returns>Максимальная вершина.</returns>
        public static Vertex Max(List<Vertex> v)
        {
            return limit(v, Math.Max);
        }

        public static int FindVertex(List<Vertex> contour, Vertex point, Vertex threshold)
        {
            if (contour != null && point != null && threshold != null)
            {
                for (int i = 0; i < contour.Count; i++)
                {
                    if (Near(point, contour[i], threshold))
                        return i;
                }
            }

            return NOT_FOUND;
        }

        public static int FindEdge(List<Vertex> contour, Vertex point, Vertex threshold)
        {
            if (contour != null && point != null && threshold != null)
            {
                for (int i = 0; i < contour.Count; i++)
                {
                    if (NearEdge(contour[i], contour[(i + 1) % contour.Count], point, threshold))
                        return i;
                }
            }

            return NOT_FOUND;
        }

        public static Vertex ProjectToLine(Vertex v1, Vertex v2, Vertex point)
        {
            Vertex norm = (v2 - v1).Normalized;
            // Projects onto the line through v1 and v2. If v1 equals v2 the normal is zero and the
            // result is v1.
            return v1 + norm * (norm * (point - v1));
        }

        /// <summary>
        /// Проекция луча, выходящего из центра прямоугольника в заданном направлении,
        /// на его границы.
        /// </summary>
        /// <param name="ray">Направляющий луча.</param>
        /// <param name="halfSize">Половина длины стороны.</param>
        /// <returns>Вершина пересечения.</returns>
        public static Vertex ProjectToRectangle(Vertex ray, Vertex halfSize)
        {
            double len = halfSize.Length;
            if (len < EPSILON)
            {
                return new Vertex();
            }
            // The ray leaves the box through a vertical side when its X part is steeper than the
            // box's diagonal, otherwise through a horizontal side. The ray is expected to be unit
            // length.
            double ratio = ((halfSize.X / len) < Math.Abs(ray.X)) ? (halfSize.X / Math.Abs(ray.X)) :
            (halfSize.Y / Math.Abs(ray.Y));
            return ray * ratio;
        }

        /// <summary>
        /// Определяет, лежит ли точка между точками v1 и v2.
        /// </summary>
        /// <param name="v1">Первая точка.</param>
        /// <param name="v2">Вторая точка.</param>
        /// <param name="point">Текущая точка.</param>
        /// <returns>true - точка лежит между точек v1 и v2, false - не лежит.</returns>
        public static bool Between(Vertex v1, Vertex v2, Vertex point)
        {
            // Point lies inside the closed ball whose diameter is v1 v2. Points off the line can
            // also pass.
            return (v1 - point) * (v2 - point) <= 0;
        }

        /// <summary>
        /// Определяет, лежит ли точка в прямоугольнике, задаваемом точками min и max.
        /// </summary>
        /// <param name="min">Наименьшая вершина прямоугольника.</param>
        /// <param name="max">Наибольшая вершина прямоугольника.</param>
        /// <param name="point">Проверяемая вершина.</param>
        public static bool InRectangle(Vertex min, Vertex max, Vertex point)
        {
            bool result = true;
            // The bounds are inclusive on both ends.
            ForEach(i => result &= point[i] <= max[i] &&
                                point[i] >= min[i]);
            return result;
        }

        public static bool InRectangle(Vertex min, Vertex max, List<Vertex> contour)
        {
            bool result = true;
            contour.ForEach(v => result &= InRectangle(min, max, v));
            return result;
        }

        /// <summary>
        /// Корректирует вершину так, чтобы она лежала в заданном прямоугольнике.
        /// </summary>
        /// <param name="min">Наименьшая вершина прямоугольника.</param>
        /// <param name="max">Наибольшая вершина прямоугольника.</param>
        /// <param name="point">Вершина, которую нужно скорректировать.</param>
        public static Vertex KeepInRectangle(Vertex min, Vertex max, Vertex point)
        {
            Vertex result = new Vertex();
            ForEach(i => result[i] = Math.Max(point[i], min[i]));
            // The max clamp is applied after the min clamp, so if min is greater than max, max
            // wins.
            ForEach(i => result[i] = Math.Min(result[i], max[i]));
            return result;
        }

        /// <summary>
        /// Корректирует координаты вершины так, чтобы она располагалась за пределами
        /// заданного прямоугольника.
        /// </summary>
        /// <param name="min">Начало интервала.</param>
        /// <param name="max">Конец интервала.</param>
        /// <param name="point">Корректируемая вершина.</param>
        /// <returns></returns>
        public static Vertex KeepOutOfRectangle(Vertex min, Vertex max, Vertex point)
        {
            Vertex result = new Vertex();
            ForEach(i => result[i] = keepOutOfInterval(min[i], max[i], point[i]));
            return result;
        }

        /// <summary>
        /// Проверяет нахождение вершины в непосредственной близости ребра.
        /// </summary>
        /// <param name="v1">Вершина, определяющая начало ребра.</param>
        /// <param name="v2">Вершина, определяющая конец ребра.</param>
        /// <param name="point">Текущая вершина.</param>
        /// <param name="threshold">Определяет предельное расстояние в каждом из измерений.</param>
        public static bool NearEdge(Vertex v1, Vertex v2, Vertex point, Vertex threshold)
        {
            // The ends of an edge count as near even when the point is past them.
            return (Between(v1, v2, point) && Near(point, ProjectToLine(v1, v2, point), threshold))
                || Near(v1, point, threshold) || Near(v2, point, threshold);
        }

        /// <summary>
        /// Проверяет нахождение одной вершины в непосредственной близости к другой.
        /// </summary>
        /// <param name="v1">Одна из вершин.</param>
        /// <param name="v2">Другая из вершин.</param>
        /// <param name="threshold">Определяет предельное расстояние в каждом из измерений.</param>
        public static bool Near(Vertex v1, Vertex v2, Vertex threshold)
        {
            bool near = true;

            ForEach(i => near &= Near(v1, v2, i, threshold[i]));

            return near;
        }

        /// <summary>
        /// Проверяет нахождение одной вершины в непосредственной близости к другой.
        /// </summary>
        /// <param name="v1">Одна из вершин.</param>
        /// <param name="v2">Другая из вершин.</param>
        /// <param name="coord">Измерение, по которому идет поиск.</param>
        /// <param name="threshold">Определяет предельное расстояние.</param>
        public static bool Near(Vertex v1, Vertex v2, int coord, double threshold)
        {
            // The comparison is strict, so a zero threshold never matches.
            return Math.Abs(v1[coord] - v2[coord]) < threshold;
        }

        public static List<Vertex> Copy(List<Vertex> src)
        {
            return src == null ? null : src.ConvertAll(v => new Vertex(v));
        }

        public static void Set(List<Vertex> src, List<Vertex> dst)
        {
            for (int i = 0; i < src.Count; i++)
            {
                dst[i].Set(src[i]);
            }
        }

        public static double Cross(Vertex v1, Vertex v2)
        {
            return v1.X * v2.Y - v2.X * v1.Y;
        }

        public static Vertex Intersection(Vertex v1, Vertex n1, Vertex v2, Vertex n2)
        {
            // Lines given as a point plus a direction. Parallel lines, where |cross| ≤ EPSILON,
            // give null.
            double d = Cross(n2, n1);
            if (Math.Abs(d) > EPSILON)
            {
                return v1 + n1 * (Cross(n2, v2 - v1) / d);
            }
            return null;
        }

        public static Vertex SegmentsIntersection(Vertex v1, Vertex v2, Vertex v3, Vertex v4)
        {
            Vertex result = Intersection(v1, (v2 - v1).Normalized, v3, (v4 - v3).Normalized);
            return result != null && Between(v1, v2, result) && Between(v3, v4, result) ? result : null;
        }

        public static bool IsSelfIntersected(List<Vertex> contour, bool closed)
        {
            if (contour != null && contour.Count > 2)
            {
                // For a closed contour the closing segment is also tested. The first segment skips
                // the closing edge because they share vertex 0.
                int outerLen = closed ? contour.Count - 2 : contour.Count - 3;
                for (int outer = 0; outer < outerLen; outer++)
                {
                    int innerLen = outer > 0 && closed ? contour.Count : contour.Count - 1;
                    for (int inner = outer + 2; inner < innerLen; inner++)
                    {
                        if (SegmentsIntersection(contour[outer], contour[outer + 1],
                            contour[inner], contour[(inner + 1) % contour.Count]) != null)
                            return true;
                    }
                }
            }
            return false;
        }

        public static Vertex Center(Vertex v1, Vertex v2, Vertex v3)
        {
            Vertex mid23 = (v2 + v3) / 2;
            // The centroid lies two thirds of the way from a vertex to the midpoint of the
            // opposite side.
            return v1 + (mid23 - v1) * 2 / 3;
        }

        public static Vertex Center(List<Vertex> contour)
        {
            double totalArea = 0;
            Vertex center = new Vertex();
            for (int i = 1; i < contour.Count - 1; i++)
            {
                double area = VertexHelper.Area(contour[0], contour[i], contour[i + 1]);
                center += VertexHelper.Center(contour[0], contour[i], contour[i + 1]) * area;
                totalArea += area;
            }
            // The area-weighted centroid is found by fanning out from contour[0]. If the area is
            // degenerate, the unscaled weighted sum is returned.
            return Math.Abs(totalArea) > EPSILON ? center / totalArea : center;
        }

        public static Vertex Rotate(Vertex v, double angle, double yToX = 1.0)
        {
            double sin = Math.Sin(angle);
            double cos = Math.Cos(angle);
            return new Vertex((v.X * yToX * cos - v.Y * sin) / yToX, v.X * yToX * sin + v.Y * cos);
        }

        public static Vertex Rotate(Vertex v, Vertex center, double angle, double yToX = 1.0)
        {
            return center + Rotate(v - center, angle, yToX);
        }

        public static double Area(Vertex v1, Vertex v2, Vertex v3)
        {
            // The area is signed: positive for counter-clockwise order.
            return VertexHelper.Cross(v2 - v1, v3 - v1) / 2;
        }

        public static double Area (List<Vertex> contour)
        {
            double totalArea = 0;
            for (int i = 1; i < contour.Count - 1; i++)
            {
                totalArea += VertexHelper.Area(contour[0], contour[i], contour[i + 1]);
            }
            return totalArea;
        }

        private static Vertex shiftVertex(Vertex v, Vertex baseVertex)
        {
            // Moves vertices that lie on the test ray's X by 2·EPSILON, so the ray never runs
            // through a vertex exactly.
            return Math.Abs(v.X - baseVertex.X) > EPSILON ? v : new Vertex(baseVertex.X + 2 * EPSILON, v.Y);
        }

        public static bool InContour(List<Vertex> contour, Vertex point)
        {
            int nIntersect = 0;
            Vertex vDir = new Vertex(0, 1); //Не хочу хранить привязку к конкретному размеру пространства
            
            for (int i = 0; i < contour.Count; i++)
            {
                Vertex v1 = shiftVertex(contour[i], point);
                Vertex v2 = shiftVertex(contour[(i + 1) % contour.Count], point);

                Vertex result = Intersection(v1, (v2 - v1).Normalized, point, vDir);
                if (result != null && result.Y > point.Y && Between(v1, v2, result))
                    nIntersect++;
            }

            // A vertical ray going up is cast, and an odd number of crossings means the point is
            // inside.
            return nIntersect % 2 == 1;
        }

        public static void ForEach(Action<int> action)
        {
            if (action != null)
            {
                for (int i = 0; i < Vertex.DIMENSIONS; i++)
                {
                    action(i);
                }
            }
        }

        private static Vertex limit(List<Vertex> v, Func<double, double, double> selector)
        {
            if (v != null && v.Count > 0)
            {
                Vertex result = new Vertex(v[0]);
                for (int vertex = 1; vertex < v.Count; vertex++)
                {
                    ForEach(coord => result[coord] = selector(result[coord], v[vertex][coord]));
                }
                return result;
            }
            else
                throw new ArgumentException();
        }

        private static double keepOutOfInterval(double min, double max, double value)
        {
            // A value strictly inside the interval goes to the nearer end. A tie goes to max.
            if (value > min && value < max)
                return (value - min < max - value) ? min : max;
            else
                return value;
        }
    }
}
