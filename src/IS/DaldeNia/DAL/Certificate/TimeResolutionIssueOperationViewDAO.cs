/*
 * Supplies the time resolution register of one inspectorate through the IRegisterDAO contract,
 * reading TimeResolutionOperationView rows over a period counted in whole days.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class TimeResolutionIssueOperationViewDAO : AbstractDAO<TimeResolutionOperationView>, IRegisterDAO<TimeResolutionOperationView>
    {
        public TimeResolutionIssueOperationViewDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Временные разрешения инспекции, выданные за период (по дням включительно), прочитанные из базы заново.
        /// </summary>
        public List<TimeResolutionOperationView> GetRegister(DateTime startDate, DateTime endDate, long inspectorateId)
        {
            Load();
            // Times are cut to dates and the end moves to the next midnight. For example, 1 March
            // 15:00 to 3 March 09:00 covers everything from 1 March 00:00 up to, but not
            // including, 4 March 00:00.
            var start = startDate.Date;
            var end = endDate.Date.AddDays(1);
            return _context.DbSet<TimeResolutionOperationView>()
                .Where(x => x.Inspectorate_Id == inspectorateId && x.OperationDate >= start && x.OperationDate < end)
                .ToList();
        }
    }
}
