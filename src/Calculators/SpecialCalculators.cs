using System;
using System.Linq;

namespace EvriTo.Calculators
{
    class SpecialCalculators
    {

        /// <summary>
        /// Euclid's method, e.g. (12,18) → (18,12) → (12,6) → (6,0) → 6.
        /// </summary>
        public static int GetGCD(int m, int n)
        {
            if (n == 0)
                return Math.Abs(m);
            return GetGCD(n, m % n);
        }

        /// <summary>
        /// Fibonacci(0) and Fibonacci(1) are both 1, so Fibonacci(5) = 8. The number of calls grows
        /// exponentially with x.
        /// </summary>
        public static int Fibonacci(int x)
        {
            if (x <= 1)
                return 1;
            return Fibonacci(x - 1) + Fibonacci(x - 2);
        }

        private ulong Factorial(uint n)
        {
            if (n == 1)
                return 1;
            else
                return n * Factorial(n - 1);
        }
        /// <summary>
        /// Even n is prime only if it is 2; odd n is tested by odd divisors up to its square root,
        /// e.g. 9 fails at 3. The final check rejects 1 and the negative numbers.
        /// </summary>
        public static bool IsPrime(int n)
        {
            if (n % 2 == 0)
                return n == 2;

            int k = (int)Math.Sqrt(n);
            for (int i = 3; i <= k; i += 2)
            {
                if (n % i == 0)
                    return false;
            }
            return n > 1;
        }

        public static string GetNthRootsAsString(double radicand, int max)
        {
            string s = "";
            for (int ind = 2; ind <= max; ind++)
            {
                s += ind + "Root: " + Calculator.GetNthRoot(radicand, ind) + "\n";
            }
            return s;
        }
        /* takes in a decimal number */
        public static string DeciToX(double deci, String newBase)
        {
            String output = "";
            int newBaseLength = newBase.Length;

            // Bases of length 0 or 1 return message text instead of digits.
            switch (newBaseLength)
            {
                case 0:
                case 1:
                    return "cannot have 0 base";
                default:
                    // Repeated division, e.g. 6 with "01" gives "110". Zero gives the zero digit,
                    // negative input yields an empty string, and (int) drops any fraction.
                    if (deci == 0)
                        return newBase.Substring(0, 1);
                    while (deci > 0)
                    {
                        output = newBase.ToCharArray().ElementAt((int)(deci % newBaseLength)) + output;
                        deci = Math.Floor(deci / newBaseLength);
                    }
                    break;
            }
            return output;
        }
        /* convert to a decimal number from a certain base */
        public static double XtoDeci(string input, string theBase, int baseLength, int inputLength)
        {
            double output = 0, power = 0;
            int cpos = 0;
            String c;
            switch (baseLength)
            {
                default:
                    for (int i = inputLength - 1; i >= 0; i--)
                    {
                        //contains the index of the system
                        c = input.Substring(i, 1);

                        //position of c in the base
                        cpos = theBase.IndexOf(c);
                        power = inputLength - i - 1;

                        // The rightmost character has weight baseLength^0, e.g. "110" in "01"
                        // gives 0*1 + 1*2 + 1*4 = 6. A character not in theBase has IndexOf -1 and
                        // subtracts from the total.
                        output += cpos * Math.Pow(baseLength, power);
                    }
                    break;
            }

            return output;
        }
    }
}
