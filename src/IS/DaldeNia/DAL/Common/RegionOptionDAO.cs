using System.Linq;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Настройки региона, которые читает модуль.
    /// </summary>
    public class RegionOptionDAO : AbstractDAO<RegionOption>
    {
        public RegionOptionDAO(UnitOfWork context)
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
