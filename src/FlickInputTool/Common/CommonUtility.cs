/*
 * Two string checks built on anchored regular expressions, each returning false instead of
 * throwing.
 */
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace FlickInputTool.Common
{
    internal static class CommonUtility
    {
        /// <summary>
        /// 整数であるかどうか
        /// </summary>
        public static bool IsInteger(string value)
        {
            try
            {
                // One or more ASCII digits with no sign, space or length limit: "123" and "007"
                // pass, while "", "-1" and "1.5" fail; null makes Match throw and gives false, and
                // because $ also matches before a final newline, "12\n" passes.
                Regex objRegex = new Regex(@"^[0-9]+$");
                Match objMatch = objRegex.Match(value);
                if (objMatch.Success)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// パーセント表記であるかどうか
        /// </summary>
        public static bool IsPercent(string value)
        {
            try
            {
                // The same digit rule followed by exactly one percent sign at the end: "50%"
                // passes, while "50", "%" and "50 %" fail.
                Regex objRegex = new Regex(@"^[0-9]+%$");
                Match objMatch = objRegex.Match(value);
                if (objMatch.Success)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
