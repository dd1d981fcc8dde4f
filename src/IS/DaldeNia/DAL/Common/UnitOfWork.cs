using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Единица работы с базой данных: одна сессия NHibernate.
    /// </summary>
    public class UnitOfWork : IDisposable
    {
        private static ISessionFactory _sessionFactory;
        private readonly List<object> _added = new List<object>();

        public static void Configure(string connectionString)
        {
            _sessionFactory = DatabaseConfiguration.Build(connectionString);
        }

        public UnitOfWork()
            : this(true)
        {
        }

        /// <param name="trackChanges">false - загруженные сущности только читаются.</param>
        public UnitOfWork(bool trackChanges)
        {
            Session = _sessionFactory.OpenSession();
            Session.DefaultReadOnly = !trackChanges;
        }

        public ISession Session { get; private set; }

        public IQueryable<T> DbSet<T>()
        {
            return Session.Query<T>();
        }

        /// <summary>
        /// Запоминает новую запись: она сохранится при следующем Save.
        /// </summary>
        public void Add(object entity)
        {
            _added.Add(entity);
        }

        /// <summary>
        /// Сохраняет добавленные ранее записи и записи entities по порядку в одной транзакции.
        /// </summary>
        public void Save(params object[] entities)
        {
            Commit(() =>
            {
                foreach (var entity in _added.Concat(entities).Distinct().ToList())
                {
                    Session.SaveOrUpdate(entity);
                }
            });
            _added.Clear();
        }

        /// <summary>
        /// Удаляет запись в отдельной транзакции.
        /// </summary>
        public void Delete(object entity)
        {
            Commit(() => Session.Delete(entity));
        }

        private void Commit(Action work)
        {
            try
            {
                using (var transaction = Session.BeginTransaction())
                {
                    work();
                    transaction.Commit();
                }
            }
            catch
            {
                // После ошибки сессия не годится для работы: загруженные записи забываются.
                Session.Clear();
                throw;
            }
        }

        public void Dispose()
        {
            Session.Dispose();
        }
    }
}
