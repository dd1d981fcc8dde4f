/*
 * Records a person's education document. The person is held both as the PhysicalPerson reference
 * and as PhysicalPerson_Id, and setting one does not update the other in this class. Categories is
 * free text.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Документ об обучении лица.
    /// </summary>
    public class EducationDocument : DomainObject
    {
        public string Type { get; set; }

        public string Number { get; set; }

        public string Issued { get; set; }

        public string Qualification { get; set; }

        public string Categories { get; set; }

        public DateTime? IssueDate { get; set; }

        public PhysicalPerson PhysicalPerson { get; set; }

        public long? PhysicalPerson_Id { get; set; }

        public long? Inspectorate_Id { get; set; }
    }
}
