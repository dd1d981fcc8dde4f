using System;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    public interface IAbstractEditViewModel : IDisposable
    {
        bool IsReadOnly { get; }

        /// <summary>
        /// Проверяет и сохраняет запись; false - запись не сохранена.
        /// </summary>
        bool Save();
    }

    public interface IAbstractEditViewModel<T> : IAbstractEditViewModel
    {
        T Model { get; }
    }
}
