/*
 * Looks up a person's time resolutions through TimeResolutionOperationView and reaches single
 * operations through the AbstractDAO base. GetArchive calls GetActiveCertificateView first and
 * excludes that Id, so the two methods always split one person's rows the same way.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class TimeResolutionIssueOperationDAO : AbstractDAO<TimeResolutionIssueOperation>
    {
        public TimeResolutionIssueOperationDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Текущее временное разрешение лица: последнее выданное, прочитанное из базы заново; null, если разрешений нет.
        /// </summary>
        public TimeResolutionOperationView GetActiveCertificateView(long personNumber)
        {
            Load();
            // Ties on DateIssued go to the larger Id, so two resolutions issued on the same day
            // still give one fixed active row.
            return _context.DbSet<TimeResolutionOperationView>()
                .Where(x => x.PersonNumber == personNumber)
                .OrderByDescending(x => x.DateIssued).ThenByDescending(x => x.Id)
                .FirstOrDefault();
        }

        /// <summary>
        /// Временные разрешения лица, кроме действующего.
        /// </summary>
        public List<TimeResolutionOperationView> GetArchive(long personNumber)
        {
            var active = GetActiveCertificateView(personNumber);
            // With no active resolution the excluded Id is 0. In that case every row of the person
            // is returned, newest first.
            var activeId = active == null ? 0 : active.Id;
            return _context.DbSet<TimeResolutionOperationView>()
                .Where(x => x.PersonNumber == personNumber && x.Id != activeId)
                .OrderByDescending(x => x.DateIssued)
                .ToList();
        }

        /// <summary>
        /// Инспектор, выполнивший операцию, с его инспекцией.
        /// </summary>
        public Inspector GetInspectorOnIdOperation(long operationId)
        {
            return GetById(operationId).Inspector;
        }

        public void DeleteAndCommit(long id)
        {
            DeleteAndCommit(GetById(id));
        }
    }
}
