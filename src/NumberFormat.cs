/*
 * Turns a positive double into readable text. ToName maps its power of ten to a name in steps of
 * three (thousand, million and so on up to duotrigintillion), adding "th" for fractions.
 * ToDecimalForName cuts the number to its leading digits within that group of three.
 * GetNumberAndName joins the two, and ToPower gives the exponent as "E+n". GetNumberAndName's two
 * helpers each work out the exponent from Math.Log10 by the same rules, so a change to one must be
 * matched in the other or the digits and the name will disagree.
 */
using System;

namespace EvriTo
{
    class NumberFormat
    {
        /*
        ' Converts a number into a shortened number followed by the name of its magnitude.
        */
        public static string GetNumberAndName(double TheNumber,int dec)
        {
            string sNumber,sName,sFinal;
            sName = ToName(TheNumber);

            // A "below ..." or "above ..." result is returned alone, with no digits in front.
            if(sName.StartsWith("below", StringComparison.Ordinal) || sName.StartsWith("above", StringComparison.Ordinal)){
             return sName;
            }
            // For example, 1234567 with dec = 2 gives "1.23" here and "million" from ToName, so
            // the result is "1.23 million".
            sNumber = ToDecimalForName(TheNumber,dec);

            if(dec != 0){
            sFinal = sNumber + " " + sName;
            }else{
            sFinal = sNumber + " " + sName;
            }

            return sFinal;
        }

        /*
        ' Used to shorten the number-string into its leading digits for visual convenience.
        */
        public static string ToDecimalForName(double TheNumber,int dec)
        {
            // iEnd is the number of leading digits kept before the separator.
            int iEnd = 1;
            int dNum;
            string sComma = "";

            // Zero has no logarithm, so it yields an empty digit string.
            if(TheNumber == 0){return "";}

            if(dec != 0){sComma = ".";}

            // For numbers of 1 or more, dNum is the power of ten (1234567 gives 6). For fractions
            // the next lines replace it with the count of decimal places (0.05 gives 2).
            dNum = (int)Math.Floor(Math.Log10(TheNumber));

            if(TheNumber < 1){
              dNum = (int)Math.Ceiling(Math.Abs(Math.Log10(TheNumber)));
            }

            // iEnd cycles 1, 2, 3 as i counts up to dNum, which gives dNum % 3 + 1 leading digits.
            // For example, dNum = 4 (12345) gives 2, and dNum = 6 gives 1.
            if(dNum > 3)
            {
                for (int i = 3; i <= 200; i++)
                {
                    if(iEnd == 4){iEnd = 1;}

                    if(i == dNum){break;}

                    iEnd = iEnd+1;
                }
            }

            if(TheNumber >= 1){
                // Dividing by ten until the value is below 100000 leaves at most five digits
                // before the point. The substrings at the end cut from that text.
                for (int i = 1; i <= 200; i++)
                {
                    if(TheNumber < 100000){break;}
                TheNumber = TheNumber/10;
                }
            }else{
                // Fractions count their digits before the separator the other way, 3, 2, 1 as
                // the places grow, e.g. 0.0004 (4 places) gives "400".
                iEnd = 3 - (dNum - 1) % 3;
                // Only fractions with 3 or more places are scaled. For example, 0.0004 is
                // multiplied by ten until it passes 10000.
                for (int i = 1; i <= 200; i++)
                {
                  if(TheNumber > 10000 || dNum < 3){break;}
                    TheNumber = TheNumber*10;
                }
            }
            // Fractions with fewer than 3 places keep their "0." text. For example, 0.05 (dNum =
            // 2) returns "0.05", and 0.5 (dNum = 1) returns "0.5".
            if(TheNumber < 1)
            {
                if(dNum == 0){
                 return TheNumber.ToString().Substring(0,2);
                }else if(dNum == 1){
                 return TheNumber.ToString().Substring(0,3);
                }else if(dNum == 2){
                 return TheNumber.ToString().Substring(0,4);
                }
            }

            // Numbers below 1000 keep their whole-number digits, for example 456.7 with dNum = 2
            // gives "456". For these the dec argument is not used.
            if(dNum == 0)
            {
                return TheNumber.ToString().Substring(0,1);
            }else if(dNum == 1){
                return TheNumber.ToString().Substring(0,2);
            }else if(dNum == 2){
                return TheNumber.ToString().Substring(0,3);
            }

            // With dec = 0 the separator is empty and the second substring has length zero, so
            // only the leading digits remain. For example, "12345.67" with iEnd = 1 and dec = 2
            // gives "1.23".
            return TheNumber.ToString().Substring(0,iEnd) + sComma + TheNumber.ToString().Substring(iEnd,dec);
        }
        /*
        ' Converts a decimal integer into a name based on decimal integer exponent conversion.
        */
        public static string ToName(double TheNumber)
        {
            // GetNumberAndName then returns " zero", because ToDecimalForName gives an empty
            // string for 0.
            if(TheNumber == 0){return "zero";}
            int i;
            // For numbers of 1 or more, i is the power of ten. Each name covers three values of i,
            // for example 3 to 5 for thousand and 6 to 8 for million.
            i = (int)Math.Floor(Math.Log10(TheNumber));
            String sExpTxt = "";

            // Fractions use the count of decimal places, and "th" is added to the name. From 3
            // places on, the name is that of the next multiple of three, e.g. 0.0004 gives i=4,
            // looked up as 6, "millionth".
            if(TheNumber < 1){
             i = (int)Math.Ceiling(Math.Abs(Math.Log10(TheNumber)));
             sExpTxt = "th";
             if(i > 2){i = i + 2;}
            }
            // This check applies to fractions and is made after the +2 shift above.
            if((i > 92) && (sExpTxt == "th")){
             return "below novemvigintillionth";
            }

            if(i > 101)//102+
            {
             return "above duotrigintillion";
            }

            // Below a thousand, the result is a plural unit in parentheses, for example 0.05 gives
            // "( hundredths )" and 456 gives "( hundreds )".
            if(i == 0){return "( ones )";}
            if(i == 1){return "( ten" + sExpTxt + "s )";}
            if(i == 2){return "( hundred" + sExpTxt + "s )";}
            if(i < 6){return "thousand" + sExpTxt;}
            if(i < 9){return "million" + sExpTxt;}

            if(i < 12){return "billion" + sExpTxt;}
            if(i < 15){return "trillion" + sExpTxt;}
            if(i < 18){return "quadrillion" + sExpTxt;}
            if(i < 21){return "quintillion" + sExpTxt;}
            if(i < 24){return "sextillion" + sExpTxt;}
            if(i < 27){return "septillion" + sExpTxt;}
            if(i < 30){return "octillion" + sExpTxt;}
            if(i < 33){return "nonillion" + sExpTxt;}

            if(i < 36){return "decillion" + sExpTxt;}
            if(i < 39){return "undecillion" + sExpTxt;}
            if(i < 42){return "duodecillion" + sExpTxt;}
            if(i < 45){return "tredecillion" + sExpTxt;}
            if(i < 48){return "quattuordecillion" + sExpTxt;}
            if(i < 51){return "quindecillion" + sExpTxt;}
            if(i < 54){return "sexdecillion" + sExpTxt;}
            if(i < 57){return "septdecillion" + sExpTxt;}
            if(i < 60){return "octodecillion" + sExpTxt;}
            if(i < 63){return "novemdecillion" + sExpTxt;}

            if(i < 66){return "vigintillion" + sExpTxt;}
            if(i < 69){return "unvigintillion" + sExpTxt;}
            if(i < 72){return "duovigintillion" + sExpTxt;}
            if(i < 75){return "trevigintillion" + sExpTxt;}
            if(i < 78){return "quattuovigintillion" + sExpTxt;}
            if(i < 81){return "quinvigintillion" + sExpTxt;}
            if(i < 84){return "sexvigintillion" + sExpTxt;}
            if(i < 87){return "septvigintillion" + sExpTxt;}
            if(i < 90){return "octovigintillion" + sExpTxt;}
            if(i < 93){return "novemvigintillion" + sExpTxt;}

            if(i < 96){return "trigintillion" + sExpTxt;}
            if(i < 99){return "untrigintillion" + sExpTxt;}
            if(i < 102){return "duotrigintillion" + sExpTxt;}
            return "internal error";
        }
        /*
        ' Converts a decimal integer into SCI-Notation
        */
        public static string ToPower(double TheNumber)
        {
            String sPos = "+";
            if(TheNumber == 0){return "";}
            //If the number is below 1, the exponent is negative and carries its own sign.
            if(TheNumber < 1){sPos="";}

            // The exponent is the floor of Log10, so 1234 gives "E+3" and 0.05 (Log10 about -1.3)
            // gives "E-2".
            return "E" + sPos + Math.Floor(Math.Log10(TheNumber));
        }
    }
}
