namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Группа платежей (государственная пошлина, сбор); её наименование печатается в заявлении.
    /// </summary>
    public class PaymentGroup : DomainObject
    {
        public string Name { get; set; }
    }
}
