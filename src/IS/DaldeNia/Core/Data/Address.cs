namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Адрес лица (часть записи лица).
    /// </summary>
    public class Address
    {
        public string FullAddress { get; set; }
    }
}
