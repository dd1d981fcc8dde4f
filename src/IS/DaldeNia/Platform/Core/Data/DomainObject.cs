namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Базовый класс сущностей базы данных.
    /// </summary>
    public abstract class DomainObject
    {
        public long Id { get; set; }
    }
}
