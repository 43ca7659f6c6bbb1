/*
 * Mutable two-dimensional point or vector backed by a two-element array. Set and the indexer
 * change coordinates in place, so every holder of the same object sees the update, while the
 * arithmetic operators always return new instances.
 */
using System;
using System.Linq;

namespace Figures
{
    /// <summary>
    /// Класс, представляющий 2-х мерную вершину.
    /// </summary>
    public class Vertex
    {
        
        public Vertex()
        {
        }

        public Vertex(Vertex src)
        {
            Set(src);
        }

        public Vertex(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Копирует координаты из src.
        /// </summary>
        /// <param name="src">Вершина-источник.</param>
        public void Set(Vertex src)
        {
            // Copies DIMENSIONS values from src into this instance's own array; a null src throws.
            Array.Copy(src._coordinates, _coordinates, DIMENSIONS);
        }

        public double this[int index]
        {
            get { return _coordinates[index]; }
            set { _coordinates[index] = value; }
        }

        public double X
        {
            get { return _coordinates[X_COORD]; }
            set { _coordinates[X_COORD] = value; }
        }

        public double Y
        {
            get { return _coordinates[Y_COORD]; }
            set { _coordinates[Y_COORD] = value; }
        }

        public double Length
        {
            get { return Math.Sqrt(_coordinates.Sum(val => val * val)); }
        }

        public Vertex Normalized
        {
            get 
            {
                double len = Length;
                // A zero vector has no direction, so it yields (0, 0) instead of dividing by zero;
                // (3, 4) gives (0.6, 0.8).
                return len != 0 ? this / len : new Vertex();
            }
        }

        public Vertex Normal
        {
            // Turns the vector a quarter turn: (1, 0) becomes (0, -1).
            get { return new Vertex(Y, -X); }
        }

        public override string ToString()
        {
            return string.Format("X: {0}; Y: {1}", X, Y);
        }

        public static Vertex operator +(Vertex v1, Vertex v2)
        {
            return zip(v1, v2, (val1, val2) => val1 + val2);
        }

        public static Vertex operator -(Vertex v1, Vertex v2)
        {
            return zip(v1, v2, (val1, val2) => val1 - val2);
        }

        /// <summary>
        /// Two vertices multiply to their dot product, a double rather than a vertex: (1, 2) * (3,
        /// 4) = 11.
        /// </summary>
        public static double operator *(Vertex v1, Vertex v2)
        {
            return v1._coordinates.Zip(v2._coordinates, (val1, val2) => val1 * val2).Sum();
        }

        /// <summary>
        /// Умножает каждую координату вершины на число.
        /// </summary>
        /// <param name="v">Вершина.</param>
        /// <param name="number">Число.</param>
        /// <returns></returns>
        public static Vertex operator *(Vertex v, double number)
        {
            return new Vertex()
            {
                _coordinates = v._coordinates.Select(val => val * number).ToArray()
            };
        }

        /// <summary>
        /// Делит каждую координату на число.
        /// </summary>
        /// <param name="v">Вершина.</param>
        /// <param name="number">Число.</param>
        /// <returns></returns>
        public static Vertex operator /(Vertex v, double number)
        {
            // Dividing by zero gives infinite or NaN coordinates rather than an exception.
            return v * (1d/number);
        }

        /// <summary>
        /// Combines matching coordinates into a fresh array; both operands always hold DIMENSIONS
        /// entries.
        /// </summary>
        private static Vertex zip(Vertex v1, Vertex v2, Func<double, double, double> f)
        {
            return new Vertex()
            {
                _coordinates = v1._coordinates.Zip(v2._coordinates, f).ToArray()
            };
        }

        public const int DIMENSIONS = 2;
        private const int X_COORD = 0;
        private const int Y_COORD = 1;

        /// <summary>
        /// Each constructor keeps this two-slot array, and the arithmetic operators replace it with
        /// a newly built one.
        /// </summary>
        private double[] _coordinates = new double[DIMENSIONS];
    }
}
