using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Вид представляемого документа.
    /// </summary>
    public class SubmittedDocumentType : DomainObject
    {
        public string Name { get; set; }
    }
}
