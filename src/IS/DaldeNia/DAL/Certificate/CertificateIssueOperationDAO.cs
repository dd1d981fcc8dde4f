/*
 * Loads certificate issue operations by registry number rather than by person id.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class CertificateIssueOperationDAO : AbstractDAO<CertificateIssueOperation>
    {
        public CertificateIssueOperationDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Операции лица с номером personNumber по дате.
        /// </summary>
        public List<CertificateIssueOperation> GetAllOnPersonNumber(long personNumber)
        {
            // Several person rows may share one Number, so all their ids are collected first. If
            // none are found, the second query returns an empty list. Operations of all matching
            // persons are merged and ordered by operation date.
            var personIds = _context.DbSet<Person>().Where(x => x.Number == personNumber).Select(x => x.Id).ToList();
            return _context.DbSet<CertificateIssueOperation>().Where(x => personIds.Contains(x.Person_Id.Value)).OrderBy(x => x.OperationDate).ToList();
        }
    }
}
