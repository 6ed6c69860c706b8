using System;

namespace EvriTo.Calculators
{
    /// <summary>
    /// Plain 2D vector of doubles, the counterpart of Vector3D; all operations are static and
    /// return new instances rather than changing their arguments.
    /// </summary>
    class Vector2D
    {
        public static Vector2D u = new Vector2D();
        public static Vector2D v = new Vector2D();

        public double X { get; set; }

        public double Y { get; set; }

        public static Vector2D Add(Vector2D u, Vector2D v)
        {
            Vector2D ret = new Vector2D() { X = u.X + v.X, Y = u.Y + v.Y };
            return ret;
        }

        public static double DotProduct(Vector2D u, Vector2D v)
        {
            double x = u.X * v.X;
            double y = u.Y * v.Y;
            double ret = x + y;
            return ret;
        }

        public static double Magnitude(Vector2D v)
        {
            return Math.Sqrt(Vector2D.DotProduct(v, v));
        }

        /// <summary>
        /// The magnitude in root form, e.g. <3,4> gives "√25".
        /// </summary>
        public static string Magnitude_String(Vector2D v)
        {
            return "√" + Vector2D.DotProduct(v, v);
        }

        /// <summary>
        /// Returns text rather than a vector, with each component shown over the magnitude rounded
        /// to 2 places.
        /// </summary>
        public static string Normalization(Vector2D v)
        {
            string ret = "";
            double mag = Math.Round(Vector2D.Magnitude(v), 2);

            ret = ret + "<" + v.X + "/" + mag + "," + v.Y + "/" + mag + ">";
            return ret;
        }

        public static Vector2D ScalarMultiplication(Vector2D v, double scalar)
        {
            Vector2D ret = new Vector2D() { X = scalar * v.X, Y = scalar * v.Y };
            return ret;
        }
    }
}
