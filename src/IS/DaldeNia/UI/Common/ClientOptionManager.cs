using System;
using System.Configuration;
using System.IO;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Настройки рабочего места из App.config.
    /// </summary>
    public static class ClientOptionManager
    {
        static ClientOptionManager()
        {
            var settings = ConfigurationManager.AppSettings;
            TemplatesType = settings["TemplatesType"];
            TemplatesFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings["TemplatesFolder"]);
            RemoveCommas = bool.Parse(settings["RemoveCommas"]);
            FullAddressInCertificate = bool.Parse(settings["FullAddressInCertificate"]);
            IsPrintFIODirectorInUTM = bool.Parse(settings["IsPrintFIODirectorInUTM"]);
            SpecialNotesToCategories = bool.Parse(settings["SpecialNotesToCategories"]);
        }

        /// <summary>
        /// Печать: "0" — дизайнер отчётов, "1" — Word и Excel, "2" — OpenOffice.
        /// </summary>
        public static string TemplatesType { get; set; }

        /// <summary>
        /// Папка шаблонов печати (полный путь; в настройке — от папки программы).
        /// </summary>
        public static string TemplatesFolder { get; set; }

        /// <summary>
        /// Убирать запятые из адресов (для доставки).
        /// </summary>
        public static bool RemoveCommas { get; set; }

        /// <summary>
        /// Печатать в удостоверении полный адрес, до квартиры, а не только регион, район и город.
        /// </summary>
        public static bool FullAddressInCertificate { get; set; }

        /// <summary>
        /// Печатать в УТМ вместо инспектора руководителя инспекции.
        /// </summary>
        public static bool IsPrintFIODirectorInUTM { get; set; }

        /// <summary>
        /// Добавлять особые отметки к категориям в личной карточке.
        /// </summary>
        public static bool SpecialNotesToCategories { get; set; }
    }
}
