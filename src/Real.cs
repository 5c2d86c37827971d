/*
 * Converts between doubles and display strings, reserving five values as named images: 1 is
 * "True", 0 is "False", and 1E301, 1E302 and 1E303 are "Undefined", "Infinite" and "Unknown".
 * Because of this, an ordinary 1 or 0 prints as "True" or "False". GetValue maps these images back
 * to their values, and anything else is parsed as a number.
 */
using System;

namespace ScriptedController
{
    public class Real
    {   //value images, all used to define a special file

        public static double TrueVal = 1;
        public static string TrueImg = "True";

        public static double FalseVal = 0;
        public static string FalseImg = "False";

        public static double UndefinedVal = 1E301;
        public static string UndefinedImg = "Undefined";

        public static double InfiniteVal = 1E302;
        public static string InfiniteImg = "Infinite";

        public static double UnknownVal = 1E303;
        public static string UnknownImg = "Unknown";

        /// <summary>
        /// Only the first character is inspected, so "3abc" and "-x" count as literals. An empty
        /// string throws IndexOutOfRangeException. The exact image names also count, and they are
        /// case-sensitive.
        /// </summary>
        public static bool IsLiteral(string Str)
        {
            if(    Str[0] ==  '0'
                || Str[0] ==  '1'
                || Str[0] ==  '2'
                || Str[0] ==  '3'
                || Str[0] ==  '4'
                || Str[0] ==  '5'
                || Str[0] ==  '6'
                || Str[0] ==  '7'
                || Str[0] ==  '8'
                || Str[0] ==  '9'
                || Str[0] ==  '+'
                || Str[0] ==  '-'
                || Str[0] ==  '.'
                ) return true;

            if (Str == TrueImg) return true;
            if (Str == FalseImg) return true;
            if (Str == UndefinedImg) return true;
            if (Str == InfiniteImg) return true;
            if (Str == UnknownImg) return true;

            return false;
        }

        public static bool IsSpecialValue(double ValArg)
        {
            // Uses exact equality, so 0.9999999 or 1E301 plus rounding noise is not special.
            return ( ValArg == UndefinedVal
                || ValArg == InfiniteVal 
                || ValArg == UnknownVal 
                || ValArg == TrueVal 
                || ValArg == FalseVal );
        }

        public static bool IsSpecialImage(string ImgArg)
        {
            return ( ImgArg.Equals(UndefinedImg) 
                || ImgArg.Equals(InfiniteImg) 
                || ImgArg.Equals(UnknownImg) 
                || ImgArg.Equals(TrueImg)
                || ImgArg.Equals(FalseImg) );
        }

        public static string GetSpecialImage(double ValArg)
        {
            if (ValArg == UndefinedVal ) return UndefinedImg;
            if (ValArg == InfiniteVal ) return InfiniteImg;
            if (ValArg == UnknownVal ) return UnknownImg;
            if (ValArg == TrueVal ) return TrueImg;
            if (ValArg == FalseVal ) return FalseImg;
            
            // Returns null for a value that is not one of the five.
            return null;
        }

        public static string GetImage(double ValArg)
        {
            if  (IsSpecialValue(ValArg) )
            {
                return GetSpecialImage(ValArg);
            }

            // Uses the current culture's formatting, e.g. 2.5 may print as "2,5" under a
            // comma-decimal culture.
            return ValArg.ToString();
        } 

        public static string GetImage(double ValArg, string Format)
        {
            if (IsSpecialValue(ValArg))
            {
                return GetSpecialImage(ValArg);
            }

            return ValArg.ToString(Format);
        }

        /// <summary>
        /// "Unknown" gives 1E303, "2.5" gives 2.5 under the current culture, and "abc" gives NaN
        /// because parse failures are caught rather than thrown. A null Image throws at the first
        /// Equals.
        /// </summary>
        public static double GetValue(string Image)
        {
            if(Image.Equals(UndefinedImg) ) return UndefinedVal;
            if(Image.Equals(InfiniteImg) ) return InfiniteVal;
            if(Image.Equals(UnknownImg) ) return UnknownVal;
            if(Image.Equals(TrueImg) ) return TrueVal;
            if(Image.Equals(FalseImg) ) return FalseVal;

            try
            {
                return Convert.ToDouble(Image);
            }
            catch
            {
                return double.NaN;  
            }
        }
    }
}
