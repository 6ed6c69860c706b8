/*
 * Checks how NumberFormat names magnitudes: the number scaled into its named unit at 2 decimal
 * places, small fractions shown plainly, names outside the table, and the power-of-ten suffix.
 */
using Xunit;

namespace EvriTo.Tests
{
    public class NumberFormatTests
    {
        /// <summary>
        /// 0.05 stays unscaled with its place name in parentheses, where the other cases are
        /// rescaled, such as 0.0004 becoming 400.00 millionth.
        /// </summary>
        [Theory]
        [InlineData(1234, "1.23 thousand")]
        [InlineData(0.0004, "400.00 millionth")]
        [InlineData(0.00005, "50.00 millionth")]
        [InlineData(6.6742E-11, "66.74 trillionth")]
        [InlineData(0.002, "2.00 thousandth")]
        [InlineData(0.05, "0.05 ( hundredths )")]
        public void NamesTheMagnitude(double number, string expected)
        {
            Assert.Equal(expected, NumberFormat.GetNumberAndName(number, 2));
        }

        [Fact]
        public void NamesOutsideTheTableStandAlone()
        {
            Assert.Equal("above duotrigintillion", NumberFormat.GetNumberAndName(1E105, 2));
            Assert.Equal("below novemvigintillionth", NumberFormat.GetNumberAndName(1E-95, 2));
            Assert.Equal("zero", NumberFormat.ToName(0));
        }

        [Fact]
        public void PowerOfTenCarriesItsSign()
        {
            Assert.Equal("E-2", NumberFormat.ToPower(0.05));
            Assert.Equal("E+0", NumberFormat.ToPower(5));
            // Zero has no finite power of ten, so its suffix is empty.
            Assert.Equal("", NumberFormat.ToPower(0));
        }
    }
}
