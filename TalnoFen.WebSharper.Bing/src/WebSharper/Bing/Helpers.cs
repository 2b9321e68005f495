/*
 * C# helpers that convert between int arrays and space-separated number strings.
 */
using System;
using TalnoFen.WebSharper;

namespace TalnoFen.WebSharper.Bing
{
    public static partial class Helpers
    {
        public static int[] ParseStringArray(this string arrStr)
        {
            // Splits on single spaces, so "4 2" gives [4, 2]. An empty string or doubled spaces
            // leave an empty part, which makes Int32.Parse throw FormatException.
            string[] strArr = arrStr.Split(' ');
            int[] arr = new int[strArr.Length];
            for(var i = 0; i < strArr.Length; i++) {
                arr[i] = Int32.Parse(strArr[i]);
            }
            return arr;
        }

        public static string ToStringArray(this int[] intArr)
        {
            string arrStr = "";
            for(var i = 0; i < intArr.Length; i++) {
                arrStr += intArr[i].ToString();
                if(i<intArr.Length-1) { arrStr += " "; }
            }
            return arrStr;
        }
    }
}
