using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.EPGU
{
    public class EPGUTempCertificateIssueStatementDAO : AbstractDAO<EPGUTempCertificateIssueStatement>
    {
        public EPGUTempCertificateIssueStatementDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Заявление по его номеру на портале (его хранит операция); null, если такого нет.
        /// </summary>
        public EPGUTempCertificateIssueStatement GetByPguId(string pguId)
        {
            return _context.DbSet<EPGUTempCertificateIssueStatement>().FirstOrDefault(x => x.PguId == pguId);
        }
    }
}
