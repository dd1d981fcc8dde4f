using System;
using System.Configuration;
using System.Globalization;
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
            UsePhotocopy = bool.Parse(settings["UsePhotocopy"]);
            CheckFine = bool.Parse(settings["CheckFine"]);
            UseAutoCompleteInspector = bool.Parse(settings["UseAutoCompleteInspector"]);
            IsIssueLamBag = bool.Parse(settings["IsIssueLamBag"]);
            IsCopyQualificationToCertificate = bool.Parse(settings["IsCopyQualificationToCertificate"]);
            EducationDocumentType = settings["EducationDocumentType"];
            EducationDocumentIssued = settings["EducationDocumentIssued"];
            EducationDocumentQualification = settings["EducationDocumentQualification"];
            EducationDocumentCategories = settings["EducationDocumentCategories"];
            DateTime issueDate;
            EducationDocumentIssueDate = DateTime.TryParse(settings["EducationDocumentIssueDate"], CultureInfo.InvariantCulture, DateTimeStyles.None, out issueDate)
                ? issueDate : (DateTime?)null;
        }

        /// <summary>
        /// Сохраняет значения последнего документа об обучении в настройках программы.
        /// </summary>
        public static void Save()
        {
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var settings = configuration.AppSettings.Settings;
            var values = new[]
            {
                new[] { "EducationDocumentType", EducationDocumentType },
                new[] { "EducationDocumentIssued", EducationDocumentIssued },
                new[] { "EducationDocumentQualification", EducationDocumentQualification },
                new[] { "EducationDocumentCategories", EducationDocumentCategories },
                new[] { "EducationDocumentIssueDate", EducationDocumentIssueDate.HasValue ? EducationDocumentIssueDate.Value.ToString("yyyy-MM-dd") : null }
            };
            foreach (var value in values)
            {
                settings.Remove(value[0]);
                settings.Add(value[0], value[1]);
            }
            configuration.Save(ConfigurationSaveMode.Modified);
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

        /// <summary>
        /// Вести фотокопии документов.
        /// </summary>
        public static bool UsePhotocopy { get; set; }

        /// <summary>
        /// Проверять неоплаченные штрафы лица.
        /// </summary>
        public static bool CheckFine { get; set; }

        /// <summary>
        /// Подсказки ввода у каждого инспектора свои.
        /// </summary>
        public static bool UseAutoCompleteInspector { get; set; }

        /// <summary>
        /// Выдавать с удостоверением ламинационный пакет.
        /// </summary>
        public static bool IsIssueLamBag { get; set; }

        /// <summary>
        /// Переносить квалификацию из документа об обучении в особые отметки удостоверения.
        /// </summary>
        public static bool IsCopyQualificationToCertificate { get; set; }

        /// <summary>
        /// Значения последнего сохранённого документа об обучении.
        /// </summary>
        public static string EducationDocumentType { get; set; }

        public static string EducationDocumentIssued { get; set; }

        public static string EducationDocumentQualification { get; set; }

        public static string EducationDocumentCategories { get; set; }

        public static DateTime? EducationDocumentIssueDate { get; set; }
    }
}
