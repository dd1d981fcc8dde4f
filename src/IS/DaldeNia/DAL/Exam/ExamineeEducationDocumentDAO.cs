/*
 * Reads one examinee's education documents, filtered by the two identifiers of the sending
 * institution.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Exam
{
    public class ExamineeEducationDocumentDAO : AbstractDAO<ExamineeEducationDocument>
    {
        public ExamineeEducationDocumentDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Документы об обучении экзаменуемого, переданные его учебным заведением (заведение
        /// задаётся нашей записью и идентификатором в его системе; null - не указано).
        /// </summary>
        public IEnumerable<ExamineeEducationDocument> Get(long examineeId, long? institutionId, Guid? institutionGuid)
        {
            var query = _context.DbSet<ExamineeEducationDocument>().Where(x => x.Examinee_Id == examineeId);
            // A null argument does not drop its filter; it matches only rows where that column is
            // null. For example, (5, null) finds documents with Institution_Id 5 and no
            // Institution_Guid.
            query = institutionId.HasValue
                ? query.Where(x => x.Institution_Id == institutionId.Value)
                : query.Where(x => x.Institution_Id == null);
            query = institutionGuid.HasValue
                ? query.Where(x => x.Institution_Guid == institutionGuid.Value)
                : query.Where(x => x.Institution_Guid == null);
            // Ordering by Id gives a stable order. ToList runs the query before the method
            // returns.
            return query.OrderBy(x => x.Id).ToList();
        }
    }
}
