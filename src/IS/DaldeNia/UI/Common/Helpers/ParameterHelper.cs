using DevExpress.XtraReports.Parameters;

namespace IS.DaldeNia.UI.Common.Helpers
{
    public static class ParameterHelper
    {
        /// <summary>
        /// Параметр отчёта по имени; null, если такого параметра нет.
        /// </summary>
        public static Parameter GetByName(ParameterCollection parameters, string name)
        {
            return parameters[name];
        }
    }
}
