/*
 * Lists a person's GIS GMP charges from GISGMPChargeView, on top of AbstractDAO access.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Payment
{
    public class GISGMPChargeViewDAO : AbstractDAO<GISGMPChargeView>
    {
        public GISGMPChargeViewDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Начисления ГИС ГМП лица по дате начисления.
        /// </summary>
        public List<GISGMPChargeView> GetByPerson(long personId)
        {
            // Id breaks ties between charges with the same ChargeDate, so repeated calls list them
            // in the same order.
            return _context.DbSet<GISGMPChargeView>().Where(x => x.Person_Id == personId).OrderBy(x => x.ChargeDate).ThenBy(x => x.Id).ToList();
        }
    }
}
