namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Фотокопия (изображение) документа записи.
    /// </summary>
    public class Photocopy : DomainObject
    {
        /// <summary>
        /// Вид записи, к которой относится копия.
        /// </summary>
        public string ObjectType { get; set; }

        public long ObjectId { get; set; }

        public byte[] Image { get; set; }
    }
}
