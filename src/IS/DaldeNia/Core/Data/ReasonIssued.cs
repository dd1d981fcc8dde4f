using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Причина выдачи удостоверения.
    /// </summary>
    public class ReasonIssued : DomainObject
    {
        public string Name { get; set; }
    }
}
