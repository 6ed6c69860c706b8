/*
 * Checks Matrix parsing, arithmetic, and the null results that the matrix window relies on. Input
 * text has one row per line, with either CRLF or LF breaks. ToString writes each entry followed by
 * a space and ends each row with a newline.
 */
using System;
using EvriTo.Calculators;
using Xunit;

namespace EvriTo.Tests
{
    public class MatrixTests
    {
        /// <summary>
        /// These static matrices are shared by several tests and no test modifies them.
        /// </summary>
        private static readonly Matrix A = new Matrix("1 2\r\n3 4");
        private static readonly Matrix B = new Matrix("5 6\r\n7 8");

        [Fact]
        public void MatrixWindowComputes()
        {
            Assert.Equal("6 8 \n10 12 \n", Matrix.AddMatrix(A, B).ToString());
            Assert.Equal("-4 -4 \n-4 -4 \n", Matrix.SubtractMatrix(A, B).ToString());
            Assert.True(A.CanBeMultipliedByMatrix(B));
            Assert.Equal("19 22 \n43 50 \n", Matrix.MultiplyMatrix(A, B).ToString());
            Assert.Equal("1 3 \n2 4 \n", A.Transpose.ToString());
            // The determinant of 1 2 / 3 4 is 1*4 - 2*3 = -2. The inverse is the swapped and
            // negated 4 -2 / -3 1 divided by -2.
            Assert.Equal(-2, A.Determinant());
            Assert.Equal(new double[,] { { -2, 1 }, { 1.5, -0.5 } }, A.Inverse().ToArray());
        }

        [Fact]
        public void ThreeByThreeDeterminantAndInverse()
        {
            Matrix m = new Matrix("1 2 3\n0 1 4\n5 6 0");
            // Expanding along the first row gives 1*(0-24) - 2*(0-20) + 3*(0-5) = 1, so the
            // inverse equals the adjugate.
            Assert.Equal(1, m.Determinant());
            Assert.Equal(new double[,] { { -24, 18, 5 }, { 20, -15, -4 }, { -5, 4, 1 } }, m.Inverse().ToArray());
            Assert.Equal(7, new Matrix("7").Determinant());
        }

        [Fact]
        public void InputThatIsNotAMatrixIsRefused()
        {
            Assert.False(new Matrix("").IsInitialized());
            Assert.Throws<FormatException>(() => new Matrix("1 x"));
            Assert.Null(Matrix.AddMatrix(A, new Matrix("1 2 3")));
            Assert.Null(Matrix.SubtractMatrix(A, new Matrix("1 2 3")));
        }

        [Fact]
        public void ResultsThatDoNotExistAreNull()
        {
            Matrix twoByThree = new Matrix("1 2 3\n4 5 6");
            Assert.Null(twoByThree.Determinant());
            Assert.Null(twoByThree.Inverse());
            Assert.Null(new Matrix("1 2\n2 4").Inverse());
        }

        [Fact]
        public void MultiplicationNeedsColumnsToMatchRows()
        {
            Assert.True(A.CanBeMultipliedByMatrix(new Matrix("1 2 3\n4 5 6")));
            // A 1x4 matrix times a 2x2 one is refused because its 4 columns do not match 2 rows.
            Assert.False(new Matrix("1 2 3 4").CanBeMultipliedByMatrix(A));
        }
    }
}
