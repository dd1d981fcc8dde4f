using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Инспектор.
    /// </summary>
    public class Inspector : DomainObject
    {
        public string FullName { get; set; }

        public Inspectorate Inspectorate { get; set; }
    }
}
