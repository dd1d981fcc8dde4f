using System;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Форма, которая открывается для записи; callback получает сохранённую запись.
    /// </summary>
    public interface IExecutableForm<T>
    {
        void Execute(ExecuteType executeType, T item, Action<T> callback = null, params object[] properties);
    }
}
