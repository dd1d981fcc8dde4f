/*
 * Provides AbstractDAO data access for Subtype over the given UnitOfWork and adds nothing of its
 * own.
 */
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.DAL.SpecialDocument
{
    public class SubtypeDAO : AbstractDAO<Subtype>
    {
        public SubtypeDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
