using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Вид операции с лицом.
    /// </summary>
    public class OperationType : DomainObject
    {
        public string Name { get; set; }
    }
}
