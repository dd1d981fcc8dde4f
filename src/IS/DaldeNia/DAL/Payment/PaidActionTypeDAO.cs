using System.Linq;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.DAL.Payment
{
    public class PaidActionTypeDAO : AbstractDAO<PaidActionType>
    {
        public PaidActionTypeDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Вид уже загружен единицей работы.
        /// </summary>
        public bool IsLocal(long id)
        {
            return GetLocalById(id) != null;
        }

        /// <summary>
        /// Вид, загруженный единицей работы, без запроса к базе; null, если его нет.
        /// </summary>
        public PaidActionType GetLocalById(long id)
        {
            return _context.Session.GetSessionImplementation().PersistenceContext.EntitiesByKey.Values
                .OfType<PaidActionType>().FirstOrDefault(x => x.Id == id);
        }
    }
}
