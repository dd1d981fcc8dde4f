using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Инспекция.
    /// </summary>
    public class Inspectorate : DomainObject
    {
        public string Name { get; set; }

        /// <summary>
        /// Главная (региональная) инспекция.
        /// </summary>
        public bool IsMain { get; set; }

        public Region Region { get; set; }
    }
}
