/*
 * Gives the standard AbstractDAO data access for conclusion entries and adds nothing of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class CertificateFinallyDAO : AbstractDAO<CertificateFinally>
    {
        public CertificateFinallyDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
