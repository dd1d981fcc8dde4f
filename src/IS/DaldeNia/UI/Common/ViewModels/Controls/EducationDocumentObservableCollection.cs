using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using IS.DaldeNia.DAL.Certificate;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Документ об обучении в списке карточки операции: сам документ и его удаление из списка.
    /// </summary>
    public class EducationDocumentItem<T>
    {
        public EducationDocumentItem(T model, ICommand deleteCommand)
        {
            Model = model;
            DeleteCommand = deleteCommand;
        }

        public T Model { get; private set; }

        public ICommand DeleteCommand { get; private set; }
    }

    /// <summary>
    /// Документы об обучении, предъявленные в операции: изменения списка переносятся в source.
    /// </summary>
    public class EducationDocumentObservableCollection<T> : ObservableCollection<EducationDocumentItem<T>>
    {
        private readonly List<T> _source;
        private readonly bool _isReadOnly;
        private readonly Action<T> _delete;

        /// <param name="isAdd">Документы можно добавлять.</param>
        /// <param name="isEdit">Операция уже сохранена.</param>
        public EducationDocumentObservableCollection(List<T> source, EducationDocumentDAO dao, bool isReadOnly, bool isAdd, bool isEdit,
            ICommand addItemFromFormCommand, Action<T> delete)
        {
            _source = source;
            _isReadOnly = isReadOnly;
            _delete = delete;
            AddItemFromFormCommand = isAdd && !isReadOnly ? addItemFromFormCommand : null;
            foreach (var document in source)
            {
                Add(document, false);
            }
        }

        public ICommand AddItemFromFormCommand { get; private set; }

        /// <param name="addToSource">Добавить документ и в список операции.</param>
        public void Add(T document, bool addToSource)
        {
            EducationDocumentItem<T> item = null;
            item = new EducationDocumentItem<T>(document, _isReadOnly ? null : new RelayCommand(() => Delete(item)));
            Add(item);
            if (addToSource)
            {
                _source.Add(document);
            }
        }

        private void Delete(EducationDocumentItem<T> item)
        {
            Remove(item);
            _delete(item.Model);
        }
    }
}
