/*
 * Checks the 2D and 3D vector helpers. Vector2D.u and Vector2D.v are static shared instances, so
 * the 2D test sets all four components itself before using them.
 */
using EvriTo.Calculators;
using Xunit;

namespace EvriTo.Tests
{
    public class VectorTests
    {
        [Fact]
        public void Vector2DWindowComputes()
        {
            Vector2D.u.X = 3;
            Vector2D.u.Y = 4;
            Vector2D.v.X = 1;
            Vector2D.v.Y = 2;

            // The dot product is 3*1 + 4*2 = 11. The magnitude of <3,4> is √25 = 5, which
            // Normalization prints as each denominator.
            Vector2D sum = Vector2D.Add(Vector2D.u, Vector2D.v);
            Assert.Equal((4d, 6d), (sum.X, sum.Y));
            Assert.Equal(11, Vector2D.DotProduct(Vector2D.u, Vector2D.v));
            Assert.Equal(5, Vector2D.Magnitude(Vector2D.u));
            Assert.Equal("√25", Vector2D.Magnitude_String(Vector2D.u));
            Vector2D scaled = Vector2D.ScalarMultiplication(Vector2D.u, 2);
            Assert.Equal((6d, 8d), (scaled.X, scaled.Y));
            Assert.Equal("<3/5,4/5>", Vector2D.Normalization(Vector2D.u));
        }

        [Fact]
        public void Vector3DWindowComputes()
        {
            Vector3D x = new Vector3D(1, 0, 0);
            Vector3D y = new Vector3D(0, 1, 0);
            Vector3D w = new Vector3D(1, 2, 2);

            Vector3D sum = Vector3D.Add(x, y, w);
            Assert.Equal((2d, 3d, 2d), (sum.X, sum.Y, sum.Z));
            // The cross product of the x and y unit vectors is the z unit vector, and |<1,2,2>| =
            // √9 = 3.
            Vector3D cross = Vector3D.CrossProduct(x, y);
            Assert.Equal((0d, 0d, 1d), (cross.X, cross.Y, cross.Z));
            Assert.Equal(3, Vector3D.Magnitude(w));
        }
    }
}
