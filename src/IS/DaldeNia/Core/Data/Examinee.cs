using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Экзаменуемый: его документ об обучении и медицинская справка, как их передало учебное заведение.
    /// </summary>
    public class Examinee : DomainObject
    {
        /// <summary>
        /// Учебное заведение экзаменуемого: его запись у нас и его идентификатор в системе заведения.
        /// </summary>
        public long? Institution_Id { get; set; }

        public Guid? Institution_Guid { get; set; }

        public string EducationDocumentTypeName { get; set; }

        public string EducationDocumentCategories { get; set; }

        public string EducationDocumentQualification { get; set; }

        public string MedicalCertificateNumber { get; set; }

        public string MedicalCertificateIssued { get; set; }

        public DateTime? MedicalCertificateIssueDate { get; set; }
    }
}
