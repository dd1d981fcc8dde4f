using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Operation
{
    public class OperationDAO : AbstractDAO<Platform.Core.Data.Operation>
    {
        /// <summary>
        /// Настройка региона: операции только по заявлениям с портала госуслуг ("1").
        /// </summary>
        private const long OnlyByPortalStatementOption = 130;

        public OperationDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Можно ли создать операцию без заявления с портала госуслуг.
        /// </summary>
        public bool CanCreateOperation()
        {
            var option = new RegionOptionDAO(_context).Get(OnlyByPortalStatementOption);
            return option == null || option.ValueData != "1";
        }
    }
}
