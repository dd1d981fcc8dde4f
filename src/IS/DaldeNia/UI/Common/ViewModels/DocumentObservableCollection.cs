/*
 * Observable list of an operation's documents for the card's grid. It is built as a copy of the
 * source collection, and its add and delete commands change both the list and the source, so the
 * two stay equal. It can also load photocopies of all saved documents in the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Документы операции, которые показывает и правит карточка операции: изменения списка
    /// переносятся в source.
    /// </summary>
    public class DocumentObservableCollection<T> : ObservableCollection<T>
        where T : DomainObject, new()
    {
        /// <summary>
        /// Changed only through AddDocument and RemoveDocument; calling Add or Remove on this list
        /// directly does not reach the source.
        /// </summary>
        private readonly ICollection<T> _source;

        /// <param name="dao">Доступ к документам.</param>
        /// <param name="types">Виды документов для выбора.</param>
        /// <param name="addCommand">Добавление документа; null - новый пустой документ.</param>
        /// <param name="isEdit">Операция уже сохранена.</param>
        public DocumentObservableCollection(ICollection<T> source, object dao, IList types, bool isReadOnly, ICommand addCommand, bool isEdit)
            : base(source)
        {
            _source = source;
            Types = types;
            // In read-only mode both commands are null. Otherwise a caller-supplied add command
            // wins, and the default adds an empty new T.
            AddCommand = isReadOnly ? null : addCommand ?? new DocumentCommand(x => AddDocument(new T()));
            // The command parameter must be the T row to delete, or the cast throws.
            DeleteCommand = isReadOnly ? null : new DocumentCommand(x => RemoveDocument((T)x));
        }

        public IList Types { get; private set; }

        public ICommand AddCommand { get; private set; }

        /// <summary>
        /// Удаляет документ, переданный параметром команды.
        /// </summary>
        public ICommand DeleteCommand { get; private set; }

        /// <summary>
        /// Фотокопии всех документов списка.
        /// </summary>
        public IEnumerable<Photocopy> TotalGetImages()
        {
            // Unsaved documents (Id 0) have no photocopies. Example: Ids 5, 0 and 7 give [5, 7].
            var ids = this.Select(x => x.Id).Where(x => x != 0).ToList();
            using (var context = new UnitOfWork(false))
            {
                // Photocopies are matched by the document type's class name. ToList runs the query
                // before the unit of work is disposed.
                return context.DbSet<Photocopy>().Where(x => x.ObjectType == typeof(T).Name && ids.Contains(x.ObjectId)).ToList();
            }
        }

        private void AddDocument(T document)
        {
            Add(document);
            _source.Add(document);
        }

        private void RemoveDocument(T document)
        {
            Remove(document);
            _source.Remove(document);
        }

        /// <summary>
        /// Always executable; it passes the command parameter to the action.
        /// </summary>
        private class DocumentCommand : ICommand
        {
            private readonly Action<object> _execute;

            public DocumentCommand(Action<object> execute)
            {
                _execute = execute;
            }

            public event EventHandler CanExecuteChanged
            {
                add { }
                remove { }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                _execute(parameter);
            }
        }
    }
}
