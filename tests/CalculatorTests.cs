/*
 * Checks the text-expression evaluator. Calculator.Calc takes typed text and returns a string,
 * which the Calc helper parses back to a double for numeric comparison. Calculator.Mode and
 * Calculator.X are static settings that every test sees. Dispose resets them to radians and 1, and
 * xUnit calls it after each test, so a test that changes the mode or x does not leak into the next
 * one.
 */
using System;
using Xunit;

namespace EvriTo.Tests
{
    public class CalculatorTests : IDisposable
    {
        public void Dispose()
        {
            Calculator.Mode = "Radians";
            Calculator.X = 1;
        }

        /// <summary>
        /// double.Parse throws on the error text that Calculator.Calc returns for a bad expression,
        /// so only expressions expected to succeed go through this helper.
        /// </summary>
        private static double Calc(string input)
        {
            return double.Parse(Calculator.Calc(input));
        }

        [Fact]
        public void MainWindowEvaluatesTheInputAndNamesTheResult()
        {
            Assert.Equal(14, Calc("2+3*4"));
            Assert.Equal(20, Calc("(2+3)*4"));
            // Number words and operator words are translated whether or not spaces surround them.
            Assert.Equal(3, Calc("one plus two"));
            Assert.Equal(5, Calc("2plus3"));
            Assert.Equal(2 * Math.PI, Calc("2π"), 12);
            Assert.Equal(4, Calc("Sqrt(16)"));

            // The angle mode changes how trigonometric arguments are read, so Sin(90) gives 1 here
            // only because the mode is degrees.
            Calculator.Mode = "Degrees";
            Assert.Equal(1, Calc("Sin(90)"), 12);

            // X is the value substituted for x, and the implicit product 2x evaluates as 2*3.
            Calculator.X = 3;
            Assert.Equal(6, Calc("2x"));

            // 12345678 has 8 digits, so it is named in millions as 12.34 at 2 places, and its
            // power suffix is E+7.
            double result = Calc("12345678");
            Assert.Equal("12.34 million", NumberFormat.GetNumberAndName(result, 2));
            Assert.Equal("E+7", NumberFormat.ToPower(result));

            // Malformed input returns a message instead of throwing, and empty input returns an
            // empty string.
            Assert.Equal("invalid expression...", Calculator.Calc("3+"));
            Assert.Equal("invalid expression...", Calculator.Calc("2+(12"));
            Assert.Equal("", Calculator.Calc(""));
        }

        [Fact]
        public void EveryFunctionInTheMenuEvaluates()
        {
            foreach (string function in Calculator.GetListOfSupportedFunctions())
            {
                // Every listed function name must accept an argument of 1 without giving NaN, and
                // the function name is the failure message.
                Assert.False(double.IsNaN(Calc(function + "(1)")), function);
            }
        }

        [Fact]
        public void KeypadAndConstantButtonsParse()
        {
            Assert.Equal(4, Calc("√16"));
            Assert.Equal(9, Calc("3²"));
            Assert.Equal(8, Calc("2³"));
            Assert.Equal(3, Calc("∛27"), 12);
            Assert.Equal(8, Calc("2^3"));
            Assert.Equal(1.5, Calc("½+¼+¾"));
            Assert.Equal(1.61803398874989, Calc("φ"), 12);
            Assert.Equal(Math.E, Calc("e"), 12);
            Assert.Equal(1.32471795724475, Calc("ρ"), 12);
            Assert.Equal(6.6742E-11, Calc("G"));
        }

        [Fact]
        public void SignsFoldIntoTheOperands()
        {
            Assert.Equal(-1, Calc("-3+2"));
            Assert.Equal(8, Calc("5--3"));
            Assert.Equal(8, Calc("5-(-3)"));
            Assert.Equal(-5, Calc("-(2+3)"));
            Assert.Equal(-1, Calc("-Sqrt(4)+1"));
            Assert.Equal(-6, Calc("2*-3"));
            Assert.Equal(-4, Calc("(-3+1)*2"));
        }

        [Fact]
        public void ModulusRanksWithMultiplyAndDivide()
        {
            Assert.Equal(1, Calc("7%3"));
            Assert.Equal(2, Calc("10 mod 4"));
            // 7%3 is 1, times 2 is 2, plus 1 gives 3. If % ranked below *, this would be 1+7%6 =
            // 2.
            Assert.Equal(3, Calc("1+7%3*2"));
        }

        [Fact]
        public void Log10IsTheCommonLogarithm()
        {
            Assert.Equal(2, Calc("Log10(100)"), 12);
            Assert.Equal(2, Calc("log10(100)"), 12);
            Assert.Equal(Math.Log(100), Calc("Log(100)"), 12);
        }

        [Theory]
        [InlineData("Radians", Math.PI / 2)]
        [InlineData("Degrees", 90)]
        [InlineData("Grads", 100)]
        [InlineData("FullCircle", 0.25)]
        public void InverseFunctionsGiveTheirResultInTheAngleMode(string mode, double expected)
        {
            Calculator.Mode = mode;
            // ArcSin(1) is a quarter turn, expressed in each unit. Sinh is checked to show that it
            // ignores the angle mode.
            Assert.Equal(expected, Calc("ArcSin(1)"), 12);
            Assert.Equal(Math.Sinh(1), Calc("Sinh(1)"), 12);
        }

        [Fact]
        public void ConstantsTypedOutTranslate()
        {
            Assert.Equal(6.6742E-11, Calc("Gravitational Constant"));
            Assert.Equal(1.32471795724475, Calc("Plastic Constant"), 12);
        }

        [Fact]
        public void OddRootsOfNegativesAreNegative()
        {
            Assert.Equal(-2, Calc("CubeRoot(0-8)"), 12);
            // The cube root of -8 is the real root -2, while an even root of a negative gives NaN.
            Assert.True(double.IsNaN(Calc("FourthRoot(0-16)")));
        }
    }
}
