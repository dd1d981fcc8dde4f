using System.Text.RegularExpressions;

namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Разбивка и чистка строк для печатных форм.
    /// </summary>
    public static class ReportHelper
    {
        /// <summary>
        /// Заменяет запятые пробелами (адрес для доставки), если remove.
        /// </summary>
        public static string RemoveCommas(string text, bool remove)
        {
            return remove && text != null ? Regex.Replace(text, @"\s*,\s*", " ").Trim() : text;
        }

        /// <summary>
        /// Начало текста не длиннее length знаков, обрезанное перед пробелом; без пробела — ровно length знаков.
        /// </summary>
        public static string GetFirstTillWhitespace(string text, int length)
        {
            if (text == null || text.Length <= length)
            {
                return text;
            }
            int end = length;
            while (end > 0 && !char.IsWhiteSpace(text[end]))
            {
                end--;
            }
            return text.Substring(0, end > 0 ? end : length);
        }

        /// <summary>
        /// Остаток текста (с позиции startIndex) после GetFirstTillWhitespace, без пробелов в начале.
        /// </summary>
        public static string GetRestFromWhitespace(string text, int length, int startIndex = 0)
        {
            if (text == null)
            {
                return null;
            }
            text = text.Substring(startIndex);
            return text.Substring(GetFirstTillWhitespace(text, length).Length).TrimStart();
        }
    }
}
