namespace calsalary.util
{
    class VerifyUtil
    {
        /// <summary>
        /// True when the number in text has at most that many decimals.
        /// </summary>
        public static bool CheckDoublePrecision(string text, int digits)
        {
            int point = text.IndexOf('.');
            return point < 0 || text.Length - point - 1 <= digits;
        }
    }
}
