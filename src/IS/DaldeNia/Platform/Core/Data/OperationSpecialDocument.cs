namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Бланк строгой отчётности, использованный в операции.
    /// </summary>
    public class OperationSpecialDocument : DomainObject
    {
        public long? SpecialDocumentType_Id { get; set; }

        public SpecialDocument SpecialDocument { get; set; }
    }
}
