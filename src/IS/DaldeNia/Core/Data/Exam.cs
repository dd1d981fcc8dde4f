using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Экзамен на право управления: протокол приёма.
    /// </summary>
    public class Exam : DomainObject
    {
        /// <summary>
        /// Номер протокола; у экзамена без учебного заведения - сквозной номер инспекции.
        /// </summary>
        public string ProtocolNumber { get; set; }

        public DateTime? ProtocolDate { get; set; }

        /// <summary>
        /// Учебное заведение, в котором принимался экзамен.
        /// </summary>
        public long? Institution_Id { get; set; }
    }
}
