namespace IS.DaldeNia.Platform.Common
{
    public static class StringExtensions
    {
        /// <summary>
        /// Первые length знаков строки (вся строка, если она короче).
        /// </summary>
        public static string Left(this string text, int length)
        {
            return text.Length > length ? text.Substring(0, length) : text;
        }
    }
}
