using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Настройки региона, которые читает модуль.
    /// </summary>
    public class RegionOptionDAO : PlatformRegionOptionDAO
    {
        public RegionOptionDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
