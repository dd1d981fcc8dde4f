using System.Linq;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.DAL.Payment
{
    public class PaymentDocumentDAO : AbstractDAO<PaymentDocument>
    {
        public PaymentDocumentDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Документ уже загружен единицей работы.
        /// </summary>
        public bool IsLocal(long id)
        {
            return GetLocalById(id) != null;
        }

        /// <summary>
        /// Документ, загруженный единицей работы, без запроса к базе; null, если его нет.
        /// </summary>
        public PaymentDocument GetLocalById(long id)
        {
            return _context.Session.GetSessionImplementation().PersistenceContext.EntitiesByKey.Values
                .OfType<PaymentDocument>().FirstOrDefault(x => x.Id == id);
        }
    }
}
