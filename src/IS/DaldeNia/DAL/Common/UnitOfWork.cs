using System;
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

        public void Dispose()
        {
            Session.Dispose();
        }
    }
}
