/*
 * Adds a query to the PhysicalPerson data access that returns all certificate issue rows of a
 * person from CertificateIssueView, newest first.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    public class PhysicalPersonDAO : AbstractDAO<PhysicalPerson>
    {
        public PhysicalPersonDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Удостоверения и временные удостоверения лица, последние - первыми.
        /// </summary>
        public List<CertificateIssueView> GetPersonsCertificate(long personId)
        {
            // An unknown person id gives an empty list, not null.
            return _context.DbSet<CertificateIssueView>().Where(x => x.Person_Id == personId).OrderByDescending(x => x.DateIssued).ToList();
        }
    }
}
