using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace IS.DaldeNia.UI.Common.Helpers
{
    /// <summary>
    /// Отчёты дизайнера отчётов (тип шаблонов "0").
    /// </summary>
    public static class ReportingHelper
    {
        /// <summary>
        /// Путь к шаблонам отчётов от папки запуска (Application.StartupPath), с разделителем в
        /// начале и в конце: менеджеры печати приписывают его к папке запуска и имени шаблона.
        /// </summary>
        public static string PathReportingTemplates
        {
            get
            {
                char separator = Path.DirectorySeparatorChar;
                var start = new Uri(Application.StartupPath + separator);
                var templates = new Uri(Path.Combine(ClientOptionManager.TemplatesFolder, "Reporting") + separator);
                return separator + Uri.UnescapeDataString(start.MakeRelativeUri(templates).ToString()).Replace('/', separator);
            }
        }

        /// <summary>
        /// Показывает отчёт в окне предварительного просмотра, откуда его печатают.
        /// </summary>
        public static void ShowPreview(XtraReport report)
        {
            report.ShowPreviewDialog();
        }
    }
}
