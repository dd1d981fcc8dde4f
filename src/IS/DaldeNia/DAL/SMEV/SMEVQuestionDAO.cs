using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts.SMEV;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.SMEV
{
    public class SMEVQuestionDAO : AbstractDAO<SMEVQuestion>
    {
        public SMEVQuestionDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Последний запрос вида type; условия со значением null (false) не применяются.
        /// </summary>
        /// <param name="identifier">Идентификатор обмена.</param>
        /// <param name="onlyWithResult">Только запросы, на которые пришёл ответ.</param>
        /// <param name="onlyPending">Только запросы без ответа.</param>
        public SMEVQuestion GetLastOnType(SMEVQuestionTypeEnum type, long? inspectorId, long? personId, long? operationId,
            string identifier = null, bool onlyWithResult = false, bool onlyPending = false)
        {
            return _context.DbSet<SMEVQuestion>()
                .Where(x => x.QuestionType == type && (inspectorId == null || x.Inspector_Id == inspectorId)
                    && (personId == null || x.Person_Id == personId) && (operationId == null || x.Operation_Id == operationId)
                    && (identifier == null || x.SMEVIdentifire == identifier)
                    && (!onlyWithResult || x.IsGotResult) && (!onlyPending || !x.IsGotResult))
                .OrderByDescending(x => x.Id)
                .FirstOrDefault();
        }
    }
}
