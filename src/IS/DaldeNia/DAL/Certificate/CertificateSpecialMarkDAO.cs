using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class CertificateSpecialMarkDAO : AbstractDAO<CertificateSpecialMark>
    {
        public CertificateSpecialMarkDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Особые отметки инспекции.
        /// </summary>
        /// <param name="allInspectorates">Отметки всех инспекций.</param>
        /// <param name="withMain">Вместе с отметками главной инспекции, которые она ведёт для всего региона.</param>
        public List<CertificateSpecialMark> Get(Inspectorate inspectorate, bool allInspectorates, bool withMain)
        {
            return _context.DbSet<CertificateSpecialMark>()
                .Where(x => allInspectorates || x.Inspectorate.Id == inspectorate.Id || (withMain && x.Inspectorate.IsMain))
                .OrderBy(x => x.Name)
                .ToList();
        }
    }
}
