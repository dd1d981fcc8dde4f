namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Партия бланков одной серии.
    /// </summary>
    public class SpecialDocumentBlock : DomainObject
    {
        public string Serie { get; set; }

        public Subtype Subtype { get; set; }
    }
}
