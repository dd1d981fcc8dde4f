using System;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Форма выбора записи из списка; callback получает выбранную запись.
    /// </summary>
    public interface IExecutableDataForm<T>
    {
        void Execute(DataFormExecuteType executeType, Action<T> callback, params object[] properties);
    }
}
