using IS.DaldeNia.Platform.Common;

namespace IS.DaldeNia.BLL.Common.Parsers
{
    public static class StringParserAdapter
    {
        /// <summary>
        /// Заменяет запятые пробелами (адрес для доставки), если remove.
        /// </summary>
        public static string RemoveCommas(string text, bool remove)
        {
            return ReportHelper.RemoveCommas(text, remove);
        }
    }
}
