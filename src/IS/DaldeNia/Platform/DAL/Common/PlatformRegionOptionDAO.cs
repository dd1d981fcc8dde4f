using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.Platform.DAL.Common
{
    public class PlatformRegionOptionDAO : AbstractDAO<RegionOption>
    {
        public PlatformRegionOptionDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Настройка с номером; null, если её нет.
        /// </summary>
        public RegionOption Get(long number)
        {
            return _context.DbSet<RegionOption>().SingleOrDefault(x => x.Number == number);
        }
    }
}
