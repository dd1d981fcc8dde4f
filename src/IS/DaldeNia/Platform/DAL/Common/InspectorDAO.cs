/*
 * Inspector data access that adds nothing to the generic base and works on a given unit of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.Platform.DAL.Common
{
    public class InspectorDAO : AbstractDAO<Inspector>
    {
        public InspectorDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
