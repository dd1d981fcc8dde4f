/*
 * Carries a certificate issue or replacement application received from the public services portal.
 * It has the requested categories, exam results, medical certificate, exam protocol and previous
 * certificate, all in the portal's shapes. Copying it into a CertificateIssueOperation therefore
 * means converting several fields rather than assigning them one to one. Education documents come
 * in their own collection.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Заявление о выдаче (замене) удостоверения тракториста-машиниста с портала госуслуг.
    /// </summary>
    public class EPGUCertificateIssueStatement : DomainObject
    {
        /// <summary>
        /// PguId is the portal's text identifier. Person_Id is nullable, so a statement can exist
        /// without a linked person.
        /// </summary>
        public string PguId { get; set; }

        public long? Person_Id { get; set; }

        /// <summary>
        /// Заявленные категории.
        /// </summary>
        public bool AI { get; set; }

        public bool AII { get; set; }

        public bool AIII { get; set; }

        public bool AIV { get; set; }

        public bool B { get; set; }

        public bool C { get; set; }

        public bool D { get; set; }

        public bool E { get; set; }

        public bool F { get; set; }

        /// <summary>
        /// Сданные части экзамена по категориям: теория (для B-F - эксплуатация машин и правила
        /// безопасности) и практика.
        /// </summary>
        public bool? TheoryAI { get; set; }

        public bool? PracticeAI { get; set; }

        public bool? TheoryAII { get; set; }

        public bool? PracticeAII { get; set; }

        public bool? TheoryAIII { get; set; }

        public bool? PracticeAIII { get; set; }

        public bool? TheoryAIV { get; set; }

        public bool? PracticeAIV { get; set; }

        /// <summary>
        /// AI-AIV have one theory flag each, while B-F have two, so per-category loops cannot treat
        /// all nine alike.
        /// </summary>
        public bool? TheoryBOperationOfCar { get; set; }

        public bool? TheoryBSafeExploitation { get; set; }

        public bool? PracticeB { get; set; }

        public bool? TheoryCOperationOfCar { get; set; }

        public bool? TheoryCSafeExploitation { get; set; }

        public bool? PracticeC { get; set; }

        public bool? TheoryDOperationOfCar { get; set; }

        public bool? TheoryDSafeExploitation { get; set; }

        public bool? PracticeD { get; set; }

        public bool? TheoryEOperationOfCar { get; set; }

        public bool? TheoryESafeExploitation { get; set; }

        public bool? PracticeE { get; set; }

        public bool? TheoryFOperationOfCar { get; set; }

        public bool? TheoryFSafeExploitation { get; set; }

        public bool? PracticeF { get; set; }

        /// <summary>
        /// Особые отметки по категориям и общие.
        /// </summary>
        public string SpecialNotesAI { get; set; }

        public string SpecialNotesAII { get; set; }

        public string SpecialNotesAIII { get; set; }

        public string SpecialNotesAIV { get; set; }

        public string SpecialNotesB { get; set; }

        public string SpecialNotesC { get; set; }

        public string SpecialNotesD { get; set; }

        public string SpecialNotesE { get; set; }

        public string SpecialNotesF { get; set; }

        /// <summary>
        /// The general note, kept apart from the nine per-category notes above.
        /// </summary>
        public string SpecialNotes { get; set; }

        /// <summary>
        /// Named IssueReason here but ReasonIssued on the operation classes.
        /// </summary>
        public string IssueReason { get; set; }

        public string MedicalCertificateNumber { get; set; }

        public string MedicalCertificateIssued { get; set; }

        public DateTime? MedicalCertificateIssueDate { get; set; }

        public string ExamProtocolNumber { get; set; }

        public DateTime? ExamProtocolDate { get; set; }

        /// <summary>
        /// Прежнее удостоверение; номер - как его ввёл заявитель.
        /// </summary>
        public string SerieCertificateBefore { get; set; }

        /// <summary>
        /// This is a string, while CertificateIssueOperation.NumberCertificateBefore is int?.
        /// Moving it across needs parsing that copes with empty or non-numeric input.
        /// </summary>
        public string NumberCertificateBefore { get; set; }

        public string IssuedCertificateBefore { get; set; }

        public DateTime? IssueDateCertificateBefore { get; set; }

        /// <summary>
        /// The previous categories come as one string, not as flags.
        /// </summary>
        public string CategoryCertificateBefore { get; set; }

        /// <summary>
        /// Национальное удостоверение другого государства.
        /// </summary>
        public string SerieCertificateBeforeNational { get; set; }

        public string NumberCertificateBeforeNational { get; set; }

        public string IssuedCertificateBeforeNational { get; set; }

        public DateTime? IssueDateCertificateBeforeNational { get; set; }

        public string StateOfExtraditionNational { get; set; }

        /// <summary>
        /// Initialised to an empty list, so a new statement never holds a null collection.
        /// </summary>
        public ICollection<EPGUEducationDocument> EPGUEducationDocument { get; set; } = new List<EPGUEducationDocument>();
    }
}
