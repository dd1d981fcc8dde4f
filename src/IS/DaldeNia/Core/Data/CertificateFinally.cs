/*
 * A named conclusion entry that CertificateFinallyDAO reads and writes.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Заключение.
    /// </summary>
    public class CertificateFinally : DomainObject
    {
        public string Name { get; set; }
    }
}
