using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Особая отметка удостоверения; отметки ведёт инспекция.
    /// </summary>
    public class CertificateSpecialMark : DomainObject
    {
        public string Name { get; set; }

        public Inspectorate Inspectorate { get; set; }
    }
}
