namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Платное действие операции.
    /// </summary>
    public class PaidAction : DomainObject
    {
        public long? PaidActionType_Id { get; set; }
    }
}
