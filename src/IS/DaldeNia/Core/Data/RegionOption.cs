using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Настройка региона; код читает её по номеру.
    /// </summary>
    public class RegionOption : DomainObject
    {
        public long Number { get; set; }

        public string Name { get; set; }

        public string ValueData { get; set; }
    }
}
