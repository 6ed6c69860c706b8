/*
 * Evaluates a typed arithmetic expression and returns its value as text. Calc runs a fixed
 * pipeline: it puts "*" into shorthand such as "2pi", rewrites words, symbols, constants and
 * variables into numbers and capitalised function names, checks how the text ends, and splits it
 * into a token list. Later stages all work on that same List<string>. Each stage swaps an operator
 * or function and its operands for one number string until one token is left. Brackets are reduced
 * innermost first, then one-argument functions, then "^", then "*", "/" and "%", then "+" and "-".
 * The static Mode and X through C are read during Calc, so set them before calling it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace EvriTo
{
    class Calculator
    {
        /// <summary>
        /// Angle unit for the trigonometric functions. EvaluateFunctions reacts only to "Degrees",
        /// "Grads" and "FullCircle"; any other value, including the default, leaves angles in
        /// radians.
        /// </summary>
        public static string Mode = "Radians";
        /// <summary>
        /// X, Y, Z, A, B and C are the values Translate puts in for a lone lowercase x, y, z, a, b
        /// or c; each starts at 1.
        /// </summary>
        public static double X = 1;
        public static double Y = 1;
        public static double Z = 1;
        public static double A = 1;
        public static double B = 1;
        public static double C = 1;
        /// <summary>
        /// Unanchored, so it succeeds if any letter or listed symbol appears anywhere in the input;
        /// MultiplicationShorthand only passes it one character.
        /// </summary>
        static string IsAlphaPattern = "[a-zA-Z]|π|φ|ρ|µ|√|∛|∜|e(?!\\w)";
        /// <summary>
        /// Anchored number test with an optional sign and optional integer part: "3", "-2.5" and
        /// ".5" match, but "5." and "1e3" do not.
        /// </summary>
        static string IsNumPattern = @"^[-+]?[0-9]*\.?[0-9]+$";
        /// <summary>
        /// Every alternative sits in a capture group, so Regex.Split keeps operators, brackets and
        /// names as items of their own, and the numbers are the text between them. "Log10" is tried
        /// first so its digits stay in the name.
        /// </summary>
        static string ParsePattern = @"(\+)|(-)|(\*)|(\/)|(\%)|(\^)|(\()|(\))|(Log10(?!\d)|[a-zA-Z]{1,16})";

        /// <summary>
        /// Example: "2pi" becomes "2*pi", then "2*3.14159...", then tokens 2, *, 3.14159..., and
        /// returns about "6.28318". A token that double.Parse cannot read lets its FormatException
        /// leave Calc.
        /// </summary>
        public static string Calc(string input)
        {
            if (input == "")
            {
                return "";
            }
            else
            {
                // Shorthand must run before Translate: once "pi" turns into digits, "2pi" would
                // read as one number, "23.14159...", with no letter left to mark the product.
                input = MultiplicationShorthand(input);
                input = Translate(input);
                

                if (!IsValidExpression(input))
                {
                    return "invalid expression...";
                }
                else
                {
                    List<string> inputArray = ParseInput(input);

                    // Brackets are reduced to plain numbers first, so functions and operators then
                    // see numbers only: Sqrt, (, 4, +, 5, ) becomes Sqrt, 9 and then 3.
                    EvaluateParentheses(inputArray);
                    EvaluateFunctions(inputArray);
                    EvaluateOperations(inputArray);
                    
                    // After the three passes a well-formed expression leaves a single token, the
                    // result.
                    return inputArray[0].ToString();
                }
            }
        }

        public static bool IsValidExpression(string input)
        {
            bool output = false;

            // Only the ending is checked: the expression must end in a number that is not right
            // after "(", in "digit)", or in "))". Nothing before the end is validated.
            output = Regex.Match(input, @"(^|[^(\d.])[\d.]*\d$|\d\)$|\)\)$").Success; //check for ")" angainst "10) or "10"

            if (!output)
            {
                // A lone letter or underscore fails the first test but passes here.
                output = Regex.Match(input, @"^\w$").Success; //check if the input is just a single character
            }

            return output;
        }

        /// <summary>
        /// Puts "*" between a digit and a following letter or symbol, so "2pi" becomes "2*pi" and
        /// "3√4" becomes "3*√4".
        /// </summary>
        public static string MultiplicationShorthand(string input)
        {
            string next = "";
            string cur = "";

            for (int i = 0; i < input.Length; i++) //look for shorthand multiplication
            {
                cur = input.Substring(i, 1);
                if (i < input.Length - 1)
                {
                    next = input.Substring(i + 1, 1);
                }
                // An operator word such as "plus" gets no "*", so "2plus3" stays as typed.
                if (Calculator.IsNum(cur) && Calculator.IsAlpha(next) && !Regex.IsMatch(input.Substring(i + 1), "^(plus|add|minus|subtract|multiplied|times|divided|over|mod)")) //multiplying by pi?
                {
                    // Moving i onto the new "*" makes the loop's i++ step onto the letter, so each
                    // gap gets one "*" only.
                    i += 1;
                    input = input.Insert(i, "*");
                }
            }
            // Writes the rewritten text to the console on every call.
            Console.WriteLine(input);
            return input;
        }

        /// <summary>
        /// Each rule is a case-sensitive substring replace applied in order, so every rule sees the
        /// output of the rules before it.
        /// </summary>
        public static string Translate(string input)
        {
            input = Regex.Replace(input, @"one|uno", "1");
            input = Regex.Replace(input, @"two|dos", "2");
            input = Regex.Replace(input, @"three|tres", "3");

            input = Regex.Replace(input, @"plus|add", "+");
            input = Regex.Replace(input, @"minus|subtracted by|subtract", "-");
            input = Regex.Replace(input, @"multiplied by|times", "*");
            input = Regex.Replace(input, @"divided by|over", "/");
            input = Regex.Replace(input, @"modulus|mod", "%");

            // The root symbols become names that EvaluateFunctions knows, so "√9" becomes "Sqrt9",
            // which ParseInput splits into Sqrt and 9.
            input = Regex.Replace(input, @"√", "Sqrt");
            input = Regex.Replace(input, @"∛", "CubeRoot");
            input = Regex.Replace(input, @"∜", "FourthRoot");

            // Superscripts become exponents: "3²" becomes "3^2".
            input = Regex.Replace(input, @"²", "^2");
            input = Regex.Replace(input, @"³", "^3");

            // The constants' names run before the function rules, which would turn "tan" inside
            // "Constant" into "Tan".
            input = Regex.Replace(input, @"π|pi", "3.14159265358979323846264338327950288");
            input = Regex.Replace(input, @"φ|Golden Ratio", "1.61803398874989484820458683436563811");
            input = Regex.Replace(input, @"e(?!\w)|Eulers Number", "2.71828182845904523536028747135266249");
            input = Regex.Replace(input, @"ρ|Plastic Constant", "1.32471795724474602596090885447809734");
            input = Regex.Replace(input, @"Gravitational Constant|G", "0.000000000066742");

            // Lowercase names are capitalised to match the case labels in EvaluateFunctions.
            input = Regex.Replace(input, @"sqrt", "Sqrt");

            input = Regex.Replace(input, @"log10", "Log10");
            input = Regex.Replace(input, @"log", "Log");
            input = Regex.Replace(input, @"round", "Round");
            input = Regex.Replace(input, @"floor", "Floor");
            input = Regex.Replace(input, @"ceiling", "Ceiling");
            input = Regex.Replace(input, @"abs", "Abs");

            // Longer names come before shorter ones. Once "sinh" is "Sinh", or "asin" is "ArcSin",
            // the later case-sensitive "sin" rule cannot match inside it; "log10" is likewise done
            // before "log".
            input = Regex.Replace(input, @"sinh", "Sinh");
            input = Regex.Replace(input, @"cosh", "Cosh");
            input = Regex.Replace(input, @"tanh", "Tanh");

            input = Regex.Replace(input, @"arcsin", "ArcSin");
            input = Regex.Replace(input, @"arccos", "ArcCos");
            input = Regex.Replace(input, @"arctan", "ArcTan");

            input = Regex.Replace(input, @"asin", "ArcSin");
            input = Regex.Replace(input, @"acos", "ArcCos");
            input = Regex.Replace(input, @"atan", "ArcTan");

            input = Regex.Replace(input, @"sin", "Sin");
            input = Regex.Replace(input, @"cos", "Cos");
            input = Regex.Replace(input, @"tan", "Tan");

            input = Regex.Replace(input, @"½", "0.5");
            input = Regex.Replace(input, @"¼", "0.25");
            input = Regex.Replace(input, @"¾", "0.75");
            input = Regex.Replace(input, @"µ", "0.000001");

            input = Regex.Replace(input, @"÷", "/");
            input = Regex.Replace(input, @"•", "*");
            // Variables are replaced after the function names are capitalised, so a lowercase
            // letter that is left and not followed by a word character is a variable. With X = 4,
            // "2x", already "2*x", becomes "2*4".
            input = Regex.Replace(input, @"x(?!\w)", X.ToString());
            input = Regex.Replace(input, @"y(?!\w)", Y.ToString());
            input = Regex.Replace(input, @"z(?!\w)", Z.ToString());
            input = Regex.Replace(input, @"a(?!\w)", A.ToString());
            input = Regex.Replace(input, @"b(?!\w)", B.ToString());
            input = Regex.Replace(input, @"c(?!\w)", C.ToString());

            // "5--3" becomes "5+3", and "5-(-3)" becomes "5+(3)".
            input = Regex.Replace(input, @"--", "+"); //two negatives cancel out
            input = Regex.Replace(input, @"-\(-", "+("); //negative negative = positive

            return input;
        }

        /// <summary>
        /// Example: "3+Sin(2)" splits to "3", "+", "", "Sin", "", "(", "2", ")", "", and the blanks
        /// are then dropped.
        /// </summary>
        public static List<string> ParseInput(string input)
        {
            List<string> inputArray = new List<string>();
            inputArray.AddRange(Regex.Split(input, ParsePattern));//put the input into an array of strings to that my multiple functions can parse the array.
            // Items that are a single space are dropped too; other whitespace stays and is trimmed
            // where numbers are read.
            inputArray.RemoveAll(delegate(string item) { return item.Equals(""); }); //remove any blanks generated by Split()
            inputArray.RemoveAll(delegate(string item) { return item.Equals(" "); });

            // A "-" at the start or after an operator or "(" is a sign. It is folded into the
            // number after it, so "-3+2" starts with "-3" and "2*-3" gives 2,*,-3. Before a
            // bracket or function at the start or after "(", a 0 is put in front of it instead.
            for (int i = 0; i < inputArray.Count - 1; i++)
            {
                if (inputArray[i] == "-" && (i == 0 || Regex.IsMatch(inputArray[i - 1], @"^[-+*/%^(]$")))
                {
                    if (IsNum(inputArray[i + 1].Trim()))
                    {
                        // Removing the "-" shifts the number down to index i, and its text then
                        // takes the sign.
                        inputArray.RemoveAt(i);
                        inputArray[i] = "-" + inputArray[i].Trim();
                    }
                    else if (i == 0 || inputArray[i - 1] == "(")
                    {
                        // The inserted 0 turns a leading negation into a subtraction: "-(2)"
                        // becomes 0, -, (, 2, ), which reduces to -2.
                        inputArray.Insert(i, "0");
                    }
                }
            }

            return inputArray;
        }

        /// <summary>
        /// Changes the list it is given and also returns it.
        /// </summary>
        public static List<string> EvaluateParentheses(List<string> inputArray)
        {
            while (true) //execute until there are no more parentheses to resolve
            {
                int left = 0;
                int right = 0;

                // The last "(" seen before the first ")" is the innermost pair: in (, 1, +, (, 2,
                // *, 3, ), ) that is indexes 3 to 7.
                for (int i = 0; i < inputArray.Count; i++) //find the location of innermose opening and closing paranthesis
                {
                    if (inputArray[i].Equals("("))
                    {
                        left = i;
                    }
                    if (inputArray[i].Equals(")"))
                    {
                        right = i;
                        break;
                    }
                }
                // Also stops when no ")" is left. A ")" at index 0 also leaves right at 0 and ends
                // the loop.
                if (right == 0) //no more closed paranthesis (and matching left)
                {
                    break;
                }
                else
                {
                    List<string> parenthesesToEvaluate = new List<string>();
                    for (int i = left + 1; i < right; i++) //add all the operations in the inner most parenthesis
                    {
                        parenthesesToEvaluate.Add(inputArray[i]);
                    }
                    // Count + 2 removals at the same index take out the inner tokens and both
                    // brackets; each removal shifts the rest down.
                    for (int i = 0; i <= parenthesesToEvaluate.Count + 1; i++) //remove the parentheses and all the operations inside
                    {
                        inputArray.RemoveAt(left);
                    }

                    string result = "";
                    // Functions are applied to the bracket's tokens first, and then the operators
                    // reduce them to one number.
                    result = EvaluateFunctions(parenthesesToEvaluate)[0].ToString();
                    result = EvaluateOperations(parenthesesToEvaluate)[0].ToString();

                    // The result takes the place of the opening bracket, so the token before it,
                    // such as a function name, is now followed by a number.
                    inputArray.Insert(left, result); //replace the parenthesis with the result of running all the operations in the parenthesis
                }
            }

            return inputArray;
        }

        /// <summary>
        /// The three passes set precedence: all "^" first, then "*", "/" and "%", then "+" and "-".
        /// </summary>
        public static List<string> EvaluateOperations(List<string> inputArray)
        {

            PerformOperation(inputArray, "Exponent");
            PerformOperation(inputArray, "MultiplyAndDivide");
            PerformOperation(inputArray, "AddAndSubtract");

            return inputArray;
        }

        /// <summary>
        /// Any operator name other than the three used here changes nothing. Each operator needs a
        /// parsed number on both sides.
        /// </summary>
        public static List<string> PerformOperation(List<string> inputArray, string theOperator)
        {
            // Starts at 1 because an operator needs a left operand at i - 1.
            for (int i = 1; i < inputArray.Count; i++)
            {
                double? result = null;

                /* EXPONENTS */
                if (theOperator.Equals("Exponent") && inputArray[i].Equals("^"))
                {
                    result = (Math.Pow(double.Parse(inputArray[i - 1]), double.Parse(inputArray[i + 1])));
                }

                /* MULTIPLY AND DIVIDE - Performed as though they were the same operator - i.e. from Left to Right - denoted at beggining of  method*/
                else if (theOperator.Equals("MultiplyAndDivide") && inputArray[i].Equals("*"))
                {
                    result = (double.Parse(inputArray[i - 1]) * double.Parse(inputArray[i + 1]));
                }
                else if (theOperator.Equals("MultiplyAndDivide") && inputArray[i].Equals("/"))
                {
                    result = (double.Parse(inputArray[i - 1]) / double.Parse(inputArray[i + 1]));
                }
                else if (theOperator.Equals("MultiplyAndDivide") && inputArray[i].Equals("%"))
                {
                    result = (double.Parse(inputArray[i - 1]) % double.Parse(inputArray[i + 1]));
                }

                /* ADD AND SUBTRACT - Performed as though they were the same operator - i.e. from Left to Right - denoted at beggining of  method */
                else if (theOperator.Equals("AddAndSubtract") && inputArray[i].Equals("+"))
                {
                    result = (double.Parse(inputArray[i - 1]) + double.Parse(inputArray[i + 1]));
                }
                else if (theOperator.Equals("AddAndSubtract") && inputArray[i].Equals("-"))
                {
                    result = (double.Parse(inputArray[i - 1]) - double.Parse(inputArray[i + 1]));
                }

                if (result != null)
                {
                    // Removing twice at i takes out the operator and the right operand, then i - 1
                    // takes out the left one, and the result goes into the left operand's place.
                    inputArray.RemoveAt(i);
                    inputArray.RemoveAt(i);
                    inputArray.RemoveAt(i - 1);
                    inputArray.Insert(i - 1, result.ToString());
                    // Setting i to 0 lets the loop's i++ restart the scan at 1, so operators of
                    // equal rank run left to right: "8-3-2" gives 5, -, 2 and then 3, and "2^3^2"
                    // gives 8, ^, 2 and then 64.
                    i -= i;
                }
            }
            return inputArray;
        }

        /// <summary>
        /// Each function name takes only the next token as its argument, which must already be a
        /// number. The loop also goes on from the token after the result.
        /// </summary>
        public static List<string> EvaluateFunctions(List<string> inputArray)
        {
            for (int i = 0; i < inputArray.Count; i++)
            {
                double? result = null;

                switch (inputArray[i])
                {
                    case "Sin":
                    case "Cos":
                    case "Tan":
                    case "Sinh":
                    case "Cosh":
                    case "Tanh":
                    case "ArcSin":
                    case "ArcCos":
                    case "ArcTan":
                        // Converts the argument to radians before calling the Math method. Degrees
                        // uses π/180 and Grads uses π/200; FullCircle treats 1 as 2π. Example: Sin
                        // 90 in Degrees gives 1. The inverse functions convert their result instead,
                        // and the hyperbolic ones, which take no angle, convert nothing.
                        bool inverse = inputArray[i].StartsWith("Arc");
                        bool hyperbolic = inputArray[i].EndsWith("h");
                        // The argument token is changed in place before the call, and the
                        // function's result then replaces it.
                        if (Mode.Equals("Degrees") && !inverse && !hyperbolic)
                        {
                            inputArray[i + 1] = (double.Parse(inputArray[i + 1]) * Math.PI / 180).ToString();
                        }
                        if (Mode.Equals("Grads") && !inverse && !hyperbolic)
                        {
                            inputArray[i + 1] = (double.Parse(inputArray[i + 1]) * Math.PI / 200).ToString();
                        }
                        if (Mode.Equals("FullCircle") && !inverse && !hyperbolic)
                        {
                            inputArray[i + 1] = (double.Parse(inputArray[i + 1]) * (2 * Math.PI)).ToString();
                        }
                        // Math's trigonometric methods take and return radians, which is why the
                        // argument and result are converted around this switch.
                        switch (inputArray[i])
                        {
                            case "Sin":
                                result = (Math.Sin(double.Parse(inputArray[i + 1])));
                                break;
                            case "Cos":
                                result = (Math.Cos(double.Parse(inputArray[i + 1])));
                                break;
                            case "Tan":
                                result = (Math.Tan(double.Parse(inputArray[i + 1])));
                                break;
                            case "Sinh":
                                result = (Math.Sinh(double.Parse(inputArray[i + 1])));
                                break;
                            case "Cosh":
                                result = (Math.Cosh(double.Parse(inputArray[i + 1])));
                                break;
                            case "Tanh":
                                result = (Math.Tanh(double.Parse(inputArray[i + 1])));
                                break;
                            case "ArcSin":
                                result = (Math.Asin(double.Parse(inputArray[i + 1])));
                                break;
                            case "ArcCos":
                                result = (Math.Acos(double.Parse(inputArray[i + 1])));
                                break;
                            case "ArcTan":
                                result = (Math.Atan(double.Parse(inputArray[i + 1])));
                                break;
                        }
                        // Inverse results go from radians to the mode's unit: ArcSin 1 in Degrees
                        // is π/2 × 180/π = 90.
                        if (Mode.Equals("Degrees") && inverse)
                        {
                            result = result * 180 / Math.PI;
                        }
                        if (Mode.Equals("Grads") && inverse)
                        {
                            result = result * 200 / Math.PI;
                        }
                        if (Mode.Equals("FullCircle") && inverse)
                        {
                            result = result / (2 * Math.PI);
                        }
                        break;
                }

                // The trigonometric names match no case here, so a result set above stays. Log is
                // the natural logarithm. Math.Round rounds halves to even, so Round 2.5 gives 2.
                switch (inputArray[i])
                {
                    case "Sqrt":
                        result = Math.Sqrt(double.Parse(inputArray[i + 1]));
                        break;
                    case "CubeRoot":
                        result = GetNthRoot(double.Parse(inputArray[i + 1]), 3);
                        break;
                    case "FourthRoot":
                        result = GetNthRoot(double.Parse(inputArray[i + 1]), 4);
                        break;
                    case "FifthRoot":
                        result = GetNthRoot(double.Parse(inputArray[i + 1]), 5);
                        break;
                    case "SixthRoot":
                        result = GetNthRoot(double.Parse(inputArray[i + 1]), 6);
                        break;
                    case "SeventhRoot":
                        result = GetNthRoot(double.Parse(inputArray[i + 1]), 7);
                        break;
                    case "Log":
                        result = Math.Log(double.Parse(inputArray[i + 1]));
                        break;
                    case "Log10":
                        result = Math.Log10(double.Parse(inputArray[i + 1]));
                        break;
                    case "Round":
                        result = Math.Round(double.Parse(inputArray[i + 1]));
                        break;
                    case "Floor":
                        result = Math.Floor(double.Parse(inputArray[i + 1]));
                        break;
                    case "Ceiling":
                        result = Math.Ceiling(double.Parse(inputArray[i + 1]));
                        break;
                    case "Abs":
                        result = Math.Abs(double.Parse(inputArray[i + 1]));
                        break;
                }
                // A null result means the token was not a function; otherwise the name and its
                // argument become the one result token.
                if (result != null)
                {
                    inputArray.RemoveAt(i);
                    inputArray.RemoveAt(i);
                    inputArray.Insert(i, result.ToString());
                }
            }
            return inputArray;
        }

        public static double GetNthRoot(double radicand, int n)
        {
            // The nth root is computed as radicand^(1/n). An odd root of a negative radicand is
            // the negative root of its size, e.g. CubeRoot(-8) is -2; an even one gives NaN.
            double x = 1.0 / n;
            if (radicand < 0 && n % 2 == 1)
            {
                return -Math.Pow(-radicand, x);
            }
            return (Math.Pow(radicand, x));
        }

        /// <summary>
        /// Used by MultiplicationShorthand to decide whether a "*" belongs before the next
        /// character.
        /// </summary>
        public static bool IsAlpha(string input)
        {
            return Regex.Match(input, IsAlphaPattern).Success;
        }

        /// <summary>
        /// Used by ParseInput to decide whether a "-" should be folded into the number after it.
        /// </summary>
        public static bool IsNum(string input)
        {
            return Regex.Match(input, IsNumPattern).Success;
        }

        /// <summary>
        /// Lists 21 names, and each of them has a case in EvaluateFunctions.
        /// </summary>
        public static List<string> GetListOfSupportedFunctions()
        {
            return new List<string> { "Sqrt", "CubeRoot", "FourthRoot", "FifthRoot", "SixthRoot", "SeventhRoot", "Log", "Log10", "Round", "Floor", "Ceiling", "Abs", "Sin", "Sinh", "Cos", "Cosh", "Tan", "Tanh", "ArcSin", "ArcCos", "ArcTan", };
        }
    }
}
