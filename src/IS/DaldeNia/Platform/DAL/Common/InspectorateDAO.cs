/*
 * Inspectorate data access; the constructor only passes the unit of work to the generic base.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.Platform.DAL.Common
{
    public class InspectorateDAO : AbstractDAO<Inspectorate>
    {
        public InspectorateDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
