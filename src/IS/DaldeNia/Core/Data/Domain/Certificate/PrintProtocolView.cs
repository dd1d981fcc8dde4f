/*
 * One row of a printed exam protocol, filled by PrintProtocolExam from one issue operation: the
 * person's register data, categories, and education documents joined into one string.
 */
using System;

namespace IS.DaldeNia.Core.Data.Domain.Certificate
{
    /// <summary>
    /// Строка протокола экзамена: лицо, сдававшее экзамен.
    /// </summary>
    public class PrintProtocolView
    {
        public long? Number { get; set; }

        public string FullName { get; set; }

        public DateTime? BirthDate { get; set; }

        public string Category { get; set; }

        public string Education { get; set; }
    }
}
