using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Сообщение реестра ФГИС УСМТ о записи.
    /// </summary>
    public class USMTInformationMessage : DomainObject
    {
        public long ObjectId { get; set; }

        /// <summary>
        /// Вид записи (10 - удостоверение реестра УСМТ).
        /// </summary>
        public long ObjectType_Id { get; set; }

        public string Message { get; set; }
    }
}
