using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Инспекция.
    /// </summary>
    public class Inspectorate : DomainObject
    {
        public string Name { get; set; }

        public int Code { get; set; }

        public string ShortPrintName { get; set; }

        public string LongPrintName { get; set; }

        /// <summary>
        /// Наименование в винительном падеже.
        /// </summary>
        public string AccusativePrintName { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// Руководитель инспекции: полностью и с инициалами.
        /// </summary>
        public string BossName { get; set; }

        public string InitialBossName { get; set; }

        /// <summary>
        /// Главная (региональная) инспекция.
        /// </summary>
        public bool IsMain { get; set; }

        public Region Region { get; set; }
    }
}
