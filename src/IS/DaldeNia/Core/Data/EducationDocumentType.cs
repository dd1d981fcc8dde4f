using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Вид документа об образовании.
    /// </summary>
    public class EducationDocumentType : DomainObject
    {
        public string Name { get; set; }
    }
}
