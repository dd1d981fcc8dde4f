/*
 * Base for single-record cards. The constructor either takes the passed record or a new one, or
 * reloads the record by Id through a lazily created DAO that shares one UnitOfWork. IsReadOnly
 * follows from the execute type alone. Save runs the virtual IsValidate before the virtual
 * SaveChanges and stops on a read-only card or invalid input.
 */
using System;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Модель представления карточки одной записи.
    /// </summary>
    public abstract class AbstractEditViewModel<T, TDAO, TView> : AbstractViewModel, IAbstractEditViewModel<T>
        where T : DomainObject, new()
        where TDAO : AbstractDAO<T>
        where TView : IEditView
    {
        protected UnitOfWork _context = new UnitOfWork();
        protected TView _view;
        protected ExecuteType _executeType;
        private TDAO _client;

        protected AbstractEditViewModel(ExecuteType executeType, T item, TView view)
        {
            _executeType = executeType;
            _view = view;
            // Id 0 marks a record not yet stored: the passed object, or a new T when it is null,
            // becomes the model as it is. Otherwise only the Id is used, so a list's Edit that
            // sends just Id 5 leads to GetById(5).
            if (item == null || item.Id == 0)
            {
                Model = item ?? new T();
            }
            else
            {
                // ReloadAndFill is virtual and runs here, before any derived constructor body.
                ReloadAndFill(item);
            }
        }

        public T Model { get; protected set; }

        public bool IsReadOnly
        {
            get
            {
                // Show, View, UserView and Load open the card for viewing; every other type allows
                // saving.
                return _executeType == ExecuteType.Show || _executeType == ExecuteType.View
                    || _executeType == ExecuteType.UserView || _executeType == ExecuteType.Load;
            }
        }

        protected TDAO Client
        {
            get { return _client ?? (_client = GetDAO<TDAO>()); }
        }

        protected TD GetDAO<TD>()
        {
            // TDAO needs a public constructor that takes the UnitOfWork.
            return (TD)Activator.CreateInstance(typeof(TD), _context);
        }

        /// <summary>
        /// Читает запись заново из базы.
        /// </summary>
        protected virtual void ReloadAndFill(T item)
        {
            Model = Client.GetById(item.Id);
        }

        protected virtual bool IsValidate()
        {
            return true;
        }

        protected virtual void SaveChanges()
        {
            _context.Save(Model);
        }

        public bool Save()
        {
            // Returns false without writing anything when the card is read-only or a validation
            // override rejects it.
            if (IsReadOnly || !IsValidate())
            {
                return false;
            }
            SaveChanges();
            return true;
        }

        public override void Dispose()
        {
            _context.Dispose();
        }
    }
}
