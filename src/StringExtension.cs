/*
 * Extension helpers that test for, or cut out, a string's prefix or suffix by character count,
 * comparing with ordinal equality. Their fallbacks differ: the try-wrapped methods swallow
 * exceptions and return false or the input, the Cut methods return the input when it is too short,
 * and GetRightChar returns an empty string.
 */
namespace ELVETEC.Update
{
    /// <summary>
    /// 字符串扩展方法
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// 从左边开始匹配
        /// </summary>
        /// <param name="str"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool LeftContains(this string str, string s)
        {
            try
            {
                // A null s throws on s.Length, and the catch turns that into false; an empty s
                // matches any non-null str, since Substring(0, 0) is empty.
                if (str != null &&
                    str.Length >= s.Length &&
                    str.Substring(0, s.Length) == s)
                {
                    return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// 从右边开始匹配
        /// </summary>
        /// <param name="str"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool RightContains(this string str, string s)
        {
            try
            {
                // Compares the last s.Length characters, e.g. "report.txt" with ".txt" takes
                // Substring(6, 4) and returns true.
                if (str != null &&
                    str.Length >= s.Length &&
                    str.Substring(str.Length - s.Length, s.Length) == s)
                {
                    return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// 从左边截取长度
        /// </summary>
        /// <param name="str"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string Left(this string str, int len)
        {
            try
            {
                // A len at or beyond the length returns the whole string; a null str throws here
                // and the catch returns it as null.
                if (str.Length <= len)
                {
                    return str;
                }
                else
                {
                    return str.Substring(0, len);
                }
            }
            catch { }
            return str;
        }

        /// <summary>
        /// 从右边开始截取
        /// </summary>
        /// <param name="str"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string Right(this string str, int len)
        {
            try
            {
                if (str.Length <= len)
                {
                    return str;
                }
                else
                {
                    // Takes the last len characters, e.g. "abcdef" with len 2 gives Substring(4,
                    // 2) = "ef".
                    return str.Substring(str.Length - len, len);
                }
            }
            catch { }
            return str;
        }

        /// <summary>
        /// 从右边剪切
        /// </summary>
        /// <param name="str"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string CutRight(this string str, int len)
        {
            // Drops the last len characters: "abcdef" with len 2 gives "abcd", len 6 gives "", and
            // a len longer than the string returns it unchanged.
            if (str != null && str.Length >= len)
            {
                return str.Substring(0, str.Length - len);
            }
            return str;
        }

        /// <summary>
        /// 从左边剪切
        /// </summary>
        /// <param name="str"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string CutLeft(this string str, int len)
        {
            if (str != null && str.Length >= len)
            {
                // Keeps what follows the first len characters, e.g. "abcdef" with len 2 gives
                // "cdef".
                return str.Substring(len, str.Length - len);
            }
            return str;
        }

        /// <summary>
        /// 从右边截取指定长度的字符串
        /// </summary>
        /// <param name="str"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string GetRightChar(this string str, int len)
        {
            // Unlike Right, a null or too-short input yields this empty string rather than the
            // input.
            string strRe = "";
            if (str != null && str.Length >= len)
            {
                // Removing the first Length - len characters leaves the tail, e.g. "abcdef" with
                // len 2 removes 4 and returns "ef".
                strRe = str.Remove(0, str.Length - len);
            }
            return strRe;
        }

    }
}
