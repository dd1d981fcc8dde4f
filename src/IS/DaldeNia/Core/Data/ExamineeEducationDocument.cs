/*
 * Holds an education document that an institution sent for an examinee. The institution is
 * identified twice, by nullable Id and by nullable Guid. Unlike EducationDocument, it has a
 * separate Serie and no person reference.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Документ об обучении экзаменуемого, переданный учебным заведением.
    /// </summary>
    public class ExamineeEducationDocument : DomainObject
    {
        public long? Examinee_Id { get; set; }

        public long? Institution_Id { get; set; }

        public Guid? Institution_Guid { get; set; }

        public string Type { get; set; }

        public string Serie { get; set; }

        public string Number { get; set; }

        public string Issued { get; set; }

        public DateTime? IssueDate { get; set; }

        public string Categories { get; set; }

        public string Qualification { get; set; }
    }
}
