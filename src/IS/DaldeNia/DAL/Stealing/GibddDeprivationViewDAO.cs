/*
 * Lists the GIBDD deprivation rows of one inspectorate from GibddDeprivationView, on top of
 * AbstractDAO access.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data.Domain.Stealing.Views;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Stealing
{
    public class GibddDeprivationViewDAO : AbstractDAO<GibddDeprivationView>
    {
        public GibddDeprivationViewDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Лишения, документы о которых получила инспекция.
        /// </summary>
        public List<GibddDeprivationView> GetByInspectorate(long inspectorateId)
        {
            // Rows are sorted by FIO, and Id breaks ties between people with the same name, so the
            // order stays fixed.
            return _context.DbSet<GibddDeprivationView>().Where(x => x.Inspectorate_Id == inspectorateId)
                .OrderBy(x => x.FIO).ThenBy(x => x.Id).ToList();
        }
    }
}
