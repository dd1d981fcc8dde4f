using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Вид документа, удостоверяющего личность.
    /// </summary>
    public class IdentityDocumentType : DomainObject
    {
        public string Name { get; set; }
    }
}
