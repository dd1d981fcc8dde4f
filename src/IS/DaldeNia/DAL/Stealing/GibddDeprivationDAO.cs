using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Stealing
{
    public class GibddDeprivationDAO : AbstractDAO<GibddDeprivation>
    {
        public GibddDeprivationDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
