/*
 * Holds the fields shared by permanent and temporary certificate operations and tells listeners
 * when selected fields change. Only SpecialNotes, MedicalCertificateIssueDate and any derived
 * property routed through Set raise PropertyChanged. All other properties are plain and stay
 * silent. The nine category flags feed CategoriesString, which rebuilds its text on every read
 * rather than caching it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Операция с удостоверением тракториста-машиниста (постоянным или временным).
    /// </summary>
    public class CommonCertificateOperation : Operation, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields of the notifying properties. Writing them directly skips the event.
        /// </summary>
        private DateTime? _medicalCertificateIssueDate;
        private string _specialNotes;

        /// <summary>
        /// Изменилось свойство, за которым следит карточка операции.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public DateTime? EndDate { get; set; }

        public string CertificateSerie { get; set; }

        public int? CertificateNumber { get; set; }

        /// <summary>
        /// Причина выдачи.
        /// </summary>
        public string ReasonIssued { get; set; }

        /// <summary>
        /// Заключение.
        /// </summary>
        public string CertificateFinally { get; set; }

        public string SpecialNotes
        {
            get { return _specialNotes; }
            set { Set(ref _specialNotes, value, "SpecialNotes"); }
        }

        public string Note { get; set; }

        public string MedicalCertificateNumber { get; set; }

        public string MedicalCertificateIssued { get; set; }

        public DateTime? MedicalCertificateIssueDate
        {
            get { return _medicalCertificateIssueDate; }
            set { Set(ref _medicalCertificateIssueDate, value, "MedicalCertificateIssueDate"); }
        }

        public string ExamProtocolNumber { get; set; }

        public DateTime? ExamProtocolDate { get; set; }

        public string ExamIssueProtocol { get; set; }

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
        /// Заявление с портала госуслуг.
        /// </summary>
        public string EPGUStatement_Id { get; set; }

        /// <summary>
        /// Предъявлено национальное удостоверение.
        /// </summary>
        public bool? IsNational { get; set; }

        public string NationalCertificateRequisites { get; set; }

        public bool IsInvalid { get; set; }

        public bool IsIndividualCard { get; set; }

        /// <summary>
        /// Приостановка действия удостоверения.
        /// </summary>
        public DateTime? PauseBegin { get; set; }

        public DateTime? PauseEnd { get; set; }

        public ICollection<SubmittedDocument> SubmittedDocument { get; set; } = new List<SubmittedDocument>();

        /// <summary>
        /// Меняет поле и сообщает об изменении; привязка, записавшая то же значение, ничего не меняет.
        /// </summary>
        protected void Set<TValue>(ref TValue field, TValue value, string propertyName)
        {
            // object.Equals handles null on either side, so null to null counts as no change.
            // Value types are boxed and compared by value, so setting the same date twice fires
            // nothing.
            if (Equals(field, value))
            {
                return;
            }
            field = value;
            // With no handler attached the field is still updated, only without notification.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Открытые категории через запятую.
        /// </summary>
        public string CategoriesString
        {
            get
            {
                // The two arrays are matched by position, so a new category must be added to both
                // at the same index or every later name shifts. Example: AI and C true, the rest
                // false, gives "AI, C"; no flags set gives an empty string.
                var categories = new[] { AI, AII, AIII, AIV, B, C, D, E, F };
                var names = new[] { "AI", "AII", "AIII", "AIV", "B", "C", "D", "E", "F" };
                // Changing a flag raises no PropertyChanged for CategoriesString, since the flags
                // are plain properties.
                return string.Join(", ", names.Where((name, i) => categories[i]));
            }
        }
    }
}
