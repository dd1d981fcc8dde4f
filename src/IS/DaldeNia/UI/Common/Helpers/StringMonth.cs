using System.Globalization;

namespace IS.DaldeNia.UI.Common.Helpers
{
    public static class StringMonth
    {
        /// <summary>
        /// Название месяца в родительном падеже: 3 — «марта».
        /// </summary>
        public static string GetStringMonth(int month)
        {
            return CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.MonthGenitiveNames[month - 1];
        }
    }
}
