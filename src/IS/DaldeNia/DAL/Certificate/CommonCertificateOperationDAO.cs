/*
 * Reads and removes a person's certificate issue operations through the certificate views and the
 * NHibernate session of the shared UnitOfWork. Most lookups go through Certificates, which orders
 * one person's certificates of one kind newest first. The first row is therefore the active
 * certificate and the rest are the archive, and Rollback and CheckCertificate depend on that
 * order. Register builds the filter shared by the register searches. Both Certificates and
 * Register evict cached view rows before querying, so the rows they return carry values read from
 * the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Certificate;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Common;
using NHibernate.Linq;

namespace IS.DaldeNia.DAL.Certificate
{
    public class CommonCertificateOperationDAO : AbstractDAO<CommonCertificateOperation>
    {
        public CommonCertificateOperationDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Удостоверения лица одного вида (постоянные или временные), последнее - первым.
        /// </summary>
        private IQueryable<CertificateIssueView> Certificates(long personNumber, bool isCertificate)
        {
            // Without this, the session would hand back instances it already holds, with values
            // from an earlier read, for rows it meets again.
            Evict<CertificateIssueView>();
            // Within one date the higher Id comes first, so two certificates issued on the same
            // day still give one fixed active certificate.
            return _context.DbSet<CertificateIssueView>()
                .Where(x => x.PersonNumber == personNumber && x.IsCertificate == isCertificate)
                .OrderByDescending(x => x.DateIssued).ThenByDescending(x => x.Id);
        }

        /// <summary>
        /// Действующее удостоверение лица: последнее выданное; null, если удостоверений нет.
        /// </summary>
        public CertificateIssueView GetActiveCertificateView(long personNumber, bool isCertificate)
        {
            // Returns null when the person has no certificate of this kind.
            return Certificates(personNumber, isCertificate).FirstOrDefault();
        }

        /// <summary>
        /// Прежние удостоверения лица.
        /// </summary>
        public List<CertificateIssueView> GetArchiveView(long personNumber, bool isCertificate)
        {
            // Drops the newest row, which is the active one, so a single certificate gives an
            // empty list. The rows are loaded before Skip, so the skipping runs in memory.
            return Certificates(personNumber, isCertificate).ToList().Skip(1).ToList();
        }

        /// <summary>
        /// Удостоверение, которое заменяет операция: действующее (onDate null) или последнее выданное до onDate.
        /// </summary>
        /// <param name="captureSpecialDocument">Удостоверение заменяется сейчас (новая операция).</param>
        public CertificateIssueView GetActiveCertificateBeforeView(long personNumber, bool isCertificate, bool captureSpecialDocument, DateTime? onDate)
        {
            // The comparison is strict. With onDate equal to an operation's own DateIssued, that
            // operation and any other issued at the same moment are left out, and the newest
            // earlier one comes first.
            return Certificates(personNumber, isCertificate).Where(x => onDate == null || x.DateIssued < onDate).FirstOrDefault();
        }

        /// <summary>
        /// Действующее удостоверение лица как операция; null, если его нет.
        /// </summary>
        public CommonCertificateOperation GetActiveCertificate(long personNumber, bool isCertificate)
        {
            // The view supplies only the Id; GetById then loads the full operation.
            var active = GetActiveCertificateView(personNumber, isCertificate);
            return active == null ? null : GetById(active.Id);
        }

        /// <summary>
        /// Удостоверение того же вида, выданное лицу перед операцией operationId.
        /// </summary>
        public CommonCertificateOperation GetActiveCertificateBefore(long operationId)
        {
            // Single requires exactly one view row with this Id, and PersonNumber and
            // IsCertificate must have values for the next call.
            var operation = _context.DbSet<CertificateIssueView>().Single(x => x.Id == operationId);
            // Passing the operation's own DateIssued as onDate excludes the operation itself.
            var before = GetActiveCertificateBeforeView(operation.PersonNumber.Value, operation.IsCertificate.Value, false, operation.DateIssued);
            return before == null ? null : GetById(before.Id);
        }

        /// <summary>
        /// Забывает запись, если сессия её загрузила.
        /// </summary>
        public void DeleteFromLocal(CommonCertificateOperation operation)
        {
            // Evict is called only for an instance the session currently holds.
            if (_context.Session.Contains(operation))
            {
                _context.Session.Evict(operation);
            }
        }

        /// <summary>
        /// Инспектор, выполнивший операцию, с его инспекцией.
        /// </summary>
        public Inspector GetInspectorOnIdOperation(long operationId)
        {
            // An operation must exist for this id, because its Inspector is read directly.
            return GetById(operationId).Inspector;
        }

        public void DeleteAndCommit(long id)
        {
            DeleteAndCommit(GetById(id));
        }

        /// <summary>
        /// Откат: удаляет действующее удостоверение, действующим становится предыдущее.
        /// </summary>
        public void Rollback(long personNumber, bool isCertificate)
        {
            // Requires the person to have a certificate of this kind. With none, the view is null
            // and reading Id throws.
            DeleteAndCommit(GetActiveCertificateView(personNumber, isCertificate).Id);
        }

        /// <summary>
        /// Где числится бланк удостоверения, которое вернётся при откате: 0 - нигде, 1 - среди сданных,
        /// 2 - среди украденных и утерянных, 3 - и там, и там.
        /// </summary>
        public int CheckCertificate(long personNumber, bool isCertificate)
        {
            // The first archive row is the certificate that becomes active once Rollback deletes
            // the current one; with no such row the answer is 0.
            var previous = GetArchiveView(personNumber, isCertificate).FirstOrDefault();
            if (previous == null)
            {
                return 0;
            }
            // An exact serie and number match among surrendered blanks scores 1.
            var surrendered = _context.DbSet<SurrenderedGrz>().Any(x => x.Serie == previous.Serie && x.Number == previous.Number) ? 1 : 0;
            // A stolen or lost range of the same serie that contains the number scores 2, bounds
            // included; for example, number 150 falls in a range from 100 to 200.
            var lost = _context.DbSet<StealingSpecialDocument>()
                .Any(x => x.Serie == previous.Serie && x.StartNumber <= previous.Number && x.EndNumber >= previous.Number) ? 2 : 0;
            // The scores add, so a blank found in both lists gives 1 + 2 = 3.
            return surrendered + lost;
        }

        /// <summary>
        /// Лица, удостоверения которых выданы по протоколу экзамена с номером number за год year.
        /// </summary>
        public List<PrintProtocolView> PrintProtocolExam(string number, int year, long? inspectorateId)
        {
            // A null inspectorateId takes every inspectorate. Ordering by Id fixes the row order
            // of the printed protocol.
            var operations = _context.DbSet<CertificateIssueOperation>()
                .Where(x => x.ExamProtocolNumber == number && x.ExamProtocolDate.Value.Year == year
                    && (inspectorateId == null || x.Inspectorate_Id == inspectorateId))
                .OrderBy(x => x.Id)
                .ToList();
            var personIds = operations.Select(x => x.Person_Id).ToList();
            // Persons are read in one query and keyed by Id, then matched to operations in memory.
            // Each operation's Person_Id must be set and present here, or the lookups below throw.
            var persons = _context.DbSet<PhysicalPerson>().Where(x => personIds.Contains(x.Id)).ToDictionary(x => x.Id);
            // Education lists each presented document as its type and number, with documents
            // separated by a semicolon.
            return operations.Select(x => new PrintProtocolView
            {
                Number = persons[x.Person_Id.Value].Number,
                FullName = persons[x.Person_Id.Value].Fullname,
                BirthDate = persons[x.Person_Id.Value].BirthDate,
                Category = x.CategoriesString,
                Education = string.Join("; ", x.EducationDocumentCertificateIssueOperation
                    .Select(d => d.EducationDocument.Type + " " + d.EducationDocument.Number))
            }).ToList();
        }

        /// <summary>
        /// Строки реестра выданных (временных) удостоверений. Пустые условия не отбирают; count &lt; 0 - без ограничения числа строк.
        /// isRegister - запрос самого реестра (иначе расширенного поиска), на отбор не влияет.
        /// </summary>
        public List<RegisterCertificateView> GetRegisterCertificate(bool isTempCertificate, DateTime? startDate, DateTime? endDate, string name, string serNum,
            int? inspectorateCode, bool isOnlyLastCertificate, string serNumPerson, string issueReason, string categories, bool isRegister, int count)
        {
            // Temporary certificates are the rows with IsCertificate false, so isTempCertificate
            // true keeps exactly those.
            var query = Register(name, serNum, inspectorateCode).Where(x => x.IsCertificate == !isTempCertificate);
            if (startDate != null)
            {
                // The start is cut to midnight, so the whole first day is included.
                var start = startDate.Value.Date;
                query = query.Where(x => x.OperationDate >= start);
            }
            if (endDate != null)
            {
                // The end bound is exclusive midnight of the next day. For example, endDate 10
                // March at 15:30 keeps OperationDate before 11 March 00:00, which covers all of 10
                // March.
                var end = endDate.Value.Date.AddDays(1);
                query = query.Where(x => x.OperationDate < end);
            }
            if (isOnlyLastCertificate)
            {
                query = query.Where(x => x.IsLast);
            }
            if (!string.IsNullOrWhiteSpace(serNumPerson))
            {
                query = query.Where(x => x.SerieNumberPassport.Contains(serNumPerson.Trim()));
            }
            if (!string.IsNullOrWhiteSpace(issueReason))
            {
                // The reason matches as a case-insensitive substring of the trimmed input.
                query = query.Where(x => x.ReasonIssued.ToUpper().Contains(issueReason.Trim().ToUpper()));
            }
            if (!string.IsNullOrEmpty(categories))
            {
                // Categories goes to SQL LIKE untrimmed and as given, so any wildcards in the
                // pattern come from the caller.
                query = query.Where(x => SqlMethods.Like(x.Categories, categories));
            }
            // Id breaks ties between equal names, so Take keeps a fixed set of rows.
            query = query.OrderBy(x => x.FullName).ThenBy(x => x.Id);
            // A negative count returns every row, and zero returns an empty list.
            return (count < 0 ? query : query.Take(count)).ToList();
        }

        /// <summary>
        /// Недействительные на дату удостоверения: последние у лица, срок которых истёк.
        /// </summary>
        public List<RegisterCertificateView> GetRegisterCertificateOverdue(DateTime foundDate, string name, string serNum, int? inspectorateCode)
        {
            // foundDate is cut to midnight, so an EndDate on any earlier day counts as expired;
            // only rows marked IsLast are checked.
            var date = foundDate.Date;
            return Register(name, serNum, inspectorateCode).Where(x => x.IsLast && x.EndDate < date)
                .OrderBy(x => x.FullName).ThenBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Записи, изменённые в других сессиях, читаются заново; операции сессии остаются в ней.
        /// </summary>
        private void Evict<T>()
        {
            // The matching entities are copied into a list first, because Evict removes entries
            // from the same dictionary being enumerated.
            foreach (var view in _context.Session.GetSessionImplementation().PersistenceContext.EntitiesByKey.Values.OfType<T>().ToList())
                _context.Session.Evict(view);
        }

        private IQueryable<RegisterCertificateView> Register(string name, string serNum, int? inspectorateCode)
        {
            Evict<RegisterCertificateView>();
            IQueryable<RegisterCertificateView> query = _context.DbSet<RegisterCertificateView>();
            // Each non-empty filter narrows the query. Name and serNum match case-insensitive
            // substrings after trimming, and a null inspectorateCode keeps every inspectorate.
            if (!string.IsNullOrWhiteSpace(name))
            {
                query = query.Where(x => x.FullName.ToUpper().Contains(name.Trim().ToUpper()));
            }
            if (!string.IsNullOrWhiteSpace(serNum))
            {
                query = query.Where(x => x.SerieNumber.ToUpper().Contains(serNum.Trim().ToUpper()));
            }
            if (inspectorateCode != null)
            {
                query = query.Where(x => x.InspectorateCode == inspectorateCode);
            }
            return query;
        }

        public RegisterCertificateView GetView(bool isTempCertificate, long id)
        {
            // Returns null when the id exists but belongs to the other kind of certificate.
            return _context.DbSet<RegisterCertificateView>().SingleOrDefault(x => x.Id == id && x.IsCertificate == !isTempCertificate);
        }

        public RegisterCertificateView GetView(long id)
        {
            return _context.DbSet<RegisterCertificateView>().SingleOrDefault(x => x.Id == id);
        }
    }
}
