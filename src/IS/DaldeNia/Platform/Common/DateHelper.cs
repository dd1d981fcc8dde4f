using System;
using System.Globalization;

namespace IS.DaldeNia.Platform.Common
{
    public static class DateHelper
    {
        /// <summary>
        /// Дата без времени, "дд.мм.гггг"; пустая строка, если даты нет.
        /// </summary>
        public static string GetDate(DateTime? date)
        {
            return string.Format("{0:dd.MM.yyyy}", date);
        }

        /// <summary>
        /// Название месяца даты в родительном падеже; пустая строка, если даты нет.
        /// </summary>
        public static string GetStringMonth(DateTime? date)
        {
            return date.HasValue ? CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.MonthGenitiveNames[date.Value.Month - 1] : string.Empty;
        }
    }
}
