namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Подвид бланка.
    /// </summary>
    public class Subtype : DomainObject
    {
        public string Name { get; set; }
    }
}
