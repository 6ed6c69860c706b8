/*
 * Checks the number-theory, roots and base-conversion helpers that the special calculator windows
 * call.
 */
using EvriTo.Calculators;
using Xunit;

namespace EvriTo.Tests
{
    public class SpecialCalculatorsTests
    {
        [Fact]
        public void GcdWindowGivesTheGreatestCommonDivisor()
        {
            Assert.Equal(6, SpecialCalculators.GetGCD(12, 18));
            // A zero operand yields the other number, and a negative operand still gives a
            // positive divisor.
            Assert.Equal(9, SpecialCalculators.GetGCD(0, 9));
            Assert.Equal(6, SpecialCalculators.GetGCD(12, -18));
        }

        [Fact]
        public void IsPrimeWindowAcceptsOnlyPrimesAboveOne()
        {
            Assert.True(SpecialCalculators.IsPrime(2));
            Assert.True(SpecialCalculators.IsPrime(7));
            Assert.False(SpecialCalculators.IsPrime(9));
            // 1 and negative numbers, even -7, are not counted as prime.
            Assert.False(SpecialCalculators.IsPrime(1));
            Assert.False(SpecialCalculators.IsPrime(-1));
            Assert.False(SpecialCalculators.IsPrime(-7));
        }

        [Fact]
        public void RootsWindowListsTheRootsFromSquareUp()
        {
            string roots = SpecialCalculators.GetNthRootsAsString(64, 10);
            // With a limit of 10 the list runs from the 2nd to the 10th root, one line each, which
            // makes 9 newlines. The 3rd root of -8 appears as its real root, -2.
            Assert.StartsWith("2Root: 8\n", roots);
            Assert.Equal(9, roots.Split('\n').Length - 1);
            Assert.Contains("3Root: -2\n", SpecialCalculators.GetNthRootsAsString(-8, 10));
        }

        [Fact]
        public void BaseConverterConvertsBetweenDigitSets()
        {
            // The digit string is read against the digit set in base 16, so ff gives 15*16 + 15 =
            // 255.
            double deci = SpecialCalculators.XtoDeci("ff", "0123456789abcdef", 16, 2);
            Assert.Equal(255, deci);
            Assert.Equal("11111111", SpecialCalculators.DeciToX(deci, "01"));
            Assert.Equal("0", SpecialCalculators.DeciToX(0, "01"));
            // 2^32 checks that a value beyond the int range converts, giving a 1 followed by 32
            // zeros.
            Assert.Equal("1" + new string('0', 32), SpecialCalculators.DeciToX(4294967296, "01"));
            // A one-character digit set is refused with a message rather than an exception.
            Assert.Equal("cannot have 0 base", SpecialCalculators.DeciToX(6, "1"));
        }
    }
}
