/*
 * Three-component double vectors with static helpers for sums, dot and cross products, magnitude,
 * scaling and a text form of the unit vector. Each helper builds a new Vector3D and leaves its
 * inputs unchanged.
 */
using System;

namespace EvriTo.Calculators
{
    class Vector3D
    {
        /// <summary>
        /// These shared instances start at (0, 0, 0). The static methods read only their own
        /// parameters, which hide these fields.
        /// </summary>
        public static Vector3D u = new Vector3D();
        public static Vector3D v = new Vector3D();
        public static Vector3D w = new Vector3D();

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public Vector3D() { }

        public Vector3D(double x, double y, double z) 
        {
            SetXYZ(x, y, z);
        }

        public void SetXYZ(double x, double y, double z) 
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static Vector3D Add(Vector3D u, Vector3D v) 
        {
            Vector3D ret = new Vector3D() {X = u.X + v.X, Y = u.Y + v.Y, Z = u.Z + v.Z};
            return ret;
        }

        public static Vector3D Add(Vector3D u, Vector3D v, Vector3D w) 
        {
            Vector3D ret = new Vector3D() { X = u.X + v.X + w.X, Y = u.Y + v.Y + w.Y, Z = u.Z + v.Z + w.Z };
            return ret;
        }

        public static double DotProduct(Vector3D u, Vector3D v) 
        {
            double x = u.X * v.X;
            double y = u.Y * v.Y;
            double z = u.Z * v.Z;
            double ret = x + y + z;
            return ret;
        }

        public static Vector3D CrossProduct(Vector3D u, Vector3D v) 
        {
            // Example: (1, 0, 0) × (0, 1, 0) gives (0, 0, 1).
            Vector3D ret = new Vector3D() { X = (u.Y*v.Z)-(u.Z*v.Y), Y = (u.Z*v.X)-(v.Z*u.X), Z = (u.X*v.Y)-(u.Y*v.X) };
            return ret;
        }

        public static double Magnitude(Vector3D v) 
        {
            return Math.Sqrt(Vector3D.DotProduct(v, v));
        }

        public static string Normalization(Vector3D v) 
        {
            string ret = "";
            // Nothing is divided. The text shows each component over the magnitude rounded to two
            // places: (3, 4, 0) gives "<3/5,4/5,0/5>".
            double mag = Math.Round(Vector3D.Magnitude(v),2);

            ret = ret + "<" + v.X + "/" + mag + "," + v.Y + "/" + mag + "," + v.Z + "/" + mag + ">";
            return ret;
        }

        public static Vector3D ScalarMultiplication(Vector3D v, double scalar) 
        {
            Vector3D ret = new Vector3D(scalar*v.X, scalar*v.Y, scalar*v.Z);
            return ret;
        }
    }
}
