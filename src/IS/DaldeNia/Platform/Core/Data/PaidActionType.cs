namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Вид платного действия.
    /// </summary>
    public class PaidActionType : DomainObject
    {
        public string Name { get; set; }

        public long? PaymentGroup_Id { get; set; }
    }
}
