using System;
using System.Collections.Generic;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Строки реестра инспекции за период.
    /// </summary>
    public interface IRegisterDAO<T>
    {
        List<T> GetRegister(DateTime startDate, DateTime endDate, long inspectorateId);
    }
}
